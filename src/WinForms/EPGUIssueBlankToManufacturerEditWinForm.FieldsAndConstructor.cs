/*
 * Declares the controls of a data-editing form and, in the constructor, connects its buttons,
 * links and menu items to the view model held in _viewModel. The constructor runs the designer
 * setup first. It then resets both request-status links to a grey not-requested state, attaches
 * click handlers and marks the four address controls as personal. Every handler looks up
 * _viewModel only when it fires, so that field is the one shared state through which user actions
 * reach commands, methods and stored results such as FNSUL, FNSPL and GISGMPPayment. Request
 * buttons run view-model commands, while edit-box buttons and links open separate windows that
 * show stored answers or payments, and IssuePSM hands out a PSM editing form.
 */
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels;
using System.Drawing;
using IS.GTNExpert.DAL.EPGU.IO;
using IS.GTNExpert.DAL.EPGU.IO.EventArguments;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.Core.Data.EventArguments;
using IS.GTNExpert.Platform.Core.Data.Ex.Validation;
using IS.GTNExpert.Platform.Core.Data.Interfaces;
using IS.GTNExpert.Platform.Core.Utl;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU.Data;
using IS.GTNExpert.UI.Common.ViewModels.EventArguments;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.Common.WinControls.EventArguments;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP;
using IS.GTNExpert.Platform.Common.Localizable;


namespace IS.GTNExpert.UI.EPGU.WinForms
{
	/// <summary>
    /// 
    /// Форма редактирования бланка
	/// 
    /// </summary>
    public partial class EPGUIssueBlankToManufacturerEditWinForm : FakeEPGUIssueBlankToManufacturerEditWinForm, IEPGUIssueBlankToManufacturerEditView
    {
        // View Model

        private EPGUIssueBlankToManufacturerEditViewModel _viewModel;

        /// <summary>
        /// This is the designer container for components owned by the form, so they are disposed
        /// along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A BindingSource passes reads and writes between the controls bound to it and its current
        /// item, so replacing its DataSource rebinds every attached control in one step rather than
        /// control by control.
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        /// <summary>
        /// The constructor attaches no handler to editFormButtonsControl1; whatever it does comes
        /// from its own type and from the settings made in InitializeComponent.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        /// <summary>
        /// An XtraTabControl shows only the selected page, but controls on the other pages still
        /// exist and keep their bound values while the user works elsewhere, so a value entered on
        /// one page survives switching tabs.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// The tab order the user sees follows the tab control's page collection, not the numbers
        /// in these page names.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Each LayoutControl places and sizes the controls it hosts through LayoutControlItem
        /// objects arranged in groups, so a control's position is changed through its layout item
        /// rather than through the control's own Location or Size.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        /// <summary>
        /// A LayoutControlItem's Text is the caption drawn beside the hosted control, so a field's
        /// label is changed on its layout item, not on the editor inside it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        /// <summary>
        /// An EmptySpaceItem hosts no control; it only takes up room so that neighbouring items
        /// keep their size and alignment when the form is resized.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        /// <summary>
        /// This is a second BindingSource besides modelBindingSource; the two are separate objects,
        /// so setting the DataSource of one does not refresh controls bound to the other.
        /// </summary>
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMortgageeEmpoweredPower1;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMortgageeEmpoweredIdentityDocument1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMortgageeEmpoweredPower2;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMortgageeEmpoweredIdentityDocument2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlIdentityDocument;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPersonalData1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPersonalData2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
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
        /// <summary>
        /// addressControl1 is one of the four address controls the constructor sets to take
        /// personal addresses, together with addressControl2, addressControl3 and addressControl11,
        /// so all four have to be checked before that setting is changed.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl1;
        /// <summary>
        /// Unlike the address controls, birthplaceControl1 gets no setting in the constructor and
        /// keeps what InitializeComponent gives it.
        /// </summary>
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
        /// <summary>
        /// A DevExpress ComboBoxEdit holds a plain item list and, unless its text editing is turned
        /// off, also accepts typed text that is not one of the items.
        /// </summary>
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
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraEditors.SimpleButton btnFNSUL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private IS.GTNExpert.UI.Common.WinControls.SnilsEdit snilsEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnFNSPL;
        /// <summary>
        /// A ButtonEdit raises ButtonClick for any of its buttons, and the handler attached in the
        /// constructor never looks at which one was pressed. Every button on teFNSPL therefore
        /// opens the FNSPL answer, and the same holds for teFNSUL and tePayment.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit teFNSPL;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlEgrip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        /// <summary>
        /// teFNSUL always opens FNSUL, while linkLabel1 picks FNSUL or FNSPL by Model.IsPhysical; a
        /// change to how answers are shown has to cover teFNSUL, teFNSPL and linkLabel1 together.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit teFNSUL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        /// <summary>
        /// Neither tePayment's handler nor linkLabel2's reads the text in tePayment itself; both
        /// decide only from GISGMPPayment, which must hold at least one entry before anything
        /// opens.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit tePayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraEditors.SimpleButton btnAddExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.SimpleButton btnAddExisting2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit41;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit42;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        /// <summary>
        /// These BarDockControl fields are the dock areas along the form's edges where a bar
        /// manager places docked bars; the manager fills and sizes them, so code does not normally
        /// set them directly.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        /// <summary>
        /// A PopupMenu shows only the bar items linked into it and is opened through a bar manager.
        /// Since the form declares two managers, barManager1 and bm, a new print item has to be
        /// created on the same manager that owns the menu.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem biPrintStatement;
        /// <summary>
        /// biPrintNumber calls PrintNumber on the view model straight away, so nothing between the
        /// click and the method can block the call the way a command's own logic might.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem biPrintNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        /// <summary>
        /// A bar item is created for one BarManager, so moving an item between barManager1 and bm
        /// means creating it again on the other manager rather than relinking it.
        /// </summary>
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
        /// <summary>
        /// A DevExpress DropDownButton opens whatever is set as its DropDownControl, such as a
        /// popup menu, when its arrow part is pressed; the constructor sets nothing for it.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        /// <summary>
        /// These two binding sources are public, unlike the other controls, so code outside the
        /// form can reach them. Renaming them or narrowing their access can break such code.
        /// </summary>
        public System.Windows.Forms.BindingSource ePGUOfficeWorkBindingSource;
        /// <summary>
        /// Over a list, a BindingSource also tracks a current position, so outside code reading
        /// Current gets the row the bound controls are showing at that moment.
        /// </summary>
        public System.Windows.Forms.BindingSource gridBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit issueReasonComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton btnFNSULSMEV;
        /// <summary>
        /// In its grey not-requested state linkLabel1 still responds to clicks; its handler has no
        /// check and opens a question window with whatever FNSUL or FNSPL holds at that moment.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        /// <summary>
        /// Requesting payments through btnPaymentGISGMP and viewing them are separate actions; the
        /// viewing handlers show nothing until the request has filled GISGMPPayment with at least
        /// one entry.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPaymentGISGMP;
        /// <summary>
        /// linkLabel2 is the payment-side link: its click reads GISGMPPayment, while linkLabel1
        /// reads the FNS answers.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl3;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit spinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// addressControl11 is the fourth control set to take personal addresses in the
        /// constructor, declared apart from addressControl1 to addressControl3, which makes it easy
        /// to miss when that setting changes.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        /// <summary>
        /// A LayoutControlGroup holds several layout items, so hiding or disabling the group acts
        /// on all the items inside it at once.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcGisGmpPayment;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit4;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit20;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit5;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit13;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit4;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit11;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// A StandaloneBarDockControl lets a bar dock inside a container rather than at an edge of
        /// the form, so that bar moves with the layout of the form's contents.
        /// </summary>
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        /// <summary>
        /// A Bar holds links to bar items, not the items themselves, so one item can appear in
        /// several bars or menus and run the same ItemClick handler from each place.
        /// </summary>
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// bm has the common library's DataBarManager type while barManager1 is a plain BarManager,
        /// so the form carries two independent bar managers.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.DataBarManager bm;
        /// <summary>
        /// This second set of four dock controls, suffixed L, R, B and T, is separate from the
        /// numbered set declared earlier.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlL;
        private DevExpress.XtraBars.BarDockControl barDockControlR;
        private DevExpress.XtraBars.BarDockControl barDockControlB;
        private DevExpress.XtraBars.BarDockControl barDockControlT;
        /// <summary>
        /// A DevExpress grid shows its data through a view, so column captions, order and
        /// visibility are set on GridColumn objects of the view, not on the grid control itself.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.DataGridControl gcData;
        private IS.GTNExpert.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// Hiding a layout item hides the control it hosts and lets the layout close the gap, with
        /// no need to move the other items by hand.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcSpList;

        /// <summary>
        /// 
        /// Конструктор
        /// 
        /// </summary>
        public EPGUIssueBlankToManufacturerEditWinForm()
        {
            // InitializeComponent has to run first. Every control touched below is created there,
            // so setting a property or adding a handler before it would hit a null field and
            // throw. The link texts and colours set after it replace whatever the designer gave
            // them, because they are assigned later.
            InitializeComponent();

            // Both links start grey with the same not-requested text. This is their state right
            // after construction, before any request has been made from this form.
            this.linkLabel1.Text = "Не запрашивались";
            // LinkColor is the colour of the link text only while it is not being pressed; during
            // a click the label's ActiveLinkColor is used instead, which is left as
            // InitializeComponent set it.
            this.linkLabel1.LinkColor = Color.Gray;
            // linkLabel2 gets exactly the same starting text and colour as linkLabel1, so on a new
            // form the two links look alike until something changes one of them.
            this.linkLabel2.Text = "Не запрашивались";
            this.linkLabel2.LinkColor = Color.Gray;

            // Every handler in this constructor reads _viewModel when it fires, not when it is
            // attached. The field must therefore hold a view model before the user can click
            // anything; while it is null, any of these clicks throws NullReferenceException. The
            // button runs FNSCommand with a null parameter.
            btnFNSULSMEV.Click += (d, e) => _viewModel.FNSCommand.Execute(null);

            // This always shows FNSUL, whatever Model.IsPhysical says; only linkLabel1 switches
            // between the two answers. Each click creates a new SMEVQuestionWinForm, so repeated
            // clicks do not reuse a window.
            teFNSUL.ButtonClick+= (d, e) => new SMEVQuestionWinForm().Execute(_viewModel.FNSUL);
                
            // The answer to open is chosen at click time. If Model.IsPhysical is true, FNSPL is
            // shown; otherwise FNSUL. Changing IsPhysical on an open form changes which answer
            // this link opens, with no need to rewire it.
            linkLabel1.Click += (d, e) => new SMEVQuestionWinForm().Execute(_viewModel.Model.IsPhysical ? _viewModel.FNSPL : _viewModel.FNSUL);

            // This is the same FNSCommand with the same null parameter as btnFNSULSMEV. The
            // command gets nothing telling it which of the two buttons was pressed, so any
            // difference between them has to come from view-model state, not from the click.
            btnFNSPL.Click += (d, e) => _viewModel.FNSCommand.Execute(null);

            // This always shows FNSPL, mirroring teFNSUL, and creates a new question form on each
            // click.
            teFNSPL.ButtonClick += (d, e) => new SMEVQuestionWinForm().Execute(_viewModel.FNSPL);

            // This runs PaymentCommand with a null parameter. Viewing the result goes through
            // tePayment and linkLabel2 instead.
            btnPaymentGISGMP.Click += (d, e) => _viewModel.PaymentCommand.Execute(null);

            // A new EPGUStatementGISGMPPaymentDataWinForm is created on every click; Execute gets
            // DataFormExecuteType.View, a null second argument and the list wrapped as the third.
            tePayment.ButtonClick += (d, e) =>
            {
                // A null or empty payment list opens nothing and shows no message, so a click with
                // no payment data is silently ignored. The list is passed as the single element of
                // the object array, not spread into it, so the payment form receives one argument
                // holding the whole list. The form opens in View mode.
                if (_viewModel.GISGMPPayment != null && _viewModel.GISGMPPayment.Count > 0)
                    new EPGUStatementGISGMPPaymentDataWinForm().Execute(DataFormExecuteType.View, null, new object[] { _viewModel.GISGMPPayment });
            };

            // These handlers use Click rather than LinkClicked; on a LinkLabel, Click fires for a
            // press anywhere on the control, not only on the link text.
            linkLabel2.Click += (d, e) =>
            {
                // This is the same guard and the same call as the tePayment handler. A change to
                // how payments are opened or checked must be made in both places, or the link and
                // the button will behave differently.
                if (_viewModel.GISGMPPayment != null && _viewModel.GISGMPPayment.Count > 0)
                    new EPGUStatementGISGMPPaymentDataWinForm().Execute(DataFormExecuteType.View, null, new object[] { _viewModel.GISGMPPayment });
            };

            // Finishing goes through OkCommand with a null parameter. Whatever that command
            // requires before it completes therefore also holds for this button.
            btnFinish.Click += (d, e) => _viewModel.OkCommand.Execute(null);

            // Unlike the buttons above, this calls a view-model method directly rather than going
            // through a command.
            biPrintNumber.ItemClick += (d, e) => _viewModel.PrintNumber();

            // All four address controls are set to take personal addresses. A further address
            // control added to the form needs the same setting if it is to behave like these. The
            // setting is made after InitializeComponent, so it replaces any designer value.
            addressControl1.IsPersonAddress = true;
            // Each of these assignments touches only its own control, so their order among
            // themselves does not matter.
            addressControl2.IsPersonAddress = true;
            addressControl3.IsPersonAddress = true;
            addressControl11.IsPersonAddress = true;
        }

        #region IEditView

        /// <summary>
        /// This returns a new form on every read, so two reads give two separate instances. Keep
        /// the result in a variable when the same form must be used more than once.
        /// </summary>
        public IExecutableForm<EPGUIssueBlankToManufacturerPSM> IssuePSM => new UI.WinForms.EPGUIssueBlankToManufacturerPSMEditWinForm();

        #endregion
    }
}
