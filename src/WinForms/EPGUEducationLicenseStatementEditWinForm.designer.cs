namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUEducationLicenseStatementEditWinForm
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUEducationLicenseStatementEditWinForm));
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.imageControlPersonalData1 = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnShowPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddExisting = new DevExpress.XtraEditors.SimpleButton();
            this.teFNSUL = new DevExpress.XtraEditors.ButtonEdit();
            this.bmEducationInfo = new IS.GTNExpert.UI.Common.WinControls.DataBarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageControlEgrul = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.autoCompleteEdit4 = new IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit();
            this.dataTextEdit8 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.dataLookUpEdit4 = new IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit();
            this.identityDocumentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.autoCompleteEdit3 = new IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit();
            this.autoCompleteEdit2 = new IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit();
            this.autoCompleteEdit1 = new IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit();
            this.dataTextEdit7 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit6 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.addressControl2 = new IS.GTNExpert.UI.Common.WinControls.AddressControl();
            this.addressControl1 = new IS.GTNExpert.UI.Common.WinControls.AddressControl();
            this.dataTextEdit5 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.ogrnEdit1 = new IS.GTNExpert.UI.Common.WinControls.OgrnEdit();
            this.innEdit1 = new IS.GTNExpert.UI.Common.WinControls.InnEdit();
            this.dataTextEdit4 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.dataLookUpEdit3 = new IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit();
            this.juridicalActivityTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageControlRegistrationCertificate = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlEmpoweredWithoutPowerDocument = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlEmpoweredPowerDocument = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlEmpoweredIdentityDocument = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.currentDateEdit4 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.currentDateEdit3 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.currentDateEdit5 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataGridControl1 = new IS.GTNExpert.UI.Common.WinControls.DataGridControl();
            this.EPGUEducationInfoCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView1 = new IS.GTNExpert.UI.Common.WinControls.DataGridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEducationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStudentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRosreestr = new DevExpress.XtraEditors.SimpleButton();
            this.teRosreestr = new DevExpress.XtraEditors.ButtonEdit();
            this.tePayment = new DevExpress.XtraEditors.ButtonEdit();
            this.imageControlEducationProgram = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlEgrp = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.dataTextEdit11 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit10 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imageControlEducationalMaterialIndustrial = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlEducationalMaterialTheoretical = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlManagementInfo = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlCertificationEmployment = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlLiteratureInfo = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlMaterialBase = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlPersonnelInfo = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlInfoEducationalInstitution = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlRegisteredEGRP = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlUnregisteredEGRP = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlCharter = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlPayment = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.currentDateEdit2 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCheck = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.lStatusFnsDivisionDeregistration = new System.Windows.Forms.LinkLabel();
            this.bFnsDivisionDeregistration = new DevExpress.XtraEditors.SimpleButton();
            this.lStatusFnsDivision = new System.Windows.Forms.LinkLabel();
            this.bFnsDivision = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgFnsDivision = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liButtonFnsDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.liButtonFnsDivisionDeregistration = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcStatusFnsDivisionDeregistration = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcStatusFnsDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.issueReasonComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dataLookUpEdit13 = new IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit();
            this.inspectorateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.dataTextEdit42 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.dataTextEdit41 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.dataLookUpEdit10 = new IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit();
            this.ePGUOfficeWorkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnPayment = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnFNSULSMEV = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataTextEdit3 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.dataLookUpEdit2 = new IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit();
            this.dataLookUpEdit1 = new IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit();
            this.ePGUServiceTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataTextEdit2 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit1 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.currentDateEdit1 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcGisGmpPayment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.editFormButtonsControl1 = new IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl();
            this.empoweredIdentityDocumentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.biPrintStatement = new DevExpress.XtraBars.BarButtonItem();
            this.biPrintNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.btnPrintStatement2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintStatement = new DevExpress.XtraBars.BarButtonItem();
            this.biPsm = new DevExpress.XtraBars.BarSubItem();
            this.biPrintPsm = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm6 = new DevExpress.XtraBars.BarButtonItem();
            this.biPrintSvr = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintDeregistration = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFNSUL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmEducationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ogrnEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.juridicalActivityTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EPGUEducationInfoCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRosreestr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            this.tabCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonFnsDivisionDeregistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusFnsDivisionDeregistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueReasonComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePGUOfficeWorkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePGUServiceTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGisGmpPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empoweredIdentityDocumentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUEducationLicenseStatement);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 205);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl1.Size = new System.Drawing.Size(784, 371);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage1,
            this.tabCheck});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(778, 343);
            this.xtraTabPage3.Text = "Заявитель";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.imageControlPersonalData1);
            this.layoutControl3.Controls.Add(this.btnShowPerson);
            this.layoutControl3.Controls.Add(this.btnAddExisting);
            this.layoutControl3.Controls.Add(this.teFNSUL);
            this.layoutControl3.Controls.Add(this.imageControlEgrul);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit4);
            this.layoutControl3.Controls.Add(this.dataTextEdit8);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit4);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl3.Controls.Add(this.dataTextEdit7);
            this.layoutControl3.Controls.Add(this.dataTextEdit6);
            this.layoutControl3.Controls.Add(this.addressControl2);
            this.layoutControl3.Controls.Add(this.addressControl1);
            this.layoutControl3.Controls.Add(this.dataTextEdit5);
            this.layoutControl3.Controls.Add(this.ogrnEdit1);
            this.layoutControl3.Controls.Add(this.innEdit1);
            this.layoutControl3.Controls.Add(this.dataTextEdit4);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit3);
            this.layoutControl3.Controls.Add(this.imageControlRegistrationCertificate);
            this.layoutControl3.Controls.Add(this.imageControlEmpoweredWithoutPowerDocument);
            this.layoutControl3.Controls.Add(this.imageControlEmpoweredPowerDocument);
            this.layoutControl3.Controls.Add(this.imageControlEmpoweredIdentityDocument);
            this.layoutControl3.Controls.Add(this.checkEdit1);
            this.layoutControl3.Controls.Add(this.currentDateEdit4);
            this.layoutControl3.Controls.Add(this.currentDateEdit3);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(766, 340, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup6;
            this.layoutControl3.Size = new System.Drawing.Size(778, 343);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // imageControlPersonalData1
            // 
            this.imageControlPersonalData1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonalData1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData1.Location = new System.Drawing.Point(254, 132);
            this.imageControlPersonalData1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData1.Name = "imageControlPersonalData1";
            this.imageControlPersonalData1.Size = new System.Drawing.Size(495, 22);
            this.imageControlPersonalData1.TabIndex = 51;
            this.imageControlPersonalData1.ViewModel = null;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.GTNExpert.UI.EPGU.ViewModels.EPGUEducationLicenseStatementEditViewModel);
            // 
            // btnShowPerson
            // 
            this.btnShowPerson.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnShowPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson.Image")));
            this.btnShowPerson.Location = new System.Drawing.Point(707, 60);
            this.btnShowPerson.Name = "btnShowPerson";
            this.btnShowPerson.Size = new System.Drawing.Size(42, 38);
            this.btnShowPerson.StyleController = this.layoutControl3;
            this.btnShowPerson.TabIndex = 72;
            this.btnShowPerson.Click += new System.EventHandler(this.btnShowPerson_Click);
            // 
            // btnAddExisting
            // 
            this.btnAddExisting.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting.Location = new System.Drawing.Point(707, 12);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(42, 38);
            this.btnAddExisting.StyleController = this.layoutControl3;
            this.btnAddExisting.TabIndex = 53;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            // 
            // teFNSUL
            // 
            this.teFNSUL.Location = new System.Drawing.Point(140, 184);
            this.teFNSUL.MenuManager = this.bmEducationInfo;
            this.teFNSUL.Name = "teFNSUL";
            this.teFNSUL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teFNSUL.Properties.ReadOnly = true;
            this.teFNSUL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.teFNSUL.Size = new System.Drawing.Size(609, 20);
            this.teFNSUL.StyleController = this.layoutControl3;
            this.teFNSUL.TabIndex = 52;
            this.teFNSUL.EditValueChanged += new System.EventHandler(this.teFNSUL_EditValueChanged);
            // 
            // bmEducationInfo
            // 
            this.bmEducationInfo.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.bmEducationInfo.BarsCollection = null;
            this.bmEducationInfo.DockControls.Add(this.barDockControlTop);
            this.bmEducationInfo.DockControls.Add(this.barDockControlBottom);
            this.bmEducationInfo.DockControls.Add(this.barDockControlLeft);
            this.bmEducationInfo.DockControls.Add(this.barDockControlRight);
            this.bmEducationInfo.DockControls.Add(this.standaloneBarDockControl1);
            this.bmEducationInfo.Form = this;
            this.bmEducationInfo.MaxItemId = 0;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(24, 91);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(730, 29);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 612);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 612);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 612);
            // 
            // imageControlEgrul
            // 
            this.imageControlEgrul.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEgrul.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelWriteOffEGRUL", true));
            this.imageControlEgrul.Location = new System.Drawing.Point(114, 184);
            this.imageControlEgrul.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEgrul.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrul.Name = "imageControlEgrul";
            this.imageControlEgrul.Size = new System.Drawing.Size(22, 22);
            this.imageControlEgrul.TabIndex = 51;
            this.imageControlEgrul.ViewModel = null;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(111, 343);
            this.autoCompleteEdit4.MenuManager = this.bmEducationInfo;
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(392, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl3;
            this.autoCompleteEdit4.TabIndex = 48;
            // 
            // dataTextEdit8
            // 
            this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(583, 319);
            this.dataTextEdit8.MenuManager = this.bmEducationInfo;
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit8.Size = new System.Drawing.Size(142, 20);
            this.dataTextEdit8.StyleController = this.layoutControl3;
            this.dataTextEdit8.TabIndex = 47;
            // 
            // dataLookUpEdit4
            // 
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit4.Location = new System.Drawing.Point(111, 319);
            this.dataLookUpEdit4.MenuManager = this.bmEducationInfo;
            this.dataLookUpEdit4.Name = "dataLookUpEdit4";
            this.dataLookUpEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.dataLookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit4.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit4.Properties.DisplayMember = "Name";
            this.dataLookUpEdit4.Properties.ShowHeader = false;
            this.dataLookUpEdit4.Properties.ValueMember = "Code";
            this.dataLookUpEdit4.Size = new System.Drawing.Size(393, 20);
            this.dataLookUpEdit4.StyleController = this.layoutControl3;
            this.dataLookUpEdit4.TabIndex = 46;
            // 
            // identityDocumentTypeBindingSource
            // 
            this.identityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(421, 264);
            this.autoCompleteEdit3.MenuManager = this.bmEducationInfo;
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(130, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl3;
            this.autoCompleteEdit3.TabIndex = 45;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(227, 264);
            this.autoCompleteEdit2.MenuManager = this.bmEducationInfo;
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(136, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl3;
            this.autoCompleteEdit2.TabIndex = 44;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(73, 264);
            this.autoCompleteEdit1.MenuManager = this.bmEducationInfo;
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(126, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl3;
            this.autoCompleteEdit1.TabIndex = 43;
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalEmail", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(455, 108);
            this.dataTextEdit7.MenuManager = this.bmEducationInfo;
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Size = new System.Drawing.Size(294, 20);
            this.dataTextEdit7.StyleController = this.layoutControl3;
            this.dataTextEdit7.TabIndex = 42;
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalPhone", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(109, 108);
            this.dataTextEdit6.MenuManager = this.bmEducationInfo;
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Size = new System.Drawing.Size(245, 20);
            this.dataTextEdit6.StyleController = this.layoutControl3;
            this.dataTextEdit6.TabIndex = 41;
            // 
            // addressControl2
            // 
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalFactAddress", true));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
