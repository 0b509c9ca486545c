/*
 * Hosts the Windows Forms editor for an EPGU time-resolution issue statement and acts as the view
 * that its view model talks back to. CreateEditViewModel builds the view model with this form as
 * its view, then binds the model, the view model and the lookup collections to the designer's
 * binding sources and applies read-only, visibility and mandatory-field settings. The constructor
 * wires buttons, button editors and link labels to view-model commands or to viewer dialogs, so
 * every one of those handlers needs CreateEditViewModel to have run first. The public methods let
 * the view model change input masks, rebind the office-work list, set the portal identifier, show
 * tooltips and ask the user for licence parameters.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUTimeResolutionIssueStatementEditWinForm : FakeEPGUTimeResolutionIssueStatementEditWinForm,
        IEPGUTimeResolutionIssueStatementEditView
    {
        /// <summary>
        /// The only view model of this form. It is set only in CreateEditViewModel, and the
        /// constructor's handlers read it without a null check, so a click before that call would
        /// throw.
        /// </summary>
        EPGUTimeResolutionIssueStatementEditViewModel _viewModel;
        /// <summary>
        /// Holds the INN and OGRN taken from the last FederalLicenseQueryWinForm dialog. Nothing
        /// resets them between calls, so a dialog that never runs its callbacks leaves the earlier
        /// values to be returned.
        /// </summary>
        private string INN;
        private string OGRN;

        /// <summary>
        /// Container of designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The model binding source points at the edited entity and the view-model binding source
        /// at the view model itself. Both are set in CreateEditViewModel, so bindings built by the
        /// designer have no data until then.
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private CurrentDateEdit currentDateEdit3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private CurrentDateEdit currentDateEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private CurrentDateEdit currentDateEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private CurrentDateEdit currentDateEdit4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private ImageControl imageControlIdentityDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private ImageControl imageControlPayment;
        private ImageControl imageControlMedical;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private ImageControl imageControlDeprivationInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private System.Windows.Forms.BindingSource identityDocumentTypeBindingSource;
        private System.Windows.Forms.BindingSource countryBindingSource;
        private System.Windows.Forms.BindingSource physicalActivityTypeBindingSource;
        private System.Windows.Forms.BindingSource physicalPersonTypeBindingSource;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private System.Windows.Forms.BindingSource ePGUServiceTypeBindingSource;
        private System.Windows.Forms.BindingSource empoweredIdentityDocumentTypeBindingSource;
        private DataTextEdit dataTextEdit2;
        private DataTextEdit dataTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private AutoCompleteEdit autoCompleteEdit4;
        private DataTextEdit dataTextEdit6;
        private DataLookUpEdit dataLookUpEdit6;
        private DataTextEdit dataTextEdit5;
        private DataTextEdit dataTextEdit4;
        private AddressControl addressControl1;
        private BirthplaceControl birthplaceControl1;
        private DataLookUpEdit dataLookUpEdit5;
        private OgrnEdit ogrnEdit1;
        private InnEdit innEdit1;
        private AutoCompleteEdit autoCompleteEdit3;
        private AutoCompleteEdit autoCompleteEdit2;
        private AutoCompleteEdit autoCompleteEdit1;
        private DataLookUpEdit dataLookUpEdit4;
        private DataLookUpEdit dataLookUpEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DataTextEdit dataTextEdit12;
        private DataTextEdit dataTextEdit11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DataTextEdit dataTextEdit10;
        private DataTextEdit dataTextEdit9;
        private DataTextEdit dataTextEdit8;
        private AutoCompleteEdit autoCompleteEdit5;
        private DataTextEdit dataTextEdit7;
        private SpecialDocumentNumberEdit specialDocumentNumberEdit1;
        private SpecialDocumentSerieEdit specialDocumentSerieEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DataTextEdit dataTextEdit3;
        private DataLookUpEdit dataLookUpEdit2;
        private DataLookUpEdit dataLookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private CurrentDateEdit currentDateEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.ButtonEdit teDeprivationInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.SimpleButton btnDeprivationInfo;
        private DevExpress.XtraEditors.ButtonEdit teEducationLicense;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton btnEducationLicence;
        private DevExpress.XtraEditors.ButtonEdit tePayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.SimpleButton btnAddExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private System.Windows.Forms.BindingSource ePGUOfficeWorkBindingSource;
        private DataLookUpEdit dataLookUpEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.ComboBoxEdit issueReasonComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private ImageControl imageControlPersonalData1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DataTextEdit dataTextEdit41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DataTextEdit dataTextEdit42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem btnPrintStatement2;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem btnPrintDeclaration;
        private DevExpress.XtraBars.BarSubItem biPsm;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm1;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm2;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm3;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm4;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm5;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm6;
        private DevExpress.XtraBars.BarButtonItem biPrintPersonCard;
        private DevExpress.XtraBars.BarButtonItem biPrintCertificate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem biDeclarationDeprivation;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DataLookUpEdit dataLookUpEdit13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private AddressControl addressControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlGroup lcGisGmpPayment;

        public EPGUTimeResolutionIssueStatementEditWinForm()
        {
            // The designer must build the controls first, because every line below reads controls
            // it creates.
            InitializeComponent();
            // Each of the three SMEV and payment link labels starts with the same gray placeholder
            // text until other code replaces it.
            linkLabel1.Text = "Не запрашивались";
            linkLabel1.LinkColor = System.Drawing.Color.Gray;
            linkLabel2.Text = "Не запрашивались";
            linkLabel2.LinkColor = System.Drawing.Color.Gray;
            linkLabel3.Text = "Не запрашивались";
            linkLabel3.LinkColor = System.Drawing.Color.Gray;
            // The payment button only runs the view model's payment command. Showing the results
            // is left to the button editor and the link label below.
            btnPayment.Click += delegate { _viewModel.PaymentCommand.Execute(null); };
            tePayment.ButtonClick += delegate
                {
                    // The payment viewer opens in view-only mode and only when the payment list
                    // exists and has at least one entry. A null or empty list makes the click do
                    // nothing.
                    if ((_viewModel.GISGMPPayment != null) && (_viewModel.GISGMPPayment.Count > 0))
                        new EPGUStatementGISGMPPaymentDataWinForm().Execute(DataFormExecuteType.View, null, _viewModel.GISGMPPayment);
                };
            linkLabel3.Click += delegate
                {
                    // Same guard and same viewer as the payment button editor, so the link label
                    // and the editor button act the same way.
                    if ((_viewModel.GISGMPPayment != null) && (_viewModel.GISGMPPayment.Count > 0))
                        new EPGUStatementGISGMPPaymentDataWinForm().Execute(DataFormExecuteType.View, null, _viewModel.GISGMPPayment);
                };
            // The deprivation-info and education-licence pairs follow one pattern: the plain
            // button runs the request command, and the editor button and the link label open
            // SMEVQuestionWinForm on the data the view model holds for that request.
            btnDeprivationInfo.Click += delegate { _viewModel.DeprivationInfoCommand.Execute(null); };
            teDeprivationInfo.ButtonClick += delegate { new SMEVQuestionWinForm().Execute(_viewModel.DeprivationInfo); };
            linkLabel1.Click += delegate { new SMEVQuestionWinForm().Execute(_viewModel.DeprivationInfo); };
            btnEducationLicence.Click += delegate { _viewModel.EducationLicenceCommand.Execute(null); };
            teEducationLicense.ButtonClick += delegate { new SMEVQuestionWinForm().Execute(_viewModel.EducationLicence); };
            linkLabel2.Click += delegate { new SMEVQuestionWinForm().Execute(_viewModel.EducationLicence); };
            // The finish button runs the same OK command that the shared edit buttons would, so it
            // confirms the form from inside the content area.
            btnFinish.Click += delegate { _viewModel.OkCommand.Execute(null); };
            // Both address controls are marked as person addresses, which is a property of
            // AddressControl.
            addressControl1.IsPersonAddress = true;
            addressControl11.IsPersonAddress = true;
        }

        /// <summary>
        /// Builds and returns the view model that the base form works with, after wiring it into
        /// every binding of this form. Steps run in order: the view model is created and
        /// initialized, the edit buttons and the two main binding sources are pointed at it,
        /// read-only state and region visibility are applied, lookup lists are bound, the identity
        /// document mask is loaded, and mandatory marks are set for statements not from the portal.
        /// </summary>
        protected override
            IAbstractEditViewModel<EPGUTimeResolutionIssueStatement>
            CreateEditViewModel(ExecuteType executeType, EPGUTimeResolutionIssueStatement item, object[] properties)
        {
            // Passing this form as the view lets the view model call back into the public methods
            // below, such as the mask and tooltip methods.
            _viewModel = new EPGUTimeResolutionIssueStatementEditViewModel(executeType, item, this, properties);
            // SetInitialize runs before any binding source is assigned, so every binding reads the
            // model and the collections in the state it leaves them in.
            _viewModel.SetInitialize();
            editFormButtonsControl1.ViewModel = _viewModel;
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            // All three layout controls copy the same read-only flag, mapped from a bool to
            // DefaultBoolean. For example, a view model with IsReadOnly true locks the editors on
            // every tab.
            layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl2.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl3.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            // The view model is passed in, but SetVisible reads only the region code.
            SetVisible(_viewModel);

            // Each lookup binding source gets its collection once. Only the office-work list can
            // be replaced later, through RefreshOfficeWork.
            ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
            physicalActivityTypeBindingSource.DataSource = _viewModel.PhysicalActivityTypeCollection;
            countryBindingSource.DataSource = _viewModel.CountryCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;

            empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;

            inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
            physicalPersonTypeBindingSource.DataSource = _viewModel.PhysicalPersonTypeCollection;

            ePGUOfficeWorkBindingSource.DataSource = _viewModel.EPGUOfficeWorkCollection;

            using (var uowFilter = new UnitOfWork(readOnly: false))
            {
                // The mask is loaded only when a physical identity document type is already set. A
                // new statement with no type keeps the designer's mask until
                // UpdateMaskIdentityDocument is called.
                if ((_viewModel != null) && (_viewModel.Model != null) && (_viewModel.Model.PhysicalIdentityDocumentType != null))
                {
                    var identityDocumentTypeDAO = new IS.GTNExpert.DAL.NSI.IdentityDocumentTypeDAO(uowFilter);
                    // The document type value is used as the lookup code, and the mask of the
                    // returned record replaces the edit mask of the document-number editor.
                    var documentMask = identityDocumentTypeDAO.GetByCode(_viewModel.Model.PhysicalIdentityDocumentType.Value);
                    dataTextEdit6.Properties.Mask.EditMask = documentMask.Mask;
                }
            }

            // NotFromPortal is a nullable flag, and only an explicit true makes the listed editors
            // mandatory. For example, null or false leaves them as the designer set them.
            if ((_viewModel.Model.NotFromPortal != null) && (_viewModel.Model.NotFromPortal == true))
            {
                // The marked editors cover the personal, identity-document and certificate fields
                // that must be typed in when the statement did not come from the portal.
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
                MdiManager.SetMandatory(dataTextEdit7);
                MdiManager.SetMandatory(autoCompleteEdit5);
                MdiManager.SetMandatory(currentDateEdit5);
                MdiManager.SetMandatory(specialDocumentNumberEdit1);
                MdiManager.SetMandatory(specialDocumentSerieEdit1);
            }

            // The GIS GMP payment group is hidden on every run, whatever SetVisible or the
            // read-only state decided earlier.
            lcGisGmpPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            

            // The base form receives the same instance kept in _viewModel, so both work on one
            // view model.
            return _viewModel;
        }

        /// <summary>
        /// Replaces the office-work lookup source with the given list view, so the bound lookup
        /// editor shows the new items.
        /// </summary>
        public void RefreshOfficeWork(System.Windows.Data.ListCollectionView list)
        {
            ePGUOfficeWorkBindingSource.DataSource = list;
        }

        /// <summary>
        /// Setting the mask type to None turns off input masking on the certificate series editor,
        /// so any text is accepted from then on.
        /// </summary>
        public void DeleteMaskFromCertificate()
        {
            specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// Same as the series case, but for the certificate number editor.
        /// </summary>
        public void DeleteMaskFromCertificateNumber()
        {
            specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// Writes the portal identifier straight into its text editor rather than into the model.
        /// </summary>
        public void SetPguId(string pguId)
        {
            dataTextEdit1.EditValue = pguId;
        }

        /// <summary>
        /// Reloads the document-number mask for the given identity document type code, in the same
        /// way CreateEditViewModel does at start. Unlike that path, it has no guard, so the view
        /// model must pass a code.
        /// </summary>
        public void UpdateMaskIdentityDocument(int type)
        {
            using (var uowFilter = new UnitOfWork(readOnly: false))
            {
                var identityDocumentTypeDAO = new IS.GTNExpert.DAL.NSI.IdentityDocumentTypeDAO(uowFilter);
                var documentMask = identityDocumentTypeDAO.GetByCode(type);
                dataTextEdit6.Properties.Mask.EditMask = documentMask.Mask;
            }
        }

        private void teDeprivationInfo_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void teEducationLicense_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns off input masking on the payment sum editor, so it accepts free text.
        /// </summary>
        public void DeleteMaskFromPaymentSum()
        {
            dataTextEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// Chooses which of two layout groups to hide by region: region code 76 hides group 8, and
        /// any other code hides group 10. The third layout control gets a height of 207 in both
        /// branches, so only the hidden group depends on the region.
        /// </summary>
        public void SetVisible(object _viewModel)
        {
            if (Current.RegionCode == 76)
            {
                layoutControlGroup8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControl3.Height = 207;
            }
            else
            {
                layoutControlGroup10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControl3.Height = 207;
            }
        }

        /// <summary>
        /// Shows a balloon tooltip for the control at once and keeps it registered for hovering. A
        /// new ToolTip is made on each call.
        /// </summary>
        public void SetVisibleToolTip(Control control,string text)
        {
            ToolTip tip = new ToolTip();
            // All delays set to zero make the tooltip appear without waiting.
            tip.AutomaticDelay = 0;
            tip.AutoPopDelay = 0;
            tip.InitialDelay = 0;
            tip.ReshowDelay = 0;
            tip.IsBalloon = true;

            tip.SetToolTip(control, text);
            // The balloon is placed at the top right corner of the control, taken from its
            // Location plus its Width, and closes after 5000 milliseconds.
            tip.Show(text, this, new System.Drawing.Point(control.Location.X + control.Width, control.Location.Y),5000);
        }

        /// <summary>
        /// Searches the whole control tree by name and returns the first match. Callers must pass a
        /// name that exists, because an empty result makes the indexing throw.
        /// </summary>
        public Control GetControlByName(string name)
        {
            return Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Each read opens the licence query dialog modally and returns the INN first and the OGRN
        /// second. The dialog fills them through the two callbacks, which copy its values into the
        /// form's fields.
        /// </summary>
        public string[] GetFederalLicenseParammetrs
        {
            get
            {
                FederalLicenseQueryWinForm win = new FederalLicenseQueryWinForm();
                win.GetINNMethod = delegate { this.INN = win.INN; };
                win.GetOGRNMethod = delegate { this.OGRN = win.OGRN; };
                // ShowDialog blocks until the dialog closes, so the callbacks have had their
                // chance to run before the array is built.
                win.ShowDialog();
                return new string[] { INN, OGRN };
            }
        }

        /// <summary>
        /// Asks the view model to fill the statement from an existing record. Without a view model
        /// the click does nothing.
        /// </summary>
        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.FillByExisting(true);
            }
        }

        /// <summary>
        /// Does the same as btnAddExisting_Click, so both buttons fill the statement from an
        /// existing record.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.FillByExisting(true);
            }
        }

        /// <summary>
        /// Lets the view model show the person linked to the statement. The click is ignored before
        /// a view model exists.
        /// </summary>
        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.ShowPerson();
            }
        }

        /// <summary>
        /// Hands number printing to the view model and, unlike the button handlers above, does not
        /// check for a missing view model.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintNumber();
        }

        /// <summary>
        /// Standard designer disposal: components are released first, then the base class disposes
        /// the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
