using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// What the print of an application to issue PSM blanks takes: the application, its addresses
    /// and the waybill the blanks were issued by, with their count and numbers.
    /// </summary>
    public class EPGUIssueBlankToManufacturerArgument
    {
        public EPGUIssueBlankToManufacturerArgument(EPGUIssueBlankToManufacturer statement)
        {
            this.statement = statement;
        }

        public EPGUIssueBlankToManufacturer statement;
        public Address physicalAddress;
        public Address juridicalAddress;
        public TradingOrganizationIssueWaybill tradingOrganizationIssueWaybill;
        public string blanks;
        public string blankNumbers;
    }
}
