/*
 * Builds the attraction statement edit form and links its controls to an
 * EPGUAttractionStatementEditViewModel. The constructor stores six form-opening delegates, sets
 * the starting state of the two link labels and subscribes click handlers that forward to view
 * model commands. Those handlers read _viewModel, which this code assigns only in
 * CreateEditViewModel, so they depend on that method having run before any click.
 * CreateEditViewModel creates the view model and then, in order, picks the individual or
 * legal-entity tab, binds the model and lookup lists, applies identity document masks, keeps two
 * combo boxes in step with view model collections and marks fields mandatory for statements not
 * from the portal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.Common.WinControls.DataTypes;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using DevExpress.XtraGrid;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.BLL.NSI.Common;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.SMEV.Client;
using IS.GTNExpert.Platform.Core.Data.CustomAttributes;
using IS.GTNExpert.Core.Data.SMEV;
using IS.GTNExpert.SMEV;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUAttractionStatementEditWinForm : FakeEPGUAttractionStatementEditWinForm, IEPGUAttractionStatementEditView
    {
		#region
		/// <summary>
		/// Replaces the data source of ePGUOfficeWorkBindingSource with the given WPF collection
		/// view, so controls bound to that source read from the new list.
		/// </summary>
		public void RefreshOfficeWork(System.Windows.Data.ListCollectionView list)
        {
            ePGUOfficeWorkBindingSource.DataSource = list;
        }

        #endregion

        #region .ctor

        /// <summary>
        /// The six delegates are only stored in fields here, for use by other members of the form;
        /// nothing in the constructor calls them.
        /// </summary>
        public EPGUAttractionStatementEditWinForm(OpenAttractionMarkDataWinFormDelegate attrm, OpenAttractionSupplierDataWinFormDelegate attrs, OpenTenantDataWinFormDelegate attrt, OpenAttractionInstallationPositionDataWinFormDelegate attri, OpenAttractionRegisterDataWinFormDelegate attrr, OpenAttractionDeregistrationOperationDataWinFormDelegate attrd)
            : base()
        {
			// Must come first, because every control used below is created by the designer code
			// this calls.
			InitializeComponent();

			_openAttractionMarkDataWinFormDelegate = attrm;
            _openAttractionSupplierDataWinFormDelegate = attrs;
            _openTenantDataWinFormDelegate = attrt;
            _openAttractionInstallationPositionDataWinFormDelegate = attri;
            _openAttractionRegisterDataWinFormDelegate = attrr;
            _openAttractionDeregistrationOperationDataWinFormDelegate = attrd;


            // Both links start gray with the text "were not requested" until a request has been
            // made.
            linkLabel1.Text = "Не запрашивались";
            linkLabel1.LinkColor = Color.Gray;

            linkLabel2.Text = "Не запрашивались";
            linkLabel2.LinkColor = Color.Gray;

            // The lambda reads _viewModel when the button is clicked, not when it is subscribed,
            // so assigning the view model later in CreateEditViewModel is enough.
            this.btnFNSULSMEV.Click += (d, e) =>
            {
                _viewModel.FNSCommand.Execute(null);
            };

            // Opens the created FNS SMEV question when there is one; otherwise shows the stored
            // FNS result text; with neither, the click does nothing.
            this.linkLabel1.Click += (d, e) =>
            {
                if (_viewModel.CreatedFNSSMEVQuestion != null)
                {
                    // открыть существующий запрос

                    new SMEVQuestionWinForm().Execute(_viewModel.CreatedFNSSMEVQuestion);
                }
                else if (!String.IsNullOrEmpty(_viewModel.Model.RequestResultFNS))
                {
                    // открыть результат запроса
                    MessageBox.Show(_viewModel.Model.RequestResultFNS);
                }
            };


            this.btnPayment.Click += (d, e) =>
            {
                _viewModel.PaymentCommand.Execute(null);
            };

            // Opens the GIS GMP payment list in Information mode only when at least one payment
            // was created; a null or empty list is ignored.
            this.linkLabel2.Click += (d, e) =>
            {
                if (_viewModel.CreatedGISGMPPayment != null && _viewModel.CreatedGISGMPPayment.Count > 0)
                {
                    new EPGUStatementGISGMPPaymentDataWinForm().Execute(DataFormExecuteType.Information, null, _viewModel.CreatedGISGMPPayment);
                }
            };

            this.btnFinish.Click += (d, e) =>
            {
                _viewModel.OkCommand.Execute(null);
            };

            this.biPrintStatement.ItemClick += (d, e) =>
            {
                _viewModel.PrintCommand.Execute(null);
            };

            this.biPrintNumber.ItemClick += (d, e) =>
            {
                // Unlike the other buttons, this calls a view model method directly rather than
                // executing a command.
                _viewModel.PrintNumber();
            };

            this.btnAll.Click += (d, e) =>
            {
                _viewModel.AllCommand.Execute(null);
            };
            // A SuperTip controller that appears 1000 ms after hover, hides after 5000 ms and
            // shows at the top right with a beak.
            toolTip = new DevExpress.Utils.ToolTipController
            {
                ToolTipType = DevExpress.Utils.ToolTipType.SuperTip,
                ToolTipStyle = DevExpress.Utils.ToolTipStyle.Default,
                ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopRight,
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                Rounded = true,
                ShowBeak = true,              
            };
		    // All four address controls are switched to person address mode before any view model
		    // is bound.
		    this.addressControl1.IsPersonAddress = true;
            this.addressControl2.IsPersonAddress = true;
            this.addressControl3.IsPersonAddress = true;
            this.addressControl11.IsPersonAddress = true;

        }

        #endregion

        #region Overrides

        /// <summary>
        /// Stores the execute type and the new view model in fields so other members and the click
        /// handlers can use them, then returns the same instance.
        /// </summary>
        protected override IAbstractEditViewModel<EPGUAttractionStatement> CreateEditViewModel(ExecuteType executeType, EPGUAttractionStatement item, object[] properties)
        {
            _executeType = executeType;
            _viewModel = new EPGUAttractionStatementEditViewModel(executeType, item, this, properties);
            // Must run before VisiblePhysical, IsReadOnly and the collections below are read.
            _viewModel.SetInitialize();
            // Exactly one of the two tabs is shown. For an individual, tab 2 is visible and both
            // captions name EGRIP; otherwise tab 3 is visible and the captions name EGRUL.
            if (_viewModel.VisiblePhysical)
            {
                this.xtraTabPage2.PageVisible = true;
                this.xtraTabPage3.PageVisible = false;
                layoutControlItem68.Text = "Сведения из ЕГРИП";
                label6.Text = "Сведения из ЕГРИП";
            }
            else
            {
                this.xtraTabPage2.PageVisible = false;
                this.xtraTabPage3.PageVisible = true;
                layoutControlItem68.Text = "Сведения из ЕГРЮЛ";
                label6.Text = "Сведения из ЕГРЮЛ";
            }
            // The buttons control, the model and the view model bindings all point at this one
            // view model instance.
            this.editFormButtonsControl1.ViewModel = _viewModel;
            this.modelBindingSource.DataSource = _viewModel.Model;
            this.viewModelBindingSource.DataSource = _viewModel;

            // Converts the view model's bool into DevExpress DefaultBoolean, so the layouts are
            // locked when the view model is read-only and editable otherwise.
            this.layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            this.layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            this.layoutControl3.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            this.layoutControl4.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            this.layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            this.layoutControl2.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            SetVisible(_viewModel);

			// Each lookup binding source takes its list from the view model, so the editors offer
			// only the items the view model holds.
			ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
            physicalActivityTypeBindingSource.DataSource = _viewModel.PhysicalActivityTypeCollection;
            juridicalActivityTypeBindingSource.DataSource = _viewModel.JuridicalActivityTypeCollection;
            countryBindingSource.DataSource = _viewModel.CountryCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
            empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;
            inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
            physicalPersonTypeBindingSource.DataSource = _viewModel.PhysicalPersonTypeCollection;
            potentialBiomechRiskBindingSource.DataSource = _viewModel.PotentialBiomechRiskCollection;
            attractionDeregistrationReasonBindingSource.DataSource = _viewModel.AttractionDeregistrationReasonCollection;
            EPGULegalRelationshipTypeBindingSource.DataSource = _viewModel.EPGULegalRelationshipTypeCollection;
            EPGUPhysicalLegalRelationshipTypeBindingSource.DataSource = _viewModel.EPGUPhysicalLegalRelationshipTypeCollection;
			placementMethodBindingSource.DataSource = _viewModel.AttractionPlacementMethodList;

			// One unit of work serves up to three lookups. The physical document type's mask goes
			// to dataTextEdit3. The empowered document mask goes to dataTextEdit9 for an
			// individual and to dataTextEdit21 otherwise. A null document type leaves that
			// editor's mask unchanged.
			using (var unitOfWork = new UnitOfWork(false))
            {
                if (_viewModel != null && _viewModel.Model != null)
                    if (_viewModel.Model.PhysicalIdentityDocumentType != null)
                        dataTextEdit3.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.PhysicalIdentityDocumentType.Value).Mask;

                if (_viewModel != null && _viewModel.Model != null)
                    if (_viewModel.Model.IsPhysical)
                        if (_viewModel.Model.EmpoweredIdentityDocumentType != null)
                            dataTextEdit9.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;

                if (_viewModel != null && _viewModel.Model != null)
                    if (!_viewModel.Model.IsPhysical)
                        if (_viewModel.Model.EmpoweredIdentityDocumentType != null)
                            dataTextEdit21.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
            }
            // Fills the combo with the current origin factories. OfType drops any item that is not
            // an AttractionMarkOriginFactory.
            dataComboBoxEdit1.Properties.Items.AddRange(_viewModel.AttractionMarkOriginFactoryCollection.OfType<AttractionMarkOriginFactory>().ToArray());
            // Rebuilds the items on every collection change; the Clear before AddRange keeps
            // entries from being listed twice.
            _viewModel.AttractionMarkOriginFactoryCollection.ListCollectionChanged += () =>
            {
                dataComboBoxEdit1.Properties.Items.Clear();
                dataComboBoxEdit1.Properties.Items.AddRange(_viewModel.AttractionMarkOriginFactoryCollection.OfType<AttractionMarkOriginFactory>().ToArray());
            };

            // Same fill-and-resync pattern for certificates, filtered to
            // AttractionMarkOriginFactoryCertificate items.
            dataComboBoxEdit3.Properties.Items.AddRange(_viewModel.AttractionMarkCertificateCollection.OfType<AttractionMarkOriginFactoryCertificate>().ToArray());
            _viewModel.AttractionMarkCertificateCollection.ListCollectionChanged += () =>
            {
                dataComboBoxEdit3.Properties.Items.Clear();
                dataComboBoxEdit3.Properties.Items.AddRange(_viewModel.AttractionMarkCertificateCollection.OfType<AttractionMarkOriginFactoryCertificate>().ToArray());
            };
            #region Set AttractionDeregistration mandatoryType

            // Compared with true, so a false or null value skips the block and no editor is made
            // mandatory here. Only statements entered outside the portal get these required
            // fields.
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
                MdiManager.SetMandatory(dataTextEdit6);

                MdiManager.SetMandatory(innEdit2);
                MdiManager.SetMandatory(ogrnEdit2);
                MdiManager.SetMandatory(addressControl2);
                MdiManager.SetMandatory(addressControl3);

                MdiManager.SetMandatory(buttonEdit1);
                MdiManager.SetMandatory(dataTextEdit20);
                MdiManager.SetMandatory(edPotentialBiomechRisk);
                MdiManager.SetMandatory(carNumberEdit1);
                MdiManager.SetMandatory(carNumberEdit2);
                MdiManager.SetMandatory(buttonEdit4);

                MdiManager.SetMandatory(dataTextEdit10);
                MdiManager.SetMandatory(dataTextEdit11);
                MdiManager.SetMandatory(currentDateEdit7);
                MdiManager.SetMandatory(currentDateEdit8);

                MdiManager.SetMandatory(dataLookUpEdit15);
            }

            #endregion Set AttractionDeregistration mandatoryType

            // The caller receives the instance already stored in _viewModel, with all bindings and
            // handlers above in place.
            return _viewModel;
        }

        #endregion

        #region EventHandlers

        #endregion
    }
}
