using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the print of a claims commission application takes: the application, its addresses
    /// and the kinds of the identity documents.
    /// </summary>
    public class EPGUPretentionComissionArgument
    {
        public EPGUPretentionComissionArgument(EPGUPretentionComission statement)
        {
            this.statement = statement;
        }

        public EPGUPretentionComission statement;
        public Address physicalAddress;
        public Address juridicalAddress;
        public Address pretentionPlaceAddress;
        public Address guaranteeCompanyAddress;
        public IdentityDocumentType applicantIdentityDocumentType;
        public IdentityDocumentType empoweredIdentityDocumentType;
    }
}
