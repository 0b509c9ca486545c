using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Копии документов заявлений.
    /// </summary>
    public class EPGUPhotocopyDAO : AbstractDAO<EPGUPhotocopy>
    {
        public EPGUPhotocopyDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
