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
        }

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
