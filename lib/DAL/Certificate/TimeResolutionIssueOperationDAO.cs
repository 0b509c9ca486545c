using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Certificate
{
    /// <summary>
    /// Операции выдачи временного разрешения.
    /// </summary>
    public class TimeResolutionIssueOperationDAO : AbstractDAO<IS.GTNExpert.Core.Data.Operation>
    {
        public TimeResolutionIssueOperationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The operation made from the application with that portal number; null when there is none.
        /// </summary>
        public OperationView GetByEPGUStatementId(String pguId)
        {
            return Set.Where(x => x.PguId == pguId).Select(x => new OperationView { Id = x.Id, PguId = x.PguId, Person_Id = x.Person_Id }).FirstOrDefault();
        }
    }
}
