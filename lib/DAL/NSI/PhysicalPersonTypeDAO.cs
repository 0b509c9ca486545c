/*
 * Data access for groups of physical persons; it adds nothing to the reads and writes of
 * AbstractDAO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    /// <summary>
    /// Группы физических лиц.
    /// </summary>
    public class PhysicalPersonTypeDAO : AbstractDAO<PhysicalPersonType>
    {
        public PhysicalPersonTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
