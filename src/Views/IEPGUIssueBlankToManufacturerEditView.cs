/*
 * Edit-view contract for an EPGUIssueBlankToManufacturer statement. It covers the Snils and
 * payment-sum masks, identity-document masks, tooltips on controls looked up by name, and office
 * work.
 */
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using EditView = IEditView;

    public interface IEPGUIssueBlankToManufacturerEditView : EditView
    {
        #region Masks

        void DeleteMaskFromSnils();
        #endregion

        void SetPguId(string pguId);

        void UpdateMaskIdentityDocument(int type);

        void UpdateMaskEmpoweredIdentityDocument();

        void DeleteMaskFromPaymentSum();

        void SetVisibleToolTip(Control control, string text);

        Control GetControlByName(string name);

        void RefreshOfficeWork(ListCollectionView list);

        /// <summary>
        /// This form edits one EPGUIssueBlankToManufacturerPSM entry of the statement.
        /// </summary>
        IExecutableForm<EPGUIssueBlankToManufacturerPSM> IssuePSM { get; }
    }
}
