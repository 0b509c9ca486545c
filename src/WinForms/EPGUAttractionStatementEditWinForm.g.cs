using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Форма для ввода обращения с использованием сложных типов с данными о Заявителе.
    /// </summary>
    public partial class EPGUAttractionStatementEditWinForm : FakeEPGUAttractionStatementEditWinForm, IEPGUAttractionStatementEditView
    {

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUAttractionStatementEditWinForm));
            this.currentDateEdit38.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit38.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit38.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit38.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit38.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit38.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit38.Size = new System.Drawing.Size(188, 20);
            this.currentDateEdit38.StyleController = this.layoutControl1;
            this.currentDateEdit38.TabIndex = 49;
            this.dataTextEdit104.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityNumber", true));
            this.dataTextEdit104.Location = new System.Drawing.Point(305, 962);
            this.dataTextEdit104.Name = "dataTextEdit104";
            this.dataTextEdit104.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit104.Size = new System.Drawing.Size(228, 20);
            this.dataTextEdit104.StyleController = this.layoutControl1;
            this.dataTextEdit104.TabIndex = 65;
            this.dataTextEdit96.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthority", true));
            this.dataTextEdit96.Location = new System.Drawing.Point(36, 962);
            this.dataTextEdit96.Name = "dataTextEdit96";
            this.dataTextEdit96.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit96.Size = new System.Drawing.Size(265, 20);
            this.dataTextEdit96.StyleController = this.layoutControl1;
            this.dataTextEdit96.TabIndex = 65;
            this.dataTextEdit108.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarer", true));
            this.dataTextEdit108.Location = new System.Drawing.Point(115, 60);
            this.dataTextEdit108.Name = "dataTextEdit108";
            this.dataTextEdit108.Size = new System.Drawing.Size(588, 20);
            this.dataTextEdit108.StyleController = this.layoutControl1;
            this.dataTextEdit108.TabIndex = 72;
            this.dataTextEdit100.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmailContactDetails", true));
            this.dataTextEdit100.Location = new System.Drawing.Point(412, 1362);
            this.dataTextEdit100.Name = "dataTextEdit100";
            this.dataTextEdit100.Size = new System.Drawing.Size(325, 20);
            this.dataTextEdit100.StyleController = this.layoutControl1;
            this.dataTextEdit100.TabIndex = 56;
            this.dataTextEdit87.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhoneContactDetails", true));
            this.dataTextEdit87.Location = new System.Drawing.Point(79, 1362);
            this.dataTextEdit87.Name = "dataTextEdit87";
            this.dataTextEdit87.Size = new System.Drawing.Size(274, 20);
            this.dataTextEdit87.StyleController = this.layoutControl1;
            this.dataTextEdit87.TabIndex = 55;
            this.dataTextEdit89.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentUnitCode", true));
            this.dataTextEdit89.Location = new System.Drawing.Point(426, 794);
            this.dataTextEdit89.Name = "dataTextEdit89";
            this.dataTextEdit89.Size = new System.Drawing.Size(106, 20);
            this.dataTextEdit89.StyleController = this.layoutControl1;
            this.dataTextEdit89.TabIndex = 77;
            this.dataTextEdit88.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredEmail", true));
            this.dataTextEdit88.Location = new System.Drawing.Point(444, 698);
            this.dataTextEdit88.Name = "dataTextEdit88";
            this.dataTextEdit88.Size = new System.Drawing.Size(293, 20);
            this.dataTextEdit88.StyleController = this.layoutControl1;
            this.dataTextEdit88.TabIndex = 76;
            this.snilsEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSnils", true));
            this.snilsEdit2.Location = new System.Drawing.Point(73, 650);
            this.snilsEdit2.Name = "snilsEdit2";
            this.snilsEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit2.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit2.Size = new System.Drawing.Size(158, 20);
            this.snilsEdit2.StyleController = this.layoutControl1;
            this.snilsEdit2.TabIndex = 68;
            this.dataComboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "EmpoweredSex", true));
            this.dataComboBoxEdit2.Location = new System.Drawing.Point(665, 674);
            this.dataComboBoxEdit2.Name = "dataComboBoxEdit2";
            this.dataComboBoxEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataComboBoxEdit2.Properties.Items.AddRange(new object[] {
            "Ж",
            "М"});
            this.dataComboBoxEdit2.Properties.Sorted = true;
            this.dataComboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dataComboBoxEdit2.Size = new System.Drawing.Size(72, 20);
            this.dataComboBoxEdit2.StyleController = this.layoutControl1;
            this.dataComboBoxEdit2.TabIndex = 48;
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PhysicalSex", true));
            this.cbSex.Location = new System.Drawing.Point(424, 108);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new object[] {
            "Ж",
            "М"});
            this.cbSex.Properties.Sorted = true;
            this.cbSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSex.Size = new System.Drawing.Size(66, 20);
            this.cbSex.StyleController = this.layoutControl1;
            this.cbSex.TabIndex = 47;
            this.dataTextEdit91.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IdentityDocumentUnitCode", true));
            this.dataTextEdit91.Location = new System.Drawing.Point(497, 384);
            this.dataTextEdit91.Name = "dataTextEdit91";
            this.dataTextEdit91.Size = new System.Drawing.Size(105, 20);
            this.dataTextEdit91.StyleController = this.layoutControl1;
            this.dataTextEdit91.TabIndex = 78;
            this.addressControl11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalFactAddress", true));
            this.addressControl11.IsEPGU = true;
            this.addressControl11.IsObject = true;
            this.addressControl11.IsPersonAddress = false;
            this.addressControl11.Location = new System.Drawing.Point(115, 204);
            this.addressControl11.Name = "addressControl11";
            this.addressControl11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.addressControl11.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl11.Size = new System.Drawing.Size(634, 20);
            this.addressControl11.StyleController = this.layoutControl1;
            this.addressControl11.TabIndex = 70;
            this.addressControl11.Value = null;
            this.dataTextEdit85.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonType", true));
            this.dataTextEdit85.Location = new System.Drawing.Point(115, 278);
            this.dataTextEdit85.Name = "dataTextEdit85";
            this.dataTextEdit85.Size = new System.Drawing.Size(634, 20);
            this.dataTextEdit85.StyleController = this.layoutControl1;
            this.dataTextEdit85.TabIndex = 70;
            this.dataTextEdit82.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPost", true));
            this.dataTextEdit82.Location = new System.Drawing.Point(98, 1192);
            this.dataTextEdit82.Name = "dataTextEdit82";
            this.dataTextEdit82.Size = new System.Drawing.Size(627, 20);
            this.dataTextEdit82.StyleController = this.layoutControl1;
            this.dataTextEdit82.TabIndex = 73;
            this.currentDateEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit34.EditValue = null;
            this.currentDateEdit34.Location = new System.Drawing.Point(574, 1271);
            this.currentDateEdit34.Name = "currentDateEdit34";
            this.currentDateEdit34.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit34.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit34.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit34.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit34.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit34.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit34.Size = new System.Drawing.Size(139, 20);
            this.currentDateEdit34.StyleController = this.layoutControl1;
            this.currentDateEdit34.TabIndex = 72;
            this.autoCompleteEdit23.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit23.Location = new System.Drawing.Point(108, 1271);
            this.autoCompleteEdit23.Name = "autoCompleteEdit23";
            this.autoCompleteEdit23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit23.Properties.Sorted = true;
            this.autoCompleteEdit23.Size = new System.Drawing.Size(389, 20);
            this.autoCompleteEdit23.StyleController = this.layoutControl1;
            this.autoCompleteEdit23.TabIndex = 72;
            this.dataTextEdit81.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit81.Location = new System.Drawing.Point(574, 1247);
            this.dataTextEdit81.Name = "dataTextEdit81";
            this.dataTextEdit81.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit81.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit81.Size = new System.Drawing.Size(139, 20);
            this.dataTextEdit81.StyleController = this.layoutControl1;
            this.dataTextEdit81.TabIndex = 72;
            this.dataLookUpEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit11.Location = new System.Drawing.Point(108, 1247);
            this.dataLookUpEdit11.Name = "dataLookUpEdit11";
            this.dataLookUpEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit11.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit11.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit11.Properties.DisplayMember = "Name";
            this.dataLookUpEdit11.Properties.ShowHeader = false;
            this.dataLookUpEdit11.Properties.ValueMember = "Code";
            this.dataLookUpEdit11.Size = new System.Drawing.Size(389, 20);
            this.dataLookUpEdit11.StyleController = this.layoutControl1;
            this.dataLookUpEdit11.TabIndex = 72;
            this.identityDocumentTypeBindingSource.DataSource = typeof(Core.Data.IdentityDocumentType);
            this.dataTextEdit80.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPhone", true));
            this.dataTextEdit80.Location = new System.Drawing.Point(596, 1168);
            this.dataTextEdit80.Name = "dataTextEdit80";
            this.dataTextEdit80.Size = new System.Drawing.Size(129, 20);
            this.dataTextEdit80.StyleController = this.layoutControl1;
            this.dataTextEdit80.TabIndex = 74;
            this.addressControl10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalEmpoweredAddress", true));
            this.addressControl10.IsEPGU = true;
            this.addressControl10.IsObject = true;
            this.addressControl10.IsPersonAddress = false;
            this.addressControl10.Location = new System.Drawing.Point(85, 1168);
            this.addressControl10.Name = "addressControl10";
            this.addressControl10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.addressControl10.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl10.Size = new System.Drawing.Size(442, 20);
            this.addressControl10.StyleController = this.layoutControl1;
            this.addressControl10.TabIndex = 74;
            this.addressControl10.Value = null;
            this.currentDateEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredBirthDate", true));
            this.currentDateEdit33.EditValue = null;
            this.currentDateEdit33.Location = new System.Drawing.Point(596, 1144);
            this.currentDateEdit33.Name = "currentDateEdit33";
            this.currentDateEdit33.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit33.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit33.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit33.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit33.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit33.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit33.Size = new System.Drawing.Size(129, 20);
            this.currentDateEdit33.StyleController = this.layoutControl1;
            this.currentDateEdit33.TabIndex = 72;
            this.autoCompleteEdit22.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredMiddlename", true));
            this.autoCompleteEdit22.Location = new System.Drawing.Point(414, 1144);
            this.autoCompleteEdit22.Name = "autoCompleteEdit22";
            this.autoCompleteEdit22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit22.Properties.Sorted = true;
            this.autoCompleteEdit22.Size = new System.Drawing.Size(113, 20);
            this.autoCompleteEdit22.StyleController = this.layoutControl1;
            this.autoCompleteEdit22.TabIndex = 72;
            this.autoCompleteEdit21.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredFirstname", true));
            this.autoCompleteEdit21.Location = new System.Drawing.Point(237, 1144);
            this.autoCompleteEdit21.Name = "autoCompleteEdit21";
            this.autoCompleteEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit21.Properties.Sorted = true;
            this.autoCompleteEdit21.Size = new System.Drawing.Size(119, 20);
            this.autoCompleteEdit21.StyleController = this.layoutControl1;
            this.autoCompleteEdit21.TabIndex = 72;
            this.autoCompleteEdit16.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredSurname", true));
            this.autoCompleteEdit16.Location = new System.Drawing.Point(85, 1144);
            this.autoCompleteEdit16.Name = "autoCompleteEdit16";
            this.autoCompleteEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit16.Properties.Sorted = true;
            this.autoCompleteEdit16.Size = new System.Drawing.Size(124, 20);
            this.autoCompleteEdit16.StyleController = this.layoutControl1;
            this.autoCompleteEdit16.TabIndex = 72;
            this.dataTextEdit79.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmail", true));
            this.dataTextEdit79.Location = new System.Drawing.Point(540, 1089);
            this.dataTextEdit79.Name = "dataTextEdit79";
            this.dataTextEdit79.Size = new System.Drawing.Size(197, 20);
            this.dataTextEdit79.StyleController = this.layoutControl1;
            this.dataTextEdit79.TabIndex = 74;
            this.dataTextEdit78.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalFax", true));
            this.dataTextEdit78.Location = new System.Drawing.Point(296, 1089);
            this.dataTextEdit78.Name = "dataTextEdit78";
            this.dataTextEdit78.Size = new System.Drawing.Size(185, 20);
            this.dataTextEdit78.StyleController = this.layoutControl1;
            this.dataTextEdit78.TabIndex = 73;
            this.dataTextEdit77.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalPhone", true));
            this.dataTextEdit77.Location = new System.Drawing.Point(102, 1089);
            this.dataTextEdit77.Name = "dataTextEdit77";
            this.dataTextEdit77.Size = new System.Drawing.Size(160, 20);
            this.dataTextEdit77.StyleController = this.layoutControl1;
            this.dataTextEdit77.TabIndex = 72;
            this.addressControl7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalAddress", true));
            this.addressControl7.IsEPGU = true;
            this.addressControl7.IsObject = true;
            this.addressControl7.IsPersonAddress = false;
            this.addressControl7.Location = new System.Drawing.Point(102, 1065);
            this.addressControl7.Name = "addressControl7";
            this.addressControl7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.addressControl7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl7.Size = new System.Drawing.Size(635, 20);
            this.addressControl7.StyleController = this.layoutControl1;
            this.addressControl7.TabIndex = 72;
            this.addressControl7.Value = null;
            this.dataTextEdit76.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalName", true));
            this.dataTextEdit76.Location = new System.Drawing.Point(102, 1041);
            this.dataTextEdit76.Name = "dataTextEdit76";
            this.dataTextEdit76.Size = new System.Drawing.Size(635, 20);
            this.dataTextEdit76.StyleController = this.layoutControl1;
            this.dataTextEdit76.TabIndex = 72;
            this.dataTextEdit64.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredPhone", true));
            this.dataTextEdit64.Location = new System.Drawing.Point(73, 698);
            this.dataTextEdit64.Name = "dataTextEdit64";
            this.dataTextEdit64.Size = new System.Drawing.Size(312, 20);
            this.dataTextEdit64.StyleController = this.layoutControl1;
            this.dataTextEdit64.TabIndex = 70;
            this.addressControl5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredAddress", true));
            this.addressControl5.IsEPGU = true;
            this.addressControl5.IsObject = true;
            this.addressControl5.IsPersonAddress = false;
            this.addressControl5.Location = new System.Drawing.Point(73, 674);
            this.addressControl5.Name = "addressControl5";
            this.addressControl5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.addressControl5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl5.Size = new System.Drawing.Size(558, 20);
            this.addressControl5.StyleController = this.layoutControl1;
            this.addressControl5.TabIndex = 70;
            this.addressControl5.Value = null;
            this.btnShowPerson.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnShowPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson.Image")));
            this.btnShowPerson.Location = new System.Drawing.Point(707, 108);
            this.btnShowPerson.MaximumSize = new System.Drawing.Size(42, 38);
            this.btnShowPerson.MinimumSize = new System.Drawing.Size(42, 38);
            this.btnShowPerson.Name = "btnShowPerson";
            this.btnShowPerson.Size = new System.Drawing.Size(42, 38);
            this.btnShowPerson.StyleController = this.layoutControl1;
            this.btnShowPerson.TabIndex = 71;
            this.btnShowPerson.Click += new System.EventHandler(this.btnShowPerson_Click);
            this.btnAddExisting.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting.Location = new System.Drawing.Point(707, 36);
            this.btnAddExisting.MaximumSize = new System.Drawing.Size(42, 38);
            this.btnAddExisting.MinimumSize = new System.Drawing.Size(42, 38);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(42, 38);
            this.btnAddExisting.StyleController = this.layoutControl1;
            this.btnAddExisting.TabIndex = 68;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            this.snilsEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSnils", true));
            this.snilsEdit1.Location = new System.Drawing.Point(498, 132);
            this.snilsEdit1.Name = "snilsEdit1";
            this.snilsEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit1.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit1.Size = new System.Drawing.Size(205, 20);
            this.snilsEdit1.StyleController = this.layoutControl1;
            this.snilsEdit1.TabIndex = 66;
            this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssued", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(174, 386);
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(319, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 56;
            this.dataLookUpEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPersonGroup", true));
            this.dataLookUpEdit9.Location = new System.Drawing.Point(115, 36);
            this.dataLookUpEdit9.Name = "dataLookUpEdit9";
            this.dataLookUpEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit9.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit9.Properties.DataSource = this.physicalPersonTypeBindingSource;
            this.dataLookUpEdit9.Properties.DisplayMember = "Name";
            this.dataLookUpEdit9.Properties.ShowHeader = false;
            this.dataLookUpEdit9.Properties.ValueMember = "Id";
            this.dataLookUpEdit9.Size = new System.Drawing.Size(141, 20);
            this.dataLookUpEdit9.StyleController = this.layoutControl1;
            this.dataLookUpEdit9.TabIndex = 64;
            this.physicalPersonTypeBindingSource.DataSource = typeof(Core.Data.PhysicalPersonType);
            this.dataTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit9.Location = new System.Drawing.Point(491, 754);
            this.dataTextEdit9.Name = "dataTextEdit9";
            this.dataTextEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit9.Size = new System.Drawing.Size(234, 20);
            this.dataTextEdit9.StyleController = this.layoutControl1;
            this.dataTextEdit9.TabIndex = 63;
            this.autoCompleteEdit8.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit8.Location = new System.Drawing.Point(36, 794);
            this.autoCompleteEdit8.Name = "autoCompleteEdit8";
            this.autoCompleteEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit8.Properties.Sorted = true;
            this.autoCompleteEdit8.Size = new System.Drawing.Size(386, 20);
            this.autoCompleteEdit8.StyleController = this.layoutControl1;
            this.autoCompleteEdit8.TabIndex = 62;
            this.autoCompleteEdit7.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit7.Location = new System.Drawing.Point(427, 626);
            this.autoCompleteEdit7.Name = "autoCompleteEdit7";
            this.autoCompleteEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit7.Properties.Sorted = true;
            this.autoCompleteEdit7.Size = new System.Drawing.Size(128, 20);
            this.autoCompleteEdit7.StyleController = this.layoutControl1;
            this.autoCompleteEdit7.TabIndex = 60;
            this.autoCompleteEdit6.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit6.Location = new System.Drawing.Point(234, 626);
            this.autoCompleteEdit6.Name = "autoCompleteEdit6";
            this.autoCompleteEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit6.Properties.Sorted = true;
            this.autoCompleteEdit6.Size = new System.Drawing.Size(135, 20);
            this.autoCompleteEdit6.StyleController = this.layoutControl1;
            this.autoCompleteEdit6.TabIndex = 59;
            this.autoCompleteEdit5.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(73, 626);
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(133, 20);
            this.autoCompleteEdit5.StyleController = this.layoutControl1;
            this.autoCompleteEdit5.TabIndex = 58;
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentNumber", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(24, 386);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit3.Size = new System.Drawing.Size(146, 20);
            this.dataTextEdit3.StyleController = this.layoutControl1;
            this.dataTextEdit3.TabIndex = 57;
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalEmail", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(437, 228);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(312, 20);
            this.dataTextEdit2.StyleController = this.layoutControl1;
            this.dataTextEdit2.TabIndex = 55;
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPhone", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(115, 228);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(263, 20);
            this.dataTextEdit1.StyleController = this.layoutControl1;
            this.dataTextEdit1.TabIndex = 54;
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalMiddlename", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(560, 84);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(143, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 53;
            this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalFirstname", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(306, 84);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(147, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 52;
            this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSurname", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(115, 84);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(141, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 51;
            this.ogrnEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalOgrn", true));
            this.ogrnEdit1.Location = new System.Drawing.Point(289, 108);
            this.ogrnEdit1.Name = "ogrnEdit1";
            this.ogrnEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit1.Properties.MaxLength = 15;
            this.ogrnEdit1.Size = new System.Drawing.Size(101, 20);
            this.ogrnEdit1.StyleController = this.layoutControl1;
            this.ogrnEdit1.TabIndex = 50;
            this.innEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalInn", true));
            this.innEdit1.Location = new System.Drawing.Point(115, 108);
            this.innEdit1.Name = "innEdit1";
            this.innEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit1.Properties.MaxLength = 12;
            this.innEdit1.Size = new System.Drawing.Size(124, 20);
            this.innEdit1.StyleController = this.layoutControl1;
            this.innEdit1.TabIndex = 49;
            this.dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit5.Location = new System.Drawing.Point(61, 754);
            this.dataLookUpEdit5.Name = "dataLookUpEdit5";
            this.dataLookUpEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit5.Properties.DataSource = this.empoweredIdentityDocumentTypeBindingSource;
            this.dataLookUpEdit5.Properties.DisplayMember = "Name";
            this.dataLookUpEdit5.Properties.ShowHeader = false;
            this.dataLookUpEdit5.Properties.ValueMember = "Code";
            this.dataLookUpEdit5.Size = new System.Drawing.Size(391, 20);
            this.dataLookUpEdit5.StyleController = this.layoutControl1;
            this.dataLookUpEdit5.TabIndex = 48;
            this.empoweredIdentityDocumentTypeBindingSource.DataSource = typeof(Core.Data.IdentityDocumentType);
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentType", true));
            this.dataLookUpEdit4.Location = new System.Drawing.Point(59, 344);
            this.dataLookUpEdit4.Name = "dataLookUpEdit4";
            this.dataLookUpEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
