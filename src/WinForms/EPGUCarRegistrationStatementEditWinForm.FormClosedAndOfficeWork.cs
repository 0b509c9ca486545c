/*
 * Part of the car registration statement edit form. On close, it clears the data contexts of three
 * item controls. It also offers two view methods: one shows or hides a bar button, and the other
 * binds an office work list to a binding source.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using IS.GTNExpert.Platform.Common.Extensions;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Attributes;
using IS.GTNExpert.UI.Common.Navigation;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.Common.WinForms.ControlExtensions;
using IS.GTNExpert.UI.Common.WinForms.Helpers;
using IS.GTNExpert.UI.EPGU.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP.Controls;
using IS.GTNExpert.UI.GISGMP.Helpers;
using IS.GTNExpert.UI.NSI;
using IS.GTNExpert.Core.Data;
using System.Windows.Data;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm :
        FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView
    {
        private void EPGUCarRegistrationStatementEditWinForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each control's reference to its bound data is dropped once the form has closed.
            epguOwnershipDocumentItemsControl1.DataContext = null;
            epguAggregateDocumentItemsControl1.DataContext = null;
            epguRemovedAggregateItemsControl1.DataContext = null;
        }

        /// <summary>
        /// отобразить или скрыть кнопку с информацией о сотруднике,подписавшем документ
        /// </summary>
        public void VisibleSOPDEmp(bool isVisible)
        {
            // True maps to Always and false to Never, so the button is either shown or fully
            // hidden.
            barButtonItem13.Visibility = isVisible
                                             ? DevExpress.XtraBars.BarItemVisibility.Always
                                             : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public void RefreshOfficeWork(ListCollectionView list)
        {
            // Each call replaces the previous list, so anything bound through this source shows
            // the latest view.
            ePGUOfficeWorkBindingSource.DataSource = list;
        }
    }
}
