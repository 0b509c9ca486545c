/*
 * Edit-view contract for an attraction statement. Through it the presenter turns input masks on or
 * off for single fields and opens pickers for mark, supplier, tenant and installation position. It
 * also places tooltips on controls looked up by name, and each method covers one field or one
 * picker.
 */
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using EditView = IEditView;

    public interface IEPGUAttractionStatementEditView : EditView
    {
        void SetMaskToGrz();

        void DeleteMaskFromGrz();

        void SetMaskToSvr();

        void DeleteMaskFromSvr();

        void DeleteMaskFromSnils();

        IExecutableDataForm<AttractionMark> SelectAttractionMarkDataForm { get; }

        IExecutableDataForm<AttractionSupplier> SelectAttractionSupplierForm { get; }

        IExecutableDataForm<Tenant> SelectTenantForm { get; }

        IExecutableDataForm<AttractionInstallationPosition> SelectAttractionInstallationPositionForm { get; }

        void SetPguId(string pguId);

        /// <summary>
        /// The document type comes in as an int, and the view picks the identity-document mask from
        /// it.
        /// </summary>
        void UpdateMaskIdentityDocument(int type);

        void UpdateMaskEmpoweredIdentityDocument();

        void SetVisibleToolTip(Control control, string text);

        Control GetControlByName(string name);

        void DeleteMaskFromPaymentSum();

        void DeleteMaskFromYear();

        void RefreshOfficeWork(ListCollectionView list);

        void SetVisibleInnOgrnip(bool isVisible);
    }
}
