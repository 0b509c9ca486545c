using System;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the temporary certificate blanks print: the statement, its identity document type,
    /// and its address and birthplace as one line each.
    /// </summary>
    public class EPGUTempCertificateIssueStatementArgument
    {
        public EPGUTempCertificateIssueStatementArgument(EPGUTempCertificateIssueStatement statement)
        {
            this.statement = statement;
        }

        public EPGUTempCertificateIssueStatement statement;
        public IdentityDocumentType identityDocumentType;
        public String physicalAddress;
        public String physicalBirthplace;
    }
}
