/*
 * Sets input masks on the form's identity-document editors and forwards button and menu clicks to
 * the view model. It also shows balloon tooltips, looks up controls by name and releases designer
 * components. Each mask update opens a short-lived unit of work, looks up the document type by its
 * code and copies that type's Mask into one or more editors. The empowered variants read the type
 * code from _viewModel.Model and leave the masks unchanged when the view model, the model or the
 * code is absent.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.EPGU.ViewModels;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.GTNExpert.UI.NSI.ViewModels;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Core.Services.Common;
using IS.GTNExpert.UI.Common.Xpo;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using IS.GTNExpert.Core.Helpers;
using IS.GTNExpert.UI.Payment.ViewModels;
using IS.GTNExpert.UI.Common.Controllers;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUMortgageStatementEditWinForm : FakeEPGUMortgageStatementEditWinForm, IEPGUMortgageStatementEditView, IEditView, IView, IDataView<EPGUMortgagedCar>
    {
        /// <summary>
        /// The type code comes from the caller rather than from the model, so the caller decides
        /// when dataTextEdit6's mask is refreshed.
        /// </summary>
        public void UpdateMaskIdentityDocument(int type)
        {
            // The using block disposes the unit of work as soon as the single lookup finishes.
            using (IS.GTNExpert.DAL.Common.UnitOfWork _unityOfWork = new DAL.Common.UnitOfWork(false))
            {
                dataTextEdit6.Properties.Mask.EditMask = ((new IS.GTNExpert.DAL.NSI.IdentityDocumentTypeDAO(_unityOfWork)).GetByCode(type)).Mask;
            }
        }

        public void UpdateMaskEmpoweredIdentityDocument()
        {
            using (IS.GTNExpert.DAL.Common.UnitOfWork _unityOfWork = new DAL.Common.UnitOfWork(false))
            {
                if (_viewModel != null && _viewModel.Model != null)
                {
                    if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        // Both empowered editors get the same mask, each from its own lookup of
                        // the same code.
                        dataTextEdit7.Properties.Mask.EditMask = ((new IS.GTNExpert.DAL.NSI.IdentityDocumentTypeDAO(_unityOfWork)).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value)).Mask;
                        dataTextEdit12.Properties.Mask.EditMask = ((new IS.GTNExpert.DAL.NSI.IdentityDocumentTypeDAO(_unityOfWork)).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value)).Mask;
                    }
                }
            }
        }

        public void UpdateMaskMortgageeEmpoweredIdentityDocument()
        {
            using (IS.GTNExpert.DAL.Common.UnitOfWork _unityOfWork = new DAL.Common.UnitOfWork(false))
            {
                if (_viewModel != null && _viewModel.Model != null)
                {
                    if (_viewModel.Model.MortgageeEmpoweredIdentityDocumentType.HasValue)
                    {
                        // Only dataTextEdit16 depends on the mortgagee's empowered document type.
                        dataTextEdit16.Properties.Mask.EditMask = ((new IS.GTNExpert.DAL.NSI.IdentityDocumentTypeDAO(_unityOfWork)).GetByCode(_viewModel.Model.MortgageeEmpoweredIdentityDocumentType.Value)).Mask;
                    }
                }
            }
        }
        private void tePayment_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void teFNSUL_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void teFNSPL_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                // The two add-existing buttons differ only in the flag passed to FillByExisting.
                _viewModel.FillByExisting(true);
            }
        }

        private void btnAddExisting2_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.FillByExisting(false);
            }
        }

        public void SetVisibleToolTip(System.Windows.Forms.Control control, string text)
        {
            // A new ToolTip is created on every call, and the zero delays let it appear without
            // waiting.
            var t = new ToolTip
            {
                AutomaticDelay = 0,
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                IsBalloon = true
            };

            t.SetToolTip(control, text);
            // The balloon is placed at the control's right edge, 162 pixels below its top, in form
            // coordinates, and stays for 5000 ms; for example, a control at (100, 40) that is 200
            // wide gives the point (300, 202).
            t.Show(text, this, new Point(control.Location.X + control.Width, control.Location.Y + 162), 5000);
        }

        public Control GetControlByName(string name)
        {
            // The search covers all nested controls, and only the first match is returned; if
            // nothing matches, indexing the empty array throws IndexOutOfRangeException.
            return Controls.Find(name, true)[0];
        }

        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.ShowPerson();
            }
        }

        /// <summary>
        /// This handler does the same as btnShowPerson_Click.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.ShowPerson();
            }
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the view model's print command with a null parameter.
            _viewModel.PrintCommand.Execute(null);
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so it is disposed only
            // when present and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
