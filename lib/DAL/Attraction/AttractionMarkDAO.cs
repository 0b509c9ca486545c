using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Attraction
{
    /// <summary>
    /// Марки аттракционов.
    /// </summary>
    public class AttractionMarkDAO : AbstractDAO<AttractionMark>
    {
        public AttractionMarkDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The mark of that name of the inspectorate, or null.
        /// </summary>
        public AttractionMark GetMarkByNameAndInspectorate(String name, Int64 inspectorate_Id)
        {
            return Set.FirstOrDefault(x => x.Name == name && x.Inspectorate_Id == inspectorate_Id);
        }
    }
}
