using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the machines of a checkup application, built from the machines' table.
    /// </summary>
    public class EPGUCheckupCarViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUCheckupCarViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }
    }
}
