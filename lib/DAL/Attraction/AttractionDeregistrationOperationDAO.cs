using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Attraction
{
    /// <summary>
    /// Операции снятия аттракционов с учёта.
    /// </summary>
    public class AttractionDeregistrationOperationDAO : AbstractDAO<AttractionDeregistrationOperation>
    {
        public AttractionDeregistrationOperationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The operation made for the portal application, or null.
        /// </summary>
        public AttractionDeregistrationOperation GetByEPGUStatementId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
