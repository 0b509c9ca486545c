using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Certificate
{
    /// <summary>
    /// Операции выдачи удостоверений, made from applications.
    /// </summary>
    public class CertificateIssueOperationDAO : AbstractDAO<IS.GTNExpert.Core.Data.Operation>
    {
        public CertificateIssueOperationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The operations made from the application, the latest first.
        /// </summary>
        public List<IS.GTNExpert.Core.Data.Operation> GetOperationsByPguId(String pguId)
        {
            return Set.Where(x => x.PguId == pguId).OrderByDescending(x => x.OperationDate).ToList();
        }
    }
}
