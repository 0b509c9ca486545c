using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUCertificateIssueStatementDAO : AbstractDAO<EPGUCertificateIssueStatement>
    {
        public EPGUCertificateIssueStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public EPGUCertificateIssueStatement GetByPguId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
