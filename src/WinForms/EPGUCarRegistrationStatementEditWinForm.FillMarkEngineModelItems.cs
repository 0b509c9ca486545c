/*
 * Fills the engine-model combo box from the view model and checks a service code against the one
 * on the edited statement, all within a form built on an empty base that fixes the statement type.
 */
using System.Linq;
using DevExpress.XtraEditors.Controls;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView, IEditView, IView, IDataView<EPGUOwnershipDocument>
    {
        private void FillMarkEngineModelItems()
        {
            // Clearing first keeps repeated calls from duplicating entries.
            dataComboBoxEdit1.Properties.Items.Clear();
            ComboBoxItemCollection items = dataComboBoxEdit1.Properties.Items;
            // OfType skips nulls and elements of other types.
            object[] markEngineModels = _viewModel.MarkEngineModelCollection.OfType<MarkEngineModel>().ToArray();
            items.AddRange(markEngineModels);
        }

        private bool IsCurrentServiceCode(string serviceCode)
        {
            // Ordinal, case-sensitive comparison; two nulls count as equal.
            return serviceCode == _viewModel.Model.ServiceCode;
        }
    }

    public abstract class FakeEPGUCarRegistrationStatementEditWinForm : AbstractEditWinForm<EPGUCarRegistrationStatement>
    {
    }
}
