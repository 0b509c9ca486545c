/*
 * Declares the state of a Windows Forms edit view built from DevExpress and WinForms controls.
 * That state is a typed view model, a stored delegate, a set of binding sources, layout
 * containers, a grid with its columns, two bar managers with their menu items, and many editors,
 * buttons and image controls. The class is partial, so every field here is shared with any other
 * declaration of the same class. Implementing IDataView<EPGUMortgagedCar> ties the view to the
 * EPGUMortgagedCar type alongside the IEPGUMortgageStatementEditView, IEditView and IView
 * contracts.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;

    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Platform.Common;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.EPGU.Views;
    using IS.GTNExpert.UI.EPGU.ViewModels;
    using IS.GTNExpert.Platform.Common.Delegates;

    using WinControls = IS.GTNExpert.UI.Common.WinControls;

    /// <summary>
    /// Представление заявления на залог транспортного средства.
    /// </summary>
    public partial class EPGUMortgageStatementEditWinForm : FakeEPGUMortgageStatementEditWinForm, IEPGUMortgageStatementEditView, IEditView, IView, IDataView<EPGUMortgagedCar>
    {
        /// <summary>
        /// Delegate of type OpenMortgageCompanyFormDelegate. As an instance field it stays
        /// reachable from any member of this partial class, not only from the place where it was
        /// received.
        /// </summary>
        private OpenMortgageCompanyFormDelegate _openMortgageCompanyFormDelegate;
        /// <summary>
        /// Strongly typed view model reference. Unlike the BindingSource fields, its members can be
        /// called directly, without reading and casting a binding source's data source.
        /// </summary>
        private EPGUMortgageStatementEditViewModel _viewModel;
        /// <summary>
        /// In Windows Forms an IContainer groups components so they can be disposed together with
        /// the form that owns them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Two separate binding sources let controls bind to two different data objects. Each keeps
        /// its own current position and raises its own change notifications.
        /// </summary>
        private BindingSource modelBindingSource;
        private BindingSource viewModelBindingSource;
        private WinControls.EditFormButtonsControl editFormButtonsControl1;
        /// <summary>
        /// Only three tab pages are declared for this tab control.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        /// <summary>
        /// A LayoutControl arranges its controls through a tree of groups and items rooted in a
        /// LayoutControlGroup, which is why each layout control here is declared beside a group
        /// field.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup7;
        private WinControls.CurrentDateEdit currentDateEdit3;
        private LayoutControlGroup layoutControlGroup9;
        /// <summary>
        /// A LayoutControlItem places one control inside a LayoutControl and draws its caption, so
        /// the many item fields in this class accompany the editors they position.
        /// </summary>
        private LayoutControlItem layoutControlItem46;
        /// <summary>
        /// An EmptySpaceItem takes up layout cells without hosting a control, padding a row or
        /// column so that neighbouring items are not stretched to fill it.
        /// </summary>
        private EmptySpaceItem emptySpaceItem5;
        private WinControls.CurrentDateEdit currentDateEdit9;
        private LayoutControlItem layoutControlItem31;
        private WinControls.DataGridControl dataGridControl1;
        private WinControls.DataGridView dataGridView1;
        private LayoutControlItem layoutControlItem61;
        /// <summary>
        /// A further binding source with its own data source. Its current item moves independently
        /// of the model and view model sources, so selecting a row bound to it does not move them.
        /// </summary>
        private BindingSource EPGUMortgagedCarBindingSource;
        /// <summary>
        /// Each GridColumn belongs to a grid view's Columns collection and shows the data-source
        /// field named by its FieldName, so the column's name alone does not decide what it
        /// displays.
        /// </summary>
        private GridColumn colCarName;
        private GridColumn colMark;
        private GridColumn colIssueYear;
        private GridColumn colVIN;
        private GridColumn colOriginFactory;
        private GridColumn colWorkNumber;
        private GridColumn colEngineNumber;
        private GridColumn colMainAxleNumber;
        private GridColumn colOtherAxleNumbers;
        private GridColumn colTransmissionNumber;
        private GridColumn colColor;
        private WinControls.CurrentDateEdit currentDateEdit5;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup11;
        private WinControls.CurrentDateEdit currentDateEdit6;
        private LayoutControlItem layoutControlItem42;
        private WinControls.CurrentDateEdit currentDateEdit7;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlGroup layoutControlGroup13;
        private CheckEdit checkEdit2;
        private WinControls.CurrentDateEdit currentDateEdit8;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private WinControls.CurrentDateEdit currentDateEdit1;
        private LayoutControlItem layoutControlItem1;
        private WinControls.CurrentDateEdit currentDateEdit10;
        private LayoutControlItem layoutControlItem11;
        private WinControls.CurrentDateEdit currentDateEdit11;
        private WinControls.CurrentDateEdit currentDateEdit4;
        private WinControls.CurrentDateEdit currentDateEdit2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem14;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem16;
        private WinControls.CurrentDateEdit currentDateEdit12;
        /// <summary>
        /// A StandaloneBarDockControl lets a DevExpress bar be docked at any spot inside the form's
        /// layout instead of only along the form's edges.
        /// </summary>
        private StandaloneBarDockControl standaloneBarDockControl1;
        /// <summary>
        /// These columns have generic names, so only their FieldName and caption settings tell them
        /// apart.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private LayoutControlItem layoutControlItem71;
        /// <summary>
        /// A DevExpress bar manager owns bars such as bar1 together with the four edge dock
        /// controls declared after it, where those bars can be docked.
        /// </summary>
        private WinControls.DataBarManager bmMortgagedCar;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private WinControls.ImageControl imageControlEmpoweredIdentityDocument1;
        private LayoutControlItem layoutControlItem72;
        private WinControls.ImageControl imageControlimageControlEmpoweredIdentityDocument2;
        private LayoutControlItem layoutControlItem73;
        private WinControls.ImageControl imageControlEmpoweredPowerDocument1;
        private LayoutControlItem layoutControlItem74;
        private WinControls.ImageControl imageControlEmpoweredPowerDocument2;
        private LayoutControlItem layoutControlItem75;
        private WinControls.ImageControl imageControlEmpoweredWithoutPowerDocument;
        private LayoutControlItem layoutControlItem76;
        private WinControls.ImageControl imageControlPersonalData1;
        private LayoutControlItem layoutControlItem77;
        private WinControls.ImageControl imageControlPersonalData2;
        private LayoutControlItem layoutControlItem78;
        private WinControls.ImageControl imageControlMortgageAcceptance1;
        private WinControls.ImageControl imageControlIdentityDocument;
        private LayoutControlItem layoutControlItem79;
        private LayoutControlItem layoutControlItem81;
        private WinControls.ImageControl imageControlMortgageAcceptance2;
        private LayoutControlItem layoutControlItem82;
        private WinControls.ImageControl imageControlMortgageeEmpoweredPower;
        private WinControls.ImageControl imageControlMortgageeEmpoweredIdentityDocument;
        private WinControls.ImageControl imageControlPayment;
        private WinControls.ImageControl imageControlMortgageAgreement;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlItem layoutControlItem80;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem86;
        private CheckEdit checkEdit4;
        private LayoutControlItem layoutControlItem87;
        /// <summary>
        /// Each of these binding sources holds its own list and tracks its own current item, so
        /// choosing a value in an editor bound to one of them does not move the position of the
        /// others.
        /// </summary>
        private BindingSource physicalPersonTypeBindingSource;
        private BindingSource empoweredIdentityDocumentTypeBindingSource;
        private BindingSource identityDocumentTypeBindingSource;
        private BindingSource countryBindingSource;
        private BindingSource physicalActivityTypeBindingSource;
        private BindingSource juridicalActivityTypeBindingSource;
        private BindingSource inspectorateBindingSource;
        private BindingSource ePGUServiceTypeBindingSource;
        private WinControls.DataLookUpEdit dataLookUpEdit2;
        private WinControls.DataLookUpEdit dataLookUpEdit1;
        private WinControls.DataTextEdit dataTextEdit2;
        private WinControls.DataTextEdit dataTextEdit1;
        private LayoutControlItem layoutControlItem88;
        private LayoutControlItem layoutControlItem89;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem21;
        private WinControls.DataLookUpEdit dataLookUpEdit4;
        private WinControls.DataTextEdit dataTextEdit3;
        private LayoutControlItem layoutControlItem20;
        private WinControls.DataLookUpEdit dataLookUpEdit3;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem22;
        private WinControls.AutoCompleteEdit autoCompleteEdit3;
        private WinControls.AutoCompleteEdit autoCompleteEdit2;
        private WinControls.AutoCompleteEdit autoCompleteEdit1;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem90;
        private WinControls.AutoCompleteEdit autoCompleteEdit4;
        private WinControls.DataTextEdit dataTextEdit6;
        private WinControls.DataLookUpEdit dataLookUpEdit6;
        private WinControls.DataTextEdit dataTextEdit5;
        private WinControls.DataTextEdit dataTextEdit4;
        private WinControls.AddressControl addressControl1;
        private WinControls.BirthplaceControl birthplaceControl1;
        private WinControls.DataLookUpEdit dataLookUpEdit5;
        private WinControls.OgrnEdit ogrnEdit1;
        private WinControls.InnEdit innEdit1;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem32;
        private WinControls.AutoCompleteEdit autoCompleteEdit8;
        private WinControls.DataTextEdit dataTextEdit7;
        private WinControls.DataLookUpEdit dataLookUpEdit7;
        private WinControls.AutoCompleteEdit autoCompleteEdit7;
        private WinControls.AutoCompleteEdit autoCompleteEdit6;
        private WinControls.AutoCompleteEdit autoCompleteEdit5;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private WinControls.AutoCompleteEdit autoCompleteEdit12;
        private WinControls.DataTextEdit dataTextEdit12;
        private WinControls.DataLookUpEdit dataLookUpEdit9;
        private WinControls.AutoCompleteEdit autoCompleteEdit11;
        private WinControls.AutoCompleteEdit autoCompleteEdit10;
        private WinControls.AutoCompleteEdit autoCompleteEdit9;
        private WinControls.DataTextEdit dataTextEdit11;
        private WinControls.DataTextEdit dataTextEdit10;
        private WinControls.AddressControl addressControl3;
        private WinControls.AddressControl addressControl2;
        private WinControls.DataTextEdit dataTextEdit9;
        private WinControls.OgrnEdit ogrnEdit2;
        private WinControls.InnEdit innEdit2;
        private WinControls.DataTextEdit dataTextEdit8;
        private WinControls.DataLookUpEdit dataLookUpEdit8;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem53;
        private WinControls.DataTextEdit dataTextEdit15;
        private WinControls.DataTextEdit dataTextEdit14;
        private WinControls.DataTextEdit dataTextEdit13;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// A ButtonEdit is a text editor with embedded buttons that raise ButtonClick, so text and
        /// a command can share one field.
        /// </summary>
        private ButtonEdit buttonEdit1;
        private LayoutControlItem layoutControlItem60;
        private WinControls.AutoCompleteEdit autoCompleteEdit16;
        private WinControls.DataTextEdit dataTextEdit16;
        private WinControls.DataLookUpEdit dataLookUpEdit10;
        private WinControls.AutoCompleteEdit autoCompleteEdit15;
        private WinControls.AutoCompleteEdit autoCompleteEdit14;
        private WinControls.AutoCompleteEdit autoCompleteEdit13;
        private WinControls.AddressControl addressControl4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem4;
        private WinControls.DataTextEdit dataTextEdit18;
        private WinControls.DataTextEdit dataTextEdit17;
        /// <summary>
        /// A ComboBoxEdit offers the entries in its Properties.Items. Unless text editing is turned
        /// off, the user can also type a value that is not in the list.
        /// </summary>
        private ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// Standard WinForms labels are declared here alongside the DevExpress LabelControl fields.
        /// They do not take DevExpress skins or appearance settings.
        /// </summary>
        private Label label2;
        private Label label1;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem67;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem68;
        /// <summary>
        /// A SimpleLabelItem shows caption text directly in a layout, with no hosted control behind
        /// it.
        /// </summary>
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private SimpleLabelItem simpleLabelItem3;
        private SimpleLabelItem simpleLabelItem5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem83;
        private SimpleLabelItem simpleLabelItem4;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn gridColumn5;
        private WinControls.ImageControl imageControlEgrul;
        /// <summary>
        /// A SimpleButton raises Click like a standard button but is drawn with the DevExpress look
        /// and feel.
        /// </summary>
        private SimpleButton btnFNSUL;
        private LayoutControlItem layoutControlItem94;
        private LayoutControlItem layoutControlItem97;
        private WinControls.ImageControl imageControlRemovalConstraint;
        private LayoutControlItem layoutControlItem98;
        private WinControls.ImageControl imageControlMortgageCertificate;
        private WinControls.CurrentDateEdit currentDateEdit13;
        private WinControls.DataTextEdit dataTextEdit21;
        private WinControls.DataTextEdit dataTextEdit20;
        private WinControls.DataTextEdit dataTextEdit19;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem99;
        private LayoutControlItem layoutControlItem100;
        private LayoutControlItem layoutControlItem101;
        private LayoutControlItem layoutControlItem102;
        private LayoutControlItem layoutControlItem107;
        private LayoutControlGroup layoutControlGroup4;
        private LabelControl labelControl2;
        /// <summary>
        /// ElementHost, from System.Windows.Forms.Integration, is the Windows Forms control that
        /// hosts WPF content, letting WPF elements sit inside this WinForms layout.
        /// </summary>
        private ElementHost elementHost1;
        /// <summary>
        /// This control's type comes from the IS.GTNExpert.UI.EPGU.Controls namespace rather than
        /// from WinControls or DevExpress.
        /// </summary>
        private IS.GTNExpert.UI.EPGU.Controls.EPGUMortgageStopDocumentItemsControl epguMortgageStopDocumentItemsControl1;
        private LayoutControlItem layoutControlItem103;
        private LayoutControlItem layoutControlItem104;
        private WinControls.SnilsEdit snilsEdit2;
        private LayoutControlItem layoutControlItem105;
        private ButtonEdit teFNSUL;
        private LayoutControlItem layoutControlItem91;
        private SimpleButton btnFNSPL;
        private ButtonEdit teFNSPL;
        private WinControls.ImageControl imageControlEgrip;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem92;
        private LayoutControlItem layoutControlItem96;
        private LayoutControlItem layoutControlItem106;
        private SimpleButton btnPayment;
        private ButtonEdit tePayment;
        private LayoutControlItem layoutControlItem108;
        private LayoutControlItem layoutControlItem109;
        private SimpleButton btnFinish;
        private WinControls.ImageControl imageControlFSSP;
        private LayoutControlItem layoutControlItem110;
        private WinControls.ImageControl imageControlFSSP2;
        private LayoutControlItem layoutControlItem93;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private SimpleButton btnAddExisting;
        private LayoutControlItem layoutControlItem95;
        private SimpleButton btnAddExisting2;
        private LayoutControlItem layoutControlItem111;
        /// <summary>
        /// A LinkLabel shows hyperlink-styled text and raises LinkClicked when a link area is
        /// clicked, so it acts as a clickable command without being a button.
        /// </summary>
        private LinkLabel linkLabel1;
        private LayoutControlItem layoutControlItem112;
        private LinkLabel linkLabel2;
        private LayoutControlItem layoutControlItem113;
        private BindingSource ePGUOfficeWorkBindingSource;
        private WinControls.DataLookUpEdit dataLookUpEdit11;
        private LayoutControlItem layoutControlItem114;
        private WinControls.DataTextEdit dataTextEdit41;
        private LayoutControlItem layoutControlItem115;
        /// <summary>
        /// A CheckEdit is the DevExpress check box. Its Checked state is what a boolean property
        /// can be bound to.
        /// </summary>
        private CheckEdit checkEdit18;
        private LayoutControlItem layoutControlItem116;
        private WinControls.DataTextEdit dataTextEdit42;
        private LayoutControlItem layoutControlItem117;
        private LayoutControlGroup layoutControlGroup14;
        private SimpleButton btnShowPerson;
        private LayoutControlItem layoutControlItem118;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem119;
        /// <summary>
        /// A PopupMenu is a DevExpress context menu whose entries are links to bar items, so one
        /// BarButtonItem can appear both in it and on a bar.
        /// </summary>
        private PopupMenu printPopupMenu;
        /// <summary>
        /// This is a second set of four edge dock controls. DevExpress requires each BarManager to
        /// own its own top, bottom, left and right dock controls, and this class declares two
        /// managers.
        /// </summary>
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl1;
        private BarManager barManager1;
        /// <summary>
        /// A BarButtonItem is a single command that raises ItemClick. Every link to it on a bar or
        /// menu runs the same handler.
        /// </summary>
        private BarButtonItem btnPrintStatement2;
        private BarButtonItem btnPrintPsm;
        /// <summary>
        /// A BarSubItem opens a nested list of item links, grouping related commands under one menu
        /// entry.
        /// </summary>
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
        private BarButtonItem biPrintStatement;
        private BarButtonItem biPrintNumber;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        /// <summary>
        /// A DevExpress DropDownButton can show an attached drop-down, such as a PopupMenu, in
        /// addition to raising its own Click.
        /// </summary>
        private DropDownButton dropDownButton1;
        private Label label4;
        private LayoutControlItem layoutControlItem120;
        private WinControls.DataLookUpEdit dataLookUpEdit13;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem121;
        private WinControls.AddressControl addressControl11;
        private LayoutControlItem layoutControlItem122;
        /// <summary>
        /// Hiding a LayoutControlGroup hides every item nested in it, so one group can switch a
        /// whole block of fields on or off together.
        /// </summary>
        private LayoutControlGroup lcGisGmpPayment;
    }
}
