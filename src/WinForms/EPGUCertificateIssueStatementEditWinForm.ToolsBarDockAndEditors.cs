/*
 * Sets up the standalone Tools bar and its zero-size edge docks, then binds each editor to a
 * modelBindingSource field or a viewModelBindingSource property, including image models, addresses
 * and IsNotReadOnly-driven button enabling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraTab;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public partial class EPGUCertificateIssueStatementEditWinForm
	{
		/// <summary>
		/// The resource manager loads the two button images; lookup editors store Code, CountryCode
		/// or Id while displaying Name or FullName.
		/// </summary>
		void InitializeComponentPart3()
		{
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCertificateIssueStatementEditWinForm));
	        this.bar1.DockRow = 0;
	        this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
	        this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
	        this.bar1.Text = "Tools";
	        this.standaloneBarDockControl1.CausesValidation = false;
	        this.standaloneBarDockControl1.Location = new System.Drawing.Point(15, 34);
	        this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
	        this.standaloneBarDockControl1.Size = new System.Drawing.Size(60, 29);
	        this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
	        this.barDockControlTop.CausesValidation = false;
	        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
	        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
	        this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
	        this.barDockControlBottom.CausesValidation = false;
	        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
	        this.barDockControlBottom.Location = new System.Drawing.Point(0, 762);
	        this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
	        this.barDockControlLeft.CausesValidation = false;
	        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
	        this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
	        this.barDockControlLeft.Size = new System.Drawing.Size(0, 762);
	        this.barDockControlRight.CausesValidation = false;
	        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
	        this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
	        this.barDockControlRight.Size = new System.Drawing.Size(0, 762);
	        this.imageControl43.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
	        this.imageControl43.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTotal", true));
	        this.imageControl43.Location = new System.Drawing.Point(158, 121);
	        this.imageControl43.Margin = new System.Windows.Forms.Padding(0);
	        this.imageControl43.MinimumSize = new System.Drawing.Size(22, 22);
	        this.imageControl43.Name = "imageControl43";
	        this.imageControl43.Size = new System.Drawing.Size(591, 22);
	        this.imageControl43.TabIndex = 47;
	        this.imageControl43.ViewModel = null;
	        // 
	        // viewModelBindingSource
	        // 
	        this.viewModelBindingSource.DataSource = typeof(IS.GTNExpert.UI.EPGU.ViewModels.EPGUCertificateIssueStatementEditViewModel);
	        // 
	        // dataTextEdit88
	        // 
	        this.dataTextEdit88.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredEmail", true));
	        this.dataTextEdit88.Location = new System.Drawing.Point(440, 339);
	        this.dataTextEdit88.Name = "dataTextEdit88";
	        this.dataTextEdit88.Size = new System.Drawing.Size(297, 20);
	        this.dataTextEdit88.StyleController = this.layoutControl1;
	        this.dataTextEdit88.TabIndex = 77;
	        // 
	        // dataTextEdit64
	        // 
	        this.dataTextEdit64.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredPhone", true));
	        this.dataTextEdit64.Location = new System.Drawing.Point(73, 339);
	        this.dataTextEdit64.Name = "dataTextEdit64";
	        this.dataTextEdit64.Size = new System.Drawing.Size(308, 20);
	        this.dataTextEdit64.StyleController = this.layoutControl1;
	        this.dataTextEdit64.TabIndex = 71;
	        // 
	        // imageControl36
	        // 
	        this.imageControl36.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
	        this.imageControl36.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelVicarious", true));
	        this.imageControl36.Location = new System.Drawing.Point(114, 444);
	        this.imageControl36.Margin = new System.Windows.Forms.Padding(0);
	        this.imageControl36.MinimumSize = new System.Drawing.Size(22, 22);
	        this.imageControl36.Name = "imageControl36";
	        this.imageControl36.Size = new System.Drawing.Size(611, 22);
	        this.imageControl36.TabIndex = 51;
	        this.imageControl36.ViewModel = null;
	        // 
	        // imageControlMortgageeEmpoweredIdentityDocument1
	        // 
	        this.imageControlMortgageeEmpoweredIdentityDocument1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
	        this.imageControlMortgageeEmpoweredIdentityDocument1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
	        this.imageControlMortgageeEmpoweredIdentityDocument1.Location = new System.Drawing.Point(703, 418);
	        this.imageControlMortgageeEmpoweredIdentityDocument1.Margin = new System.Windows.Forms.Padding(0);
	        this.imageControlMortgageeEmpoweredIdentityDocument1.MinimumSize = new System.Drawing.Size(22, 22);
	        this.imageControlMortgageeEmpoweredIdentityDocument1.Name = "imageControlMortgageeEmpoweredIdentityDocument1";
	        this.imageControlMortgageeEmpoweredIdentityDocument1.Size = new System.Drawing.Size(22, 22);
	        this.imageControlMortgageeEmpoweredIdentityDocument1.TabIndex = 47;
	        this.imageControlMortgageeEmpoweredIdentityDocument1.ViewModel = null;
	        // 
	        // currentDateEdit22
	        // 
	        this.currentDateEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
	        this.currentDateEdit22.EditValue = null;
	        this.currentDateEdit22.Location = new System.Drawing.Point(441, 418);
	        this.currentDateEdit22.Name = "currentDateEdit22";
	        this.currentDateEdit22.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
	        this.currentDateEdit22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.currentDateEdit22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
	        this.currentDateEdit22.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.currentDateEdit22.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
	        this.currentDateEdit22.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton()});
	        this.currentDateEdit22.Size = new System.Drawing.Size(258, 20);
	        this.currentDateEdit22.StyleController = this.layoutControl1;
	        this.currentDateEdit22.TabIndex = 47;
	        // 
	        // autoCompleteEdit9
	        // 
	        this.autoCompleteEdit9.AutoCompleteTypeCode = "IssuedIdentityDocument";
	        this.autoCompleteEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
	        this.autoCompleteEdit9.Location = new System.Drawing.Point(96, 418);
	        this.autoCompleteEdit9.Name = "autoCompleteEdit9";
	        this.autoCompleteEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.autoCompleteEdit9.Properties.Sorted = true;
	        this.autoCompleteEdit9.Size = new System.Drawing.Size(268, 20);
	        this.autoCompleteEdit9.StyleController = this.layoutControl1;
	        this.autoCompleteEdit9.TabIndex = 63;
	        // 
	        // dataTextEdit56
	        // 
	        this.dataTextEdit56.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
	        this.dataTextEdit56.Location = new System.Drawing.Point(404, 394);
	        this.dataTextEdit56.Name = "dataTextEdit56";
	        this.dataTextEdit56.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
	        this.dataTextEdit56.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.dataTextEdit56.Size = new System.Drawing.Size(321, 20);
	        this.dataTextEdit56.StyleController = this.layoutControl1;
	        this.dataTextEdit56.TabIndex = 64;
	        // 
	        // dataLookUpEdit7
	        // 
	        this.dataLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
	        this.dataLookUpEdit7.Location = new System.Drawing.Point(59, 394);
	        this.dataLookUpEdit7.Name = "dataLookUpEdit7";
	        this.dataLookUpEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
	        this.dataLookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.dataLookUpEdit7.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
	        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
	        this.dataLookUpEdit7.Properties.DataSource = this.empoweredIdentityDocumentTypeBindingSource;
	        this.dataLookUpEdit7.Properties.DisplayMember = "Name";
	        this.dataLookUpEdit7.Properties.ShowHeader = false;
	        this.dataLookUpEdit7.Properties.ValueMember = "Code";
	        this.dataLookUpEdit7.Size = new System.Drawing.Size(305, 20);
	        this.dataLookUpEdit7.StyleController = this.layoutControl1;
	        this.dataLookUpEdit7.TabIndex = 49;
	        // 
	        // empoweredIdentityDocumentTypeBindingSource
	        // 
	        this.empoweredIdentityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
	        // 
	        // autoCompleteEdit8
	        // 
	        this.autoCompleteEdit8.AutoCompleteTypeCode = "Middlename";
	        this.autoCompleteEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
	        this.autoCompleteEdit8.Location = new System.Drawing.Point(545, 315);
	        this.autoCompleteEdit8.Name = "autoCompleteEdit8";
	        this.autoCompleteEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.autoCompleteEdit8.Properties.Sorted = true;
	        this.autoCompleteEdit8.Size = new System.Drawing.Size(192, 20);
	        this.autoCompleteEdit8.StyleController = this.layoutControl1;
	        this.autoCompleteEdit8.TabIndex = 61;
	        // 
	        // autoCompleteEdit7
	        // 
	        this.autoCompleteEdit7.AutoCompleteTypeCode = "Name";
	        this.autoCompleteEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
	        this.autoCompleteEdit7.Location = new System.Drawing.Point(287, 315);
	        this.autoCompleteEdit7.Name = "autoCompleteEdit7";
	        this.autoCompleteEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.autoCompleteEdit7.Properties.Sorted = true;
	        this.autoCompleteEdit7.Size = new System.Drawing.Size(200, 20);
	        this.autoCompleteEdit7.StyleController = this.layoutControl1;
	        this.autoCompleteEdit7.TabIndex = 60;
	        // 
	        // autoCompleteEdit6
	        // 
	        this.autoCompleteEdit6.AutoCompleteTypeCode = "Surname";
	        this.autoCompleteEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
	        this.autoCompleteEdit6.Location = new System.Drawing.Point(73, 315);
	        this.autoCompleteEdit6.Name = "autoCompleteEdit6";
	        this.autoCompleteEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.autoCompleteEdit6.Properties.Sorted = true;
	        this.autoCompleteEdit6.Size = new System.Drawing.Size(186, 20);
	        this.autoCompleteEdit6.StyleController = this.layoutControl1;
	        this.autoCompleteEdit6.TabIndex = 59;
	        // 
	        // addressControl3
	        // 
	        this.addressControl3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalWorkAddress", true));
	        this.addressControl3.IsEPGU = true;
	        this.addressControl3.IsObject = true;
	        this.addressControl3.IsPersonAddress = false;
	        this.addressControl3.Location = new System.Drawing.Point(115, -29);
	        this.addressControl3.MenuManager = this.bmEducationDocument;
	        this.addressControl3.Name = "addressControl3";
	        this.addressControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(),
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
	        this.addressControl3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	        this.addressControl3.Size = new System.Drawing.Size(634, 20);
	        this.addressControl3.StyleController = this.layoutControl1;
	        this.addressControl3.TabIndex = 47;
	        this.addressControl3.Value = null;
	        // 
	        // imageControl8
	        // 
	        this.imageControl8.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
	        this.imageControl8.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlDocumentConfirmingRegistration", true));
	        this.imageControl8.Location = new System.Drawing.Point(238, 95);
	        this.imageControl8.Margin = new System.Windows.Forms.Padding(0);
	        this.imageControl8.MinimumSize = new System.Drawing.Size(22, 22);
	        this.imageControl8.Name = "imageControl8";
	        this.imageControl8.Size = new System.Drawing.Size(511, 22);
	        this.imageControl8.TabIndex = 48;
	        this.imageControl8.ViewModel = null;
	        // 
	        // dataTextEdit91
	        // 
	        this.dataTextEdit91.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IdentityDocumentUnitCode", true));
	        this.dataTextEdit91.Location = new System.Drawing.Point(483, 220);
	        this.dataTextEdit91.Name = "dataTextEdit91";
	        this.dataTextEdit91.Size = new System.Drawing.Size(103, 20);
	        this.dataTextEdit91.StyleController = this.layoutControl1;
	        this.dataTextEdit91.TabIndex = 79;
	        // 
	        // cbSex
	        // 
	        this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PhysicalSex", true));
	        this.cbSex.Location = new System.Drawing.Point(425, -173);
	        this.cbSex.Name = "cbSex";
	        this.cbSex.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
	        this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.cbSex.Properties.Items.AddRange(new object[] {
	        "Ж",
	        "М"});
	        this.cbSex.Properties.Sorted = true;
	        this.cbSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	        this.cbSex.Size = new System.Drawing.Size(50, 20);
	        this.cbSex.StyleController = this.layoutControl1;
	        this.cbSex.TabIndex = 48;
	        // 
	        // addressControl11
	        // 
	        this.addressControl11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalFactAddress", true));
	        this.addressControl11.IsEPGU = true;
	        this.addressControl11.IsObject = true;
	        this.addressControl11.IsPersonAddress = false;
	        this.addressControl11.Location = new System.Drawing.Point(115, -77);
	        this.addressControl11.Name = "addressControl11";
	        this.addressControl11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(),
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
	        this.addressControl11.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	        this.addressControl11.Size = new System.Drawing.Size(634, 20);
	        this.addressControl11.StyleController = this.layoutControl1;
	        this.addressControl11.TabIndex = 72;
	        this.addressControl11.Value = null;
	        // 
	        // dataTextEdit54
	        // 
	        this.dataTextEdit54.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonType", true));
	        this.dataTextEdit54.Location = new System.Drawing.Point(115, 19);
	        this.dataTextEdit54.Name = "dataTextEdit54";
	        this.dataTextEdit54.Size = new System.Drawing.Size(634, 20);
	        this.dataTextEdit54.StyleController = this.layoutControl1;
	        this.dataTextEdit54.TabIndex = 70;
	        // 
	        // btnShowPerson
	        // 
	        this.btnShowPerson.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
	        this.btnShowPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson.Image")));
	        this.btnShowPerson.Location = new System.Drawing.Point(707, -173);
	        this.btnShowPerson.Name = "btnShowPerson";
	        this.btnShowPerson.Size = new System.Drawing.Size(42, 44);
	        this.btnShowPerson.StyleController = this.layoutControl1;
	        this.btnShowPerson.TabIndex = 71;
	        this.btnShowPerson.Click += new System.EventHandler(this.btnShowPerson_Click);
	        // 
	        // imageControlPersonalData1
	        // 
	        this.imageControlPersonalData1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
	        this.imageControlPersonalData1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
	        this.imageControlPersonalData1.Location = new System.Drawing.Point(254, 69);
	        this.imageControlPersonalData1.Margin = new System.Windows.Forms.Padding(0);
	        this.imageControlPersonalData1.MinimumSize = new System.Drawing.Size(22, 22);
	        this.imageControlPersonalData1.Name = "imageControlPersonalData1";
	        this.imageControlPersonalData1.Size = new System.Drawing.Size(495, 22);
	        this.imageControlPersonalData1.TabIndex = 47;
	        this.imageControlPersonalData1.ViewModel = null;
	        // 
	        // imageControl5
	        // 
	        this.imageControl5.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
	        this.imageControl5.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPhoto", true));
	        this.imageControl5.Location = new System.Drawing.Point(97, 246);
	        this.imageControl5.Margin = new System.Windows.Forms.Padding(0);
	        this.imageControl5.MinimumSize = new System.Drawing.Size(22, 22);
	        this.imageControl5.Name = "imageControl5";
	        this.imageControl5.Size = new System.Drawing.Size(640, 22);
	        this.imageControl5.TabIndex = 38;
	        this.imageControl5.ViewModel = null;
	        // 
	        // btnAddExisting
	        // 
	        this.btnAddExisting.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
	        this.btnAddExisting.Image = ((System.Drawing.Image)(resources.GetObject("btnAddExisting.Image")));
	        this.btnAddExisting.Location = new System.Drawing.Point(707, -221);
	        this.btnAddExisting.Name = "btnAddExisting";
	        this.btnAddExisting.Size = new System.Drawing.Size(42, 44);
	        this.btnAddExisting.StyleController = this.layoutControl1;
	        this.btnAddExisting.TabIndex = 53;
	        this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
	        // 
	        // teDeprivationInfo
	        // 
	        this.teDeprivationInfo.Location = new System.Drawing.Point(501, 43);
	        this.teDeprivationInfo.MenuManager = this.bmEducationDocument;
	        this.teDeprivationInfo.Name = "teDeprivationInfo";
	        this.teDeprivationInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton()});
	        this.teDeprivationInfo.Properties.ReadOnly = true;
	        this.teDeprivationInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	        this.teDeprivationInfo.Size = new System.Drawing.Size(248, 20);
	        this.teDeprivationInfo.StyleController = this.layoutControl1;
	        this.teDeprivationInfo.TabIndex = 52;
	        this.teDeprivationInfo.EditValueChanged += new System.EventHandler(this.teDeprivationInfo_EditValueChanged);
	        // 
	        // snilsEdit2
	        // 
	        this.snilsEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSnils", true));
	        this.snilsEdit2.Location = new System.Drawing.Point(569, -149);
	        this.snilsEdit2.MenuManager = this.bmEducationDocument;
	        this.snilsEdit2.Name = "snilsEdit2";
	        this.snilsEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
	        this.snilsEdit2.Properties.Appearance.Options.UseForeColor = true;
	        this.snilsEdit2.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
	        this.snilsEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
	        this.snilsEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.snilsEdit2.Size = new System.Drawing.Size(124, 20);
	        this.snilsEdit2.StyleController = this.layoutControl1;
	        this.snilsEdit2.TabIndex = 50;
	        // 
	        // autoCompleteEdit4
	        // 
	        this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
	        this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssued", true));
	        this.autoCompleteEdit4.Location = new System.Drawing.Point(176, 220);
	        this.autoCompleteEdit4.MenuManager = this.bmEducationDocument;
	        this.autoCompleteEdit4.Name = "autoCompleteEdit4";
	        this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.autoCompleteEdit4.Properties.Sorted = true;
	        this.autoCompleteEdit4.Size = new System.Drawing.Size(303, 20);
	        this.autoCompleteEdit4.StyleController = this.layoutControl1;
	        this.autoCompleteEdit4.TabIndex = 47;
	        // 
	        // dataTextEdit6
	        // 
	        this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentNumber", true));
	        this.dataTextEdit6.Location = new System.Drawing.Point(24, 220);
	        this.dataTextEdit6.MenuManager = this.bmEducationDocument;
	        this.dataTextEdit6.Name = "dataTextEdit6";
	        this.dataTextEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
	        this.dataTextEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.dataTextEdit6.Size = new System.Drawing.Size(148, 20);
	        this.dataTextEdit6.StyleController = this.layoutControl1;
	        this.dataTextEdit6.TabIndex = 46;
	        // 
	        // dataLookUpEdit6
	        // 
	        this.dataLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentType", true));
	        this.dataLookUpEdit6.Location = new System.Drawing.Point(47, 178);
	        this.dataLookUpEdit6.MenuManager = this.bmEducationDocument;
	        this.dataLookUpEdit6.Name = "dataLookUpEdit6";
	        this.dataLookUpEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
	        this.dataLookUpEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.dataLookUpEdit6.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
	        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
	        this.dataLookUpEdit6.Properties.DataSource = this.identityDocumentTypeBindingSource;
	        this.dataLookUpEdit6.Properties.DisplayMember = "Name";
	        this.dataLookUpEdit6.Properties.ShowHeader = false;
	        this.dataLookUpEdit6.Properties.ValueMember = "Code";
	        this.dataLookUpEdit6.Size = new System.Drawing.Size(690, 20);
	        this.dataLookUpEdit6.StyleController = this.layoutControl1;
	        this.dataLookUpEdit6.TabIndex = 45;
	        // 
	        // identityDocumentTypeBindingSource
	        // 
	        this.identityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
	        // 
	        // dataTextEdit5
	        // 
	        this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalEmail", true));
	        this.dataTextEdit5.Location = new System.Drawing.Point(392, -5);
	        this.dataTextEdit5.MenuManager = this.bmEducationDocument;
	        this.dataTextEdit5.Name = "dataTextEdit5";
	        this.dataTextEdit5.Size = new System.Drawing.Size(357, 20);
	        this.dataTextEdit5.StyleController = this.layoutControl1;
	        this.dataTextEdit5.TabIndex = 44;
	        // 
	        // dataTextEdit4
	        // 
	        this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPhone", true));
	        this.dataTextEdit4.Location = new System.Drawing.Point(115, -5);
	        this.dataTextEdit4.MenuManager = this.bmEducationDocument;
	        this.dataTextEdit4.Name = "dataTextEdit4";
	        this.dataTextEdit4.Size = new System.Drawing.Size(170, 20);
	        this.dataTextEdit4.StyleController = this.layoutControl1;
	        this.dataTextEdit4.TabIndex = 43;
	        // 
	        // addressControl1
	        // 
	        this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalAddress", true));
	        this.addressControl1.IsEPGU = true;
	        this.addressControl1.IsObject = true;
	        this.addressControl1.IsPersonAddress = false;
	        this.addressControl1.Location = new System.Drawing.Point(115, -101);
	        this.addressControl1.MenuManager = this.bmEducationDocument;
	        this.addressControl1.Name = "addressControl1";
	        this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(),
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
	        this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	        this.addressControl1.Size = new System.Drawing.Size(634, 20);
	        this.addressControl1.StyleController = this.layoutControl1;
	        this.addressControl1.TabIndex = 42;
	        this.addressControl1.Value = null;
	        // 
	        // birthplaceControl1
	        // 
	        this.birthplaceControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalBirthplace", true));
	        this.birthplaceControl1.EditValue = "";
	        this.birthplaceControl1.Location = new System.Drawing.Point(115, -125);
	        this.birthplaceControl1.MenuManager = this.bmEducationDocument;
	        this.birthplaceControl1.Name = "birthplaceControl1";
	        this.birthplaceControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(),
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
	        this.birthplaceControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
	        this.birthplaceControl1.Size = new System.Drawing.Size(634, 20);
	        this.birthplaceControl1.StyleController = this.layoutControl1;
	        this.birthplaceControl1.TabIndex = 41;
	        this.birthplaceControl1.Value = "";
	        // 
	        // dataLookUpEdit5
	        // 
	        this.dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalCitizenship", true));
	        this.dataLookUpEdit5.Location = new System.Drawing.Point(115, -149);
	        this.dataLookUpEdit5.MenuManager = this.bmEducationDocument;
	        this.dataLookUpEdit5.Name = "dataLookUpEdit5";
	        this.dataLookUpEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
	        this.dataLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.dataLookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
	        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", " ")});
	        this.dataLookUpEdit5.Properties.DataSource = this.countryBindingSource;
	        this.dataLookUpEdit5.Properties.DisplayMember = "FullName";
	        this.dataLookUpEdit5.Properties.ShowHeader = false;
	        this.dataLookUpEdit5.Properties.ValueMember = "CountryCode";
	        this.dataLookUpEdit5.Size = new System.Drawing.Size(360, 20);
	        this.dataLookUpEdit5.StyleController = this.layoutControl1;
	        this.dataLookUpEdit5.TabIndex = 40;
	        // 
	        // countryBindingSource
	        // 
	        this.countryBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Country);
	        // 
	        // ogrnEdit1
	        // 
	        this.ogrnEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalOgrn", true));
	        this.ogrnEdit1.Location = new System.Drawing.Point(318, -173);
	        this.ogrnEdit1.MenuManager = this.bmEducationDocument;
	        this.ogrnEdit1.Name = "ogrnEdit1";
	        this.ogrnEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
	        this.ogrnEdit1.Properties.Appearance.Options.UseForeColor = true;
	        this.ogrnEdit1.Properties.MaxLength = 15;
	        this.ogrnEdit1.Size = new System.Drawing.Size(78, 20);
	        this.ogrnEdit1.StyleController = this.layoutControl1;
	        this.ogrnEdit1.TabIndex = 39;
	        // 
	        // innEdit1
	        // 
	        this.innEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalInn", true));
	        this.innEdit1.Location = new System.Drawing.Point(115, -173);
	        this.innEdit1.MenuManager = this.bmEducationDocument;
	        this.innEdit1.Name = "innEdit1";
	        this.innEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
	        this.innEdit1.Properties.Appearance.Options.UseForeColor = true;
	        this.innEdit1.Properties.MaxLength = 12;
	        this.innEdit1.Size = new System.Drawing.Size(152, 20);
	        this.innEdit1.StyleController = this.layoutControl1;
	        this.innEdit1.TabIndex = 38;
	        // 
	        // autoCompleteEdit3
	        // 
	        this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
	        this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalMiddlename", true));
	        this.autoCompleteEdit3.Location = new System.Drawing.Point(566, -197);
	        this.autoCompleteEdit3.MenuManager = this.bmEducationDocument;
	        this.autoCompleteEdit3.Name = "autoCompleteEdit3";
	        this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.autoCompleteEdit3.Properties.Sorted = true;
	        this.autoCompleteEdit3.Size = new System.Drawing.Size(137, 20);
	        this.autoCompleteEdit3.StyleController = this.layoutControl1;
	        this.autoCompleteEdit3.TabIndex = 37;
	        // 
	        // autoCompleteEdit2
	        // 
	        this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
	        this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalFirstname", true));
	        this.autoCompleteEdit2.Location = new System.Drawing.Point(318, -197);
	        this.autoCompleteEdit2.MenuManager = this.bmEducationDocument;
	        this.autoCompleteEdit2.Name = "autoCompleteEdit2";
	        this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.autoCompleteEdit2.Properties.Sorted = true;
	        this.autoCompleteEdit2.Size = new System.Drawing.Size(154, 20);
	        this.autoCompleteEdit2.StyleController = this.layoutControl1;
	        this.autoCompleteEdit2.TabIndex = 36;
	        // 
	        // autoCompleteEdit1
	        // 
	        this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
	        this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSurname", true));
	        this.autoCompleteEdit1.Location = new System.Drawing.Point(115, -197);
	        this.autoCompleteEdit1.MenuManager = this.bmEducationDocument;
	        this.autoCompleteEdit1.Name = "autoCompleteEdit1";
	        this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.autoCompleteEdit1.Properties.Sorted = true;
	        this.autoCompleteEdit1.Size = new System.Drawing.Size(152, 20);
	        this.autoCompleteEdit1.StyleController = this.layoutControl1;
	        this.autoCompleteEdit1.TabIndex = 35;
	        // 
	        // dataLookUpEdit4
	        // 
	        this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalActivityType", true));
	        this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsIP", true));
	        this.dataLookUpEdit4.Location = new System.Drawing.Point(408, -221);
	        this.dataLookUpEdit4.MenuManager = this.bmEducationDocument;
	        this.dataLookUpEdit4.Name = "dataLookUpEdit4";
	        this.dataLookUpEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
	        this.dataLookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.dataLookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
	        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
	        this.dataLookUpEdit4.Properties.DataSource = this.physicalActivityTypeBindingSource;
	        this.dataLookUpEdit4.Properties.DisplayMember = "Name";
	        this.dataLookUpEdit4.Properties.ShowHeader = false;
	        this.dataLookUpEdit4.Properties.ValueMember = "Id";
	        this.dataLookUpEdit4.Size = new System.Drawing.Size(295, 20);
	        this.dataLookUpEdit4.StyleController = this.layoutControl1;
	        this.dataLookUpEdit4.TabIndex = 34;
	        // 
	        // physicalActivityTypeBindingSource
	        // 
	        this.physicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
	        // 
	        // dataLookUpEdit3
	        // 
	        this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPersonGroup", true));
	        this.dataLookUpEdit3.Location = new System.Drawing.Point(115, -221);
	        this.dataLookUpEdit3.MenuManager = this.bmEducationDocument;
	        this.dataLookUpEdit3.Name = "dataLookUpEdit3";
	        this.dataLookUpEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
	        this.dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
	        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
	        this.dataLookUpEdit3.Properties.DataSource = this.physicalPersonTypeBindingSource;
	        this.dataLookUpEdit3.Properties.DisplayMember = "Name";
	        this.dataLookUpEdit3.Properties.ShowHeader = false;
	        this.dataLookUpEdit3.Properties.ValueMember = "Id";
	        this.dataLookUpEdit3.Size = new System.Drawing.Size(186, 20);
	        this.dataLookUpEdit3.StyleController = this.layoutControl1;
	        this.dataLookUpEdit3.TabIndex = 33;
	        // 
	        // physicalPersonTypeBindingSource
	        // 
	        this.physicalPersonTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.PhysicalPersonType);
	        // 
	        // imageControlDeprivationInfo
	        // 
	        this.imageControlDeprivationInfo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
	        this.imageControlDeprivationInfo.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDeprivationInfo", true));
	        this.imageControlDeprivationInfo.Location = new System.Drawing.Point(475, 43);
	        this.imageControlDeprivationInfo.Margin = new System.Windows.Forms.Padding(0);
	        this.imageControlDeprivationInfo.MinimumSize = new System.Drawing.Size(22, 22);
	        this.imageControlDeprivationInfo.Name = "imageControlDeprivationInfo";
	        this.imageControlDeprivationInfo.Size = new System.Drawing.Size(22, 22);
	        this.imageControlDeprivationInfo.TabIndex = 32;
	        this.imageControlDeprivationInfo.ViewModel = null;
	        // 
	        // imageControlIdentityDocument
	        // 
	        this.imageControlIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
	        this.imageControlIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true));
	        this.imageControlIdentityDocument.Location = new System.Drawing.Point(715, 220);
	        this.imageControlIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
	        this.imageControlIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
	        this.imageControlIdentityDocument.Name = "imageControlIdentityDocument";
	        this.imageControlIdentityDocument.Size = new System.Drawing.Size(22, 22);
	        this.imageControlIdentityDocument.TabIndex = 31;
	        this.imageControlIdentityDocument.ViewModel = null;
	        // 
	        // currentDateEdit9
	        // 
	        this.currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true));
	        this.currentDateEdit9.EditValue = null;
	        this.currentDateEdit9.Location = new System.Drawing.Point(579, -173);
	        this.currentDateEdit9.Name = "currentDateEdit9";
	        this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
	        this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
	        this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.currentDateEdit9.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
	        this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton()});
	        this.currentDateEdit9.Size = new System.Drawing.Size(124, 20);
	        this.currentDateEdit9.StyleController = this.layoutControl1;
	        this.currentDateEdit9.TabIndex = 28;
	        // 
	        // currentDateEdit3
	        // 
	        this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssueDate", true));
	        this.currentDateEdit3.EditValue = null;
	        this.currentDateEdit3.Location = new System.Drawing.Point(590, 218);
	        this.currentDateEdit3.Name = "currentDateEdit3";
	        this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
	        this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
	        this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.currentDateEdit3.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
	        this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	        new DevExpress.XtraEditors.Controls.EditorButton()});
	        this.currentDateEdit3.Size = new System.Drawing.Size(121, 20);
	        this.currentDateEdit3.StyleController = this.layoutControl1;
	        this.currentDateEdit3.TabIndex = 26;
	        // 
	        // layoutControlGroup5
	        // 
	        this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
	        this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
	        this.layoutControlGroup5.GroupBordersVisible = false;
		}
	}
}
