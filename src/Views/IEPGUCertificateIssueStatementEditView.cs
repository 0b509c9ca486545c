/*
 * Edit-view contract for a certificate issue statement that also acts as a data view over
 * EPGUEducationDocument rows. The presenter removes masks from the certificate, certificate number
 * and Snils fields, and fills the issue-reason combobox from a string array. It reads the federal
 * license parameters back as strings and manages tooltips and office work.
 */
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using EditView = IEditView;
    using DataView = IDataView<EPGUEducationDocument>;

    public interface IEPGUCertificateIssueStatementEditView : EditView, IDataView<EPGUEducationDocument>
    {
        #region Masks

        void DeleteMaskFromCertificate();

        void DeleteMaskFromCertificateNumber();

        void DeleteMaskFromSnils();

        #endregion

        void SetPguId(string pguId);

        void UpdateMaskIdentityDocument(int type);

        /// <summary>
        /// The reasons array supplies the items the combobox offers.
        /// </summary>
        void SetIssueReasonCombobox(string[] reasons);

        string[] GetFederalLicenseParammetrs { get; }

        void SetVisibleToolTip(Control control, string text);

        Control GetControlByName(string name);

        void DeleteMaskFromPaymentSum();

        void RefreshOfficeWork(ListCollectionView list);

        void SetVisibleInnOgrnip(bool isVisible);

        IExecutableForm<USMTInformationMessage> USMTInformationMessageWinForm { get; }
    }
}
