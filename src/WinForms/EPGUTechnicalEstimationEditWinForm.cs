/*
 * Holds the state of a WinForms editing form built on DevExpress controls: three delegate
 * references named for opening other forms, a reference to an editing view model, and many
 * editors, buttons, image controls, tab pages and layout objects. The class derives from
 * FakeEPGUTechnicalEstimationEditWinForm and implements IEPGUTechnicalEstimationEditView, so an
 * instance can be passed wherever that view interface is expected. BindingSource fields sit
 * between editors and their data, and DevExpress layout controls, groups and items arrange the
 * editors. A DataBarManager and a BarManager, each with four BarDockControl fields, carry bar
 * items, sub items and a popup menu. Every field here is private except
 * ePGUOfficeWorkBindingSource.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;

    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.UI.Common.WinControls;
    using IS.GTNExpert.UI.EPGU.Controls;
    using IS.GTNExpert.UI.EPGU.Views;

    /// <summary>
    /// Форма редактирования документов технического осмотра
    /// </summary>
    public partial class EPGUTechnicalEstimationEditWinForm : FakeEPGUTechnicalEstimationEditWinForm, IEPGUTechnicalEstimationEditView
    {
        /// <summary>
        /// Ссылка на делегата открытия формы страховой компании
        /// </summary>
        private Platform.Common.Delegates.OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        /// <summary>
        /// Ссылка на делегата открытия формы сведений о машине
        /// </summary>
        private Platform.Common.Delegates.OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        
        /// <summary>
        /// Ссылка на делегата открытия формы сведений о розыске
        /// </summary>
        private Platform.Common.Delegates.OpenStealingFormDelegate _openStealingFormDelegate;

        /// <summary>
        /// Модель представления редактирования 
        /// </summary>
        private ViewModels.EPGUTechnicalEstimationEditViewModel _viewModel;

        /// <summary>
        /// An IContainer tracks the components added to it, and disposing the container disposes
        /// each of them. A component placed here is therefore released only when the container
        /// itself is disposed. Like every reference field here, it is null until something assigns
        /// it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// First of several BindingSource fields. A BindingSource keeps its own list and current
        /// position, and every control bound through that instance follows that position.
        /// </summary>
        private BindingSource modelBindingSource;
        private EditFormButtonsControl editFormButtonsControl1;
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time. Four page fields are declared:
        /// xtraTabPage2 to xtraTabPage4 here and xtraTabPage1 further down. Controls on a page that
        /// is not selected stay hidden until that page is chosen.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        /// <summary>
        /// A DevExpress LayoutControl sizes and positions the controls it hosts through a tree of
        /// LayoutControlGroup and LayoutControlItem objects. Five LayoutControl fields are
        /// declared, and each group or item belongs to the tree of only one of them.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup7;
        private CurrentDateEdit currentDateEdit3;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem46;
        /// <summary>
        /// An EmptySpaceItem fills room in a layout without hosting a control. The ones declared
        /// are emptySpaceItem1, emptySpaceItem2 and emptySpaceItem5.
        /// </summary>
        private EmptySpaceItem emptySpaceItem5;
        private CurrentDateEdit currentDateEdit5;
        private CurrentDateEdit currentDateEdit4;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem68;
        private CurrentDateEdit currentDateEdit9;
        private LayoutControlItem layoutControlItem31;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup15;
        private CurrentDateEdit currentDateEdit11;
        private CurrentDateEdit currentDateEdit10;
        private LayoutControlGroup layoutControlGroup16;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem38;
        private CurrentDateEdit currentDateEdit13;
        private CurrentDateEdit currentDateEdit12;
        private LayoutControlGroup layoutControlGroup17;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlGroup layoutControlGroup18;
        private LayoutControlItem layoutControlItem86;
        private CurrentDateEdit currentDateEdit1;
        private LayoutControlItem layoutControlItem13;
        /// <summary>
        /// labelControl2, labelControl3 and labelControl6 are DevExpress LabelControl instances,
        /// while label1, label2 and label4 are plain System.Windows.Forms.Label instances. The two
        /// kinds are styled differently: LabelControl through its Appearance object, Label through
        /// its own Font and ForeColor.
        /// </summary>
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlGroup layoutControlGroup3;
        private CurrentDateEdit currentDateEdit14;
        private LayoutControlItem layoutControlItem59;
        /// <summary>
        /// viewModelBindingSource is an instance distinct from modelBindingSource. A control reads
        /// and writes through whichever source its binding names, so two editors bound to a
        /// same-named member through different sources can show different objects.
        /// </summary>
        private BindingSource viewModelBindingSource;
        /// <summary>
        /// A third independent BindingSource. Assigning its DataSource resets its list and raises
        /// ListChanged, so every control bound through it re-reads its values.
        /// </summary>
        private BindingSource ePGUOwnershipDocumentDataViewModelBindingSource;
        /// <summary>
        /// bmEPGUOwnershipDocument is followed by four BarDockControl fields. A second set of four,
        /// barDockControl1 to barDockControl4, appears further down near barManager1.
        /// </summary>
        private DataBarManager bmEPGUOwnershipDocument;
        /// <summary>
        /// A BarDockControl is the DevExpress surface along a form edge into which bars are docked.
        /// The Top, Bottom, Left and Right suffixes match the four edges a form can dock bars to.
        /// </summary>
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// First of fifteen ImageControl fields spread through the declarations. Each is a separate
        /// instance and holds its own state.
        /// </summary>
        private ImageControl imageControlEmpoweredPowerDocument;
        private ImageControl imageControlEmpoweredIdentityDocument;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem89;
        private ImageControl imageControlMortgageeEmpoweredPower2;
        private ImageControl imageControlMortgageeEmpoweredIdentityDocument2;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlItem layoutControlItem90;
        private ImageControl imageControlIdentityDocument;
        private ImageControl imageControlPersonalData1;
        private LayoutControlItem layoutControlItem93;
        private LayoutControlItem layoutControlItem92;
        private ImageControl imageControlPersonalData2;
        private LayoutControlItem layoutControlItem91;
        private ImageControl imageControlPsm;
        private LayoutControlItem layoutControlItem94;
        /// <summary>
        /// xtraTabPage1 is declared after pages 2 to 4. Field order has no effect on tab order in
        /// xtraTabControl1, which follows that control's TabPages collection.
        /// </summary>
        private XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl2;
        /// <summary>
        /// Six CarNumberEdit fields are declared in descending order, and layoutControlItem101 to
        /// layoutControlItem106 follow layoutControlGroup10. The order of these declarations does
        /// not decide which item hosts which editor.
        /// </summary>
        private CarNumberEdit carNumberEdit6;
        private CarNumberEdit carNumberEdit5;
        private CarNumberEdit carNumberEdit4;
        private CarNumberEdit carNumberEdit3;
        private CarNumberEdit carNumberEdit2;
        private CarNumberEdit carNumberEdit1;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem101;
        private LayoutControlItem layoutControlItem102;
        private LayoutControlItem layoutControlItem103;
        private LayoutControlItem layoutControlItem104;
        private LayoutControlItem layoutControlItem105;
        private LayoutControlItem layoutControlItem106;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// First DataLookUpEdit, with ePGUServiceTypeBindingSource declared right after it. Seven
        /// of the ten lookup editors here have a BindingSource beside them; dataLookUpEdit7,
        /// dataLookUpEdit10 and dataLookUpEdit13 do not. A declaration on its own does not bind an
        /// editor to a source.
        /// </summary>
        private DataLookUpEdit dataLookUpEdit1;
        private LayoutControlItem layoutControlItem10;
        private BindingSource ePGUServiceTypeBindingSource;
        private DataLookUpEdit dataLookUpEdit2;
        private BindingSource physicalActivityTypeBindingSource;
        private LayoutControlItem layoutControlItem11;
        private DataLookUpEdit dataLookUpEdit3;
        private BindingSource countryBindingSource;
        private LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Four AddressControl fields exist: addressControl1, addressControl2, addressControl3 and
        /// addressControl11. Each is its own instance, so values held by one are not seen by
        /// another unless both are bound to the same data.
        /// </summary>
        private AddressControl addressControl1;
        private BirthplaceControl birthplaceControl1;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private DataLookUpEdit dataLookUpEdit4;
        private BindingSource identityDocumentTypeBindingSource;
        private LayoutControlItem layoutControlItem19;
        private DataLookUpEdit dataLookUpEdit5;
        private BindingSource empoweredIdentityDocumentTypeBindingSource;
        private LayoutControlItem layoutControlItem25;
        private DataLookUpEdit dataLookUpEdit6;
        private BindingSource juridicalActivityTypeBindingSource;
        private LayoutControlItem layoutControlItem2;
        private DataLookUpEdit dataLookUpEdit7;
        private AddressControl addressControl2;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem32;
        private ComboBoxEdit comboBoxEdit1;
        private LayoutControlItem layoutControlItem35;
        private AddressControl addressControl3;
        private LayoutControlItem layoutControlItem20;
        private DataLookUpEdit dataLookUpEdit8;
        private BindingSource inspectorateBindingSource;
        private LayoutControlItem layoutControlItem43;
        private CheckEdit checkEdit1;
        private GrzEdit grzEdit1;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem53;
        private OgrnEdit ogrnEdit1;
        private InnEdit innEdit1;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem29;
        private OgrnEdit ogrnEdit2;
        private InnEdit innEdit2;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem55;
        private SpecialDocumentNumberEdit specialDocumentNumberEdit2;
        private SpecialDocumentSerieEdit specialDocumentSerieEdit2;
        private SpecialDocumentNumberEdit specialDocumentNumberEdit1;
        private SpecialDocumentSerieEdit specialDocumentSerieEdit1;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem60;
        /// <summary>
        /// AutoCompleteEdit fields run from autoCompleteEdit1 to autoCompleteEdit15 without gaps.
        /// DataTextEdit numbering does have gaps (there is no dataTextEdit14, and the last two are
        /// 41 and 42), so the number in a name says nothing about how many editors of that kind
        /// exist.
        /// </summary>
        private AutoCompleteEdit autoCompleteEdit1;
        private LayoutControlItem layoutControlItem65;
        private AutoCompleteEdit autoCompleteEdit3;
        private AutoCompleteEdit autoCompleteEdit2;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem73;
        private DataTextEdit dataTextEdit2;
        private DataTextEdit dataTextEdit1;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private AutoCompleteEdit autoCompleteEdit8;
        private AutoCompleteEdit autoCompleteEdit7;
        private AutoCompleteEdit autoCompleteEdit6;
        private AutoCompleteEdit autoCompleteEdit5;
        private DataTextEdit dataTextEdit3;
        private AutoCompleteEdit autoCompleteEdit4;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem74;
        private DataTextEdit dataTextEdit9;
        private LayoutControlItem layoutControlItem39;
        private AutoCompleteEdit autoCompleteEdit12;
        private AutoCompleteEdit autoCompleteEdit11;
        private AutoCompleteEdit autoCompleteEdit10;
        private AutoCompleteEdit autoCompleteEdit9;
        private DataTextEdit dataTextEdit8;
        private DataTextEdit dataTextEdit7;
        private DataTextEdit dataTextEdit6;
        private DataTextEdit dataTextEdit5;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem48;
        private DataTextEdit dataTextEdit4;
        private LayoutControlItem layoutControlItem40;
        /// <summary>
        /// A DevExpress ButtonEdit is a text editor with embedded buttons that raise ButtonClick,
        /// separate from changes to its text. buttonEdit1 to buttonEdit3, teFNSPL, teFNSUL and
        /// tePayment are all ButtonEdit fields.
        /// </summary>
        private ButtonEdit buttonEdit1;
        private LayoutControlItem layoutControlItem41;
        private ButtonEdit buttonEdit2;
        private LayoutControlItem layoutControlItem42;
        private AutoCompleteEdit autoCompleteEdit13;
        private LayoutControlItem layoutControlItem79;
        private AutoCompleteEdit autoCompleteEdit15;
        private AutoCompleteEdit autoCompleteEdit14;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem63;
        private DataTextEdit dataTextEdit16;
        private DataTextEdit dataTextEdit15;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private DataLookUpEdit dataLookUpEdit9;
        private BindingSource physicalPersonTypeBindingSource;
        private LayoutControlItem layoutControlItem57;
        private DataTextEdit dataTextEdit19;
        private DataTextEdit dataTextEdit18;
        private DataTextEdit dataTextEdit17;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem70;
        private ImageControl imageControlPayment;
        private LayoutControlItem layoutControlItem80;
        private Label label2;
        private Label label1;
        private LayoutControlItem layoutControlItem82;
        private LayoutControlItem layoutControlItem96;
        private LayoutControlGroup layoutControlGroup1;
        private DataTextEdit dataTextEdit20;
        private LayoutControlItem layoutControlItem99;
        private ImageControl imageControlSvr;
        private LayoutControlItem layoutControlItem95;
        private LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// btnFNSUL is one of ten DevExpress SimpleButton fields. The others are btnPayment,
        /// btnFinish, btnFNSPL, btnAddExisting, btnAddExisting2, btnShowPerson, simpleButton1,
        /// btnFNSULSMEV and btnPaymentGISGMP. A disabled SimpleButton ignores mouse clicks.
        /// </summary>
        private SimpleButton btnFNSUL;
        private LayoutControlItem layoutControlItem111;
        private SimpleButton btnPayment;
        private LayoutControlItem layoutControlItem118;
        private LabelControl labelControl6;
        private LayoutControlItem layoutControlItem119;
        private DataTextEdit dataTextEdit10;
        private LayoutControlItem layoutControlItem81;
        /// <summary>
        /// checkEdit2 is one of four CheckEdit fields, along with checkEdit1, checkEdit3 and
        /// checkEdit18. Each holds its own checked state.
        /// </summary>
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// An ElementHost from System.Windows.Forms.Integration lets a WinForms layout carry a WPF
        /// element through its Child property. The WPF content is measured and drawn inside the
        /// host's bounds, so resizing the host resizes that content.
        /// </summary>
        private ElementHost elementHost2;
        private EPGUOwnershipLegalityDocumentItemsControl epguOwnershipLegalityDocumentItemsControl1;
        private LayoutControlItem layoutControlItem7;
        private DataTextEdit dataTextEdit11;
        private LayoutControlItem layoutControlItem8;
        private SnilsEdit snilsEdit1;
        private LayoutControlItem layoutControlItem9;
        private SimpleButton btnFinish;
        private SimpleButton btnFNSPL;
        private ButtonEdit teFNSPL;
        private ImageControl imageControlEgrip;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem192;
        private LayoutControlItem layoutControlItem61;
        private ButtonEdit teFNSUL;
        private ImageControl imageControlEgrul;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem62;
        private ButtonEdit tePayment;
        private LayoutControlItem layoutControlItem14;
        private SimpleButton btnAddExisting;
        private LayoutControlItem layoutControlItem67;
        private SimpleButton btnAddExisting2;
        private LayoutControlItem layoutControlItem75;
        private DataTextEdit dataTextEdit41;
        private CheckEdit checkEdit18;
        private DataTextEdit dataTextEdit42;
        private SimpleButton btnShowPerson;
        private LayoutControlItem layoutControlItem87;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem88;
        /// <summary>
        /// Second set of four BarDockControl fields, declared before printPopupMenu and
        /// barManager1. A BarManager docks bars only into the dock controls listed in its own
        /// DockControls collection.
        /// </summary>
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl1;
        /// <summary>
        /// A DevExpress PopupMenu lists links to bar items rather than the items themselves. It
        /// needs a bar manager set as its Manager before it can be shown.
        /// </summary>
        private PopupMenu printPopupMenu;
        /// <summary>
        /// A BarButtonItem raises the same ItemClick no matter which of its links is clicked, so
        /// one item linked into a bar, a sub item and a popup menu behaves the same everywhere.
        /// barButtonItem1 to barButtonItem14 and every btnPrint and biPrint field are BarButtonItem
        /// instances.
        /// </summary>
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem biPrintStatement;
        private BarButtonItem biPrintNumber;
        private BarButtonItem barButtonItem10;
        private BarManager barManager1;
        private BarButtonItem btnPrintStatement2;
        private BarButtonItem btnPrintPsm;
        /// <summary>
        /// barSubItem1 and biPsm are the two BarSubItem fields. A BarSubItem opens a submenu built
        /// from its own collection of item links.
        /// </summary>
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem btnPrintStatement;
        /// <summary>
        /// biPsm comes before biPrintPsm and btnPrintPsm1 to btnPrintPsm6, and btnPrintPsm is
        /// declared earlier. Whether any of these appear under biPsm depends on its link
        /// collection, not on where the fields are declared.
        /// </summary>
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
        /// <summary>
        /// A DevExpress DropDownButton opens whatever is assigned to its DropDownControl, such as a
        /// PopupMenu, when its arrow part is pressed. A press on its main part raises Click.
        /// </summary>
        private DropDownButton dropDownButton1;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private Label label4;
        private LayoutControlItem layoutControlItem97;
        private DataLookUpEdit dataLookUpEdit13;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem98;
        private SimpleButton btnFNSULSMEV;
        /// <summary>
        /// A LinkLabel raises LinkClicked when its link area is clicked. linkLabel1 is declared
        /// after btnFNSULSMEV, and linkLabel2 after btnPaymentGISGMP.
        /// </summary>
        private LinkLabel linkLabel1;
        private SimpleButton btnPaymentGISGMP;
        private LinkLabel linkLabel2;
        private DataLookUpEdit dataLookUpEdit10;
        private LayoutControlItem layoutControlItem110;
        /// <summary>
        /// issueReasonComboBoxEdit and comboBoxEdit1 are DevExpress ComboBoxEdit fields. Unless
        /// text editing is turned off, a ComboBoxEdit accepts typed text that is not among its
        /// items, so its value is not limited to the list.
        /// </summary>
        private ComboBoxEdit issueReasonComboBoxEdit;
        /// <summary>
        /// The only public field here, so any code holding the form can read it or assign a new
        /// BindingSource. Assigning a new one does not rebind controls already bound; they stay
        /// bound to the old instance.
        /// </summary>
        public BindingSource ePGUOfficeWorkBindingSource;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem100;
        private LayoutControlItem layoutControlItem107;
        private LayoutControlItem layoutControlItem108;
        private LayoutControlItem layoutControlItem109;
        private LayoutControlItem layoutControlItem112;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem83;
        private ImageControl imageControlSnils;
        private LayoutControlItem layoutControlItem113;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem114;
        private OsagoSerieEdit osagoSerieEdit1;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem115;
        private OsagoNumberEdit osagoNumberEdit1;
        private LayoutControlItem layoutControlItem116;
        private CurrentDateEdit currentDateEdit8;
        private LayoutControlItem layoutControlItem117;
        private CurrentDateEdit currentDateEdit15;
        private LayoutControlItem layoutControlItem120;
        private ButtonEdit buttonEdit3;
        private LayoutControlItem layoutControlItem121;
        private ImageControl imageControlOsago;
        private LayoutControlItem layoutControlItem122;
        private LayoutControlGroup layoutControlGroup19;
        private DataTextEdit dataTextEdit21;
        private LayoutControlItem layoutControlItem125;
        private CurrentDateEdit currentDateEdit16;
        private LayoutControlItem layoutControlItem126;
        private ImageControl imageControlTrakMash;
        private LayoutControlItem layoutControlItem127;
        /// <summary>
        /// currentDateWithTimeEdit1 is the only field of type CurrentDateWithTimeEdit, a type
        /// separate from the CurrentDateEdit fields declared above.
        /// </summary>
        private CurrentDateWithTimeEdit currentDateWithTimeEdit1;
        private LayoutControlItem layoutControlItem128;
        private AddressControl addressControl11;
        private LayoutControlItem layoutControlItem129;
        private DataTextEdit dataTextEdit12;
        private LayoutControlItem layoutControlItem130;
        private DataTextEdit dataTextEdit13;
        private LayoutControlItem layoutControlItem123;
        /// <summary>
        /// Hiding a LayoutControlGroup through its Visibility hides every item inside it, so
        /// everything in lcGisGmpPayment can be shown or hidden in one step.
        /// </summary>
        private LayoutControlGroup lcGisGmpPayment;
        /// <summary>
        /// LayoutControlGroup fields run from layoutControlGroup1 to layoutControlGroup24 with no
        /// gaps. Together with lcGisGmpPayment, that makes twenty-five groups in all.
        /// </summary>
        private LayoutControlGroup layoutControlGroup20;
        private LayoutControlGroup layoutControlGroup21;
        private LayoutControlGroup layoutControlGroup22;
        private LayoutControlGroup layoutControlGroup23;
        private LayoutControlGroup layoutControlGroup24;
    }
}
