/*
 * Sets up editors of the statement form, binding each to a model or view-model property and
 * styling it through layoutControl2, then fills barManager1 with the print menu items.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.Views;
using IS.GTNExpert.UI.Common.Views.WinForms.Properties;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.NSI.Views;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BarManager = DevExpress.XtraBars.BarManager;
using Control = System.Windows.Forms.Control;
using DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode;

#endregion

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Заявление
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView
    {
        /// <summary>
        /// comboBoxEdit2 binds SelectedIndex rather than text, so item order matters: choosing
        /// "Нет" stores 0 and choosing "Да" stores 1 in IsCertificateOnAgregat.
        /// </summary>
        private void InitializeComponentPart12()
        {
            // 
            // dataTextEdit105
            // 
            this.dataTextEdit105.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit105.Name = "dataTextEdit105";
            this.dataTextEdit105.Size = new System.Drawing.Size(489, 20);
            this.dataTextEdit105.StyleController = this.layoutControl2;
            this.dataTextEdit105.TabIndex = 49;
            // 
            // dataTextEdit106
            // 
            this.dataTextEdit106.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OtherDocument", true));
            this.dataTextEdit106.Location = new System.Drawing.Point(171, 723);
            this.dataTextEdit106.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit106.Name = "dataTextEdit106";
            this.dataTextEdit106.Size = new System.Drawing.Size(595, 20);
            this.dataTextEdit106.StyleController = this.layoutControl2;
            this.dataTextEdit106.TabIndex = 51;
            // 
            // dataTextEdit109
            // 
            this.dataTextEdit109.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberBridges", true));
            this.dataTextEdit109.Location = new System.Drawing.Point(405, 510);
            this.dataTextEdit109.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit109.Name = "dataTextEdit109";
            this.dataTextEdit109.Size = new System.Drawing.Size(337, 20);
            this.dataTextEdit109.StyleController = this.layoutControl2;
            this.dataTextEdit109.TabIndex = 52;
            // 
            // checkEdit14
            // 
            this.checkEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberingUnitMainAxle", true));
            this.checkEdit14.Location = new System.Drawing.Point(263, 509);
            this.checkEdit14.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = " ";
            this.checkEdit14.Size = new System.Drawing.Size(30, 19);
            this.checkEdit14.StyleController = this.layoutControl2;
            this.checkEdit14.TabIndex = 49;
            // 
            // checkEdit13
            // 
            this.checkEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberingUnitKpp", true));
            this.checkEdit13.Location = new System.Drawing.Point(263, 485);
            this.checkEdit13.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = " ";
            this.checkEdit13.Size = new System.Drawing.Size(30, 19);
            this.checkEdit13.StyleController = this.layoutControl2;
            this.checkEdit13.TabIndex = 49;
            // 
            // checkEdit12
            // 
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberingUnitEngine", true));
            this.checkEdit12.Location = new System.Drawing.Point(106, 509);
            this.checkEdit12.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = " ";
            this.checkEdit12.Size = new System.Drawing.Size(28, 19);
            this.checkEdit12.StyleController = this.layoutControl2;
            this.checkEdit12.TabIndex = 49;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberingUnitFrame", true));
            this.checkEdit11.Location = new System.Drawing.Point(106, 485);
            this.checkEdit11.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = " ";
            this.checkEdit11.Size = new System.Drawing.Size(28, 19);
            this.checkEdit11.StyleController = this.layoutControl2;
            this.checkEdit11.TabIndex = 49;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "IsCertificateOnAgregat", true));
            this.comboBoxEdit2.Location = new System.Drawing.Point(284, 430);
            this.comboBoxEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "Нет",
            "Да"});
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(198, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl2;
            this.comboBoxEdit2.TabIndex = 49;
            // 
            // autoCompleteEdit13
            // 
            this.autoCompleteEdit13.AutoCompleteTypeCode = "Color";
            this.autoCompleteEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Color", true));
            this.autoCompleteEdit13.Location = new System.Drawing.Point(618, 190);
            this.autoCompleteEdit13.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit13.Name = "autoCompleteEdit13";
            this.autoCompleteEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit13.Properties.Sorted = true;
            this.autoCompleteEdit13.Size = new System.Drawing.Size(136, 20);
            this.autoCompleteEdit13.StyleController = this.layoutControl2;
            this.autoCompleteEdit13.TabIndex = 46;
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OriginFactory", true));
            this.buttonEdit2.Location = new System.Drawing.Point(134, 190);
            this.buttonEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEdit2.Size = new System.Drawing.Size(405, 20);
            this.buttonEdit2.StyleController = this.layoutControl2;
            this.buttonEdit2.TabIndex = 46;
            this.buttonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_ButtonClick);
            // 
            // currentDateEdit36
            // 
            this.currentDateEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DateAcquisition", true));
            this.currentDateEdit36.EditValue = null;
            this.currentDateEdit36.Location = new System.Drawing.Point(616, 310);
            this.currentDateEdit36.Name = "currentDateEdit36";
            this.currentDateEdit36.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit36.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit36.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit36.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit36.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit36.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit36.Size = new System.Drawing.Size(138, 20);
            this.currentDateEdit36.StyleController = this.layoutControl2;
            this.currentDateEdit36.TabIndex = 46;
            // 
            // dataTextEdit99
            // 
            this.dataTextEdit99.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ActualLocationOfEquipmentDistrict", true));
            this.dataTextEdit99.Location = new System.Drawing.Point(573, 406);
            this.dataTextEdit99.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit99.Name = "dataTextEdit99";
            this.dataTextEdit99.Size = new System.Drawing.Size(181, 20);
            this.dataTextEdit99.StyleController = this.layoutControl2;
            this.dataTextEdit99.TabIndex = 48;
            // 
            // dataTextEdit98
            // 
            this.dataTextEdit98.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ActualLocationOfEquipmentAddress", true));
            this.dataTextEdit98.Location = new System.Drawing.Point(79, 406);
            this.dataTextEdit98.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit98.Name = "dataTextEdit98";
            this.dataTextEdit98.Size = new System.Drawing.Size(270, 20);
            this.dataTextEdit98.StyleController = this.layoutControl2;
            this.dataTextEdit98.TabIndex = 49;
            // 
            // dataTextEdit95
            // 
            this.dataTextEdit95.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConstructiveSpeed", true));
            this.dataTextEdit95.Location = new System.Drawing.Point(616, 334);
            this.dataTextEdit95.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit95.Name = "dataTextEdit95";
            this.dataTextEdit95.Size = new System.Drawing.Size(138, 20);
            this.dataTextEdit95.StyleController = this.layoutControl2;
            this.dataTextEdit95.TabIndex = 46;
            // 
            // dataTextEdit94
            // 
            this.dataTextEdit94.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MoverType", true));
            this.dataTextEdit94.Location = new System.Drawing.Point(363, 310);
            this.dataTextEdit94.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit94.Name = "dataTextEdit94";
            this.dataTextEdit94.Size = new System.Drawing.Size(144, 20);
            this.dataTextEdit94.StyleController = this.layoutControl2;
            this.dataTextEdit94.TabIndex = 46;
            // 
            // dataTextEdit93
            // 
            this.dataTextEdit93.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeCar", true));
            this.dataTextEdit93.Location = new System.Drawing.Point(90, 310);
            this.dataTextEdit93.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit93.Name = "dataTextEdit93";
            this.dataTextEdit93.Size = new System.Drawing.Size(164, 20);
            this.dataTextEdit93.StyleController = this.layoutControl2;
            this.dataTextEdit93.TabIndex = 46;
            // 
            // memoEdit10
            // 
            this.memoEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReleasedAggregateName", true));
            this.memoEdit10.Location = new System.Drawing.Point(239, 2008);
            this.memoEdit10.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit10.Name = "memoEdit10";
            this.memoEdit10.Size = new System.Drawing.Size(527, 60);
            this.memoEdit10.StyleController = this.layoutControl2;
            this.memoEdit10.TabIndex = 51;
            // 
            // memoEdit9
            // 
            this.memoEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReasonDuplicate", true));
            this.memoEdit9.Location = new System.Drawing.Point(239, 1368);
            this.memoEdit9.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit9.Name = "memoEdit9";
            this.memoEdit9.Size = new System.Drawing.Size(527, 60);
            this.memoEdit9.StyleController = this.layoutControl2;
            this.memoEdit9.TabIndex = 48;
            // 
            // memoEdit8
            // 
            this.memoEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarInfo", true));
            this.memoEdit8.Location = new System.Drawing.Point(239, 1432);
            this.memoEdit8.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit8.Name = "memoEdit8";
            this.memoEdit8.Size = new System.Drawing.Size(527, 60);
            this.memoEdit8.StyleController = this.layoutControl2;
            this.memoEdit8.TabIndex = 47;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 1175);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(3, 13);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 48;
            this.labelControl9.Text = " ";
            // 
            // dataTextEdit84
            // 
            this.dataTextEdit84.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TechnicAddress", true));
            this.dataTextEdit84.Location = new System.Drawing.Point(93, 699);
            this.dataTextEdit84.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit84.Name = "dataTextEdit84";
            this.dataTextEdit84.Size = new System.Drawing.Size(673, 20);
            this.dataTextEdit84.StyleController = this.layoutControl2;
            this.dataTextEdit84.TabIndex = 46;
            // 
            // memoEdit5
            // 
            this.memoEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "HistoryNote", true));
            this.memoEdit5.Location = new System.Drawing.Point(239, 1944);
            this.memoEdit5.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Size = new System.Drawing.Size(527, 60);
            this.memoEdit5.StyleController = this.layoutControl2;
            this.memoEdit5.TabIndex = 50;
            // 
            // memoEdit4
            // 
            this.memoEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CircumstancesOfLoss", true));
            this.memoEdit4.Location = new System.Drawing.Point(239, 1880);
            this.memoEdit4.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Size = new System.Drawing.Size(527, 60);
            this.memoEdit4.StyleController = this.layoutControl2;
            this.memoEdit4.TabIndex = 49;
            // 
            // memoEdit3
            // 
            this.memoEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NewRegisteredData", true));
            this.memoEdit3.Location = new System.Drawing.Point(239, 1816);
            this.memoEdit3.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(527, 60);
            this.memoEdit3.StyleController = this.layoutControl2;
            this.memoEdit3.TabIndex = 48;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DataNeedChange", true));
            this.memoEdit1.Location = new System.Drawing.Point(239, 1752);
            this.memoEdit1.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(527, 60);
            this.memoEdit1.StyleController = this.layoutControl2;
            this.memoEdit1.TabIndex = 47;
            // 
            // memoEdit2
            // 
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReasonOfChange", true));
            this.memoEdit2.Location = new System.Drawing.Point(239, 1688);
            this.memoEdit2.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(527, 60);
            this.memoEdit2.StyleController = this.layoutControl2;
            this.memoEdit2.TabIndex = 46;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(763, 745);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(3, 13);
            this.labelControl8.StyleController = this.layoutControl2;
            this.labelControl8.TabIndex = 48;
            this.labelControl8.Text = " ";
            // 
            // lookUpEdit5
            // 
            this.lookUpEdit5.AllowDrop = true;
            this.lookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Category", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit5.Location = new System.Drawing.Point(668, 637);
            this.lookUpEdit5.Name = "lookUpEdit5";
            this.lookUpEdit5.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.lookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit5.Properties.DataSource = this.categoryBindingSource;
            this.lookUpEdit5.Properties.DisplayMember = "Code";
            this.lookUpEdit5.Properties.NullText = "";
            this.lookUpEdit5.Size = new System.Drawing.Size(86, 20);
            this.lookUpEdit5.StyleController = this.layoutControl2;
            this.lookUpEdit5.TabIndex = 46;
            // 
            // categoryBindingSource
            // 
            this.categoryBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Category);
            // 
            // edEnginePowerLS
            // 
            this.edEnginePowerLS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EnginePowerLS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edEnginePowerLS.Location = new System.Drawing.Point(358, 637);
            this.edEnginePowerLS.Name = "edEnginePowerLS";
            this.edEnginePowerLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edEnginePowerLS.Size = new System.Drawing.Size(94, 20);
            this.edEnginePowerLS.StyleController = this.layoutControl2;
            this.edEnginePowerLS.TabIndex = 46;
            // 
            // checkButton1
            // 
            this.checkButton1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ConvertEnginePower", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkButton1.Location = new System.Drawing.Point(229, 637);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(42, 22);
            this.checkButton1.StyleController = this.layoutControl2;
            this.checkButton1.TabIndex = 46;
            this.checkButton1.Text = "<->";
            // 
            // calcEdit1
            // 
            this.calcEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EnginePowerKW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcEdit1.Location = new System.Drawing.Point(125, 637);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit1.Size = new System.Drawing.Size(100, 20);
            this.calcEdit1.StyleController = this.layoutControl2;
            this.calcEdit1.TabIndex = 46;
            // 
            // calcEdit3
            // 
            this.calcEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineVolume", true));
            this.calcEdit3.Location = new System.Drawing.Point(518, 637);
            this.calcEdit3.Name = "calcEdit3";
            this.calcEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit3.Size = new System.Drawing.Size(87, 20);
            this.calcEdit3.StyleController = this.layoutControl2;
            this.calcEdit3.TabIndex = 46;
            // 
            // dataComboBoxEdit1
            // 
            this.dataComboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EngineModelName", true));
            this.dataComboBoxEdit1.Location = new System.Drawing.Point(125, 613);
            this.dataComboBoxEdit1.MenuManager = this.barManager1;
            this.dataComboBoxEdit1.Name = "dataComboBoxEdit1";
            this.dataComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.dataComboBoxEdit1.Size = new System.Drawing.Size(629, 20);
            this.dataComboBoxEdit1.StyleController = this.layoutControl2;
            this.dataComboBoxEdit1.TabIndex = 53;
            this.dataComboBoxEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dataComboBoxEdit1_ButtonClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrintStatement2,
            this.btnPrintPsm,
            this.barSubItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.btnPrintStatement,
            this.biPsm,
            this.btnPrintPsm1,
            this.btnPrintPsm2,
            this.btnPrintPsm3,
            this.btnPrintPsm4,
            this.btnPrintPsm5,
            this.btnPrintPsm6,
            this.biPrintSvr,
            this.biPrintPsm,
            this.btnPrintCard,
            this.btnPrintDeregistration,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.biPrintStatement,
            this.biPrintNumber,
            this.biPrintBelgorod,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.biPrintRB,
            this.biPrintStatementNewReglament});
            this.barManager1.MaxItemId = 32;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 772);
            this.barDockControl2.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 772);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(784, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 772);
            // 
            // btnPrintStatement2
            // 
            this.btnPrintStatement2.Caption = "Печать заявления";
            this.btnPrintStatement2.Id = 1;
            this.btnPrintStatement2.Name = "btnPrintStatement2";
            // 
            // btnPrintPsm
            // 
            this.btnPrintPsm.Caption = "Печать ПСМ";
            this.btnPrintPsm.Id = 2;
            this.btnPrintPsm.Name = "btnPrintPsm";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Печать ПСМ";
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Запись №1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Запись №2";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Запись №3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Запись №4";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Запись №5";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Запись №6";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // btnPrintStatement
            // 
            this.btnPrintStatement.Caption = "Печать заявления";
            this.btnPrintStatement.Id = 10;
            this.btnPrintStatement.Name = "btnPrintStatement";
            // 
            // biPsm
            // 
            this.biPsm.Caption = "Печать ПСМ";
            this.biPsm.Id = 11;
            this.biPsm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintPsm),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm4),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm5),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm6)});
            this.biPsm.Name = "biPsm";
            // 
            // biPrintPsm
            // 
            this.biPrintPsm.Caption = "Новый";
            this.biPrintPsm.Id = 19;
            this.biPrintPsm.Name = "biPrintPsm";
            // 
            // btnPrintPsm1
            // 
            this.btnPrintPsm1.Caption = "Запись №1";
            this.btnPrintPsm1.Id = 12;
            this.btnPrintPsm1.Name = "btnPrintPsm1";
            // 
            // btnPrintPsm2
            // 
            this.btnPrintPsm2.Caption = "Запись №2";
            this.btnPrintPsm2.Id = 13;
            this.btnPrintPsm2.Name = "btnPrintPsm2";
            // 
            // btnPrintPsm3
            // 
            this.btnPrintPsm3.Caption = "Запись №3";
            this.btnPrintPsm3.Id = 14;
            this.btnPrintPsm3.Name = "btnPrintPsm3";
            // 
            // btnPrintPsm4
            // 
            this.btnPrintPsm4.Caption = "Запись №4";
            this.btnPrintPsm4.Id = 15;
            this.btnPrintPsm4.Name = "btnPrintPsm4";
            // 
            // btnPrintPsm5
            // 
            this.btnPrintPsm5.Caption = "Запись №5";
            this.btnPrintPsm5.Id = 16;
            this.btnPrintPsm5.Name = "btnPrintPsm5";
            // 
            // btnPrintPsm6
            // 
            this.btnPrintPsm6.Caption = "Запись №6";
            this.btnPrintPsm6.Id = 17;
            this.btnPrintPsm6.Name = "btnPrintPsm6";
            // 
            // biPrintSvr
            // 
            this.biPrintSvr.Caption = "Печать СВР";
            this.biPrintSvr.Id = 18;
            this.biPrintSvr.Name = "biPrintSvr";
            // 
            // btnPrintCard
            // 
            this.btnPrintCard.Caption = "Печать карточки";
            this.btnPrintCard.Id = 20;
            this.btnPrintCard.Name = "btnPrintCard";
            // 
            // btnPrintDeregistration
            // 
            this.btnPrintDeregistration.Caption = "Печать заявления на снятие с учёта";
            this.btnPrintDeregistration.Id = 19;
            this.btnPrintDeregistration.Name = "btnPrintDeregistration";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Талон допуска";
            this.barButtonItem7.Id = 21;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Свидетельство о прохождении ТО";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Бланк акта ТО";
            this.barButtonItem9.Id = 23;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // biPrintStatement
            // 
            this.biPrintStatement.Caption = "Печать заявления";
            this.biPrintStatement.Id = 24;
            this.biPrintStatement.Name = "biPrintStatement";
            // 
            // biPrintNumber
            // 
            this.biPrintNumber.Caption = "Номер заявления";
            this.biPrintNumber.Id = 25;
            this.biPrintNumber.Name = "biPrintNumber";
            // 
            // biPrintBelgorod
            // 
            this.biPrintBelgorod.Caption = "Печать заявления (Белгород)";
            this.biPrintBelgorod.Id = 25;
            this.biPrintBelgorod.Name = "biPrintBelgorod";
            this.biPrintBelgorod.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Печать отказа";
            this.barButtonItem10.Id = 26;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Печать уведомления";
            this.barButtonItem11.Id = 27;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "СОПД";
            this.barButtonItem12.Id = 28;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "СОПД(представитель)";
            this.barButtonItem13.Id = 29;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // biPrintRB
            // 
            this.biPrintRB.Caption = "Печать заявления (Республика Башкортостан) ";
            this.biPrintRB.Id = 30;
            this.biPrintRB.Name = "biPrintRB";
            this.biPrintRB.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // biPrintStatementNewReglament
            // 
            this.biPrintStatementNewReglament.Caption = "Печать заявления (новый регламент)";
            this.biPrintStatementNewReglament.Id = 31;
            this.biPrintStatementNewReglament.Name = "biPrintStatementNewReglament";
            this.biPrintStatementNewReglament.ItemClick += new ItemClickEventHandler(this.biPrintStatementNewReglament_ItemClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 2070);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(3, 13);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = " ";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(12, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(754, 20);
            this.label3.TabIndex = 46;
            this.label3.Text = "Тип ТС:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currentDateWithTimeEdit1
            // 
            this.currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "DateRevisionNumbers", true));
            this.currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit1.Location = new System.Drawing.Point(239, 12);
            this.currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
            this.currentDateWithTimeEdit1.Size = new System.Drawing.Size(510, 20);
            this.currentDateWithTimeEdit1.TabIndex = 51;
            // 
            // imageControl9
            // 
            this.imageControl9.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl9.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTalon", true));
            this.imageControl9.Location = new System.Drawing.Point(730, 1143);
            this.imageControl9.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl9.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl9.Name = "imageControl9";
            this.imageControl9.Size = new System.Drawing.Size(24, 22);
            this.imageControl9.TabIndex = 89;
            this.imageControl9.ViewModel = null;
            // 
            // currentDateEdit28
            // 
            this.currentDateEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TicketIssueDate", true));
            this.currentDateEdit28.EditValue = null;
            this.currentDateEdit28.Location = new System.Drawing.Point(598, 1143);
            this.currentDateEdit28.Name = "currentDateEdit28";
            this.currentDateEdit28.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit28.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit28.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit28.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit28.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit28.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit28.Size = new System.Drawing.Size(128, 20);
            this.currentDateEdit28.StyleController = this.layoutControl2;
            this.currentDateEdit28.TabIndex = 42;
            // 
            // dataTextEdit55
            // 
            this.dataTextEdit55.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TicketIssued", true));
            this.dataTextEdit55.Location = new System.Drawing.Point(234, 1143);
            this.dataTextEdit55.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit55.Name = "dataTextEdit55";
            this.dataTextEdit55.Size = new System.Drawing.Size(360, 20);
            this.dataTextEdit55.StyleController = this.layoutControl2;
            this.dataTextEdit55.TabIndex = 70;
            // 
            // dataTextEdit54
            // 
            this.dataTextEdit54.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TicketNumber", true));
            this.dataTextEdit54.Location = new System.Drawing.Point(108, 1143);
            this.dataTextEdit54.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit54.Name = "dataTextEdit54";
            this.dataTextEdit54.Size = new System.Drawing.Size(122, 20);
            this.dataTextEdit54.StyleController = this.layoutControl2;
            this.dataTextEdit54.TabIndex = 69;
            // 
            // dataTextEdit53
            // 
            this.dataTextEdit53.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TicketSerie", true));
            this.dataTextEdit53.Location = new System.Drawing.Point(24, 1143);
            this.dataTextEdit53.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit53.Name = "dataTextEdit53";
            this.dataTextEdit53.Size = new System.Drawing.Size(80, 20);
            this.dataTextEdit53.StyleController = this.layoutControl2;
            this.dataTextEdit53.TabIndex = 68;
            // 
            // imageControl3
            // 
            this.imageControl3.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl3.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelActResultInspection", true));
            this.imageControl3.Location = new System.Drawing.Point(730, 1060);
            this.imageControl3.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl3.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl3.Name = "imageControl3";
            this.imageControl3.Size = new System.Drawing.Size(24, 22);
            this.imageControl3.TabIndex = 82;
            this.imageControl3.ViewModel = null;
            // 
            // currentDateEdit23
            // 
            this.currentDateEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectionMotorVehiclesIssueDate", true));
            this.currentDateEdit23.EditValue = null;
            this.currentDateEdit23.Location = new System.Drawing.Point(599, 1060);
            this.currentDateEdit23.Name = "currentDateEdit23";
            this.currentDateEdit23.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit23.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit23.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit23.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit23.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit23.Size = new System.Drawing.Size(127, 20);
            this.currentDateEdit23.StyleController = this.layoutControl2;
            this.currentDateEdit23.TabIndex = 41;
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectionMotorVehiclesIssued", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(233, 1060);
            this.dataTextEdit42.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(362, 20);
            this.dataTextEdit42.StyleController = this.layoutControl2;
            this.dataTextEdit42.TabIndex = 69;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectionMotorVehiclesNumber", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(107, 1060);
            this.dataTextEdit41.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(122, 20);
            this.dataTextEdit41.StyleController = this.layoutControl2;
            this.dataTextEdit41.TabIndex = 68;
            // 
            // dataTextEdit40
            // 
            this.dataTextEdit40.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectionMotorVehiclesSerie", true));
            this.dataTextEdit40.Location = new System.Drawing.Point(24, 1060);
            this.dataTextEdit40.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit40.Name = "dataTextEdit40";
            this.dataTextEdit40.Size = new System.Drawing.Size(79, 20);
            this.dataTextEdit40.StyleController = this.layoutControl2;
            this.dataTextEdit40.TabIndex = 67;
            // 
            // imageControlTransit2
            // 
            this.imageControlTransit2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlTransit2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTransit", true));
            this.imageControlTransit2.Location = new System.Drawing.Point(730, 963);
            this.imageControlTransit2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlTransit2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlTransit2.Name = "imageControlTransit2";
            this.imageControlTransit2.Size = new System.Drawing.Size(24, 22);
            this.imageControlTransit2.TabIndex = 38;
            this.imageControlTransit2.ViewModel = null;
            // 
            // currentDateEdit17
            // 
            this.currentDateEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TranzitNumberIssueDate", true));
            this.currentDateEdit17.EditValue = null;
            this.currentDateEdit17.Location = new System.Drawing.Point(600, 963);
            this.currentDateEdit17.Name = "currentDateEdit17";
            this.currentDateEdit17.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit17.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit17.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit17.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit17.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit17.Size = new System.Drawing.Size(126, 20);
            this.currentDateEdit17.StyleController = this.layoutControl2;
            this.currentDateEdit17.TabIndex = 40;
            // 
            // dataTextEdit28
            // 
            this.dataTextEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TranzitNumberIssued", true));
            this.dataTextEdit28.Location = new System.Drawing.Point(233, 963);
            this.dataTextEdit28.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit28.Name = "dataTextEdit28";
            this.dataTextEdit28.Size = new System.Drawing.Size(363, 20);
        }
    }
}
