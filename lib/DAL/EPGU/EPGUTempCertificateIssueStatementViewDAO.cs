/*
 * Lists temporary certificate statements through the shared certificate list base, adding the
 * removal of their temporary education documents.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the temporary certificate statements' list (AbstractEPGUCertificateStatementViewDAO).
    /// </summary>
    public class EPGUTempCertificateIssueStatementViewDAO : AbstractEPGUCertificateStatementViewDAO<EPGUTempCertificateIssueStatement, EPGUTempCertificateIssueStatementView>
    {
        public EPGUTempCertificateIssueStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        protected override void Remove(Int64 id)
        {
            // Only marks for removal the documents whose statement Id matches; nothing is saved
            // here.
            _context.DbSet<EPGUTempEducationDocument>().RemoveRange(_context.DbSet<EPGUTempEducationDocument>().Where(x => x.EPGUTempCertificateIssueStatement_Id == id));
        }
    }
}
