using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу временного удостоверения тракториста-машиниста (через ЕПГУ или введённое вручную), with its education documents.
    /// </summary>
    public class EPGUTempCertificateIssueStatement : EPGUCertificateApplicantStatement, IEPGUStatementForGISGMP
    {
        public virtual ICollection<EPGUTempEducationDocument> EPGUTempEducationDocument { get; set; } = new List<EPGUTempEducationDocument>();
    }
}
