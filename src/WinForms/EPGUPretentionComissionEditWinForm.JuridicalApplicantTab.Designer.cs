using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Controls;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms {
    public partial class EPGUPretentionComissionEditWinForm : FakeEPGUPretentionComissionEditWinForm, Views.IEPGUPretentionComissionEditView { 

        private void InitializeComponentPart4() {
            this.dataTextEdit5.Location = new System.Drawing.Point(449, 12);
            this.dataTextEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(271, 20);
            this.dataTextEdit5.StyleController = this.layoutControl3;
            this.dataTextEdit5.TabIndex = 38;
            // 
            // ogrnEdit2
            // 
            this.ogrnEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalOgrn", true));
            this.ogrnEdit2.Location = new System.Drawing.Point(348, 36);
            this.ogrnEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.ogrnEdit2.Name = "ogrnEdit2";
            this.ogrnEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit2.Properties.MaxLength = 15;
            this.ogrnEdit2.Size = new System.Drawing.Size(177, 20);
            this.ogrnEdit2.StyleController = this.layoutControl3;
            this.ogrnEdit2.TabIndex = 37;
            // 
            // innEdit2
            // 
            this.innEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalInn", true));
            this.innEdit2.Location = new System.Drawing.Point(109, 36);
            this.innEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.innEdit2.Name = "innEdit2";
            this.innEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit2.Properties.MaxLength = 12;
            this.innEdit2.Size = new System.Drawing.Size(203, 20);
            this.innEdit2.StyleController = this.layoutControl3;
            this.innEdit2.TabIndex = 36;
            // 
            // addressControl3
            // 
            this.addressControl3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalFactAddress", true));
            this.addressControl3.IsEPGU = true;
            this.addressControl3.IsObject = true;
            this.addressControl3.Location = new System.Drawing.Point(109, 84);
            this.addressControl3.MenuManager = this.bmEPGUOwnershipDocument;
            this.addressControl3.Name = "addressControl3";
            this.addressControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.addressControl3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl3.Size = new System.Drawing.Size(611, 20);
            this.addressControl3.StyleController = this.layoutControl3;
            this.addressControl3.TabIndex = 35;
            this.addressControl3.Value = null;
            // 
            // dataLookUpEdit7
            // 
            this.dataLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit7.Location = new System.Drawing.Point(133, 270);
            this.dataLookUpEdit7.MenuManager = this.bmEPGUOwnershipDocument;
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
            this.dataLookUpEdit7.Size = new System.Drawing.Size(356, 20);
            this.dataLookUpEdit7.StyleController = this.layoutControl3;
            this.dataLookUpEdit7.TabIndex = 34;
            // 
            // addressControl2
            // 
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = true;
            this.addressControl2.Location = new System.Drawing.Point(109, 60);
            this.addressControl2.MenuManager = this.bmEPGUOwnershipDocument;
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(611, 20);
            this.addressControl2.StyleController = this.layoutControl3;
            this.addressControl2.TabIndex = 33;
            this.addressControl2.Value = null;
            // 
            // dataLookUpEdit6
            // 
            this.dataLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalActivityType", true));
            this.dataLookUpEdit6.Location = new System.Drawing.Point(109, 12);
            this.dataLookUpEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit6.Name = "dataLookUpEdit6";
            this.dataLookUpEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit6.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit6.Properties.DataSource = this.juridicalActivityTypeBindingSource;
            this.dataLookUpEdit6.Properties.DisplayMember = "Name";
            this.dataLookUpEdit6.Properties.ShowHeader = false;
            this.dataLookUpEdit6.Properties.ValueMember = "Id";
            this.dataLookUpEdit6.Size = new System.Drawing.Size(239, 20);
            this.dataLookUpEdit6.StyleController = this.layoutControl3;
            this.dataLookUpEdit6.TabIndex = 32;
            // 
            // juridicalActivityTypeBindingSource
            // 
            this.juridicalActivityTypeBindingSource.DataSource = typeof(GTNExpert.Platform.Core.Data.ActivityType);
            // 
            // imageControlPersonalData2
            // 
            this.imageControlPersonalData2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonalData2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData2.Location = new System.Drawing.Point(254, 132);
            this.imageControlPersonalData2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData2.Name = "imageControlPersonalData2";
            this.imageControlPersonalData2.Size = new System.Drawing.Size(512, 22);
            this.imageControlPersonalData2.TabIndex = 31;
            this.imageControlPersonalData2.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredPower2
            // 
            this.imageControlMortgageeEmpoweredPower2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredPower2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControlMortgageeEmpoweredPower2.Location = new System.Drawing.Point(243, 332);
            this.imageControlMortgageeEmpoweredPower2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageeEmpoweredPower2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredPower2.Name = "imageControlMortgageeEmpoweredPower2";
            this.imageControlMortgageeEmpoweredPower2.Size = new System.Drawing.Size(511, 22);
            this.imageControlMortgageeEmpoweredPower2.TabIndex = 30;
            this.imageControlMortgageeEmpoweredPower2.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredIdentityDocument2
            // 
            this.imageControlMortgageeEmpoweredIdentityDocument2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredIdentityDocument2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            this.imageControlMortgageeEmpoweredIdentityDocument2.Location = new System.Drawing.Point(720, 294);
            this.imageControlMortgageeEmpoweredIdentityDocument2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageeEmpoweredIdentityDocument2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredIdentityDocument2.Name = "imageControlMortgageeEmpoweredIdentityDocument2";
            this.imageControlMortgageeEmpoweredIdentityDocument2.Size = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredIdentityDocument2.TabIndex = 29;
            this.imageControlMortgageeEmpoweredIdentityDocument2.ViewModel = null;
            // 
            // currentDateEdit13
            // 
            this.currentDateEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit13.EditValue = null;
            this.currentDateEdit13.Location = new System.Drawing.Point(590, 294);
            this.currentDateEdit13.Name = "currentDateEdit13";
            this.currentDateEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit13.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit13.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit13.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit13.Size = new System.Drawing.Size(126, 20);
            this.currentDateEdit13.StyleController = this.layoutControl3;
            this.currentDateEdit13.TabIndex = 24;
            // 
            // currentDateEdit12
            // 
            this.currentDateEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit12.EditValue = null;
            this.currentDateEdit12.Location = new System.Drawing.Point(643, 215);
            this.currentDateEdit12.Name = "currentDateEdit12";
            this.currentDateEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit12.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit12.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit12.Size = new System.Drawing.Size(111, 20);
            this.currentDateEdit12.StyleController = this.layoutControl3;
            this.currentDateEdit12.TabIndex = 23;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlGroup17,
            this.layoutControlItem91,
            this.layoutControlItem2,
            this.layoutControlItem32,
            this.layoutControlItem20,
            this.layoutControlItem30,
            this.layoutControlItem55,
            this.layoutControlItem4,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem48,
            this.layoutControlItem111,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.layoutControlItem100,
            this.layoutControlItem106});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(778, 443);
            this.layoutControlGroup6.Text = "Root";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 358);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(758, 65);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.CustomizationFormText = "Представитель";
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem85,
            this.layoutControlGroup18,
            this.layoutControlItem90,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem78});
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 172);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Size = new System.Drawing.Size(758, 186);
            this.layoutControlGroup17.Text = "Представитель";
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.currentDateEdit12;
            this.layoutControlItem85.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem85.Location = new System.Drawing.Point(554, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem85.Text = "Дата рожд.";
            this.layoutControlItem85.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem85.TextToControlDistance = 5;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem86,
            this.layoutControlItem72,
            this.layoutControlItem33,
            this.layoutControlItem1,
            this.layoutControlItem7});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(734, 93);
            this.layoutControlGroup18.Text = "Удостоверение личности";
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.currentDateEdit13;
            this.layoutControlItem86.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem86.Location = new System.Drawing.Point(457, 24);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(227, 26);
            this.layoutControlItem86.Text = "Дата выдачи";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.imageControlMortgageeEmpoweredIdentityDocument2;
            this.layoutControlItem72.CustomizationFormText = "layoutControlItem72";
            this.layoutControlItem72.Location = new System.Drawing.Point(684, 24);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem72.Text = "layoutControlItem72";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextToControlDistance = 0;
            this.layoutControlItem72.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dataLookUpEdit7;
            this.layoutControlItem33.CustomizationFormText = "Тип";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(457, 24);
            this.layoutControlItem33.Text = "Тип";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.autoCompleteEdit12;
            this.layoutControlItem1.CustomizationFormText = "Кем выдан";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(457, 26);
            this.layoutControlItem1.Text = "Кем выдан";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dataTextEdit14;
            this.layoutControlItem7.CustomizationFormText = "Номер";
            this.layoutControlItem7.Location = new System.Drawing.Point(457, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(253, 24);
            this.layoutControlItem7.Text = "Номер";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.imageControlMortgageeEmpoweredPower2;
            this.layoutControlItem90.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem90.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem90.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(734, 26);
            this.layoutControlItem90.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem90.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem90.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.autoCompleteEdit9;
            this.layoutControlItem51.CustomizationFormText = "Фамилия";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem51.Text = "Фамилия";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.autoCompleteEdit10;
            this.layoutControlItem52.CustomizationFormText = "Имя";
            this.layoutControlItem52.Location = new System.Drawing.Point(197, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem52.Text = "Имя";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.autoCompleteEdit11;
            this.layoutControlItem78.CustomizationFormText = "Отчество";
            this.layoutControlItem78.Location = new System.Drawing.Point(351, 0);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem78.Text = "Отчество";
            this.layoutControlItem78.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem78.TextToControlDistance = 5;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.imageControlPersonalData2;
            this.layoutControlItem91.CustomizationFormText = "Согласие на обработку персональных данных";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem91.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem91.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem91.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem91.Text = "Согласие на обработку персональных данных";
            this.layoutControlItem91.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(237, 13);
            this.layoutControlItem91.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataLookUpEdit6;
            this.layoutControlItem2.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem2.Text = "Вид деятельности";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.addressControl2;
            this.layoutControlItem32.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(712, 24);
            this.layoutControlItem32.Text = "Адрес";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.addressControl3;
            this.layoutControlItem20.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(712, 24);
            this.layoutControlItem20.Text = "Факт. адрес";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.innEdit2;
            this.layoutControlItem30.CustomizationFormText = "ИНН";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem30.Text = "ИНН";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.ogrnEdit2;
            this.layoutControlItem55.CustomizationFormText = "ОГРН";
            this.layoutControlItem55.Location = new System.Drawing.Point(304, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem55.Text = "ОГРН";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dataTextEdit5;
            this.layoutControlItem4.CustomizationFormText = "Наименование";
            this.layoutControlItem4.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem4.Text = "Наименование";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.dataTextEdit6;
            this.layoutControlItem36.CustomizationFormText = "КПП";
            this.layoutControlItem36.Location = new System.Drawing.Point(517, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(195, 24);
            this.layoutControlItem36.Text = "КПП";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(21, 13);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.dataTextEdit7;
            this.layoutControlItem37.CustomizationFormText = "Телефон";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(364, 24);
            this.layoutControlItem37.Text = "Телефон";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.dataTextEdit8;
            this.layoutControlItem48.CustomizationFormText = "Эл. почта";
            this.layoutControlItem48.Location = new System.Drawing.Point(364, 96);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(394, 24);
            this.layoutControlItem48.Text = "Эл. почта";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.btnFNSUL;
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(696, 146);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem111.Text = "layoutControlItem111";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextToControlDistance = 0;
            this.layoutControlItem111.TextVisible = false;
            this.layoutControlItem111.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.imageControl1;
            this.layoutControlItem97.CustomizationFormText = "Сведения из ЕГРЮЛ";
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem97.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem97.MinSize = new System.Drawing.Size(133, 26);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(133, 26);
            this.layoutControlItem97.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem97.Text = "Сведения из ЕГРЮЛ";
            this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(102, 13);
            this.layoutControlItem97.TextToControlDistance = 5;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.teFNSUL;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem98";
            this.layoutControlItem98.Location = new System.Drawing.Point(133, 146);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(563, 26);
            this.layoutControlItem98.Text = "layoutControlItem98";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextToControlDistance = 0;
            this.layoutControlItem98.TextVisible = false;
            this.layoutControlItem98.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.btnAddExisting2;
            this.layoutControlItem100.CustomizationFormText = "layoutControlItem100";
            this.layoutControlItem100.Location = new System.Drawing.Point(712, 0);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem100.Text = "layoutControlItem100";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextToControlDistance = 0;
            this.layoutControlItem100.TextVisible = false;
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.simpleButton1;
            this.layoutControlItem106.CustomizationFormText = "layoutControlItem106";
            this.layoutControlItem106.Location = new System.Drawing.Point(712, 48);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem106.Text = "layoutControlItem106";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem106.TextToControlDistance = 0;
            this.layoutControlItem106.TextVisible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 443);
            this.xtraTabPage1.Text = "Информация";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.currentDateWithTimeEdit1);
            this.layoutControl2.Controls.Add(this.carNumberEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit22);
            this.layoutControl2.Controls.Add(this.buttonEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit20);
            this.layoutControl2.Controls.Add(this.dataTextEdit13);
            this.layoutControl2.Controls.Add(this.dataTextEdit12);
            this.layoutControl2.Controls.Add(this.dataTextEdit11);
            this.layoutControl2.Controls.Add(this.currentDateEdit7);
            this.layoutControl2.Controls.Add(this.currentDateEdit6);
            this.layoutControl2.Controls.Add(this.currentDateEdit2);
            this.layoutControl2.Controls.Add(this.addressControl5);
            this.layoutControl2.Controls.Add(this.dataTextEdit10);
            this.layoutControl2.Controls.Add(this.dataTextEdit4);
            this.layoutControl2.Controls.Add(this.addressControl4);
            this.layoutControl2.Controls.Add(this.buttonEdit2);
            this.layoutControl2.Controls.Add(this.carNumberEdit2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(763, 312, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup10;
            this.layoutControl2.Size = new System.Drawing.Size(778, 443);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // currentDateWithTimeEdit1
            // 
            this.currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "ComissionDate", true));
            this.currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit1.Location = new System.Drawing.Point(153, 12);
            this.currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
            this.currentDateWithTimeEdit1.Size = new System.Drawing.Size(613, 20);
            this.currentDateWithTimeEdit1.TabIndex = 52;
            // 
            // carNumberEdit1
            // 
            this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VIN", true));
            this.carNumberEdit1.Location = new System.Drawing.Point(153, 84);
            this.carNumberEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit1.Name = "carNumberEdit1";
            this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit1.Properties.NullText = "Отсутствует";
            this.carNumberEdit1.Size = new System.Drawing.Size(281, 20);
            this.carNumberEdit1.StyleController = this.layoutControl2;
            this.carNumberEdit1.TabIndex = 49;
            // 
            // dataTextEdit22
            // 
            this.dataTextEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueYear", true));
            this.dataTextEdit22.Location = new System.Drawing.Point(677, 108);
            this.dataTextEdit22.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit22.Name = "dataTextEdit22";
            this.dataTextEdit22.Size = new System.Drawing.Size(89, 20);
            this.dataTextEdit22.StyleController = this.layoutControl2;
            this.dataTextEdit22.TabIndex = 48;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true));
            this.buttonEdit1.Location = new System.Drawing.Point(493, 60);
            this.buttonEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(273, 20);
            this.buttonEdit1.StyleController = this.layoutControl2;
            this.buttonEdit1.TabIndex = 47;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // dataTextEdit20
            // 
            this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.dataTextEdit20.Location = new System.Drawing.Point(153, 60);
            this.dataTextEdit20.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit20.Name = "dataTextEdit20";
            this.dataTextEdit20.Size = new System.Drawing.Size(281, 20);
            this.dataTextEdit20.StyleController = this.layoutControl2;
            this.dataTextEdit20.TabIndex = 46;
            // 
            // dataTextEdit13
            // 
            this.dataTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BreakageDescription", true));
            this.dataTextEdit13.Location = new System.Drawing.Point(217, 252);
            this.dataTextEdit13.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit13.Name = "dataTextEdit13";
            this.dataTextEdit13.Size = new System.Drawing.Size(549, 20);
            this.dataTextEdit13.StyleController = this.layoutControl2;
            this.dataTextEdit13.TabIndex = 45;
            // 
            // dataTextEdit12
            // 
            this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkConditions", true));
            this.dataTextEdit12.Location = new System.Drawing.Point(217, 228);
            this.dataTextEdit12.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit12.Name = "dataTextEdit12";
            this.dataTextEdit12.Size = new System.Drawing.Size(549, 20);
            this.dataTextEdit12.StyleController = this.layoutControl2;
            this.dataTextEdit12.TabIndex = 44;
            // 
            // dataTextEdit11
            // 
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkPeriod", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(217, 204);
            this.dataTextEdit11.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Size = new System.Drawing.Size(549, 20);
            this.dataTextEdit11.StyleController = this.layoutControl2;
            this.dataTextEdit11.TabIndex = 43;
            // 
            // currentDateEdit7
            // 
            this.currentDateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BreakageDate", true));
            this.currentDateEdit7.EditValue = null;
            this.currentDateEdit7.Location = new System.Drawing.Point(637, 180);
            this.currentDateEdit7.MenuManager = this.bmEPGUOwnershipDocument;
            this.currentDateEdit7.Name = "currentDateEdit7";
            this.currentDateEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit7.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit7.Size = new System.Drawing.Size(129, 20);
            this.currentDateEdit7.StyleController = this.layoutControl2;
            this.currentDateEdit7.TabIndex = 42;
            // 
            // currentDateEdit6
            // 
            this.currentDateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkStartDate", true));
            this.currentDateEdit6.EditValue = null;
            this.currentDateEdit6.Location = new System.Drawing.Point(434, 180);
            this.currentDateEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.currentDateEdit6.Name = "currentDateEdit6";
            this.currentDateEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit6.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit6.Size = new System.Drawing.Size(130, 20);
            this.currentDateEdit6.StyleController = this.layoutControl2;
            this.currentDateEdit6.TabIndex = 41;
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueDate", true));
        }
    }
}
