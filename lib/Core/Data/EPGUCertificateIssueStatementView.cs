using System;
using System.Linq;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка списка заявлений на выдачу удостоверений тракториста-машиниста; not a table: the
    /// statement with its current status, operation, charges, slot and lateness, built by
    /// EPGUCertificateIssueStatementViewDAO from the tables. The status form tells the kind of an
    /// application by this type.
    /// </summary>
    public class EPGUCertificateIssueStatementView : EPGUCertificateStatementRow
    {
        public String CustomClaimNumber { get; set; }

        /// <summary>
        /// Фамилия, имя и отчество заявителя.
        /// </summary>
        public String FullName
        {
            get { return String.Join(" ", new[] { PhysicalSurname, PhysicalFirstname, PhysicalMiddlename }.Where(x => !String.IsNullOrEmpty(x))); }
        }
        public String EducationalInstitutionName { get; set; }
    }
}
