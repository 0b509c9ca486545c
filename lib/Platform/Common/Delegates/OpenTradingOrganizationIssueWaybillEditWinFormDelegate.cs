using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Opens the blanks module's form of a waybill issuing blanks.
    /// </summary>
    public delegate IExecutableForm<TradingOrganizationIssueWaybill> OpenTradingOrganizationIssueWaybillEditWinFormDelegate();
}
