using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Stealing
{
    /// <summary>
    /// Бланки спецпродукции в розыске.
    /// </summary>
    public class StealingSpecialDocumentDAO : AbstractDAO<StealingSpecialDocument>
    {
        public StealingSpecialDocumentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// A warning when the blank of that type, serie and number is wanted; null when it is not.
        /// </summary>
        public String CheckSpecialDocument(Int64 typeId, String serie, Int32? number)
        {
            StealingSpecialDocument found = Set.FirstOrDefault(x => x.SpecialDocumentType_Id == typeId && x.Serie == serie && x.Number == number);
            if (found == null)
                return null;
            return String.Format("Бланк серии {0} номер {1} числится в розыске{2}", serie, number, String.IsNullOrEmpty(found.Note) ? "." : ": " + found.Note);
        }
    }
}
