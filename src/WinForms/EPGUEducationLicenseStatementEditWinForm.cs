/*
 * Builds an edit window for an EPGU education license statement and connects its controls to the
 * view model held in _viewModel. The constructor first lets InitializeComponent create the
 * controls. It then gives two status links their starting caption, hides part of the layout for
 * one region code, and attaches click handlers. Buttons forward to view model commands: the FNS
 * and payment queries, FNS division registration and deregistration, finish and print. Button
 * edits and status links open windows for results the view model already holds, and every handler
 * reads _viewModel only when it fires.
 */
using System.ComponentModel;
using System.Data.Entity;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUEducationLicenseStatementEditWinForm : FakeEPGUEducationLicenseStatementEditWinForm, IEPGUEducationLicenseStatementEditView
    {
        /// <summary>
        /// Every handler wired in the constructor reads this field when the click happens and
        /// dereferences it with no null check. It must therefore hold a view model before any wired
        /// control can be clicked, and a later reassignment is picked up by the next click.
        /// </summary>
        private EPGUEducationLicenseStatementEditViewModel _viewModel;

        private ExecuteType _executeType;

        /// <summary>
        /// Designer container for the form's components. The fields from here down are the controls
        /// that InitializeComponent creates and places, so none of them can be used before that
        /// call.
        /// </summary>
        private IContainer components;
        private BindingSource modelBindingSource;
        private BindingSource viewModelBindingSource;
        private EditFormButtonsControl editFormButtonsControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup7;
        private EmptySpaceItem emptySpaceItem5;
        private DataGridControl dataGridControl1;
        private IS.GTNExpert.UI.Common.WinControls.DataGridView dataGridView1;
        private LayoutControlItem layoutControlItem61;
        private BindingSource EPGUEducationInfoCollectionBindingSource;
        private GridColumn colCode;
        private GridColumn colName;
        private GridColumn colCategory;
        private GridColumn colEducationType;
        private GridColumn colStudentCount;
        private CurrentDateEdit currentDateEdit4;
        private CurrentDateEdit currentDateEdit3;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem26;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup4;
        private CurrentDateEdit currentDateEdit1;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem4;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private LayoutControlItem layoutControlItem10;
        private DataBarManager bmEducationInfo;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageControl imageControlEmpoweredIdentityDocument;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup layoutControlGroup9;
        private XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl2;
        private ImageControl imageControlPayment;
        private CurrentDateEdit currentDateEdit2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem2;
        private ImageControl imageControlEmpoweredWithoutPowerDocument;
        private ImageControl imageControlEmpoweredPowerDocument;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private ImageControl imageControlRegistrationCertificate;
        private LayoutControlItem layoutControlItem40;
        private ImageControl imageControlEducationalMaterialIndustrial;
        private ImageControl imageControlEducationalMaterialTheoretical;
        private ImageControl imageControlManagementInfo;
        private ImageControl imageControlCertificationEmployment;
        private ImageControl imageControlLiteratureInfo;
        private ImageControl imageControlMaterialBase;
        private ImageControl imageControlPersonnelInfo;
        private ImageControl imageControlInfoEducationalInstitution;
        private ImageControl imageControlRegisteredEGRP;
        private ImageControl imageControlUnregisteredEGRP;
        private ImageControl imageControlCharter;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem30;
        private BindingSource identityDocumentTypeBindingSource;
        private BindingSource juridicalActivityTypeBindingSource;
        private BindingSource inspectorateBindingSource;
        private BindingSource ePGUServiceTypeBindingSource;
        private BindingSource empoweredIdentityDocumentTypeBindingSource;
        private AutoCompleteEdit autoCompleteEdit4;
        private DataTextEdit dataTextEdit3;
        private DataLookUpEdit dataLookUpEdit2;
        private DataLookUpEdit dataLookUpEdit1;
        private DataTextEdit dataTextEdit2;
        private DataTextEdit dataTextEdit1;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem14;
        private DataTextEdit dataTextEdit8;
        private DataLookUpEdit dataLookUpEdit4;
        private AutoCompleteEdit autoCompleteEdit3;
        private AutoCompleteEdit autoCompleteEdit2;
        private AutoCompleteEdit autoCompleteEdit1;
        private DataTextEdit dataTextEdit7;
        private DataTextEdit dataTextEdit6;
        private AddressControl addressControl2;
        private AddressControl addressControl1;
        private DataTextEdit dataTextEdit5;
        private OgrnEdit ogrnEdit1;
        private InnEdit innEdit1;
        private DataTextEdit dataTextEdit4;
        private DataLookUpEdit dataLookUpEdit3;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem17;
        private DataTextEdit dataTextEdit11;
        private DataTextEdit dataTextEdit10;
        private ComboBoxEdit comboBoxEdit1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem11;
        private ImageControl imageControlEgrul;
        private SimpleButton btnFNSULSMEV;
        private LayoutControlItem layoutControlItem52;
        private ImageControl imageControlEducationProgram;
        private ImageControl imageControlEgrp;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private SimpleButton btnFinish;
        /// <summary>
        /// Button edit whose button opens the SMEV question window for _viewModel.FNSUL, the same
        /// action that linkLabel1 performs.
        /// </summary>
        private ButtonEdit teFNSUL;
        private LayoutControlItem layoutControlItem55;
        private SimpleButton btnPayment;
        /// <summary>
        /// Button edit whose button opens the GIS GMP payment window, but only when the view model
        /// holds at least one payment; linkLabel2 does the same.
        /// </summary>
        private ButtonEdit tePayment;
        private LayoutControlItem layoutControlItem50;
        private SimpleButton btnRosreestr;
        private ButtonEdit teRosreestr;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private SimpleButton btnAddExisting;
        private LayoutControlItem layoutControlItem59;
        /// <summary>
        /// Status link for the FNS query. The constructor sets its gray starting caption, and a
        /// click opens the same window as the teFNSUL button.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        private LayoutControlItem layoutControlItem60;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private PopupMenu printPopupMenu;
        private BarButtonItem biPrintStatement;
        private BarButtonItem biPrintNumber;
        private BarManager barManager1;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarButtonItem btnPrintStatement2;
        private BarButtonItem btnPrintPsm;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem btnPrintStatement;
        private BarSubItem biPsm;
        private BarButtonItem biPrintPsm;
        private BarButtonItem btnPrintPsm1;
        private BarButtonItem btnPrintPsm2;
        private BarButtonItem btnPrintPsm3;
        private BarButtonItem btnPrintPsm4;
        private BarButtonItem btnPrintPsm5;
        private BarButtonItem btnPrintPsm6;
        private BarButtonItem biPrintSvr;
        private BarButtonItem btnPrintCard;
        private BarButtonItem btnPrintDeregistration;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem56;
        private ComboBoxEdit comboBoxEdit2;
        private ComboBoxEdit issueReasonComboBoxEdit;
        private LayoutControlItem layoutControlItem64;
        private CurrentDateEdit currentDateEdit5;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem22;
        private BindingSource ePGUOfficeWorkBindingSource;
        private DataLookUpEdit dataLookUpEdit10;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem63;
        private DataTextEdit dataTextEdit41;
        private CheckEdit checkEdit18;
        private DataTextEdit dataTextEdit42;
        private LayoutControlGroup layoutControlGroup10;
        private SimpleButton btnShowPerson;
        private LayoutControlItem layoutControlItem69;
        private BarButtonItem barButtonItem10;
        private System.Windows.Forms.Label label4;
        private LayoutControlItem layoutControlItem70;
        private DataLookUpEdit dataLookUpEdit13;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlGroup lcGisGmpPayment;
        private LayoutControlGroup layoutControlGroup12;
        private ImageControl imageControlPersonalData1;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlGroup layoutControlGroup14;
        private XtraTabPage tabCheck;
        private SimpleButton bFnsDivision;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem liButtonFnsDivision;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Status link for the FNS division registration request. A click shows the created SMEV
        /// question if there is one, or else the stored text result.
        /// </summary>
        private System.Windows.Forms.LinkLabel lStatusFnsDivision;
        private LayoutControlGroup lgFnsDivision;
        private LayoutControlItem lcStatusFnsDivision;
        private SimpleButton bFnsDivisionDeregistration;
        private LayoutControlItem liButtonFnsDivisionDeregistration;
        /// <summary>
        /// Status link for the FNS division deregistration request. It follows the same display
        /// order as lStatusFnsDivision, but uses the deregistration question and result.
        /// </summary>
        private System.Windows.Forms.LinkLabel lStatusFnsDivisionDeregistration;
        private LayoutControlItem lcStatusFnsDivisionDeregistration;

        /// <summary>
        /// Handlers are attached once here as anonymous delegates that capture the form. A new SMEV
        /// question or payment window is created on each click, so repeated clicks open separate
        /// windows.
        /// </summary>
        public EPGUEducationLicenseStatementEditWinForm()
        {
            // The controls touched below exist only after this call, so it has to stay first or
            // the following lines would hit null fields.
            this.InitializeComponent();
            // Both status links start with the same caption and a gray link color. The constructor
            // does not change either link again.
            this.linkLabel1.Text = "Не запрашивались";
            this.linkLabel1.LinkColor = System.Drawing.Color.Gray;
            this.linkLabel2.Text = "Не запрашивались";
            this.linkLabel2.LinkColor = System.Drawing.Color.Gray;
            // Only when Current.RegionCode is 50 are four layout items and layoutControlGroup10
            // set to LayoutVisibility.Never, so they take no space in the layout. layoutControl1
            // is then fixed at 115 pixels to drop the room those items used. For any other code,
            // the designer layout is left as it is.
            if(Current.RegionCode == 50)
            {
                this.layoutControlItem51.Visibility = LayoutVisibility.Never;
                this.layoutControlItem60.Visibility = LayoutVisibility.Never;
                this.layoutControlItem56.Visibility = LayoutVisibility.Never;
                this.layoutControlItem62.Visibility = LayoutVisibility.Never;
                this.layoutControlGroup10.Visibility = LayoutVisibility.Never;
                this.layoutControl1.Height = 115;
            }
            // The button only forwards to FNSCommand with a null parameter, so any checks or state
            // changes belong to the view model's command.
            this.btnFNSULSMEV.Click += delegate { _viewModel.FNSCommand.Execute(null);};
            
            // Passes whatever FNSUL holds at click time straight to a new SMEVQuestionWinForm,
            // with no check here for null or empty data.
            this.teFNSUL.ButtonClick += delegate
            {
                var smevGrid = new SMEVQuestionWinForm();
                smevGrid.Execute(_viewModel.FNSUL);
            };

            // Second entry point to the same FNSUL window as the teFNSUL button, so the two
            // handlers must be changed together.
            this.linkLabel1.Click += delegate
            {
                var smevGrid = new SMEVQuestionWinForm();
                smevGrid.Execute(_viewModel.FNSUL);
            };

             // Forwards to PaymentCommand with a null parameter, in the same way as the FNS
             // button.
             this.btnPayment.Click += delegate { _viewModel.PaymentCommand.Execute(null); };
            this.tePayment.ButtonClick += delegate
            {
                // The window opens in view mode only for a non-null collection with Count above
                // zero. For example, a null or empty GISGMPPayment makes the click do nothing at
                // all, with no message shown.
                if ((_viewModel.GISGMPPayment != null) && (_viewModel.GISGMPPayment.Count > 0))
                {
                    var winForm = new EPGUStatementGISGMPPaymentDataWinForm();
                    winForm.Execute(DataFormExecuteType.View, null, _viewModel.GISGMPPayment);
                }
            };

            // Repeats the payment button-edit handler, including the same empty-collection guard,
            // so that the link and the button behave alike.
            linkLabel2.Click += delegate
            {
                if ((_viewModel.GISGMPPayment != null) && (_viewModel.GISGMPPayment.Count > 0))
                {
                    var winForm = new EPGUStatementGISGMPPaymentDataWinForm();
                    winForm.Execute(DataFormExecuteType.View, null, _viewModel.GISGMPPayment);
                }
            };

            // Starts the FNS division registration request through the view model, using the same
            // null-parameter pattern as the other commands.
            this.bFnsDivision.Click += delegate { _viewModel.FnsDivisionCommand.Execute(null); };
            this.lStatusFnsDivision.Click += delegate
            {
                // A created SMEV question takes priority over the stored text.
                // RequestResultFnsDivisionRegistration is shown in an information message box only
                // when no question exists and the text is neither null nor empty. If both are
                // missing, the click does nothing.
                if (_viewModel.CreatedFnsDivisionSMEVQuestion != null)
                {
                    var smevGrid = new SMEVQuestionWinForm();
                    smevGrid.Execute(_viewModel.CreatedFnsDivisionSMEVQuestion);
                }
                else if (!string.IsNullOrEmpty(_viewModel.Model.RequestResultFnsDivisionRegistration))
                    this.ShowMessage(_viewModel.Model.RequestResultFnsDivisionRegistration, @"Гостехнадзор Эксперт", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            };
            // Starts the deregistration request, which is kept separate from registration through
            // its own command.
            this.bFnsDivisionDeregistration.Click += delegate { _viewModel.FnsDivisionDeregistrationCommand.Execute(null); };
            this.lStatusFnsDivisionDeregistration.Click += delegate
            {
                // Same priority as the registration link: the created deregistration question
                // first, then RequestResultFnsDivisionDeregistration in a message box if it is
                // non-empty, and otherwise nothing.
                if (_viewModel.CreatedFnsDivisionDeregistrationSMEVQuestion != null)
                {
                    var smevGrid = new SMEVQuestionWinForm();
                    smevGrid.Execute(_viewModel.CreatedFnsDivisionDeregistrationSMEVQuestion);
                }
                else if (!string.IsNullOrEmpty(_viewModel.Model.RequestResultFnsDivisionDeregistration))
                    this.ShowMessage(_viewModel.Model.RequestResultFnsDivisionDeregistration, @"Гостехнадзор Эксперт", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            };
            // Finishing the form goes through OkCommand, so the view model decides what is saved
            // and whether the form closes.
            this.btnFinish.Click += delegate { _viewModel.OkCommand.Execute(null); };
            // Printing the statement goes through PrintCommand. The number item calls PrintNumber
            // directly on the view model instead of through a command.
            this.biPrintStatement.ItemClick += delegate { _viewModel.PrintCommand.Execute(null); };
            this.biPrintNumber.ItemClick += delegate { _viewModel.PrintNumber(); };
            // Both address controls are switched to person-address mode after InitializeComponent,
            // so these values replace whatever the designer set.
            addressControl1.IsPersonAddress = true;
            addressControl2.IsPersonAddress = true;
        }
    }
}
