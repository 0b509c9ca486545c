using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddIssueBlankToManufacturerItems()
        {
            AddItem(Menu("Заявления"), "Заявления на выдачу бланков ПСМ изготовителям", () => OpenIssueBlankToManufacturerStatements());
        }

        /// <summary>
        /// The list of applications to issue PSM blanks to manufacturers, opened outside the
        /// register, with the stand-ins for the registration, GIS GMP and blanks modules' forms.
        /// </summary>
        public static EPGUIssueBlankToManufacturerDataWinForm OpenIssueBlankToManufacturerStatements()
        {
            var form = new EPGUIssueBlankToManufacturerDataWinForm();
            form.Execute(DataFormExecuteType.Page, null,
                (OpenOperationFormDelegate)(() => new HostForm<OperationView>("Операция")),
                ChargeForm,
                (OpenRegisterOperationDataWinFormDelegate)(() => new HostForm<OperationView>("Реестр операций")),
                (OpenTradingOrganizationIssueWaybillEditWinFormDelegate)(() => new HostForm<TradingOrganizationIssueWaybill>("Накладная выдачи бланков")),
                true);
            return form;
        }
    }
}
