/*
 * Edit view for a commission document. It binds a view model's document, office works and
 * ownership document data to designer-built controls, shows preview text from external data
 * queries on a label and several image controls, and opens the tab that the view model names. The
 * constructor only builds the controls. SetViewModel then stores the cast view model in _viewModel
 * and runs BindComponents, which assigns every binding source, writes the preview texts and the
 * mask message, and finally calls SetActiveTab. _viewModel is the state shared by all these steps,
 * so SetViewModel must run before FormInitialize or any binding work. The close bar item disposes
 * the hosting form, and the insurance-company delegate arrives through a write-only interface
 * property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.Controllers;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls.MessageBoxes;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.Controls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.BLL.EPGU.InteractionWithSMEV.EGRIP;
using IS.GTNExpert.BLL.EPGU.InteractionWithSMEV.FNS_ULSMEV;
using IS.GTNExpert.BLL.EPGU.Print;
using IS.GTNExpert.BLL.EPGU.ReferenceClasses;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.UI.Common.Helpers.NSI;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.NSI.WinForms;
using IS.GTNExpert.UI.Payment.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Customization;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public partial class EPGUPretentionComissionEditWinForm : FakeEPGUPretentionComissionEditWinForm, IEPGUPretentionComissionEditView
    {
        /// <summary>
        /// Holds the delegate passed in through the OpenInsuranceCompanyFormDelegate property. The
        /// setter is the only code shown that writes it.
        /// </summary>
        private OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        /// <summary>
        /// Current view model, set only by SetViewModel through a cast. BindComponents,
        /// SetActiveTab and FormInitialize read it without a null check, so each of them requires
        /// SetViewModel to have run first.
        /// </summary>
        private EPGUPretentionComissionEditViewModel _viewModel;

        /// <summary>
        /// Designer container for components that need disposal along with the form, as in standard
        /// Windows Forms designer code.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound by BindComponents to the view model's EPGUOwnershipComissionDocument, so controls
        /// that bind through this source read and write the document object itself rather than the
        /// view model.
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        /// <summary>
        /// Tab control whose SelectedTabPage SetActiveTab changes. If SetActiveTab finds no
        /// matching token, the page selected at design time stays active.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit5;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit11;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit13;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        /// <summary>
        /// Bound by BindComponents to the view model instance, so controls that bind through this
        /// source use view-model-level properties rather than document fields.
        /// </summary>
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        /// <summary>
        /// Bound by BindComponents to the view model's EPGUOwnershipDocumentData object.
        /// </summary>
        private System.Windows.Forms.BindingSource ePGUOwnershipDocumentDataViewModelBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.DataBarManager bmEPGUOwnershipDocument;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMortgageeEmpoweredPower1;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMortgageeEmpoweredIdentityDocument1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMortgageeEmpoweredPower2;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMortgageeEmpoweredIdentityDocument2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        /// <summary>
        /// Like the other image controls, this one only carries text in the binding code shown;
        /// BindComponents writes preview strings into the Text property of several of them.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlIdentityDocument;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPersonalData1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPersonalData2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        /// <summary>
        /// Receives PsmSmevPreview as its Text in BindComponents.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPsm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private IS.GTNExpert.UI.Common.WinControls.CarNumberEdit carNumberEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.BindingSource ePGUServiceTypeBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit2;
        private System.Windows.Forms.BindingSource physicalActivityTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit3;
        private System.Windows.Forms.BindingSource countryBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl1;
        private IS.GTNExpert.UI.Common.WinControls.BirthplaceControl birthplaceControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit4;
        private System.Windows.Forms.BindingSource identityDocumentTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit5;
        private System.Windows.Forms.BindingSource empoweredIdentityDocumentTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit6;
        private System.Windows.Forms.BindingSource juridicalActivityTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit7;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit8;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private IS.GTNExpert.UI.Common.WinControls.OgrnEdit ogrnEdit1;
        private IS.GTNExpert.UI.Common.WinControls.InnEdit innEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private IS.GTNExpert.UI.Common.WinControls.OgrnEdit ogrnEdit2;
        private IS.GTNExpert.UI.Common.WinControls.InnEdit innEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private IS.GTNExpert.UI.Common.WinControls.SpecialDocumentNumberEdit specialDocumentNumberEdit2;
        private IS.GTNExpert.UI.Common.WinControls.SpecialDocumentSerieEdit specialDocumentSerieEdit2;
        private IS.GTNExpert.UI.Common.WinControls.SpecialDocumentNumberEdit specialDocumentNumberEdit1;
        private IS.GTNExpert.UI.Common.WinControls.SpecialDocumentSerieEdit specialDocumentSerieEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit2;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit8;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit7;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit6;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit5;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit3;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit12;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit11;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit10;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit9;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit8;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit7;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit6;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit15;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit16;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit9;
        private System.Windows.Forms.BindingSource physicalPersonTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit19;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit18;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        /// <summary>
        /// Receives PaymentSmevPreview as its Text in BindComponents.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        /// <summary>
        /// Stays visible unless BindComponents finds a non-empty SmevPreviewFNS_UL, in which case
        /// it is hidden so that only label1 shows the preview.
        /// </summary>
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Receives SmevPreviewFNS_UL as its Text in BindComponents, even when that value is null
        /// or empty.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Shows the first non-null of the IP, UL and general SVR preview strings, chosen in
        /// BindComponents.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlSvr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SimpleButton btnFNSUL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit13;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit12;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit11;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit7;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit6;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit2;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl5;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit10;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit4;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private IS.GTNExpert.UI.EPGU.Controls.EPGUOwnershipComissionDocumentItemsControl epguOwnershipComissionDocumentItemsControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit22;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private IS.GTNExpert.UI.Common.WinControls.CarNumberEdit carNumberEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private IS.GTNExpert.UI.Common.WinControls.SnilsEdit snilsEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnFNSPL;
        private DevExpress.XtraEditors.ButtonEdit teFNSPL;
        /// <summary>
        /// Receives SmevPreviewEGRIP as its Text in BindComponents.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlEgrip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraEditors.ButtonEdit teFNSUL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraEditors.ButtonEdit tePayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraEditors.SimpleButton btnAddExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.SimpleButton btnAddExisting2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem biPrintStatement;
        private DevExpress.XtraBars.BarButtonItem biPrintNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnPrintStatement2;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem btnPrintStatement;
        private DevExpress.XtraBars.BarSubItem biPsm;
        private DevExpress.XtraBars.BarButtonItem biPrintPsm;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm1;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm2;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm3;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm4;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm5;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm6;
        private DevExpress.XtraBars.BarButtonItem biPrintSvr;
        private DevExpress.XtraBars.BarButtonItem btnPrintCard;
        private DevExpress.XtraBars.BarButtonItem btnPrintDeregistration;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        /// <summary>
        /// Unlike the other binding sources this field is public, so code outside the class can
        /// reach it. BindComponents points it at the view model's EPGUOfficeWorks.
        /// </summary>
        public System.Windows.Forms.BindingSource ePGUOfficeWorkBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraEditors.ComboBoxEdit issueReasonComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.SimpleButton btnFNSULSMEV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraEditors.SimpleButton btnPaymentGISGMP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        /// <summary>
        /// Receives PFR_Preview as its Text in BindComponents.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlSnils;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private IS.GTNExpert.UI.Common.WinControls.OsagoSerieEdit osagoSerieEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private IS.GTNExpert.UI.Common.WinControls.OsagoNumberEdit osagoNumberEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        /// <summary>
        /// Receives SmevOsagoPreview as its Text in BindComponents.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlOsago;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl3;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl2;
        /// <summary>
        /// Receives AppealAvtoPreview as its Text in BindComponents.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlTrakMash;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit16;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem136;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlGroup lcGisGmpPayment;

        /// <summary>
        /// Passes the view model's administrative violation to SetParentAdministrativeViolation.
        /// Because it reads _viewModel directly, calling it before SetViewModel throws a
        /// NullReferenceException.
        /// </summary>
        private void FormInitialize()
        {
            SetParentAdministrativeViolation(_viewModel.EPGUComissionAdministrativeViolation);
        }

        /// <summary>
        /// Only builds the controls, without any data. Binding waits until SetViewModel supplies a
        /// view model.
        /// </summary>
        public EPGUPretentionComissionEditWinForm()
        {
            // Creates every designer field declared above. BindComponents dereferences these
            // fields, such as the binding sources, labels and image controls, so construction must
            // finish before SetViewModel is called.
            InitializeComponent();
        }

        /// <summary>
        /// Moves data from _viewModel into the form in a fixed order. It first assigns the four
        /// binding sources, then the FNS UL label pair, then the preview texts on the image
        /// controls, then the mask message, and last the starting tab. Every read goes through
        /// _viewModel, so this method requires a non-null view model. It has no early exit: each
        /// call overwrites all of these values, which lets a second SetViewModel call rebind the
        /// form to a new model.
        /// </summary>
        private void BindComponents()
        {
            // Assigning DataSource makes each BindingSource drop its old data and expose the new
            // object, so controls bound through it show the new values. The four sources get, in
            // order: the document, the view model itself, the office-work list and the ownership
            // document data.
            modelBindingSource.DataSource = _viewModel.EPGUOwnershipComissionDocument;
            viewModelBindingSource.DataSource = _viewModel;
            ePGUOfficeWorkBindingSource.DataSource = _viewModel.EPGUOfficeWorks;
            ePGUOwnershipDocumentDataViewModelBindingSource.DataSource = _viewModel.EPGUOwnershipDocumentData;


            // The label text is assigned unconditionally. Null or empty values are still written,
            // so a previous preview never lingers after a rebind.
            label1.Text = _viewModel.SmevPreviewFNS_UL;
            // Only a non-empty preview switches the display. With a null or empty
            // SmevPreviewFNS_UL, label2 keeps whatever visibility it already had, and focus is not
            // moved.
            if (!string.IsNullOrEmpty(_viewModel.SmevPreviewFNS_UL))
            {
                label2.Visible = false;
                // Moves input focus to the label that now carries the preview text.
                label1.Focus();
            }

            // Image controls receive the view model's preview strings directly as Text. A null
            // preview sets null, and no formatting is applied here.
            imageControlPsm.Text = _viewModel.PsmSmevPreview;
            imageControlPayment.Text = _viewModel.PaymentSmevPreview;

            imageControlSnils.Text = _viewModel.PFR_Preview;
            // The ?? chain picks the first value that is not null, in the order IP, UL, then the
            // general SVR preview. For example, if SvrIPPreview is null and SvrULPreview holds
            // text, the UL text is shown and SvrPreview is not read. Because ?? tests only for
            // null, an empty but non-null SvrIPPreview still wins and stops the chain.
            imageControlSvr.Text = _viewModel.SvrIPPreview ?? _viewModel.SvrULPreview ?? _viewModel.SvrPreview;

            imageControlEgrip.Text = _viewModel.SmevPreviewEGRIP;

            imageControlTrakMash.Text = _viewModel.AppealAvtoPreview;

            imageControlOsago.Text = _viewModel.SmevOsagoPreview;

            // Hands the view model's MaskMessage value to messageControlMask through
            // SetMessageByEnum. The control is declared in the other part of this partial class.
            messageControlMask.SetMessageByEnum(_viewModel.MaskMessage);

            // Tab selection runs last, after all data sources and texts are assigned, and reads
            // TabShowOnLoad from the same view model.
            SetActiveTab();
        }

        /// <summary>
        /// Chooses the starting tab from the first comma-separated entry of the view model's
        /// TabShowOnLoad. For example, the value "Vehicle, Empowered" yields "Vehicle", which
        /// selects xtraTabPageVehicle, and the later entries are ignored.
        /// </summary>
        private void SetActiveTab()
        {
            String tab;
            // A null or empty TabShowOnLoad returns before any tab change, leaving the designer's
            // default page selected.
            if (!string.IsNullOrEmpty(_viewModel.TabShowOnLoad))
                tab = _viewModel.TabShowOnLoad.Split(',')[0];
            else
                return;
            // Trim removes spaces around the token, so " Empowered" still matches. The match on
            // string case labels is exact and case-sensitive, so "vehicle" matches nothing. A
            // token with no case label, including the empty string produced by a leading comma,
            // falls through the switch and changes nothing.
            switch (tab.Trim( ))
            {
                case "Position":
                    xtraTabControl1.SelectedTabPage = tabPageGKFHPosition;
                    break;

                // Two different tokens, "GKFH" and "Idetnity", both open the same tabPage_GKFH
                // page.
                case "GKFH":
                case "Idetnity":
                    xtraTabControl1.SelectedTabPage = tabPage_GKFH;
                    break;

                case "Empowered":
                    xtraTabControl1.SelectedTabPage = xtraTabPageEmpoweredPerson;
                    break;

                case "MortgageeEmpowered":
                    xtraTabControl1.SelectedTabPage = tabPageMortgageeEmpowered;
                    break;
                case "OtherDocument":
                    xtraTabControl1.SelectedTabPage = tabPageOtherInformation;
                    break;

                case "Vehicle":
                    xtraTabControl1.SelectedTabPage = xtraTabPageVehicle;
                    break;
            }
        }

        /// <summary>
        /// Установка модели представления
        /// </summary>
        /// <param name="viewModel">Модель представления</param>
        public override void SetViewModel(IS.GTNExpert.UI.Common.ViewModels.DataViewModel viewModel )
        {
            // The cast throws InvalidCastException when the argument is some other DataViewModel
            // subtype. A null argument passes the cast, but BindComponents then throws
            // NullReferenceException on its first read of _viewModel. Storing the field before
            // calling BindComponents is required because BindComponents reads only the field.
            _viewModel = (EPGUPretentionComissionEditViewModel)viewModel;
            BindComponents();
        }

        #region Интерфейс IEPGUPretentionComissionEditView

        /// <summary>
        /// Делегат открытия формы редактирования страховой компании
        /// </summary>
        public OpenInsuranceCompanyFormDelegate OpenInsuranceCompanyFormDelegate
        {
            // The property is write-only: the value is stored in _openInsuranceCompanyFormDelegate
            // and never returned, and assigning null simply clears it.
            set { _openInsuranceCompanyFormDelegate = value; }
        }

        #endregion

        private void barItemClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Disposes the form that hosts this view, not only this control, which closes the
            // whole window together with every child control and binding source it owns.
            ParentForm.Dispose();
        }

        private void barItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void xtraTabPage2_Click(object sender, EventArgs e)
        {

        }
    }
}
