/*
 * Configures the applicant tab's editors: each control binds either to a model field through
 * modelBindingSource, or to view-model addresses, image models and IsNotReadOnly through
 * viewModelBindingSource, and gets layout, masks and event handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using IS.GTNExpert.UI.Common.WinControls;
using System.Collections.Generic;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    ///		Представление ввода заявления о регистрации.
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView
    {
        /// <summary>
        /// Combo boxes bind SelectedIndex, so item order is the stored value: in comboBoxEdit5,
        /// "Нет" is 0 and "Да" is 1, and reordering the items would change the saved data.
        /// </summary>
        private void InitializeComponentPart8()
        {
            // Инициализация компонентов представления.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCarRegistrationStatementEditWinForm));
            imageControl36.ViewModel = null;
            // 
            // currentDateEdit40
            // 
            this.currentDateEdit40.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "VicariousIssueDate", true));
            this.currentDateEdit40.EditValue = null;
            this.currentDateEdit40.Location = new System.Drawing.Point(537, 815);
            this.currentDateEdit40.Name = "currentDateEdit40";
            this.currentDateEdit40.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit40.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.currentDateEdit40.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit40.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit40.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit40.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            this.currentDateEdit40.Size = new System.Drawing.Size(162, 20);
            this.currentDateEdit40.StyleController = this.layoutControl1;
            this.currentDateEdit40.TabIndex = 50;
            // 
            // dataTextEdit119
            // 
            this.dataTextEdit119.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "VicariousIssued", true));
            this.dataTextEdit119.Location = new System.Drawing.Point(305, 815);
            this.dataTextEdit119.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit119.Name = "dataTextEdit119";
            this.dataTextEdit119.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit119.Size = new System.Drawing.Size(228, 20);
            this.dataTextEdit119.StyleController = this.layoutControl1;
            this.dataTextEdit119.TabIndex = 67;
            // 
            // dataTextEdit118
            // 
            this.dataTextEdit118.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "VicariousNumber", true));
            this.dataTextEdit118.Location = new System.Drawing.Point(36, 815);
            this.dataTextEdit118.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit118.Name = "dataTextEdit118";
            this.dataTextEdit118.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit118.Size = new System.Drawing.Size(265, 20);
            this.dataTextEdit118.StyleController = this.layoutControl1;
            this.dataTextEdit118.TabIndex = 66;
            // 
            // comboBoxEdit5
            // 
            this.comboBoxEdit5.DataBindings.Add(new Binding("SelectedIndex", this.modelBindingSource, "IsEmpowered", true));
            this.comboBoxEdit5.Location = new System.Drawing.Point(205, 509);
            this.comboBoxEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            this.comboBoxEdit5.Name = "comboBoxEdit5";
            this.comboBoxEdit5.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.comboBoxEdit5.Properties.CharacterCasing = CharacterCasing.Upper;
            this.comboBoxEdit5.Properties.Items.AddRange(new object[] {"Нет", "Да"});
            this.comboBoxEdit5.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEdit5.Size = new System.Drawing.Size(173, 20);
            this.comboBoxEdit5.StyleController = this.layoutControl1;
            this.comboBoxEdit5.TabIndex = 52;
            // 
            // imageControl15
            // 
            this.imageControl15.AutoValidate = AutoValidate.Disable;
            this.imageControl15.DataBindings.Add(new Binding("ViewModel",
                this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControl15.Location = new System.Drawing.Point(700, 904);
            this.imageControl15.Margin = new Padding(0);
            this.imageControl15.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl15.Name = "imageControl15";
            this.imageControl15.Size = new System.Drawing.Size(25, 22);
            this.imageControl15.TabIndex = 49;
            this.imageControl15.ViewModel = null;
            // 
            // currentDateEdit38
            // 
            this.currentDateEdit38.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityData", true));
            this.currentDateEdit38.EditValue = null;
            this.currentDateEdit38.Location = new System.Drawing.Point(537, 904);
            this.currentDateEdit38.Name = "currentDateEdit38";
            this.currentDateEdit38.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit38.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.currentDateEdit38.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit38.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit38.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit38.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            this.currentDateEdit38.Size = new System.Drawing.Size(159, 20);
            this.currentDateEdit38.StyleController = this.layoutControl1;
            this.currentDateEdit38.TabIndex = 49;
            // 
            // dataTextEdit104
            // 
            this.dataTextEdit104.DataBindings.Add(new Binding("EditValue",
                this.modelBindingSource, "DocumentConfirmingAuthorityNumber", true));
            this.dataTextEdit104.Location = new System.Drawing.Point(305, 904);
            this.dataTextEdit104.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit104.Name = "dataTextEdit104";
            this.dataTextEdit104.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit104.Size = new System.Drawing.Size(228, 20);
            this.dataTextEdit104.StyleController = this.layoutControl1;
            this.dataTextEdit104.TabIndex = 65;
            // 
            // dataTextEdit96
            // 
            this.dataTextEdit96.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "DocumentConfirmingAuthority", true));
            this.dataTextEdit96.Location = new System.Drawing.Point(36, 904);
            this.dataTextEdit96.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit96.Name = "dataTextEdit96";
            this.dataTextEdit96.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit96.Size = new System.Drawing.Size(265, 20);
            this.dataTextEdit96.StyleController = this.layoutControl1;
            this.dataTextEdit96.TabIndex = 65;
            // 
            // dataTextEdit108
            // 
            this.dataTextEdit108.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "TypeDeclarer", true));
            this.dataTextEdit108.Location = new System.Drawing.Point(115, -91);
            this.dataTextEdit108.Name = "dataTextEdit108";
            this.dataTextEdit108.Size = new System.Drawing.Size(588, 20);
            this.dataTextEdit108.StyleController = this.layoutControl1;
            this.dataTextEdit108.TabIndex = 72;
            // 
            // dataTextEdit100
            // 
            this.dataTextEdit100.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmailContactDetails", true));
            this.dataTextEdit100.Location = new System.Drawing.Point(412, 1356);
            this.dataTextEdit100.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit100.Name = "dataTextEdit100";
            this.dataTextEdit100.Size = new System.Drawing.Size(325, 20);
            this.dataTextEdit100.StyleController = this.layoutControl1;
            this.dataTextEdit100.TabIndex = 56;
            // 
            // dataTextEdit87
            // 
            this.dataTextEdit87.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "PhoneContactDetails", true));
            this.dataTextEdit87.Location = new System.Drawing.Point(79, 1356);
            this.dataTextEdit87.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit87.Name = "dataTextEdit87";
            this.dataTextEdit87.Size = new System.Drawing.Size(274, 20);
            this.dataTextEdit87.StyleController = this.layoutControl1;
            this.dataTextEdit87.TabIndex = 55;
            // 
            // dataTextEdit89
            // 
            this.dataTextEdit89.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentUnitCode", true));
            this.dataTextEdit89.Location = new System.Drawing.Point(426, 732);
            this.dataTextEdit89.Name = "dataTextEdit89";
            this.dataTextEdit89.Size = new System.Drawing.Size(106, 20);
            this.dataTextEdit89.StyleController = this.layoutControl1;
            this.dataTextEdit89.TabIndex = 77;
            // 
            // dataTextEdit88
            // 
            this.dataTextEdit88.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredEmail", true));
            this.dataTextEdit88.Location = new System.Drawing.Point(426, 636);
            this.dataTextEdit88.Name = "dataTextEdit88";
            this.dataTextEdit88.Size = new System.Drawing.Size(311, 20);
            this.dataTextEdit88.StyleController = this.layoutControl1;
            this.dataTextEdit88.TabIndex = 76;
            // 
            // snilsEdit2
            // 
            this.snilsEdit2.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredSnils", true));
            this.snilsEdit2.Location = new System.Drawing.Point(73, 588);
            this.snilsEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.snilsEdit2.Name = "snilsEdit2";
            this.snilsEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit2.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit2.Size = new System.Drawing.Size(158, 20);
            this.snilsEdit2.StyleController = this.layoutControl1;
            this.snilsEdit2.TabIndex = 68;
            // 
            // dataComboBoxEdit2
            // 
            this.dataComboBoxEdit2.DataBindings.Add(new Binding("SelectedIndex", this.modelBindingSource,
                "EmpoweredSex", true));
            this.dataComboBoxEdit2.Location = new System.Drawing.Point(665, 612);
            this.dataComboBoxEdit2.Name = "dataComboBoxEdit2";
            this.dataComboBoxEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataComboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.dataComboBoxEdit2.Properties.Items.AddRange(new object[] {"Ж", "М"});
            this.dataComboBoxEdit2.Properties.Sorted = true;
            this.dataComboBoxEdit2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.dataComboBoxEdit2.Size = new System.Drawing.Size(72, 20);
            this.dataComboBoxEdit2.StyleController = this.layoutControl1;
            this.dataComboBoxEdit2.TabIndex = 48;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new Binding("SelectedIndex", this.modelBindingSource, "PhysicalSex", true));
            this.cbSex.Location = new System.Drawing.Point(419, -43);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbSex.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.cbSex.Properties.Items.AddRange(new object[] {"Ж", "М"});
            this.cbSex.Properties.Sorted = true;
            this.cbSex.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbSex.Size = new System.Drawing.Size(64, 20);
            this.cbSex.StyleController = this.layoutControl1;
            this.cbSex.TabIndex = 47;
            // 
            // dataTextEdit91
            // 
            this.dataTextEdit91.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "IdentityDocumentUnitCode", true));
            this.dataTextEdit91.Location = new System.Drawing.Point(497, 459);
            this.dataTextEdit91.Name = "dataTextEdit91";
            this.dataTextEdit91.Size = new System.Drawing.Size(105, 20);
            this.dataTextEdit91.StyleController = this.layoutControl1;
            this.dataTextEdit91.TabIndex = 78;
            // 
            // addressControl11
            // 
            this.addressControl11.DataBindings.Add(new Binding("Value", this.viewModelBindingSource,
                "PhysicalFactAddress", true));
            this.addressControl11.IsEPGU = true;
            this.addressControl11.IsObject = true;
            this.addressControl11.IsPersonAddress = false;
            this.addressControl11.Location = new System.Drawing.Point(115, 53);
            this.addressControl11.Name = "addressControl11";
            this.addressControl11.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(),
                        new EditorButton(ButtonPredefines.Combo)});
            this.addressControl11.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.addressControl11.Size = new System.Drawing.Size(634, 20);
            this.addressControl11.StyleController = this.layoutControl1;
            this.addressControl11.TabIndex = 70;
            this.addressControl11.Value = null;
            // 
            // dataTextEdit85
            // 
            this.dataTextEdit85.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "PersonType", true));
            this.dataTextEdit85.Location = new System.Drawing.Point(115, 149);
            this.dataTextEdit85.Name = "dataTextEdit85";
            this.dataTextEdit85.Size = new System.Drawing.Size(634, 20);
            this.dataTextEdit85.StyleController = this.layoutControl1;
            this.dataTextEdit85.TabIndex = 70;
            // 
            // dataTextEdit82
            // 
            this.dataTextEdit82.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredPost", true));
            this.dataTextEdit82.Location = new System.Drawing.Point(98, 1186);
            this.dataTextEdit82.Name = "dataTextEdit82";
            this.dataTextEdit82.Size = new System.Drawing.Size(627, 20);
            this.dataTextEdit82.StyleController = this.layoutControl1;
            this.dataTextEdit82.TabIndex = 73;
            // 
            // currentDateEdit34
            // 
            this.currentDateEdit34.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit34.EditValue = null;
            this.currentDateEdit34.Location = new System.Drawing.Point(574, 1265);
            this.currentDateEdit34.Name = "currentDateEdit34";
            this.currentDateEdit34.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit34.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.currentDateEdit34.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit34.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit34.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit34.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            this.currentDateEdit34.Size = new System.Drawing.Size(139, 20);
            this.currentDateEdit34.StyleController = this.layoutControl1;
            this.currentDateEdit34.TabIndex = 72;
            // 
            // autoCompleteEdit23
            // 
            this.autoCompleteEdit23.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit23.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit23.Location = new System.Drawing.Point(108, 1265);
            this.autoCompleteEdit23.Name = "autoCompleteEdit23";
            this.autoCompleteEdit23.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.autoCompleteEdit23.Properties.Sorted = true;
            this.autoCompleteEdit23.Size = new System.Drawing.Size(389, 20);
            this.autoCompleteEdit23.StyleController = this.layoutControl1;
            this.autoCompleteEdit23.TabIndex = 72;
            // 
            // dataTextEdit81
            // 
            this.dataTextEdit81.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit81.Location = new System.Drawing.Point(574, 1241);
            this.dataTextEdit81.Name = "dataTextEdit81";
            this.dataTextEdit81.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit81.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit81.Size = new System.Drawing.Size(139, 20);
            this.dataTextEdit81.StyleController = this.layoutControl1;
            this.dataTextEdit81.TabIndex = 72;
            // 
            // dataLookUpEdit11
            // 
            this.dataLookUpEdit11.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit11.Location = new System.Drawing.Point(108, 1241);
            this.dataLookUpEdit11.Name = "dataLookUpEdit11";
            this.dataLookUpEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit11.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.dataLookUpEdit11.Properties.Columns.AddRange(new LookUpColumnInfo[] {new LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit11.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit11.Properties.DisplayMember = "Name";
            this.dataLookUpEdit11.Properties.ShowHeader = false;
            this.dataLookUpEdit11.Properties.ValueMember = "Code";
            this.dataLookUpEdit11.Size = new System.Drawing.Size(389, 20);
            this.dataLookUpEdit11.StyleController = this.layoutControl1;
            this.dataLookUpEdit11.TabIndex = 72;
            // 
            // dataTextEdit80
            // 
            this.dataTextEdit80.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredPhone", true));
            this.dataTextEdit80.Location = new System.Drawing.Point(596, 1162);
            this.dataTextEdit80.Name = "dataTextEdit80";
            this.dataTextEdit80.Size = new System.Drawing.Size(129, 20);
            this.dataTextEdit80.StyleController = this.layoutControl1;
            this.dataTextEdit80.TabIndex = 74;
            // 
            // addressControl10
            // 
            this.addressControl10.DataBindings.Add(new Binding("Value", this.viewModelBindingSource,
                "EmpoweredJuridicalEmpoweredAddress", true));
            this.addressControl10.IsEPGU = true;
            this.addressControl10.IsObject = true;
            this.addressControl10.IsPersonAddress = false;
            this.addressControl10.Location = new System.Drawing.Point(85, 1162);
            this.addressControl10.Name = "addressControl10";
            this.addressControl10.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(),
                        new EditorButton(ButtonPredefines.Combo)});
            this.addressControl10.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.addressControl10.Size = new System.Drawing.Size(442, 20);
            this.addressControl10.StyleController = this.layoutControl1;
            this.addressControl10.TabIndex = 74;
            this.addressControl10.Value = null;
            // 
            // currentDateEdit33
            // 
            this.currentDateEdit33.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredBirthDate", true));
            this.currentDateEdit33.EditValue = null;
            this.currentDateEdit33.Location = new System.Drawing.Point(596, 1138);
            this.currentDateEdit33.Name = "currentDateEdit33";
            this.currentDateEdit33.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit33.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.currentDateEdit33.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit33.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit33.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit33.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            this.currentDateEdit33.Size = new System.Drawing.Size(129, 20);
            this.currentDateEdit33.StyleController = this.layoutControl1;
            this.currentDateEdit33.TabIndex = 72;
            // 
            // autoCompleteEdit22
            // 
            this.autoCompleteEdit22.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit22.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredMiddlename", true));
            this.autoCompleteEdit22.Location = new System.Drawing.Point(414, 1138);
            this.autoCompleteEdit22.Name = "autoCompleteEdit22";
            this.autoCompleteEdit22.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.autoCompleteEdit22.Properties.Sorted = true;
            this.autoCompleteEdit22.Size = new System.Drawing.Size(113, 20);
            this.autoCompleteEdit22.StyleController = this.layoutControl1;
            this.autoCompleteEdit22.TabIndex = 72;
            // 
            // autoCompleteEdit21
            // 
            this.autoCompleteEdit21.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit21.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredFirstname", true));
            this.autoCompleteEdit21.Location = new System.Drawing.Point(237, 1138);
            this.autoCompleteEdit21.Name = "autoCompleteEdit21";
            this.autoCompleteEdit21.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.autoCompleteEdit21.Properties.Sorted = true;
            this.autoCompleteEdit21.Size = new System.Drawing.Size(119, 20);
            this.autoCompleteEdit21.StyleController = this.layoutControl1;
            this.autoCompleteEdit21.TabIndex = 72;
            // 
            // autoCompleteEdit16
            // 
            this.autoCompleteEdit16.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit16.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalEmpoweredSurname", true));
            this.autoCompleteEdit16.Location = new System.Drawing.Point(85, 1138);
            this.autoCompleteEdit16.Name = "autoCompleteEdit16";
            this.autoCompleteEdit16.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.autoCompleteEdit16.Properties.Sorted = true;
            this.autoCompleteEdit16.Size = new System.Drawing.Size(124, 20);
            this.autoCompleteEdit16.StyleController = this.layoutControl1;
            this.autoCompleteEdit16.TabIndex = 72;
            // 
            // dataTextEdit79
            // 
            this.dataTextEdit79.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmail", true));
            this.dataTextEdit79.Location = new System.Drawing.Point(540, 1083);
            this.dataTextEdit79.Name = "dataTextEdit79";
            this.dataTextEdit79.Size = new System.Drawing.Size(197, 20);
            this.dataTextEdit79.StyleController = this.layoutControl1;
            this.dataTextEdit79.TabIndex = 74;
            // 
            // dataTextEdit78
            // 
            this.dataTextEdit78.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalFax", true));
            this.dataTextEdit78.Location = new System.Drawing.Point(296, 1083);
            this.dataTextEdit78.Name = "dataTextEdit78";
            this.dataTextEdit78.Size = new System.Drawing.Size(185, 20);
            this.dataTextEdit78.StyleController = this.layoutControl1;
            this.dataTextEdit78.TabIndex = 73;
            // 
            // dataTextEdit77
            // 
            this.dataTextEdit77.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredJuridicalPhone", true));
            this.dataTextEdit77.Location = new System.Drawing.Point(102, 1083);
            this.dataTextEdit77.Name = "dataTextEdit77";
            this.dataTextEdit77.Size = new System.Drawing.Size(160, 20);
            this.dataTextEdit77.StyleController = this.layoutControl1;
            this.dataTextEdit77.TabIndex = 72;
            // 
            // addressControl7
            // 
            this.addressControl7.DataBindings.Add(new Binding("Value", this.viewModelBindingSource,
                "EmpoweredJuridicalAddress", true));
            this.addressControl7.IsEPGU = true;
            this.addressControl7.IsObject = true;
            this.addressControl7.IsPersonAddress = false;
            this.addressControl7.Location = new System.Drawing.Point(102, 1059);
            this.addressControl7.Name = "addressControl7";
            this.addressControl7.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(),
                        new EditorButton(ButtonPredefines.Combo)});
            this.addressControl7.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.addressControl7.Size = new System.Drawing.Size(635, 20);
            this.addressControl7.StyleController = this.layoutControl1;
            this.addressControl7.TabIndex = 72;
            this.addressControl7.Value = null;
            // 
            // dataTextEdit76
            // 
            this.dataTextEdit76.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalName", true));
            this.dataTextEdit76.Location = new System.Drawing.Point(102, 1035);
            this.dataTextEdit76.Name = "dataTextEdit76";
            this.dataTextEdit76.Size = new System.Drawing.Size(635, 20);
            this.dataTextEdit76.StyleController = this.layoutControl1;
            this.dataTextEdit76.TabIndex = 72;
            // 
            // dataTextEdit64
            // 
            this.dataTextEdit64.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredPhone", true));
            this.dataTextEdit64.Location = new System.Drawing.Point(73, 636);
            this.dataTextEdit64.Name = "dataTextEdit64";
            this.dataTextEdit64.Size = new System.Drawing.Size(294, 20);
            this.dataTextEdit64.StyleController = this.layoutControl1;
            this.dataTextEdit64.TabIndex = 70;
            // 
            // addressControl5
            // 
            this.addressControl5.DataBindings.Add(new Binding("Value", this.viewModelBindingSource,
                "EmpoweredAddress", true));
            this.addressControl5.IsEPGU = true;
            this.addressControl5.IsObject = true;
            this.addressControl5.IsPersonAddress = false;
            this.addressControl5.Location = new System.Drawing.Point(73, 612);
            this.addressControl5.Name = "addressControl5";
            this.addressControl5.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(),
                        new EditorButton(ButtonPredefines.Combo)});
            this.addressControl5.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.addressControl5.Size = new System.Drawing.Size(558, 20);
            this.addressControl5.StyleController = this.layoutControl1;
            this.addressControl5.TabIndex = 70;
            this.addressControl5.Value = null;
            // 
            // btnShowPerson
            // 
            this.btnShowPerson.DataBindings.Add(new Binding("Enabled", this.viewModelBindingSource,
                "IsNotReadOnly", true));
            this.btnShowPerson.Image = ((System.Drawing.Image)resources.GetObject("btnShowPerson.Image"));
            this.btnShowPerson.Location = new System.Drawing.Point(707, -43);
            this.btnShowPerson.MaximumSize = new System.Drawing.Size(42, 38);
            this.btnShowPerson.MinimumSize = new System.Drawing.Size(42, 38);
            this.btnShowPerson.Name = "btnShowPerson";
            this.btnShowPerson.Size = new System.Drawing.Size(42, 38);
            this.btnShowPerson.StyleController = this.layoutControl1;
            this.btnShowPerson.TabIndex = 71;
            this.btnShowPerson.Click += new System.EventHandler(this.btnShowPerson_Click);
            // 
            // btnAddExisting
            // 
            this.btnAddExisting.DataBindings.Add(new Binding("Enabled", this.viewModelBindingSource,
                "IsNotReadOnly", true));
            this.btnAddExisting.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting.Location = new System.Drawing.Point(707, -115);
            this.btnAddExisting.MaximumSize = new System.Drawing.Size(42, 38);
            this.btnAddExisting.MinimumSize = new System.Drawing.Size(42, 38);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(42, 38);
            this.btnAddExisting.StyleController = this.layoutControl1;
            this.btnAddExisting.TabIndex = 68;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            // 
            // teFNSPL
            // 
            this.teFNSPL.Location = new System.Drawing.Point(140, 264);
            this.teFNSPL.MenuManager = this.bmEPGUOwnershipDocument;
            this.teFNSPL.Name = "teFNSPL";
            this.teFNSPL.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            this.teFNSPL.Properties.ReadOnly = true;
            this.teFNSPL.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.teFNSPL.Size = new System.Drawing.Size(547, 20);
            this.teFNSPL.StyleController = this.layoutControl1;
            this.teFNSPL.TabIndex = 67;
            this.teFNSPL.Visible = false;
            this.teFNSPL.EditValueChanged += new System.EventHandler(this.teFNSPL_EditValueChanged);
            // 
            // imageControlFSSP
            // 
            this.imageControlFSSP.AutoValidate = AutoValidate.Disable;
            this.imageControlFSSP.DataBindings.Add(new Binding("ViewModel",
                this.viewModelBindingSource, "ImageControlModelFSSPConstraint", true));
            this.imageControlFSSP.Location = new System.Drawing.Point(385, 290);
            this.imageControlFSSP.Margin = new Padding(0);
            this.imageControlFSSP.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlFSSP.Name = "imageControlFSSP";
            this.imageControlFSSP.Size = new System.Drawing.Size(364, 22);
            this.imageControlFSSP.TabIndex = 54;
            this.imageControlFSSP.ViewModel = null;
            // 
            // btnFNSPLSMEV
            // 
            this.btnFNSPLSMEV.Image = ((System.Drawing.Image)resources.GetObject("btnFNSPLSMEV.Image"));
            this.btnFNSPLSMEV.Location = new System.Drawing.Point(691, 264);
            this.btnFNSPLSMEV.Name = "btnFNSPLSMEV";
            this.btnFNSPLSMEV.Size = new System.Drawing.Size(58, 22);
            this.btnFNSPLSMEV.StyleController = this.layoutControl1;
            this.btnFNSPLSMEV.TabIndex = 49;
            this.btnFNSPLSMEV.Text = "СМЭВ";
            this.btnFNSPLSMEV.Visible = false;
            // 
            // imageControlEgrip
            // 
            this.imageControlEgrip.AutoValidate = AutoValidate.Disable;
            this.imageControlEgrip.DataBindings.Add(new Binding("ViewModel", this.viewModelBindingSource,
                "ImageControlModelEgrip", true));
            this.imageControlEgrip.Location = new System.Drawing.Point(115, 264);
            this.imageControlEgrip.Margin = new Padding(0);
            this.imageControlEgrip.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrip.Name = "imageControlEgrip";
            this.imageControlEgrip.Size = new System.Drawing.Size(22, 22);
            this.imageControlEgrip.TabIndex = 52;
            this.imageControlEgrip.ViewModel = null;
            // 
            // snilsEdit1
            // 
            this.snilsEdit1.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "PhysicalSnils", true));
            this.snilsEdit1.Location = new System.Drawing.Point(493, -19);
            this.snilsEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.snilsEdit1.Name = "snilsEdit1";
            this.snilsEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit1.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit1.Size = new System.Drawing.Size(200, 20);
            this.snilsEdit1.StyleController = this.layoutControl1;
            this.snilsEdit1.TabIndex = 66;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit4.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "PhysicalIdentityDocumentIssued", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(174, 461);
            this.autoCompleteEdit4.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(319, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 56;
            // 
            // dataLookUpEdit9
            // 
            this.dataLookUpEdit9.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "PhysicalPersonGroup", true));
            this.dataLookUpEdit9.Location = new System.Drawing.Point(115, -115);
            this.dataLookUpEdit9.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit9.Name = "dataLookUpEdit9";
            this.dataLookUpEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit9.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.dataLookUpEdit9.Properties.Columns.AddRange(new LookUpColumnInfo[] {new LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit9.Properties.DataSource = this.physicalPersonTypeBindingSource;
            this.dataLookUpEdit9.Properties.DisplayMember = "Name";
            this.dataLookUpEdit9.Properties.ShowHeader = false;
            this.dataLookUpEdit9.Properties.ValueMember = "Id";
            this.dataLookUpEdit9.Size = new System.Drawing.Size(141, 20);
            this.dataLookUpEdit9.StyleController = this.layoutControl1;
            this.dataLookUpEdit9.TabIndex = 64;
            this.dataLookUpEdit9.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dataLookUpEdit9_EditValueChanging);
            // 
            // physicalPersonTypeBindingSource
            // 
            this.physicalPersonTypeBindingSource.DataSource = typeof(PhysicalPersonType);
            // 
            // dataTextEdit9
            // 
            this.dataTextEdit9.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit9.Location = new System.Drawing.Point(491, 692);
            this.dataTextEdit9.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit9.Name = "dataTextEdit9";
            this.dataTextEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit9.Size = new System.Drawing.Size(234, 20);
            this.dataTextEdit9.StyleController = this.layoutControl1;
            this.dataTextEdit9.TabIndex = 63;
            // 
            // autoCompleteEdit8
            // 
            this.autoCompleteEdit8.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit8.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit8.Location = new System.Drawing.Point(36, 732);
            this.autoCompleteEdit8.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit8.Name = "autoCompleteEdit8";
            this.autoCompleteEdit8.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.autoCompleteEdit8.Properties.Sorted = true;
            this.autoCompleteEdit8.Size = new System.Drawing.Size(386, 20);
            this.autoCompleteEdit8.StyleController = this.layoutControl1;
            this.autoCompleteEdit8.TabIndex = 62;
            // 
            // autoCompleteEdit7
            // 
            this.autoCompleteEdit7.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit7.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredMiddlename", true));
            this.autoCompleteEdit7.Location = new System.Drawing.Point(427, 564);
            this.autoCompleteEdit7.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit7.Name = "autoCompleteEdit7";
            this.autoCompleteEdit7.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.autoCompleteEdit7.Properties.Sorted = true;
            this.autoCompleteEdit7.Size = new System.Drawing.Size(128, 20);
            this.autoCompleteEdit7.StyleController = this.layoutControl1;
            this.autoCompleteEdit7.TabIndex = 60;
            // 
            // autoCompleteEdit6
            // 
            this.autoCompleteEdit6.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit6.DataBindings.Add(new Binding("EditValue", this.modelBindingSource,
                "EmpoweredFirstname", true));
            this.autoCompleteEdit6.Location = new System.Drawing.Point(234, 564);
            this.autoCompleteEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit6.Name = "autoCompleteEdit6";
            this.autoCompleteEdit6.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            this.autoCompleteEdit6.Properties.Sorted = true;
            this.autoCompleteEdit6.Size = new System.Drawing.Size(135, 20);
        }
    }
}
