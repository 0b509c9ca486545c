using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data.SpecialDocument;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the prints of a certificate issue application take: the application, its address and birthplace as lines and the names looked up for it.
    /// </summary>
    public class EPGUCertificateIssueStatementArgument
    {
        public EPGUCertificateIssueStatementArgument(EPGUCertificateIssueStatement statement)
        {
            this.statement = statement;
        }

        public EPGUCertificateIssueStatement statement;
        public String physicalAddress;
        public String physicalBirthplace;
        public IdentityDocumentType identityDocumentType;
        public IEnumerable<EPGUEducationDocument> EPGUEducationDocumentList;
        public Operation[] CertIssueOps;
        public CommonCertificateOperation CommonCertOperation;
        public IEnumerable<EPGUPaymentGosTax> paymentGosTaxList;
        public OperationSpecialDocument[] OperationSpecialDocuments;
        public EPGUStatementStatusView LastStatus;
    }
}
