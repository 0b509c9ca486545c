/*
 * Edit-view contract for an education license statement that also acts as a data view over
 * EPGUEducationInfo rows. It covers the Pgu id, the empowered-document mask, tooltips, the
 * payment-sum mask and office work.
 */
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using EditView = IEditView;
    using DataView = IDataView<EPGUEducationInfo>;

    public interface IEPGUEducationLicenseStatementEditView : IEditView, DataView
    {
        void SetPguId(string pguId);
        void UpdateMaskEmpoweredIdentityDocument();

        void SetVisibleToolTip(Control control, string text);

        Control GetControlByName(string name);

        void DeleteMaskFromPaymentSum();

        void RefreshOfficeWork(ListCollectionView list);
    }
}
