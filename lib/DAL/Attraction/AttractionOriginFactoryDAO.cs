/*
 * Data access for origin factories. On top of what AbstractDAO gives, it adds a lookup by name
 * within one inspectorate and a plain fetch by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Attraction
{
    /// <summary>
    /// Заводы-изготовители аттракционов.
    /// </summary>
    public class AttractionOriginFactoryDAO : AbstractDAO<AttractionOriginFactory>
    {
        public AttractionOriginFactoryDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The factory of that name of the inspectorate, or null.
        /// </summary>
        public AttractionOriginFactory GetMarkByNameAndInspectorate(String name, Int64 inspectorate_Id)
        {
            // Needs both an exact name and the inspectorate to match. If several rows match, the
            // first one the database returns is used.
            return Set.FirstOrDefault(x => x.Name == name && x.Inspectorate_Id == inspectorate_Id);
        }

        public AttractionOriginFactory GetByIdWithoutItems(Int64 id)
        {
            // Calls GetById unchanged; only the name differs from it.
            return GetById(id);
        }
    }
}
