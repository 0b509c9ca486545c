/*
 * Lists the ГИС ГМП payments for an application. EPGUStatementGISGMPPaymentDataViewModel receives
 * the execute type, this view and the opening properties, and one payment opens in
 * GISGMPPaymentEditWinForm from the GISGMP module.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.GISGMP.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public class EPGUStatementGISGMPPaymentDataWinForm : AbstractDataWinForm<GISGMPPaymentView>, IDataView<GISGMPPaymentView>
    {
        public EPGUStatementGISGMPPaymentDataWinForm()
        {
            Text = "Платежи ГИС ГМП по заявлению";
            AddColumn("UniquePaymentNumber", "УПНО", 180);
            AddColumn("SupplierBillID", "УИН начисления", 180);
            AddColumn("BillDate", "Дата платежа", 130);
            AddColumn("Payment", "Сумма, руб.", 90);
            AddColumn("PayerName", "Плательщик", 200);
            AddColumn("PayerIdentifier", "Идентификатор плательщика", 150);
            AddColumn("Purpose", "Назначение платежа", 250);
        }

        /// <summary>
        /// Each read makes a new payment edit form from the GISGMP module, not one of this module's
        /// own forms.
        /// </summary>
        public IExecutableForm<GISGMPPaymentView> EditForm
        {
            get { return new GISGMPPaymentEditWinForm(); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return new EPGUStatementGISGMPPaymentDataViewModel(executeType, this, properties);
        }
    }
}
