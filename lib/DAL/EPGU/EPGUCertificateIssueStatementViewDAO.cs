using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the list of the kind (AbstractEPGUCertificateStatementViewDAO); and the rows of
    /// its register.
    /// </summary>
    public class EPGUCertificateIssueStatementViewDAO : AbstractEPGUCertificateStatementViewDAO<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementView>
    {
        public EPGUCertificateIssueStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application: the applications for a certificate, a temporary certificate and a
        /// time resolution, each with its service.
        /// </summary>
        public List<EPGUCertificateIssueStatementReportView> GetReportAll(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            return EPGUReportRowBuilder.Build<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementReportView>(_context, inspectorate_Id, beginDate, endDate)
                .Concat(EPGUReportRowBuilder.Build<EPGUTempCertificateIssueStatement, EPGUCertificateIssueStatementReportView>(_context, inspectorate_Id, beginDate, endDate))
                .Concat(EPGUReportRowBuilder.Build<EPGUTimeResolutionIssueStatement, EPGUCertificateIssueStatementReportView>(_context, inspectorate_Id, beginDate, endDate))
                .OrderBy(x => x.StatementDate).ToList();
        }

        protected override void Fill(EPGUCertificateIssueStatementView row, EPGUCertificateIssueStatement item)
        {
            row.CustomClaimNumber = item.CustomClaimNumber;
            row.EducationalInstitutionName = item.EducationName;
        }

        protected override void Remove(Int64 id)
        {
            _context.DbSet<EPGUEducationDocument>().RemoveRange(_context.DbSet<EPGUEducationDocument>().Where(x => x.EPGUCertificateIssueStatement_Id == id));
        }
    }
}
