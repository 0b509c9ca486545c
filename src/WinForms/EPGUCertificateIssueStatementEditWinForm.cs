/*
 * Implements the WinForms side of the certificate-issue statement edit view, giving the view model
 * methods to drop input masks, fill fields and combo items, toggle layout groups and show tooltips
 * or child dialogs. User actions such as button clicks, bar items and special-note picks are
 * passed on to the shared _viewModel, or written straight into its Model. Region-specific
 * behaviour comes from Platform.DAL.Common.Current.RegionCode, read each time the issue reason is
 * about to change, so the reason list should be filled through SetIssueReasonCombobox before the
 * user picks from it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms.Controls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms.Controls;
using IS.GTNExpert.UI.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.DAL.Exam;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm : FakeEPGUCertificateIssueStatementEditWinForm, IEPGUCertificateIssueStatementEditView
    {
        /// <summary>
        /// Setting MaskType to None turns off input masking, so the payment sum editor accepts any
        /// text and no longer reformats or rejects what is typed.
        /// </summary>
        public void DeleteMaskFromPaymentSum()
        {
            dataTextEdit26.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public long GetCreatedId()
        {
            // Returns 0 when no view model is attached, so callers get 0 rather than an exception
            // if the form is used before binding.
            if (_viewModel == null)
                return 0;
            return _viewModel.CreatedId;
        }
        public void DeleteMaskFromCertificate()
        {
            specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
        public void DeleteMaskFromCertificateNumber()
        {
            specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
        /// <summary>
        /// A new edit form instance is built on every read of this property, so each caller gets
        /// its own form.
        /// </summary>
        public IExecutableForm<EPGUEducationDocument> EditForm { get { return new EPGUEducationDocumentEditWinForm(); } }
        /// <summary>
        /// Shows the query dialog modally and returns a two-element array, INN then OGRN. The
        /// dialog's delegates copy its INN and OGRN values into this form's members; if the dialog
        /// never invokes them, the values already held here are returned.
        /// </summary>
        public string[] GetFederalLicenseParammetrs
        {
            get
            {
                FederalLicenseQueryWinForm federalLicenseQueryWinForm = new FederalLicenseQueryWinForm();
                federalLicenseQueryWinForm.GetINNMethod = new FederalLicenseQueryWinForm.GetINN(() => INN = federalLicenseQueryWinForm.INN);
                federalLicenseQueryWinForm.GetOGRNMethod = new FederalLicenseQueryWinForm.GetOGRN(() => OGRN = federalLicenseQueryWinForm.OGRN);
                federalLicenseQueryWinForm.ShowDialog();
                return new string[2] { INN, OGRN };
            }
        }

        public void SetPguId(string pguId)
        {
            dataTextEdit1.EditValue = pguId;
        }

        public void DeleteMaskFromSnils()
        {
            snilsEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// Looks up the identity document type by its code inside a short-lived unit of work and
        /// uses that type's Mask as the edit mask for the document editor. The unit of work is
        /// disposed as soon as the lookup returns.
        /// </summary>
        public void UpdateMaskIdentityDocument(int type)
        {
            using (var uow = new DAL.Common.UnitOfWork(false))
            {
                dataTextEdit6.Properties.Mask.EditMask = new IS.GTNExpert.DAL.NSI.IdentityDocumentTypeDAO(uow).GetByCode(type).Mask;
            }

        }

        private void issueReasonComboBoxEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Only users in one of the listed region codes get the layout switching below; in
            // every other region the layout groups stay as they are when the reason changes.
            if (Platform.DAL.Common.Current.RegionCode == 48 ||
                Platform.DAL.Common.Current.RegionCode == 71 ||
                Platform.DAL.Common.Current.RegionCode == 31 ||
                Platform.DAL.Common.Current.RegionCode == 44 ||
                Platform.DAL.Common.Current.RegionCode == 18 ||
                Platform.DAL.Common.Current.RegionCode == 50 ||
                Platform.DAL.Common.Current.RegionCode == 58 ||
                Platform.DAL.Common.Current.RegionCode == 35 ||
                Platform.DAL.Common.Current.RegionCode == 24 ||
                Platform.DAL.Common.Current.RegionCode == 73 ||
                Platform.DAL.Common.Current.RegionCode == 62 ||
                Platform.DAL.Common.Current.RegionCode == 28 ||
                Platform.DAL.Common.Current.RegionCode == 62 ||
                Platform.DAL.Common.Current.RegionCode == 29)
            {
                // e.NewValue is the value being chosen, not yet committed, so the layout follows
                // the new reason before the edit finishes. A null NewValue is treated as an empty reason.
                if (Convert.ToString(e.NewValue) == "Самоподготовка")
                {
                    // Self-preparation hides the education documents group and shows the other
                    // group.
                    layoutGroupEducationDocuments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                }
                else if (Convert.ToString(e.NewValue) == "Прохождение подготовки в образовательном учреждении")
                {
                    // Training in an educational institution does the reverse: the education
                    // documents group is shown and the other group is hidden.
                    layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutGroupEducationDocuments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    // Any other reason, including an empty or null one, shows both groups.
                    layoutGroupEducationDocuments.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        public void SetIssueReasonCombobox(string[] reasons)
        {
            // Items are added to the existing list without clearing it, so calling this twice
            // leaves each reason in the list twice.
            issueReasonComboBoxEdit2.Properties.Items.AddRange(reasons.ToArray());
        }

        private void teEducationLicense_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void tePayment_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void teDeprivationInfo_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
                _viewModel.FillByExisting(true);
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           _viewModel.PrintCommand.Execute(null);
        }

        public void SetVisibleToolTip(Control control, string text)
        {
            // All delays are zero, so the balloon appears at once instead of waiting for a hover.
            var toolTip = new System.Windows.Forms.ToolTip
            {
                AutomaticDelay = 0,
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                IsBalloon = true
            };
            toolTip.SetToolTip(control, (text));
            // Places the balloon at the control's right edge, using its Location and Width, and
            // hides it after 5000 ms.
            toolTip.Show((text), this, 
                 new System.Drawing.Point(control.Location.X + control.Width, control.Location.Y), 5000);                             
        }

        public Control GetControlByName(string name)
        {
           
            // Searches all nested controls; the name must match at least one control, and the
            // first match found is returned.
            return Controls.Find(name, true)[0];
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintNumber();
        }

        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
                _viewModel.ShowPerson();
        }

        private void cbSpecialNote_EditValueChanged(object sender, EventArgs e)
        {
            // Appends the picked note to any existing notes with a comma separator. For example,
            // existing "A" and picked "B" give "A, B", while empty or whitespace notes are simply
            // replaced by "B".
            if (string.IsNullOrWhiteSpace(_viewModel.Model.SpecialNotes))
                _viewModel.Model.SpecialNotes = cbSpecialNote.Text;
            else
                _viewModel.Model.SpecialNotes = (_viewModel.Model.SpecialNotes + ", " + cbSpecialNote.Text).Trim();
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through the view interface; each read
        /// creates a new message form.
        /// </summary>
        IExecutableForm<Platform.Core.Data.USMTInformationMessage> IEPGUCertificateIssueStatementEditView.USMTInformationMessageWinForm { get { return new IS.GTNExpert.UI.Common.USMTInformationMessageWinForm(); } }
        public void SetVisibleInnOgrnip(bool isVisible)
        {
            // Shows or hides the two layout items together, so they are always in the same state.
            if (isVisible)
            {
                layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                liOgrnip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liOgrnip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void issueReasonComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void barPrintStatementBelgorod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintStatementBelgorod();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components container only when called from Dispose(),
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
