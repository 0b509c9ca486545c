using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data.SpecialDocument;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the prints of a car registration application take: the application, its addresses as lines and the names looked up for it.
    /// </summary>
    public class EPGUCarRegistrationStatementArgument
    {
        public EPGUCarRegistrationStatementArgument(EPGUCarRegistrationStatement statement)
        {
            this.statement = statement;
        }

        public EPGUCarRegistrationStatement statement;
        public String address;
        public String empoweredAddress;
        public String applicantIdentityDocumentTypeName;
        public String empoweredIdentityDocumentTypeName;
        public IList<AggregateType> aggregateTypeList;
        public OperationSpecialDocument[] OperationSpecialDocuments;
        public EPGUStatementStatusView LastStatus;
        public String countryName;
        public Int32 countOwnershipDocuments;
    }
}
