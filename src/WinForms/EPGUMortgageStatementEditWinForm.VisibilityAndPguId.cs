/*
 * Edits a mortgage statement by binding its form to an EPGUMortgageStatementEditViewModel. The
 * constructor wires buttons and link labels to view-model commands and to read-only viewer forms.
 * CreateEditViewModel builds the view model and calls SetInitialize on it. It then picks the
 * person or organisation tab, binds the model and lookup collections, and applies read-only mode.
 * It also hides layout items per service code and region, sets document masks from identity
 * document types, and marks required fields. The view model calls back through the public methods
 * to swap data, drop masks or fill the portal id.
 */
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	/// <summary>
	/// Форма редактирования в окне "ЗаявлениеЕПГУ об ипотеке"
	/// </summary>
	public partial class EPGUMortgageStatementEditWinForm : FakeEPGUMortgageStatementEditWinForm, IEPGUMortgageStatementEditView
	{
		/// <summary>
		/// Stores the delegate that SelectMortgageCompanyDataForm later invokes. Handlers only read
		/// _viewModel when clicked, so they are safe to attach before CreateEditViewModel assigns
		/// it; a click before that would hit a null field. Both link labels start gray with the
		/// same placeholder text.
		/// </summary>
		public EPGUMortgageStatementEditWinForm(OpenMortgageCompanyFormDelegate del)
		{
			InitializeComponent();

			linkLabel1.Text = "Не запрашивались";
			linkLabel1.LinkColor = System.Drawing.Color.Gray;

			linkLabel2.Text = "Не запрашивались";
			linkLabel2.LinkColor = System.Drawing.Color.Gray;

			_openMortgageCompanyFormDelegate = del;

			//здесь идет обработка событий

			btnFNSUL.Click += (d, e) =>
			{
				// btnFNSUL and btnFNSPL run the same FNSCommand; which register is queried is left
				// to the view model.
				_viewModel.FNSCommand.Execute(null);
			};
			teFNSUL.ButtonClick += (d, e) =>
			{
				// Opens a fresh viewer form on each click, showing the organisation-register
				// response held by the view model.
				new SMEVQuestionWinForm().Execute(_viewModel.FNSUL);
			};

			linkLabel1.Click += (d, e) =>
			{
				// The link serves both tabs, showing the physical-person response when
				// Model.IsPhysical is true and the organisation response otherwise.
				new SMEVQuestionWinForm().Execute(_viewModel.Model.IsPhysical ? _viewModel.FNSPL : _viewModel.FNSUL);
			};

			btnFNSPL.Click += (d, e) =>
			{
				_viewModel.FNSCommand.Execute(null);
			};
			teFNSPL.ButtonClick += (d, e) =>
			{
				new SMEVQuestionWinForm().Execute(_viewModel.FNSPL);
			};


			btnPayment.Click += (d, e) =>
			{
				_viewModel.PaymentCommand.Execute(null);
			};

			tePayment.ButtonClick += (d, e) =>
			{
				// A null or empty GISGMPPayment collection makes the click do nothing; otherwise
				// the payment data opens in read mode. The link label below repeats this check.
				if(_viewModel.GISGMPPayment != null && _viewModel.GISGMPPayment.Count > 0)
				{
					new EPGUStatementGISGMPPaymentDataWinForm().Execute(Platform.Core.Data.Enum.DataFormExecuteType.Read, null, _viewModel.GISGMPPayment);
				}
			};

			linkLabel2.Click += (d, e) =>
			{
				if(_viewModel.GISGMPPayment != null && _viewModel.GISGMPPayment.Count > 0)
				{
					new EPGUStatementGISGMPPaymentDataWinForm().Execute(Platform.Core.Data.Enum.DataFormExecuteType.Read, null, _viewModel.GISGMPPayment);
				}
			};


			btnFinish.Click += (d, e) =>
			{
				_viewModel.OkCommand.Execute(null);
			};

			// All four address controls are switched to person-address mode before any binding
			// takes place.
			addressControl1.IsPersonAddress = true;
			addressControl2.IsPersonAddress = true;
			addressControl3.IsPersonAddress = true;
			addressControl11.IsPersonAddress = true;

		}

		/// <summary>
		/// Создание модели представления формы редактирования
		/// </summary>
		/// <param name="executeType">Тип выполнения формы</param>
		/// <param name="item">Сущность</param>
		/// <param name="properties">Дополнительные параметры</param>
		protected override IAbstractEditViewModel<Core.Data.EPGUMortgageStatement> CreateEditViewModel(Platform.Core.Data.Enum.ExecuteType executeType, Core.Data.EPGUMortgageStatement item, object[] properties)
		{
			// The form passes itself as the view, so the view model can call back into SetVisible,
			// RefreshOfficeWork, SetPguId and the mask methods.
			_viewModel = new EPGUMortgageStatementEditViewModel(executeType, item, this, properties);

			// SetInitialize runs before any view-model flag, model or collection is read below.
			_viewModel.SetInitialize();

			// Exactly one of xtraTabPage2 and xtraTabPage3 stays visible, and the caption of
			// layoutControlItem112 is set to match the chosen tab.
			if (_viewModel.VisiblePhysical)
			{
				xtraTabPage2.PageVisible = true;
				xtraTabPage3.PageVisible = false;
				layoutControlItem112.Text = "Сведения из ЕГРИП";
			}
			else
			{
				xtraTabPage2.PageVisible = false;
				xtraTabPage3.PageVisible = true;
				layoutControlItem112.Text = "Сведения из ЕГРЮЛ";
			}

			// The model and the view model go to separate binding sources. The car grid and its
			// bar manager share one child view model, so edits made through either act on the same
			// car list.
			editFormButtonsControl1.ViewModel = _viewModel;

			modelBindingSource.DataSource = _viewModel.Model;
			viewModelBindingSource.DataSource = _viewModel;
			dataGridControl1.ViewModel = _viewModel.EPGUMortgagedCarDataViewModel;

			bmMortgagedCar.ViewModel = _viewModel.EPGUMortgagedCarDataViewModel;

			// IsReadOnly maps only to DefaultBoolean.True or False, never to Default. Each of the
			// four layout controls is set explicitly, so none inherits a setting.
			layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
			layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
			layoutControl3.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
			layoutControl4.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

			// Runs after the bindings so the hidden items already have their data; the argument is
			// cast inside SetVisible.
			SetVisible(_viewModel);

			ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
			physicalActivityTypeBindingSource.DataSource = _viewModel.PhysicalActivityTypeCollection;
			juridicalActivityTypeBindingSource.DataSource = _viewModel.JuridicalActivityTypeCollection;
			countryBindingSource.DataSource = _viewModel.CountryCollection;
			identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
			empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;
			inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
			physicalPersonTypeBindingSource.DataSource = _viewModel.PhysicalPersonTypeCollection;
			ePGUOfficeWorkBindingSource.DataSource = _viewModel.EPGUOfficeWorkCollection;

			// This control takes a WPF-style DataContext, not a binding source, and gets the whole
			// view model.
			epguMortgageStopDocumentItemsControl1.DataContext = _viewModel;

			// One unit of work serves every mask lookup below. The return sits inside the using
			// block, so the unit is disposed after the view model is handed back.
			using (DAL.Common.UnitOfWork work = new DAL.Common.UnitOfWork(false))
			{
				if (_viewModel != null && _viewModel.Model != null)
				{
					if (_viewModel.Model.PhysicalIdentityDocumentType.HasValue)
					{
						// The document mask comes from the IdentityDocumentTypeDAO record for the
						// stored type code. A null type code leaves the designer mask in place.
						dataTextEdit6.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(work).GetByCode(_viewModel.Model.PhysicalIdentityDocumentType.Value).Mask;
					}
				}

				// The empowered-person mask goes to dataTextEdit7 when IsPhysical is true and to
				// dataTextEdit12 when it is false, never to both.
				if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.IsPhysical)
				{
					if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
					{
						dataTextEdit7.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(work).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
					}
				}

				if (_viewModel != null && _viewModel.Model != null && !_viewModel.Model.IsPhysical)
				{
					if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
					{
						dataTextEdit12.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(work).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
					}
				}

				// Only a value of true marks fields as required. The sixteen fields below are
				// always marked in that case; extra fields depend on service code and region.
				if (this._viewModel.Model.NotFromPortal == true)
				{
					MdiManager.SetMandatory(dataLookUpEdit3);
					MdiManager.SetMandatory(autoCompleteEdit1);
					MdiManager.SetMandatory(autoCompleteEdit2);
					MdiManager.SetMandatory(currentDateEdit9);
					MdiManager.SetMandatory(dataLookUpEdit5);
					MdiManager.SetMandatory(addressControl1);
					MdiManager.SetMandatory(dataLookUpEdit6);
					MdiManager.SetMandatory(dataTextEdit6);
					MdiManager.SetMandatory(autoCompleteEdit4);
					MdiManager.SetMandatory(currentDateEdit3);
					MdiManager.SetMandatory(dataLookUpEdit8);
					MdiManager.SetMandatory(dataTextEdit8);
					MdiManager.SetMandatory(innEdit2);
					MdiManager.SetMandatory(ogrnEdit2);
					MdiManager.SetMandatory(addressControl2);
					MdiManager.SetMandatory(addressControl3);

					// MortgagePhysical, MortgagePhysicalMany, MortgageJuridical and MortgageNew
					// with region 76 all add the same four fields, dataTextEdit13,
					// currentDateEdit8, buttonEdit1 and addressControl4.
					if (this._viewModel.Model.ServiceCode == "MortgagePhysical" && Platform.DAL.Common.Current.RegionCode == 76)
					{
						MdiManager.SetMandatory(dataTextEdit13);
						MdiManager.SetMandatory(currentDateEdit8);
						MdiManager.SetMandatory(buttonEdit1);
						MdiManager.SetMandatory(addressControl4);
					}
					else if (this._viewModel.Model.ServiceCode == "MortgagePhysicalMany" && Platform.DAL.Common.Current.RegionCode == 76)
					{
						MdiManager.SetMandatory(dataTextEdit13);
						MdiManager.SetMandatory(currentDateEdit8);
						MdiManager.SetMandatory(buttonEdit1);
						MdiManager.SetMandatory(addressControl4);
					}
					else if (this._viewModel.Model.ServiceCode == "MortgageJuridical" && Platform.DAL.Common.Current.RegionCode == 76)
					{
						MdiManager.SetMandatory(dataTextEdit13);
						MdiManager.SetMandatory(currentDateEdit8);
						MdiManager.SetMandatory(buttonEdit1);
						MdiManager.SetMandatory(addressControl4);
					}
					else if (this._viewModel.Model.ServiceCode == "MortgageNew" && Platform.DAL.Common.Current.RegionCode == 76)
					{
						MdiManager.SetMandatory(dataTextEdit13);
						MdiManager.SetMandatory(currentDateEdit8);
						MdiManager.SetMandatory(buttonEdit1);
						MdiManager.SetMandatory(addressControl4);
					}
					else if (this._viewModel.Model.ServiceCode == "MortgageChange" && (Platform.DAL.Common.Current.RegionCode == 48 || Platform.DAL.Common.Current.RegionCode == 50 || Platform.DAL.Common.Current.RegionCode == 35
					                                                                   || Platform.DAL.Common.Current.RegionCode == 24 || Platform.DAL.Common.Current.RegionCode == 39))
					{
						MdiManager.SetMandatory(dataTextEdit19);
						MdiManager.SetMandatory(dataTextEdit20);
						MdiManager.SetMandatory(dataTextEdit21);
						MdiManager.SetMandatory(currentDateEdit13);
					}
					else if (this._viewModel.Model.ServiceCode == "MortgageDuplicate" && (Platform.DAL.Common.Current.RegionCode == 48 || Platform.DAL.Common.Current.RegionCode == 50 || Platform.DAL.Common.Current.RegionCode == 35
																						  || Platform.DAL.Common.Current.RegionCode == 24 || Platform.DAL.Common.Current.RegionCode == 39))
					{
						MdiManager.SetMandatory(dataTextEdit19);
						MdiManager.SetMandatory(dataTextEdit20);
						MdiManager.SetMandatory(dataTextEdit21);
						MdiManager.SetMandatory(currentDateEdit13);
					}
				}

				// Runs for every statement, so the payment item and layoutControlItem113 are
				// always hidden, whatever the service code.
				lcGisGmpPayment.Visibility = layoutControlItem113.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				return _viewModel;
			}
		}

		/// <summary>
		/// Replaces the office-work source first set in CreateEditViewModel; the view passes the
		/// new list in directly.
		/// </summary>
		public void RefreshOfficeWork(ListCollectionView list)
		{
			ePGUOfficeWorkBindingSource.DataSource = list;
		}

		/// <summary>
		/// The parameter shadows the field and must be an EPGUMortgageStatementEditViewModel, or
		/// the cast throws. Only one service code can match, so at most one branch runs. For
		/// example, "MortgagePhysical" with region 76 hides nine items, including
		/// layoutControlItem81 and 105, sets the height to 157 and returns. "MortgagePhysicalMany"
		/// hides seven. Any pair not listed leaves every item visible.
		/// </summary>
		public void SetVisible(object _viewModel)
		{
			if (((EPGUMortgageStatementEditViewModel)_viewModel).Model.ServiceCode == "MortgagePhysical" && Platform.DAL.Common.Current.RegionCode == 76)
			{
				layoutControlItem81.Visibility = layoutControlItem105.Visibility = layoutControlItem98.Visibility = layoutControlGroup2.Visibility = layoutControlItem103.Visibility = layoutControlItem104.Visibility =
				layoutControlItem93.Visibility = layoutControlItem110.Visibility = layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControl5.Height = 157;
				return;
			}
			if (((EPGUMortgageStatementEditViewModel)_viewModel).Model.ServiceCode == "MortgagePhysicalMany" && Platform.DAL.Common.Current.RegionCode == 76)
			{
				layoutControlItem98.Visibility = layoutControlGroup2.Visibility = layoutControlItem103.Visibility = layoutControlItem104.Visibility = layoutControlItem93.Visibility = layoutControlItem110.Visibility = layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControl5.Height = 157;
			}
			if (((EPGUMortgageStatementEditViewModel)_viewModel).Model.ServiceCode == "MortgageJuridical" && Platform.DAL.Common.Current.RegionCode == 76)
			{
				layoutControlItem98.Visibility = layoutControlGroup2.Visibility = layoutControlItem103.Visibility = layoutControlItem104.Visibility = layoutControlItem93.Visibility = layoutControlItem110.Visibility = layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControl5.Height = 157;
			}

			// For the five listed regions, MortgageNew hides ten items. MortgageChange hides nine,
			// adding layoutControlGroup4 and 1 but keeping layoutControlItem103 and 104 and
			// layoutControlGroup2 visible. MortgageDuplicate hides eleven.
			if (((EPGUMortgageStatementEditViewModel)_viewModel).Model.ServiceCode == "MortgageNew" && (Platform.DAL.Common.Current.RegionCode == 48 || Platform.DAL.Common.Current.RegionCode == 50 || Platform.DAL.Common.Current.RegionCode == 35
					|| Platform.DAL.Common.Current.RegionCode == 24 || Platform.DAL.Common.Current.RegionCode == 39))
			{
				layoutControlItem81.Visibility = layoutControlItem82.Visibility = layoutControlItem76.Visibility = layoutControlGroup2.Visibility = layoutControlItem103.Visibility = layoutControlItem104.Visibility = layoutControlItem3.Visibility = layoutControlItem65.Visibility = layoutControlItem114.Visibility = layoutControlGroup15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			if (((EPGUMortgageStatementEditViewModel)_viewModel).Model.ServiceCode == "MortgageChange" && (Platform.DAL.Common.Current.RegionCode == 48 || Platform.DAL.Common.Current.RegionCode == 50 || Platform.DAL.Common.Current.RegionCode == 35
					|| Platform.DAL.Common.Current.RegionCode == 24 || Platform.DAL.Common.Current.RegionCode == 39))
			{
				layoutControlItem81.Visibility = layoutControlItem82.Visibility = layoutControlItem76.Visibility = layoutControlGroup4.Visibility = layoutControlGroup1.Visibility = layoutControlItem3.Visibility = layoutControlItem65.Visibility = layoutControlItem114.Visibility = layoutControlGroup15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}

			if (((EPGUMortgageStatementEditViewModel)_viewModel).Model.ServiceCode == "MortgageDuplicate" && (Platform.DAL.Common.Current.RegionCode == 48 || Platform.DAL.Common.Current.RegionCode == 50 || Platform.DAL.Common.Current.RegionCode == 35
					|| Platform.DAL.Common.Current.RegionCode == 24 || Platform.DAL.Common.Current.RegionCode == 39))
			{
				layoutControlItem81.Visibility = layoutControlItem82.Visibility = layoutControlItem76.Visibility = layoutControlItem103.Visibility = layoutControlItem104.Visibility = layoutControlGroup4.Visibility = layoutControlGroup1.Visibility = layoutControlItem3.Visibility = layoutControlItem65.Visibility = layoutControlItem114.Visibility = layoutControlGroup15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Удаление маски из поля суммы платежа
		/// </summary>
		public void DeleteMaskFromPaymentSum()
		{
			// Setting MaskType to None removes the input mask from the payment sum field.
			dataTextEdit18.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
		}

		public IExecutableForm<EPGUMortgagedCar> EditForm
		{
			// Each read builds a new car edit form, so callers must not expect one shared
			// instance.
			get { return new EPGUMortgagedCarEditWinForm(); }
		}

		IExecutableDataForm<MortgageCompany> IEPGUMortgageStatementEditView.SelectMortgageCompanyDataForm
		{
			// Casting through object lets the compiler accept any return type from the delegate.
			// If the returned form does not implement the interface, the cast throws
			// InvalidCastException when the property is read.
			get { return (IExecutableDataForm<MortgageCompany>)(object)_openMortgageCompanyFormDelegate(); }
		}

		private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The view model does the company selection itself and reaches the picker through
			// SelectMortgageCompanyDataForm.
			_viewModel.SelectMortgageCompany();
		}


		public void SetPguId(string pguId)
		{
			// Writes the value straight into the editor rather than into the model; any model
			// update then depends on that editor's binding.
			dataTextEdit1.EditValue = pguId;
		}

		public void DeleteMaskFromSnils()
		{
			// Setting MaskType to None removes the input mask from snilsEdit2, so the field
			// accepts free text.
			snilsEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
		}
	}
}
