/*
 * Builds and drives the edit form for issuing blanks to a manufacturer. CreateEditViewModel
 * creates the view model with this form as its view and shows the tab for a physical or juridical
 * applicant. It then binds the model, the lookups and the blank grid, and applies read-only state,
 * region-specific visibility, identity-document masks and mandatory marks. The public methods
 * implement the view interface and adjust masks, tooltips, the PGU id and the office-work list.
 * Button handlers forward clicks to the view model that CreateEditViewModel stored in _viewModel.
 */
using System.Windows.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.Service;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	/// <summary>
	/// Представление на форме для редактирования выдачи бланков изготовителю
	/// </summary>
	public partial class EPGUIssueBlankToManufacturerEditWinForm : IS.GTNExpert.UI.EPGU.WinForms.FakeEPGUIssueBlankToManufacturerEditWinForm, IEPGUIssueBlankToManufacturerEditView
	{
        /// <summary>
        /// Создание модели
        /// </summary>
        /// <returns></returns>
		protected override IAbstractEditViewModel<EPGUIssueBlankToManufacturer> CreateEditViewModel(ExecuteType executeType, EPGUIssueBlankToManufacturer item, object[] properties)
        {
            // The form is passed in as the view, and _viewModel must be assigned here before the
            // rest of this method or any handler below can use it.
            _viewModel = new EPGUIssueBlankToManufacturerEditViewModel(executeType, item, this, properties);
			// Exactly one applicant tab is shown. Tab 2 with the EGRIP caption is used when
			// VisiblePhysical is true, otherwise tab 3 with the EGRUL caption.
			if (_viewModel.VisiblePhysical)
			{
				this.xtraTabPage2.PageVisible = true;
				this.xtraTabPage3.PageVisible = false;
                this.layoutControlItem9.Text = "Сведения из ЕГРИП";
			}
			else
			{
				this.xtraTabPage2.PageVisible = false;
				this.xtraTabPage3.PageVisible = true;
                this.layoutControlItem9.Text = "Сведения из ЕГРЮЛ";
			}
			this.editFormButtonsControl1.ViewModel = _viewModel;
			// The model and the view model go into separate binding sources, so designer bindings
			// to either one resolve against the objects created above.
			this.modelBindingSource.DataSource = this._viewModel.Model;
			this.viewModelBindingSource.DataSource = this._viewModel;
			// Read-only is applied to each layout control separately because each has its own
			// OptionsView. A layout control not listed here keeps its designer setting.
			layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly
				? DefaultBoolean.True
				: DefaultBoolean.False;
			layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly
				? DefaultBoolean.True
				: DefaultBoolean.False;
            layoutControl3.OptionsView.IsReadOnly = _viewModel.IsReadOnly
                ? DefaultBoolean.True
                : DefaultBoolean.False;
            layoutControl4.OptionsView.IsReadOnly = _viewModel.IsReadOnly
                ? DefaultBoolean.True
                : DefaultBoolean.False;
			layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly
				? DefaultBoolean.True
				: DefaultBoolean.False;

			// SetVisible only hides layout groups and items by region code. The argument passed is
			// not read.
			SetVisible(_viewModel);

			this.ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
			this.physicalActivityTypeBindingSource.DataSource = _viewModel.PhysicalActivityTypeCollection;
			this.juridicalActivityTypeBindingSource.DataSource = _viewModel.JuridicalActivityTypeCollection;
			this.countryBindingSource.DataSource = _viewModel.CountryCollection;
			this.identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
			this.empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;
			this.inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
			this.physicalPersonTypeBindingSource.DataSource = this._viewModel.PhysicalPersonTypeCollection;
			this.ePGUOfficeWorkBindingSource.DataSource = this._viewModel.EPGUOfficeWorkCollection;

			// The grid binding source and gcData share the same BlankPSMCollection instance.
			// Toolbar bm is filled from the view model's BarForPSM bar description.
			this.gridBindingSource.DataSource = this._viewModel.BlankPSMCollection;
			DataBarManager.FillToolBar(bm, _viewModel.BarForPSM);
			gcData.DataCollection = _viewModel.BlankPSMCollection;

			// One UnitOfWork serves all three mask lookups and is disposed when the block ends.
			using (var uow = new UnitOfWork(false))
			{
				if (_viewModel != null && _viewModel.Model != null)
				{
					// Only EditMask is assigned here and MaskType keeps its designer value.
					// UpdateMaskIdentityDocument also switches MaskType between None and Simple
					// depending on whether the mask is null.
					if (_viewModel.Model.PhysicalIdentityDocumentType.HasValue)
					{
						dataTextEdit3.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow)
							.GetByCode(_viewModel.Model.PhysicalIdentityDocumentType.Value).Mask;
					}
				}
				// When the model is physical, the empowered document mask goes to dataTextEdit9.
				// Otherwise it goes to dataTextEdit14, so only one of the two editors is set on
				// open.
				if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.IsPhysical)
				{
					if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
					{
						dataTextEdit9.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow)
							.GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
					}
				}
				if (_viewModel != null && _viewModel.Model != null && !_viewModel.Model.IsPhysical)
				{
					if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
					{
						dataTextEdit14.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow)
							.GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
					}
				}
			}

			// Mandatory marks apply only when NotFromPortal equals true. The second group of
			// editors is added only when the region code is 48.
			if (_viewModel.Model.NotFromPortal == true)
			{
                MdiManager.SetMandatory(dataLookUpEdit9);
                MdiManager.SetMandatory(autoCompleteEdit1);
                MdiManager.SetMandatory(autoCompleteEdit2);
                MdiManager.SetMandatory(currentDateEdit9);
                MdiManager.SetMandatory(dataLookUpEdit3);
                MdiManager.SetMandatory(addressControl1);
                MdiManager.SetMandatory(dataLookUpEdit4);
                MdiManager.SetMandatory(dataTextEdit3);
                MdiManager.SetMandatory(autoCompleteEdit4);
                MdiManager.SetMandatory(currentDateEdit3);
                MdiManager.SetMandatory(dataLookUpEdit6);
                MdiManager.SetMandatory(dataTextEdit5);
                MdiManager.SetMandatory(innEdit2);
                MdiManager.SetMandatory(ogrnEdit2);
                MdiManager.SetMandatory(addressControl2);
                MdiManager.SetMandatory(addressControl3);
                if (Current.RegionCode == 48)
                {
                    MdiManager.SetMandatory(dataTextEdit4);
                    MdiManager.SetMandatory(dataTextEdit10);
                    MdiManager.SetMandatory(dataTextEdit12);
                    MdiManager.SetMandatory(dataTextEdit13);
                    MdiManager.SetMandatory(dataTextEdit20);
                    MdiManager.SetMandatory(currentDateEdit2);
                    MdiManager.SetMandatory(currentDateEdit4);
                    MdiManager.SetMandatory(currentDateEdit5);
                    MdiManager.SetMandatory(comboBoxEdit2);
                }
            }

            // The GIS GMP payment item is hidden on every open, whatever the mode or region.
            lcGisGmpPayment.Visibility = LayoutVisibility.Never;

			return _viewModel;
		}

        public void SetVisible(object _viewModel)
		{
			// Region 76 hides layoutControlGroup2, and any other region hides layoutControlItem5
			// and layoutControlGroup12 instead. Both branches give layoutControl5 a height of 180.
			if (Current.RegionCode == 76)
			{
                this.layoutControlGroup2.Visibility = LayoutVisibility.Never;
				layoutControl5.Height = 180;
			}
			else
			{
				this.layoutControlItem5.Visibility = LayoutVisibility.Never;
				this.layoutControlGroup12.Visibility = LayoutVisibility.Never;
				layoutControl5.Height = 180;
			}
			// Regions other than 48 also hide four groups, the same condition under which
			// CreateEditViewModel skips the extra mandatory fields.
			if (Current.RegionCode != 48)
			{
				this.layoutControlGroup13.Visibility = this.layoutControlGroup4.Visibility =
				this.layoutControlGroup11.Visibility = this.layoutControlGroup10.Visibility = LayoutVisibility.Never;
			}
		}

		public void DeleteMaskFromPaymentSum()
		{
			// Setting MaskType to None stops dataTextEdit16 from enforcing its mask on input.
			dataTextEdit16.Properties.Mask.MaskType = MaskType.None;
		}

		public void SetPguId(string pguId)
		{
			// Writes straight to the editor's EditValue rather than to a model property.
			dataTextEdit17.EditValue = pguId;
		}

	    /// <summary>
	    /// Looks up the document type by code and copies its Mask. If that Mask is null, MaskType
	    /// becomes None and input is unrestricted; any other mask string uses MaskType.Simple.
	    /// </summary>
	    public void UpdateMaskIdentityDocument(int type)
		{
			using (var uow = new UnitOfWork(false))
			{
				dataTextEdit3.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow).GetByCode(type).Mask;
				if (dataTextEdit3.Properties.Mask.EditMask == null)
				{
					dataTextEdit3.Properties.Mask.MaskType = MaskType.None;
				}
				else
				{
					dataTextEdit3.Properties.Mask.MaskType = MaskType.Simple;
				}
			}
		}

        /// <summary>
        /// Unlike the opening logic, both dataTextEdit9 and dataTextEdit14 receive the same mask
        /// whatever IsPhysical is. If no empowered document type is set, both masks stay unchanged.
        /// </summary>
        public void UpdateMaskEmpoweredIdentityDocument()
		{
			using (var uow = new UnitOfWork(false))
			{
                if (_viewModel != null)
                {
                    if (_viewModel.Model != null)
                        if (_viewModel.Model.EmpoweredIdentityDocumentType != null)
                        {
                            dataTextEdit9.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow)
                                .GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                            dataTextEdit14.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow)
                                .GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;

                            // Each editor gets MaskType None for a null mask and Simple otherwise,
                            // following the same rule as UpdateMaskIdentityDocument.
                            if (dataTextEdit9.Properties.Mask.EditMask == null)
                            {
                                dataTextEdit9.Properties.Mask.MaskType = MaskType.None;
                            }
                            else
                            {
                                dataTextEdit9.Properties.Mask.MaskType = MaskType.Simple;
                            }
                            if (dataTextEdit14.Properties.Mask.EditMask == null)
                            {
                                dataTextEdit14.Properties.Mask.MaskType = MaskType.None;
                            }
                            else
                            {
                                dataTextEdit14.Properties.Mask.MaskType = MaskType.Simple;
                            }
                        }
                }
			}
		}

		public void DeleteMaskFromSnils()
		{
			// Drops enforcement of the SNILS mask on snilsEdit1.
			snilsEdit1.Properties.Mask.MaskType = MaskType.None;
		}

		private void teFNSPL_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void teFNSUL_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void tePayment_EditValueChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The first button calls FillByExisting with true and the second calls it with false. Both
		/// do nothing while _viewModel is null.
		/// </summary>
		private void btnAddExisting_Click(object sender, EventArgs e)
		{
			if (_viewModel != null)
			{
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

		/// <summary>
		/// This button and simpleButton1 both call ShowPerson.
		/// </summary>
		private void btnShowPerson_Click(object sender, EventArgs e)
		{
			if (_viewModel != null)
			{
				_viewModel.ShowPerson();
			}
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			if (_viewModel != null)
			{
				_viewModel.ShowPerson();
			}
		}

		private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Runs the view model's PrintCommand with a null parameter.
			_viewModel.PrintCommand.Execute(null);
		}

		/// <summary>
		/// All delays are zero, so the balloon appears at once. Each call creates a new ToolTip,
		/// attaches the text to the control, and shows it for 5000 ms at a point offset from the
		/// form by the control's Location plus its Width.
		/// </summary>
		public void SetVisibleToolTip(System.Windows.Forms.Control control, string text)
		{
			var tp = new System.Windows.Forms.ToolTip
			{
				AutomaticDelay = 0,
				AutoPopDelay = 0,
				InitialDelay = 0,
				ReshowDelay = 0,
				IsBalloon = true
			};
			tp.SetToolTip(control, text);
			
			tp.Show(text, this, new System.Drawing.Point(control.Location.X + control.Width, control.Location.Y), 5000);
		}

        /// <summary>
        /// Searches all nested child controls and returns the first match. An unknown name yields
        /// an empty array, so the indexing throws IndexOutOfRangeException.
        /// </summary>
        public System.Windows.Forms.Control GetControlByName(string name)
        {
            return Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Replacing the DataSource rebinds the office-work lookup to the list supplied by the
        /// caller.
        /// </summary>
        public void RefreshOfficeWork(ListCollectionView list)
	    {
	        ePGUOfficeWorkBindingSource.DataSource = list;
	    }

		/// <summary>
		/// components holds the designer-created components. base.Dispose runs whether or not
		/// disposing is true.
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
