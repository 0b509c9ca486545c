/*
 * Holds the field declarations of a partial form class that derives from
 * FakeEPGUCarCheckupStatementEditWinForm and implements five view interfaces. It declares no
 * methods and holds no logic. It keeps three kinds of state: delegate fields that hold callbacks
 * for opening other windows, an execute-type value and a view-model reference, and a large set of
 * DevExpress and WinForms components. Those components are tab pages, layout controls and items,
 * editors, grids and their columns, binding sources, bar managers with dock controls, and bar and
 * popup-menu items. None of the fields has an initializer, so every reference-typed field stays
 * null until something assigns it.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.ViewModels;
using ExecuteType = IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarCheckupStatementEditWinForm : FakeEPGUCarCheckupStatementEditWinForm, IEPGUCarCheckupStatementEditView, IEditView, IView, IDataView<EPGUCheckupCarView>, IDataView<EPGUCheckupTrakMash>
    {
        #region Поля
        /// <summary>
        /// The delegate fields from here down to
        /// _openRegisterCheckupOtherInspectorateDataWinFormDelegate each hold a delegate instance
        /// of a type declared in the Platform.Common.Delegates namespace. Delegates are reference
        /// types, so each field is null until assigned, and invoking it while null throws
        /// NullReferenceException.
        /// </summary>
        private IS.GTNExpert.Platform.Common.Delegates.OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        private IS.GTNExpert.Platform.Common.Delegates.OpenPrintDeclarationOnMoreCarWinFormDelegate _openPrintDeclarationOnMoreCarWinFormDelegate;
        private IS.GTNExpert.Platform.Common.Delegates.OpenCheckupRegisteredCarOperationEditWinFormDelegate _openCheckupRegisteredCarOperationEditWinFormDelegate;
        private IS.GTNExpert.Platform.Common.Delegates.OpenCheckupOnGroupCarDataWinFormDelegate _openCheckupOnGroupCarDataWinFormDelegate;
        private IS.GTNExpert.Platform.Common.Delegates.OpenCheckupOtherInspectorateEditWinFormDelegate _openCheckupOtherInspectorateEditWinFormDelegate;
        private IS.GTNExpert.Platform.Common.Delegates.OpenActCheckupOnMoreCarEditWinFormDelegate _openActCheckupOnMoreCarEditWinFormDelegate;
        private IS.GTNExpert.Platform.Common.Delegates.OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        private IS.GTNExpert.Platform.Common.Delegates.OpenStealingFormDelegate _openStealingFormDelegate;
        private IS.GTNExpert.Platform.Common.Delegates.OpenStealingSpecialDocumentFormDelegate _openStealingSpecialDocumentFormDelegate;
        /// <summary>
        /// This and the next delegate field write Platform.Common.Delegates without the
        /// IS.GTNExpert prefix. The compiler resolves that partial name by searching the enclosing
        /// namespaces from the innermost outward, so adding a namespace called Platform closer to
        /// this one would change what these fields bind to.
        /// </summary>
        private Platform.Common.Delegates.OpenRegisterCheckupOperationDataWinFormDelegate _openRegisterCheckupOperationDataWinFormDelegate;
        private Platform.Common.Delegates.OpenRegisterCheckupOtherInspectorateDataWinFormDelegate _openRegisterCheckupOtherInspectorateDataWinFormDelegate;
        /// <summary>
        /// The type of this field comes from the ExecuteType alias declared at the top of the file
        /// rather than from any of the plain using directives.
        /// </summary>
        private ExecuteType _executeType;
        /// <summary>
        /// Holds the form's view model reference of type EPGUCarCheckupStatementEditViewModel; like
        /// the delegate fields it is null until assigned.
        /// </summary>
        private EPGUCarCheckupStatementEditViewModel _viewModel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        /// <summary>
        /// Common.WinControls is also a partial namespace name, resolved outward from
        /// IS.GTNExpert.UI.EPGU.WinForms in the same way as Platform above.
        /// </summary>
        private Common.WinControls.ImageControl imageControlEmpoweredPowerDocument1;
        private Common.WinControls.ImageControl imageControlEmpoweredIdentityDocument1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private Common.WinControls.ImageControl imageControlEmpoweredIdentityDocument2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private Common.WinControls.ImageControl imageControlEmpoweredPowerDocument2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private Common.WinControls.ImageControl imageControlPersonalData2;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopyPersonalData2;
        private Common.WinControls.ImageControl imageControlDriversCertificate1;
        private Common.WinControls.ImageControl imageControlIdentityDocument;
        private Common.WinControls.ImageControl imageControlPersonalData1;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopyIdentity;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopyPersonalData1;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopyDriversCertificate1;
        private Common.WinControls.ImageControl imageControlDriversCertificate2;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopyDriversCertificate2;
        #endregion

        /// <summary>
        /// An IContainer like this one collects non-visual components such as binding sources and
        /// bar managers. Disposing the container disposes every component that was added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each BindingSource sits between a data source and the controls bound to it. It tracks a
        /// current item and a position, and it pushes changes of its DataSource or current item out
        /// to those bound controls.
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        /// <summary>
        /// A DevExpress XtraTabControl shows one XtraTabPage at a time. Six pages are declared in
        /// this file: xtraTabPage1 to xtraTabPage5 and xtraTabPage8.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// A DevExpress LayoutControl arranges its hosted controls through a tree of
        /// LayoutControlGroup and LayoutControlItem objects rooted in a group. Several
        /// LayoutControl fields are declared here, and each has its own tree.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// A LayoutControlGroup is a container node in that layout tree; it can hold items and
        /// nested groups and can show a caption and border around them.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup50;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup51;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private Common.WinControls.CurrentDateEdit currentDateEdit3;
        /// <summary>
        /// An EmptySpaceItem hosts no control and only takes up space in the layout, for example to
        /// push neighbouring items to one side.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        /// <summary>
        /// A LayoutControlItem wraps exactly one hosted control and its caption inside a
        /// LayoutControl. Most editor fields in this file sit beside such an item, but the field
        /// names alone do not show which item hosts which editor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private Common.WinControls.CurrentDateEdit currentDateEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private Common.WinControls.CurrentDateEdit currentDateEdit5;
        private Common.WinControls.CurrentDateEdit currentDateEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEmpowered;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private Common.WinControls.CurrentDateEdit currentDateEdit2;
        private Common.WinControls.CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private Common.WinControls.CurrentDateEdit currentDateEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        /// <summary>
        /// This block declares eight more BindingSource fields, down to countryBindingSource. They
        /// sit alongside modelBindingSource and viewModelBindingSource, and only the field names
        /// suggest what each one is bound to.
        /// </summary>
        private System.Windows.Forms.BindingSource ePGUServiceTypeBindingSource;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private System.Windows.Forms.BindingSource physicalPersonTypeBindingSource;
        private System.Windows.Forms.BindingSource identityDocumentTypeBindingSource;
        private System.Windows.Forms.BindingSource empoweredIdentityDocumentTypeBindingSource;
        private System.Windows.Forms.BindingSource juridicalActivityTypeBindingSource;
        private System.Windows.Forms.BindingSource physicalActivityTypeBindingSource;
        private System.Windows.Forms.BindingSource countryBindingSource;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit2;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit4;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private Common.WinControls.DataTextEdit dataTextEdit3;
        private Common.WinControls.DataTextEdit dataTextEdit2;
        private Common.WinControls.DataTextEdit dataTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit2;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private Common.WinControls.AddressControl addressControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit4;
        private Common.WinControls.DataTextEdit dataTextEdit6;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit6;
        private Common.WinControls.DataTextEdit dataTextEdit5;
        private Common.WinControls.DataTextEdit dataTextEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit7;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit6;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private Common.WinControls.BirthplaceControl birthplaceControl1;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit8;
        private Common.WinControls.DataTextEdit dataTextEdit7;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit12;
        private Common.WinControls.DataTextEdit dataTextEdit12;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit9;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit11;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit10;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit9;
        private Common.WinControls.DataTextEdit dataTextEdit11;
        private Common.WinControls.DataTextEdit dataTextEdit10;
        private Common.WinControls.AddressControl addressControl3;
        private Common.WinControls.AddressControl addressControl1;
        private Common.WinControls.DataTextEdit dataTextEdit9;
        private Common.WinControls.OgrnEdit ogrnEdit2;
        private Common.WinControls.InnEdit innEdit2;
        private Common.WinControls.DataTextEdit dataTextEdit8;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// The grid control and the grid view are declared as a pair of fields of types from
        /// Common.WinControls; a second pair follows later as dataGridControl2 and dataGridView2.
        /// </summary>
        private Common.WinControls.DataGridControl dataGridControl1;
        private Common.WinControls.DataGridView dataGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Unlike most fields in this file, this BindingSource name starts with an upper-case
        /// letter; the same holds for EPGUCheckupTrakMashBindingSource further down.
        /// </summary>
        private System.Windows.Forms.BindingSource EPGUCheckupCarBindingSource;
        /// <summary>
        /// A DevExpress GridColumn describes one column of a grid view, such as its field name,
        /// caption, visibility and order. The col-prefixed and gridColumn-numbered fields are all
        /// of this type.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn colGrz;
        private DevExpress.XtraGrid.Columns.GridColumn colOsagoEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOsagoInsuranceCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentSum;
        /// <summary>
        /// These are plain System.Windows.Forms labels rather than DevExpress LabelControl
        /// instances like labelControl1 and labelControl2.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Common.WinControls.OgrnEdit ogrnEdit3;
        private Common.WinControls.InnEdit innEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private Common.WinControls.DataTextEdit dataTextEdit13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Common.WinControls.DataTextEdit dataTextEdit15;
        private Common.WinControls.DataTextEdit dataTextEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private Common.WinControls.CurrentDateEdit currentDateEdit16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private Common.WinControls.ImageControl imageControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private Common.WinControls.DataTextEdit dataTextEdit16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private Common.WinControls.ImageControl imageControl2;
        private Common.WinControls.CurrentDateEdit currentDateEdit7;
        private Common.WinControls.DataTextEdit dataTextEdit19;
        private Common.WinControls.DataTextEdit dataTextEdit18;
        private Common.WinControls.DataTextEdit dataTextEdit17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        /// <summary>
        /// A DevExpress CheckEdit is a check box editor; its state is read through its Checked or
        /// EditValue properties.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceUploadData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private Common.WinControls.CurrentDateEdit currentDateEdit10;
        private Common.WinControls.DataTextEdit dataTextEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private Common.WinControls.CurrentDateEdit currentDateEdit8;
        private Common.WinControls.DataTextEdit dataTextEdit22;
        private Common.WinControls.DataTextEdit dataTextEdit21;
        private Common.WinControls.DataTextEdit dataTextEdit20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private Common.WinControls.ImageControl imageControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private Common.WinControls.CurrentDateEdit currentDateEdit12;
        private Common.WinControls.DataTextEdit dataTextEdit27;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private Common.WinControls.CurrentDateEdit currentDateEdit11;
        private Common.WinControls.DataTextEdit dataTextEdit26;
        private Common.WinControls.DataTextEdit dataTextEdit25;
        private Common.WinControls.DataTextEdit dataTextEdit24;
        private Common.WinControls.ImageControl imageControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        /// <summary>
        /// A DevExpress ComboBoxEdit offers a drop-down list of items held in its Properties.Items
        /// collection; issueReasonComboBoxEdit below has the same type.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private Common.WinControls.DataTextEdit dataTextEdit29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private Common.WinControls.DataTextEdit dataTextEdit30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private Common.WinControls.CurrentDateEdit currentDateEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private Common.WinControls.ImageControl imageControlPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private Common.WinControls.DataTextEdit dataTextEdit50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private Common.WinControls.CurrentDateEdit currentDateEdit26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private Common.WinControls.DataGridControl dataGridControl2;
        private Common.WinControls.DataGridView dataGridView2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        /// <summary>
        /// This is the second BindingSource whose name starts with a type name; the form's base
        /// list also implements IDataView&lt;EPGUCheckupTrakMash&gt; next to
        /// IDataView&lt;EPGUCheckupCarView&gt;.
        /// </summary>
        private System.Windows.Forms.BindingSource EPGUCheckupTrakMashBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private Common.WinControls.ImageControl imageControlEgrip;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopyEgrip;
        private Common.WinControls.ImageControl imageControlEgrul;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopyEgrul;
        /// <summary>
        /// A DevExpress SimpleButton raises Click like a standard WinForms button. Several buttons
        /// follow, with names such as btnFNSPLSMEV, btnFinish, btnShowPerson and btnAll.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAddExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        /// <summary>
        /// A DevExpress ButtonEdit is a text editor with buttons embedded in its edit box, and
        /// clicks on those buttons raise its ButtonClick event. teFNSUL and tePayment below have
        /// the same type.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit teFNSPL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.SimpleButton btnFNSPLSMEV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraEditors.ButtonEdit teFNSUL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraEditors.ButtonEdit tePayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private Common.WinControls.DataTextEdit dataTextEdit28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraEditors.ComboBoxEdit issueReasonComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private Common.WinControls.DataTextEdit dataTextEdit41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private Common.WinControls.DataTextEdit dataTextEdit42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// A DevExpress DropDownButton combines a button with a drop-down arrow that opens whatever
        /// control is assigned to its DropDownControl property.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        /// <summary>
        /// A DevExpress PopupMenu shows a list of bar-item links on demand. Its items belong to a
        /// BarManager, so the same BarButtonItem can also be linked into other bars or menus.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        /// <summary>
        /// The BarButtonItem fields from here down to barButtonItem8 are command items owned by a
        /// bar manager. Each one raises ItemClick when any of its links is clicked.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem biStatement;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem biNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem btnPrintStatement2;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm;
        /// <summary>
        /// A BarSubItem is a bar item that opens a nested list of links; biPsm below has the same
        /// type, and btnPrintPsm1 to btnPrintPsm6 sit next to it.
        /// </summary>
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
        private Common.WinControls.DataTextEdit dataTextEdit31;
        private Common.WinControls.AddressControl addressControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private Common.WinControls.CurrentDateEdit currentDateEdit15;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit16;
        private Common.WinControls.DataTextEdit dataTextEdit44;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit11;
        private Common.WinControls.DataTextEdit dataTextEdit43;
        private Common.WinControls.AddressControl addressControl7;
        private Common.WinControls.CurrentDateEdit currentDateEdit13;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit15;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit14;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit13;
        private Common.WinControls.DataTextEdit dataTextEdit40;
        private Common.WinControls.AddressControl addressControl6;
        private Common.WinControls.DataTextEdit dataTextEdit39;
        private Common.WinControls.DataTextEdit dataTextEdit38;
        private Common.WinControls.DataTextEdit dataTextEdit37;
        private Common.WinControls.AddressControl addressControl5;
        private Common.WinControls.DataTextEdit dataTextEdit33;
        private Common.WinControls.DataTextEdit dataTextEdit36;
        private Common.WinControls.DataTextEdit dataTextEdit35;
        private Common.WinControls.DataTextEdit dataTextEdit34;
        private Common.WinControls.DataTextEdit dataTextEdit32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem136;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem139;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem140;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem142;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem143;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem144;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem145;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem146;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem147;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit20;
        private Common.WinControls.DataTextEdit dataTextEdit51;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit12;
        private Common.WinControls.DataTextEdit dataTextEdit49;
        private Common.WinControls.AddressControl addressControl9;
        private Common.WinControls.CurrentDateEdit currentDateEdit17;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit19;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit18;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit17;
        private Common.WinControls.DataTextEdit dataTextEdit48;
        private Common.WinControls.DataTextEdit dataTextEdit47;
        private Common.WinControls.DataTextEdit dataTextEdit46;
        private Common.WinControls.AddressControl addressControl8;
        private Common.WinControls.DataTextEdit dataTextEdit45;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem148;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem149;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem150;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem152;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem153;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem154;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem155;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem156;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem157;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem158;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem159;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem160;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private Common.WinControls.CurrentDateEdit currentDateEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem162;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private Common.WinControls.DataTextEdit dataTextEdit52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem163;
        private Common.WinControls.DataTextEdit dataTextEdit53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem164;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private Common.WinControls.DataTextEdit dataTextEdit54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem165;
        private Common.WinControls.ImageControl imageControl6;
        private Common.WinControls.ImageControl imageControl5;
        /// <summary>
        /// A DevExpress MemoEdit is a multi-line text editor; memoEdit3 follows right after it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem166;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem167;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem168;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem169;
        private Common.WinControls.DataTextEdit dataTextEdit55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem170;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit13;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem171;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem172;
        /// <summary>
        /// This is the only field in the file declared public; every other field is private, so
        /// code outside the class can reach this binding source directly.
        /// </summary>
        public System.Windows.Forms.BindingSource ePGUOfficeWorkBindingSource;
        private Common.WinControls.DataTextEdit dataTextEdit56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem173;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem174;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup28;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueYear;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colVIN;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colMainAxleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransmissionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherAxleNumbers;
        private Common.WinControls.AddressControl addressControl10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem175;
        private Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem177;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup lcGisGmpPayment;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private Common.WinControls.SnilsEdit snilsEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        /// <summary>
        /// A DevExpress BarManager owns bars and bar items. It lays bars out on its dock controls,
        /// which are normally four BarDockControls, one for each form edge.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// A Bar is a toolbar or menu bar owned by a BarManager; bar2 further down has the same
        /// type.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// A StandaloneBarDockControl is a dock site that can be placed anywhere on the form, so a
        /// bar can be docked inside a layout instead of at a form edge; standaloneBarDockControl1
        /// has the same type.
        /// </summary>
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup29;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        /// <summary>
        /// The imageStatus fields are SimpleButton instances, not image controls, even though their
        /// names suggest otherwise.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton imageStatus1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton imageStatus4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraEditors.SimpleButton imageStatus5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraEditors.SimpleButton imageStatus6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup64;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.SimpleButton btnFNSULSMEV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem176;
        /// <summary>
        /// A System.Windows.Forms.LinkLabel shows text with clickable link areas and raises
        /// LinkClicked. The linkLabel fields and lStatusFnsDivision and
        /// lStatusFnsDivisionDeregistration below are all of this type.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem178;
        private DevExpress.XtraEditors.SimpleButton btnStealing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem179;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem180;
        private DevExpress.XtraEditors.SimpleButton btnStealingPsm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem181;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem182;
        private DevExpress.XtraEditors.SimpleButton btnStealingSvr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem183;
        private System.Windows.Forms.LinkLabel linkLabel9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem184;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem185;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem186;
        private Common.WinControls.ImageControl imageControl9;
        private Common.WinControls.ImageControl imageControl8;
        private Common.WinControls.ImageControl imageControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem187;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem188;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem189;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
        private Common.WinControls.DataTextEdit dataTextEdit133;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem190;
        private Common.WinControls.CurrentDateEdit currentDateEdit42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem191;
        private Common.WinControls.DataTextEdit dataTextEdit134;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem192;
        private Common.WinControls.DataTextEdit dataTextEdit57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem193;
        private DevExpress.XtraBars.BarButtonItem btnPrintCarCheckupStatementVO;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintDeclarationInspectionCheckupPersonOneCar;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintDeclarationInspectionCheckupPersonOneCarEmpty;
        /// <summary>
        /// Twelve BarDockControl fields are declared from here down to barDockControlRight2, as
        /// three sets of top, bottom, left and right sites. The declarations alone do not show
        /// which bar manager each set belongs to.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        /// <summary>
        /// These two managers use a type from Common.WinControls rather than
        /// DevExpress.XtraBars.BarManager, which barManager1 uses.
        /// </summary>
        private Common.WinControls.DataBarManager dataBarManager1;
        private Common.WinControls.DataBarManager dataBarManager2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop2;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom2;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft2;
        private DevExpress.XtraBars.BarDockControl barDockControlRight2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private Common.WinControls.DataTextEdit dataTextEdit61;
        private Common.WinControls.DataTextEdit dataTextEdit60;
        private Common.WinControls.DataTextEdit dataTextEdit59;
        /// <summary>
        /// The numeric suffixes on names such as layoutControlGroup532, layoutControlItem590 to
        /// layoutControlItem594 and dataTextEdit557 are not sequential with the rest of the file.
        /// They are only names and imply no count or order.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup532;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem593;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem592;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem594;
        private Common.WinControls.DataTextEdit dataTextEdit58;
        private Common.WinControls.DataTextEdit dataTextEdit557;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem590;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem591;
        /// <summary>
        /// cbSex uses a DataComboBoxEdit from Common.WinControls, unlike comboBoxEdit1 and
        /// issueReasonComboBoxEdit, which use the DevExpress ComboBoxEdit directly.
        /// </summary>
        private Common.WinControls.DataComboBoxEdit cbSex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem195;
        private Common.WinControls.DataTextEdit dataTextEdit96;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem196;
        private Common.WinControls.DataTextEdit dataTextEdit104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem197;
        private Common.WinControls.CurrentDateEdit currentDateEdit38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem198;
        private Common.WinControls.DataTextEdit dataTextEdit143;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem199;
        private Common.WinControls.CurrentDateEdit currentDateEdit44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem200;
        private Common.WinControls.DataTextEdit dataTextEdit62;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem201;
        private Common.WinControls.DataTextEdit dataTextEdit63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem202;
        private Common.WinControls.CurrentDateEdit currentDateEdit19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem203;
        private Common.WinControls.DataTextEdit dataTextEdit64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem204;
        private Common.WinControls.CurrentDateEdit currentDateEdit20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem205;
        private Common.WinControls.DataTextEdit dataTextEdit146;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem207;
        private Common.WinControls.ImageControl imageControl43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem206;
        private Common.WinControls.ImageControl imageControl10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem208;
        private Common.WinControls.ImageControl imageControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem194;
        private Common.WinControls.ImageControl imageControl13;
        private Common.WinControls.ImageControl imageControl12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem209;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem210;
        /// <summary>
        /// The FNS division fields come in two parallel sets of button, link label and layout
        /// items: one set with no suffix and one with the Deregistration suffix. All six of these
        /// fields are grouped under lgFnsDivision by name only.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton bFnsDivision;
        private System.Windows.Forms.LinkLabel lStatusFnsDivision;
        private DevExpress.XtraLayout.LayoutControlGroup lgFnsDivision;
        private DevExpress.XtraLayout.LayoutControlItem lcStatusFnsDivision;
        private DevExpress.XtraLayout.LayoutControlItem liButtonFnsDivision;
        private DevExpress.XtraEditors.SimpleButton bFnsDivisionDeregistration;
        private DevExpress.XtraLayout.LayoutControlItem liButtonFnsDivisionDeregistration;
        private System.Windows.Forms.LinkLabel lStatusFnsDivisionDeregistration;
        private DevExpress.XtraLayout.LayoutControlItem lcStatusFnsDivisionDeregistration;
        private Common.WinControls.DataTextEdit dataTextEdit65;
        /// <summary>
        /// The last text editor and layout item pair in the declarations; like every field above,
        /// both stay null until assigned.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem211;
    }
}
