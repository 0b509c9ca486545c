/*
 * Declares the state of an edit form that derives from FakeEPGUAttractionStatementEditWinForm and
 * implements three view interfaces. Six private delegate fields are typed for opening related data
 * forms, while _viewModel and _executeType hold the form's working state. The remaining fields are
 * Windows Forms and DevExpress components: a tab control with its pages, layout controls with
 * their groups and items, data editors, binding sources for edited data and lookup lists, and a
 * bar manager with print menu items.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using System;
    using System.Windows.Forms;
    using Common.Delegates;
    using Common.ViewModels;
    using DAL.Attraction;
    using DevExpress.XtraEditors;
    using Core.Data;
    using Core.Data.Enum;
    using Platform.Encryption;
    using DAL.EPGU;
    using Helpers;
    using Platform.Common;
    using Platform.Core.Data.Enum;
    using Payment.WinForms;
    using Platform.Core.Data;
    using Platform.DAL.Common;
    using DAL.Common;
    using Views;
    using ViewModels;

    /// <summary>
    ///     Форма редактирования \ добавления аттракциона
    /// </summary>
    public partial class EPGUAttractionStatementEditWinForm : FakeEPGUAttractionStatementEditWinForm, IEPGUAttractionStatementEditView, IEditView, IView
    {
        /// <summary>
        /// Each of the six delegate fields has its own delegate type from
        /// Platform.Common.Delegates. C# gives no implicit conversion between different delegate
        /// types, so a value held in one field cannot be assigned to another even when the
        /// signatures match. The fields are private and have no initializers, so they start as
        /// null. Invoking one before it is assigned throws NullReferenceException, so it must be
        /// assigned or checked first.
        /// </summary>
        private Platform.Common.Delegates.OpenAttractionMarkDataWinFormDelegate _openAttractionMarkDataWinFormDelegate;
        private Platform.Common.Delegates.OpenAttractionSupplierDataWinFormDelegate _openAttractionSupplierDataWinFormDelegate;
        private Platform.Common.Delegates.OpenTenantDataWinFormDelegate _openTenantDataWinFormDelegate;
        private Platform.Common.Delegates.OpenAttractionInstallationPositionDataWinFormDelegate _openAttractionInstallationPositionDataWinFormDelegate;
        private Platform.Common.Delegates.OpenAttractionRegisterDataWinFormDelegate _openAttractionRegisterDataWinFormDelegate;
        private Platform.Common.Delegates.OpenAttractionDeregistrationOperationDataWinFormDelegate _openAttractionDeregistrationOperationDataWinFormDelegate;
        /// <summary>
        /// Has no initializer, so it is null until assigned, and any member that reads through it
        /// depends on that assignment having happened first.
        /// </summary>
        private EPGUAttractionStatementEditViewModel _viewModel;
        /// <summary>
        /// The qualified name picks ExecuteType from Platform.Core.Data.Enum directly, so the
        /// reference does not depend on the using directives, which import both Core.Data.Enum and
        /// Platform.Core.Data.Enum. As an enum field without an initializer, it starts at the
        /// underlying value zero, whether or not a named member has that value.
        /// </summary>
        private Platform.Core.Data.Enum.ExecuteType _executeType;
        /// <summary>
        /// A DevExpress ToolTipController manages the hint windows of every control whose
        /// ToolTipController property points to it, so one instance sets the shared appearance and
        /// delays for all of them.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTip;
        /// <summary>
        /// Components added to an IContainer are disposed together when the container is disposed.
        /// Non-visual parts such as binding sources, the tooltip controller and the bar manager are
        /// released with the form only if they were added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A BindingSource sits between bound controls and its DataSource, tracking a current item
        /// and forwarding change notifications. This field and viewModelBindingSource each keep
        /// their own DataSource and position, so moving or resetting one does not change what
        /// controls bound through the other show.
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time. Five page fields are declared
        /// (xtraTabPage1 to xtraTabPage4 and xtraTabPage7). A page appears only after it is added
        /// to the control's TabPages collection, and tabs follow that collection's order, not the
        /// numbers in the field names.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Six LayoutControl fields are declared. Each LayoutControl positions its hosted controls
        /// through its own tree of LayoutControlGroup, LayoutControlItem and EmptySpaceItem
        /// objects. An item belongs to one layout control, and a control placed in a layout is
        /// shown through a LayoutControlItem of that same layout control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit11;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit10;
        /// <summary>
        /// A LayoutControlGroup such as this one or layoutControlGroupEmpoweredUL can be hidden as
        /// a whole. Setting its Visibility to LayoutVisibility.Never hides every item nested inside
        /// it and lets the layout reclaim the space, without touching each editor separately.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEmpoweredFL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit13;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEmpoweredUL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPayment;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private IS.GTNExpert.UI.Common.WinControls.CarNumberEdit carNumberEdit3;
        private IS.GTNExpert.UI.Common.WinControls.CarNumberEdit carNumberEdit2;
        private IS.GTNExpert.UI.Common.WinControls.CarNumberEdit carNumberEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// A BindingSource used as a lookup list must have its DataSource filled before a lookup
        /// editor reading from it can turn a stored key into display text. Until then, a bound key
        /// finds no matching row.
        /// </summary>
        private System.Windows.Forms.BindingSource ePGUServiceTypeBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit2;
        private System.Windows.Forms.BindingSource physicalActivityTypeBindingSource;
        /// <summary>
        /// A LayoutControlItem hosts exactly one control with its caption. Setting the item's
        /// Visibility to LayoutVisibility.Never hides both the caption and the editor, and closes
        /// the gap it leaves. The same applies to the other individually named items such as
        /// layoutControlItemActivityTypeUL and layoutControlItemJuridicalAddressFact.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemActivityTypeFL;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit3;
        private System.Windows.Forms.BindingSource countryBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl1;
        private IS.GTNExpert.UI.Common.WinControls.BirthplaceControl birthplaceControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit4;
        /// <summary>
        /// This BindingSource and empoweredIdentityDocumentTypeBindingSource are separate objects.
        /// A Filter or Sort set on one, or a change of its DataSource, leaves the list behind the
        /// other unchanged.
        /// </summary>
        private System.Windows.Forms.BindingSource identityDocumentTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit5;
        private System.Windows.Forms.BindingSource empoweredIdentityDocumentTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit6;
        private System.Windows.Forms.BindingSource juridicalActivityTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemActivityTypeUL;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit7;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        /// <summary>
        /// A DevExpress ComboBoxEdit keeps a plain Items list, and its EditValue holds the selected
        /// item object or the typed text. Unlike a LookUpEdit, it has no ValueMember and
        /// DisplayMember split, so what is stored is the same value that is shown.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJuridicalAddressFact;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit8;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        /// <summary>
        /// A CheckEdit's EditValue is a bool by default. If AllowGrayed lets it reach the
        /// indeterminate state, EditValue becomes null there, and a bound target must accept that.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private IS.GTNExpert.UI.Common.WinControls.GrzEdit grzEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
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
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        /// <summary>
        /// A ButtonEdit shows a text box with embedded buttons and raises ButtonClick, whose
        /// arguments name the pressed EditorButton, so one handler can tell several buttons on the
        /// same editor apart.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.SimpleButton btnFNSULSMEV;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private IS.GTNExpert.UI.Common.WinControls.SnilsEdit snilsEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnAddExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraEditors.SimpleButton btnAddExisting2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        /// <summary>
        /// A layout control displays only items reachable from its root group. An item or control
        /// left outside that tree is not shown, even though its field and control exist.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// An EmptySpaceItem occupies layout space without hosting a control and pushes
        /// neighbouring items aside. Removing one shifts the items next to it.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Pressing the link area of a LinkLabel raises LinkClicked, and that event carries the
        /// clicked link, so link actions belong in LinkClicked handlers.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        /// <summary>
        /// A DropDownButton opens the popup assigned to its DropDownControl when its arrow is
        /// pressed. A PopupMenu such as printPopupMenu shows only when its Manager refers to a
        /// BarManager like barManager1.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        /// <summary>
        /// A BarManager places its bars in BarDockControl objects, one for each edge of the form it
        /// serves.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        /// <summary>
        /// A BarButtonItem raises ItemClick. The same item can appear through several links, for
        /// example in printPopupMenu and inside a BarSubItem, and every link fires that one item's
        /// ItemClick, so a single handler covers all places it is shown.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem biPrintStatement;
        private DevExpress.XtraBars.BarButtonItem biPrintNumber;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnPrintStatement2;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm;
        /// <summary>
        /// A BarSubItem opens a nested menu made of its own item links. Hiding or disabling it also
        /// hides or disables access to everything listed under it, as with biPsm below.
        /// </summary>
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
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem218;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem219;
        private DevExpress.XtraEditors.ComboBoxEdit issueReasonComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem222;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem227;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem228;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem229;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMFC;
        private IS.GTNExpert.UI.Common.WinControls.DataComboBoxEdit dataComboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem230;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem236;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem237;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem238;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem239;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem241;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit66;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem242;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem243;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem244;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem245;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem246;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem247;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem248;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem249;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem250;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem251;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem252;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem253;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem254;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem255;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem256;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit72;
        private DevExpress.XtraLayout.LayoutControlItem liDirectorFio;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit73;
        private DevExpress.XtraLayout.LayoutControlItem liDirectorPost;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit74;
        private DevExpress.XtraLayout.LayoutControlItem liResponsibleName;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit75;
        private DevExpress.XtraLayout.LayoutControlItem liResponsiblePhone;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit77;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl7;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit76;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem261;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem262;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem263;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit21;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit16;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit79;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem264;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem265;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem266;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem267;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit34;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit23;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit81;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit11;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit80;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl10;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit33;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem268;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem269;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem270;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem271;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem272;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem273;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem274;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem275;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup46;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup48;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDirector;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup50;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem277;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem278;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup52;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup53;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup54;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem286;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem291;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem295;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem296;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPhysicalAddressFact;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit89;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit88;
        private IS.GTNExpert.UI.Common.WinControls.SnilsEdit snilsEdit2;
        private IS.GTNExpert.UI.Common.WinControls.DataComboBoxEdit dataComboBoxEdit2;
        private IS.GTNExpert.UI.Common.WinControls.DataComboBoxEdit cbSex;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem300;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem306;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem302;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem303;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem305;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem301;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit92;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit90;
        private IS.GTNExpert.UI.Common.WinControls.SnilsEdit snilsEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem309;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem307;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem308;
        private IS.GTNExpert.UI.Common.WinControls.DataComboBoxEdit dataComboBoxEdit4;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem299;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem304;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit100;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit87;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem240;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem298;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit102;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit101;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem322;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem323;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup60;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup62;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup63;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem216;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem338;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem344;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem337;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// Although named like an image, imageStatus1 is a SimpleButton, so it raises Click and
        /// shows a picture only through its image options.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton imageStatus1;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit38;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit104;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit96;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit108;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem352;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem353;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem354;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTypeDeclarer;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit37;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit111;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit110;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem356;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem357;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem358;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit birthplaceControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem350;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem374;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutIsTrustGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutIsTrust;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutIsTrustUlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutIsTrustUl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup39;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup70;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup71;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup72;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem260;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit117;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem317;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup75;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit40;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit119;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit118;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem318;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem319;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem321;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit41;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit121;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit120;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem351;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem370;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem375;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup78;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource ePGUOfficeWorkBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.DataComboBoxEdit dataComboBoxEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource potentialBiomechRiskBindingSource;
        /// <summary>
        /// A LookUpEdit's EditValue holds the ValueMember field of the selected row from its
        /// DataSource, and the editor shows that row's DisplayMember. A value with no matching row
        /// is shown as the editor's NullText.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit edPotentialBiomechRisk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit deExpiryDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit deEndRegistrationDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit4;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit14;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit2;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit13;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit12;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit5;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit23;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit4;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        /// <summary>
        /// A MemoEdit holds multi-line text, so a value bound to it can contain line breaks that
        /// single-line editors elsewhere on the form would not produce.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private System.Windows.Forms.BindingSource attractionDeregistrationReasonBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private IS.GTNExpert.UI.Common.WinControls.GrzEdit grzEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit28;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit27;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit26;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit25;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit6;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit15;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit33;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit32;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit31;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        /// <summary>
        /// This BindingSource and EPGULegalRelationshipTypeBindingSource are separate lists, so the
        /// two relationship-type lookups can be filtered or refreshed independently.
        /// </summary>
        private System.Windows.Forms.BindingSource EPGUPhysicalLegalRelationshipTypeBindingSource;
        /// <summary>
        /// Despite their names, comboBoxEdit2, comboBoxEdit3, comboBoxEdit4 and
        /// placementMetodComboBoxEdit are LookUpEdit controls. Each stores the ValueMember of the
        /// chosen row rather than the displayed text, unlike the ComboBoxEdit fields such as
        /// comboBoxEdit1.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit comboBoxEdit2;
        private System.Windows.Forms.BindingSource EPGULegalRelationshipTypeBindingSource;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEdit4;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEdit3;
        /// <summary>
        /// Like the other lookup lists, placementMethodBindingSource needs its DataSource filled
        /// before placementMetodComboBoxEdit can match a stored value to a row and show its text.
        /// </summary>
        private System.Windows.Forms.BindingSource placementMethodBindingSource;
        private DevExpress.XtraEditors.LookUpEdit placementMetodComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit35;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup26;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl icTotalUl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
    }

}
