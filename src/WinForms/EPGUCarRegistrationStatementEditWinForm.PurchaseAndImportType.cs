/*
 * Shows and hides the DevExpress layout items and groups of the registration statement form
 * according to the chosen purchase type, import period and lookup value, and passes view-model
 * messages and print requests on. setPurchaseType decides whether layoutControlItem92 is visible,
 * and that visibility controls whether comboBoxEdit8 selections reach setImportType, so the
 * purchase type must be set before import choices take effect. Both setters write items 5, 38, 11
 * and 20, so whichever runs last decides their visibility.
 */
using System;
using DevExpress.XtraBars;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.EPGU.ViewModels;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common;
using DevExpress.XtraEditors;
using System.Windows;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Окно ввода данных для заявления о регистрации транспортного средства
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView, IEditView, IView, IDataView<EPGUOwnershipDocument>
    {
        private void setPurchaseType(string type)
        {
            // A null type returns early and leaves every item's visibility as it was.
            if (type == null)
                return;
            // For the owner-imported choice only item92 and group14 change, and the other items
            // keep whatever setImportType last gave them.
            if (type == "ТС ввезено на территорию Российской Федерации собственником")
            {
                layoutControlItem92.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else 
            {
                // Any other type hides the import selector and shows again every item
                // setImportType may have hidden, so leaving the owner-import path never leaves
                // them collapsed.
                layoutControlItem92.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void comboBoxEdit8_SelectedValueChanged(object sender, EventArgs e)
        {
            
            var comboBox = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            // Selections are ignored while item92 is hidden, so changing this combo box under
            // another purchase type leaves the layout as it is.
            if(layoutControlItem92.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                // A cleared selection passes null, which reaches the null check in
                // setImportType.
                setImportType(comboBox.SelectedItem?.ToString());
            }
        }

        private void setImportType(string type)
        {
            if (type == null)
                return;
            // The two checks are independent: the first option shows items 5, 38, 11 and 20, the
            // second hides all four, and any other text hides 5 and 38 but shows 11 and 20.
            if (type == "после 01.09.2001 г.")
            {
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (type == "до 01.09.2001 г.")
            {
                layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The group is shown only when the value being entered is "2" and the region code is 46.
        /// Any other value or region hides it. A null NewValue hides it as well.
        /// </summary>
        private void dataLookUpEdit9_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // EditValueChanging runs before the editor commits the value, so the check reads
            // e.NewValue, while the editor's own value still holds the old selection.
            if (e.NewValue?.ToString() == "2" && Current.RegionCode == 46)
            {
                layoutControlGroup81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlGroup81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

        }

        private void GetMessage(object sender, EventArgs e)
        {

            // Empty or whitespace-only messages are skipped, so no blank message box appears.
            if (!string.IsNullOrWhiteSpace(_viewModel.CreatedOperations.Message))
            {
                ShowMessage(_viewModel.CreatedOperations.Message, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        private void biPrintStatementNewReglament_ItemClick(object sender, ItemClickEventArgs e)
        {
            var s = _viewModel;
            // With no view model the click does nothing.
            if (s != null)
                s.PrintStatementNewReglament();
        }
    }
}
