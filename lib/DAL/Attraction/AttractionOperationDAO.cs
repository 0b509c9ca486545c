using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Attraction
{
    /// <summary>
    /// Операции регистрации аттракционов.
    /// </summary>
    public class AttractionOperationDAO : AbstractDAO<AttractionOperation>
    {
        public AttractionOperationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The operation made for the portal application, or null.
        /// </summary>
        public AttractionOperation GetByEPGUStatementId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
