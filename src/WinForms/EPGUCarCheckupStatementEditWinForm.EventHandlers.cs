/*
 * Form-side glue for editing a vehicle inspection statement: it hands the view model the child
 * edit and lookup forms it needs, reacts to buttons and menu items by calling view model commands,
 * and applies input masks, visibility and tooltips on request. Most lookup forms come from
 * delegates held by the form, so their concrete types are decided by whoever supplied those
 * delegates. Each button and menu handler forwards to `_viewModel`. The `FillByExisting` and
 * `ShowPerson` handlers first check `_viewModel` for null, while the print menu handlers call it
 * directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Common.Services;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public partial class EPGUCarCheckupStatementEditWinForm : FakeEPGUCarCheckupStatementEditWinForm, IEPGUCarCheckupStatementEditView
	{
		public IExecutableForm<EPGUCheckupCar> EPGUCheckupCarEditWinForm
		{
			// A new car edit form is built on each read and given the insurance company delegate,
			// so every caller gets a fresh instance.
			get { return new EPGUCheckupCarEditWinForm(_openInsuranceCompanyFormDelegate); }
		}
		public IExecutableForm<EPGUCheckupCarView> EditForm
		{
			get { return null; }
		}

		IExecutableForm<EPGUCheckupTrakMash> IDataView<EPGUCheckupTrakMash>.EditForm
		{
			get { return EditFormTM; }
		}

		public IExecutableForm<EPGUCheckupTrakMash> EditFormTM
		{
			get { 
				return new EPGUCheckupTrakMashEditWinForm();
				
			}
		}


        public IExecutableForm<CheckupRegisteredCarOperation> SelectCarForm
		{
			// The delegate's result is cast, so an object that does not implement the expected
			// generic interface throws `InvalidCastException` here.
			get { return (IExecutableForm<CheckupRegisteredCarOperation>)_openPrintDeclarationOnMoreCarWinFormDelegate(); }
		}

		IExecutableForm<CarView> IEPGUCarCheckupStatementEditView.CarInfoForm
		{
			get { return (IExecutableForm<CarView>)_openCarInfoFormDelegate(); }
		}
		IExecutableForm<Stealing> IEPGUCarCheckupStatementEditView.StealingForm
		{
			get { return (IExecutableForm<Stealing>)_openStealingFormDelegate(); }
		}
		IExecutableForm<StealingSpecialDocument> IEPGUCarCheckupStatementEditView.StealingSpecialDocumentEditForm
		{
			get { return (IExecutableForm<StealingSpecialDocument>)_openStealingSpecialDocumentFormDelegate(); }
		}

		public void SetPguId(string pguId)
		{
			dataTextEdit1.EditValue = pguId;
		}
	
		/// <summary>
		/// Looks up the identity document type by its code in a read-only unit of work and copies
		/// that type's mask onto the document number field.
		/// </summary>
		public void UpdateMaskIdentityDocument(int type)
		{
			using (UnitOfWork unitOfWork = new UnitOfWork(false))
			{
				IdentityDocumentTypeDAO documentTypeDAO = new IdentityDocumentTypeDAO(unitOfWork);
				dataTextEdit6.Properties.Mask.EditMask = documentTypeDAO.GetByCode(type).Mask;

			}

		}

		/// <summary>
		/// Nothing changes unless a model is loaded and its empowered document type has a value.
		/// Both empowered-person document fields then get the same mask.
		/// </summary>
		public void UpdateMaskEmpoweredIdentityDocument()
		{
			using (UnitOfWork unitOfWork = new UnitOfWork(false))
			{
				if (_viewModel != null && _viewModel.Model != null)
				{
					if(_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
					{
						IdentityDocumentTypeDAO documentTypeDAO = new IdentityDocumentTypeDAO(unitOfWork);
						dataTextEdit7.Properties.Mask.EditMask = documentTypeDAO.GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
						dataTextEdit12.Properties.Mask.EditMask = documentTypeDAO.GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
					}
				}
				
			}

		}

		/// <summary>
		/// The first tab is selected before the others are removed, so the removals never drop the
		/// active page. The `Contains` checks let repeated calls run without error. OK stays
		/// disabled afterwards.
		/// </summary>
		public void GoToPageCars()
		{
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			if (xtraTabControl1.TabPages.Contains(xtraTabPage2)) 
				xtraTabControl1.TabPages.Remove(xtraTabPage2);
			if (xtraTabControl1.TabPages.Contains(xtraTabPage3))
				xtraTabControl1.TabPages.Remove(xtraTabPage3);
			if (xtraTabControl1.TabPages.Contains(xtraTabPage4))
				xtraTabControl1.TabPages.Remove(xtraTabPage4);
			if (xtraTabControl1.TabPages.Contains(xtraTabPage5))
				xtraTabControl1.TabPages.Remove(xtraTabPage5);
            editFormButtonsControl1.btnOk.Enabled = false;
       }

		/// <summary>
		/// The existing-record fill runs with `true` here and with `false` from `simpleButton1`.
		/// That flag is the only difference between the two buttons.
		/// </summary>
		private void btnAddExisting_Click(object sender, EventArgs e)
		{
			if (_viewModel != null)
			{
				_viewModel.FillByExisting(true);
			}
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			if (_viewModel != null)
			{
				_viewModel.FillByExisting(false);
			}
		}

		private void teFNSPL_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void teFNSUL_EditValueChanged(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// A new balloon `ToolTip` is attached to the control, and the text is also shown straight
        /// away for 5000 ms. The point sits at the control's right edge, level with its top. For a
        /// control at (10, 20) with width 100, the point is (110, 20), placed relative to the form.
        /// </summary>
        public void SetVisibleToolTip(Control control, string text)
        {
            ToolTip toolTip = new ToolTip
            {
                AutomaticDelay = 0,
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                IsBalloon = true,
            };
            toolTip.SetToolTip(control, text);
           
            Point point = new Point(control.Location.X + control.Width, control.Location.Y);
            toolTip.Show(text, this, point, 5000);
          
        }

        /// <summary>
        /// Searches all nested controls and returns the first match. If no control has that name,
        /// the empty result makes `[0]` throw `IndexOutOfRangeException`.
        /// </summary>
        public Control GetControlByName(String name)
        {
            return Controls.Find(name, true)[0];
        }

		public void DeleteMaskFromPaymentSum()
		{
			// With the mask type set to `None`, the payment sum field stops formatting and
			// restricting its input.
			dataTextEdit30.Properties.Mask.MaskType = MaskType.None;
		}

		private void btnShowPerson_Click(object sender, EventArgs e)
		{
			if (_viewModel != null)
				_viewModel.ShowPerson();
		}

		private void btnShowPerson2_Click(object sender, EventArgs e)
		{
			if (_viewModel != null)
				_viewModel.ShowPerson();
		}

		private void biStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			_viewModel.PrintCommand.Execute(null);
		}

		private void biNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    _viewModel.PrintNumber();
		}

		/// <summary>
		/// Both layout items are always shown or hidden together.
		/// </summary>
		public void SetVisibleInnOgrnip(bool isVisible)
		{
			if (isVisible)
			{
				layoutControlItem13.Visibility = LayoutVisibility.Always;
				layoutControlItem16.Visibility = LayoutVisibility.Always;
			}
			else
			{
				layoutControlItem13.Visibility = LayoutVisibility.Never;
				layoutControlItem16.Visibility = LayoutVisibility.Never;
			}
		}

		private void EPGUCarCheckupStatementEditWinForm_Load(object sender, EventArgs e)
		{
		}

        private void dataLookUpEdit3_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The group is shown only when both conditions hold. A new value of 2, whether int or
            // string, converts to "2"; with region code 46 the group shows. Any other value,
            // including null, hides it.
            if (Convert.ToString(e.NewValue) == "2" && Current.RegionCode == 46)
                layoutControlGroup32.Visibility = LayoutVisibility.Always;
            else
                layoutControlGroup32.Visibility = LayoutVisibility.Never;
        }

        private void btnPrintCarCheckupStatementVO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintCarCheckupStatementVO();
        }

        private void barButtonPrintDeclarationInspectionCheckupPersonOneCar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintDeclarationInspectionCheckupPersonOneCar(false);
        }

        private void barButtonPrintDeclarationInspectionCheckupPersonOneCarEmpty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintDeclarationInspectionCheckupPersonOneCar(true);
        }

		/// <summary>
		/// `components` holds the designer-created components; it is disposed only on an explicit
		/// dispose, before base cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
