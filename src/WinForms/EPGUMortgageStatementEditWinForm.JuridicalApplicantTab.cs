/*
 * Configures the legal-entity applicant tab of the mortgage statement form. Model fields bind
 * through modelBindingSource, while address and attachment controls bind through
 * viewModelBindingSource. Layout items then place each editor, and the representative fields sit
 * in their own group. The method ends by starting to fill layoutControl4 on the "Информация" tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.FileDependencies;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Filters;
using IS.GTNExpert.Platform.Core.Data.Queries;
using IS.GTNExpert.Platform.Core.Data.Queries.Conditions;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ResourceHelpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Platform.Common.ModelLocator;
using IS.GTNExpert.UI.EPGU.Views;
using System.Data.SqlClient;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.GISGMP.Views;
using IS.GTNExpert.UI.Payment.Views;
using Microsoft.Win32;
using IS.GTNExpert.UI.Common;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Форма редактирования запроса ЕПГУ
    /// </summary>
    public partial class EPGUMortgageStatementEditWinForm : FakeEPGUMortgageStatementEditWinForm, IEPGUMortgageStatementEditView
    {
        /// <summary>
        /// Only sets properties, so every referenced control, binding source and layout item must
        /// already exist. Item positions are relative to their parent group: layoutControlItem57
        /// sits at (539,23) inside layoutControlGroup10, which is at (0,247).
        /// </summary>
        private void InitializeComponentPart4()
        {

            this.autoCompleteEdit11.StyleController = this.layoutControl3;
            this.autoCompleteEdit11.TabIndex = 47;
            // 
            // autoCompleteEdit10
            // 
            this.autoCompleteEdit10.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit10.Location = new System.Drawing.Point(231, 313);
            this.autoCompleteEdit10.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit10.Name = "autoCompleteEdit10";
            this.autoCompleteEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit10.Properties.Sorted = true;
            this.autoCompleteEdit10.Size = new System.Drawing.Size(134, 20);
            this.autoCompleteEdit10.StyleController = this.layoutControl3;
            this.autoCompleteEdit10.TabIndex = 46;
            // 
            // autoCompleteEdit9
            // 
            this.autoCompleteEdit9.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit9.Location = new System.Drawing.Point(73, 313);
            this.autoCompleteEdit9.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit9.Name = "autoCompleteEdit9";
            this.autoCompleteEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit9.Properties.Sorted = true;
            this.autoCompleteEdit9.Size = new System.Drawing.Size(130, 20);
            this.autoCompleteEdit9.StyleController = this.layoutControl3;
            this.autoCompleteEdit9.TabIndex = 45;
            // 
            // dataTextEdit11
            // 
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalEmail", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(449, 108);
            this.dataTextEdit11.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Size = new System.Drawing.Size(317, 20);
            this.dataTextEdit11.StyleController = this.layoutControl3;
            this.dataTextEdit11.TabIndex = 44;
            // 
            // dataTextEdit10
            // 
            this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalPhone", true));
            this.dataTextEdit10.Location = new System.Drawing.Point(109, 108);
            this.dataTextEdit10.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit10.Name = "dataTextEdit10";
            this.dataTextEdit10.Size = new System.Drawing.Size(239, 20);
            this.dataTextEdit10.StyleController = this.layoutControl3;
            this.dataTextEdit10.TabIndex = 43;
            // 
            // addressControl3
            // 
            this.addressControl3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalFactAddress", true));
            this.addressControl3.IsEPGU = true;
            this.addressControl3.IsObject = true;
            this.addressControl3.Location = new System.Drawing.Point(109, 84);
            this.addressControl3.MenuManager = this.bmMortgagedCar;
            this.addressControl3.Name = "addressControl3";
            this.addressControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl3.Size = new System.Drawing.Size(610, 20);
            this.addressControl3.StyleController = this.layoutControl3;
            this.addressControl3.TabIndex = 42;
            this.addressControl3.Value = null;
            // 
            // addressControl2
            // 
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = true;
            this.addressControl2.Location = new System.Drawing.Point(109, 60);
            this.addressControl2.MenuManager = this.bmMortgagedCar;
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(610, 20);
            this.addressControl2.StyleController = this.layoutControl3;
            this.addressControl2.TabIndex = 41;
            this.addressControl2.Value = null;
            // 
            // dataTextEdit9
            // 
            this.dataTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalKpp", true));
            this.dataTextEdit9.Location = new System.Drawing.Point(555, 36);
            this.dataTextEdit9.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit9.Name = "dataTextEdit9";
            this.dataTextEdit9.Size = new System.Drawing.Size(164, 20);
            this.dataTextEdit9.StyleController = this.layoutControl3;
            this.dataTextEdit9.TabIndex = 40;
            // 
            // ogrnEdit2
            // 
            this.ogrnEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalOgrn", true));
            this.ogrnEdit2.Location = new System.Drawing.Point(329, 36);
            this.ogrnEdit2.MenuManager = this.bmMortgagedCar;
            this.ogrnEdit2.Name = "ogrnEdit2";
            this.ogrnEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit2.Properties.MaxLength = 15;
            this.ogrnEdit2.Size = new System.Drawing.Size(196, 20);
            this.ogrnEdit2.StyleController = this.layoutControl3;
            this.ogrnEdit2.TabIndex = 39;
            // 
            // innEdit2
            // 
            this.innEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalInn", true));
            this.innEdit2.Location = new System.Drawing.Point(109, 36);
            this.innEdit2.MenuManager = this.bmMortgagedCar;
            this.innEdit2.Name = "innEdit2";
            this.innEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit2.Properties.MaxLength = 12;
            this.innEdit2.Size = new System.Drawing.Size(184, 20);
            this.innEdit2.StyleController = this.layoutControl3;
            this.innEdit2.TabIndex = 38;
            // 
            // dataTextEdit8
            // 
            this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalName", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(429, 12);
            this.dataTextEdit8.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Size = new System.Drawing.Size(290, 20);
            this.dataTextEdit8.StyleController = this.layoutControl3;
            this.dataTextEdit8.TabIndex = 37;
            // 
            // dataLookUpEdit8
            // 
            this.dataLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalActivityType", true));
            this.dataLookUpEdit8.Location = new System.Drawing.Point(109, 12);
            this.dataLookUpEdit8.MenuManager = this.bmMortgagedCar;
            this.dataLookUpEdit8.Name = "dataLookUpEdit8";
            this.dataLookUpEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit8.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit8.Properties.DataSource = this.juridicalActivityTypeBindingSource;
            this.dataLookUpEdit8.Properties.DisplayMember = "Name";
            this.dataLookUpEdit8.Properties.ShowHeader = false;
            this.dataLookUpEdit8.Properties.ValueMember = "Id";
            this.dataLookUpEdit8.Size = new System.Drawing.Size(219, 20);
            this.dataLookUpEdit8.StyleController = this.layoutControl3;
            this.dataLookUpEdit8.TabIndex = 36;
            // 
            // juridicalActivityTypeBindingSource
            // 
            this.juridicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "HasEmpoweredPerson", true));
            this.checkEdit4.Location = new System.Drawing.Point(12, 132);
            this.checkEdit4.MenuManager = this.bmMortgagedCar;
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "Интересы заявителя представляет доверенное лицо";
            this.checkEdit4.Size = new System.Drawing.Size(754, 19);
            this.checkEdit4.StyleController = this.layoutControl3;
            this.checkEdit4.TabIndex = 35;
            // 
            // imageControlMortgageAcceptance2
            // 
            this.imageControlMortgageAcceptance2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageAcceptance2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMortgageAcceptance", true));
            this.imageControlMortgageAcceptance2.Location = new System.Drawing.Point(124, 181);
            this.imageControlMortgageAcceptance2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageAcceptance2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageAcceptance2.Name = "imageControlMortgageAcceptance2";
            this.imageControlMortgageAcceptance2.Size = new System.Drawing.Size(642, 22);
            this.imageControlMortgageAcceptance2.TabIndex = 34;
            this.imageControlMortgageAcceptance2.ViewModel = null;
            // 
            // imageControlPersonalData2
            // 
            this.imageControlPersonalData2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonalData2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData2.Location = new System.Drawing.Point(254, 155);
            this.imageControlPersonalData2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData2.Name = "imageControlPersonalData2";
            this.imageControlPersonalData2.Size = new System.Drawing.Size(512, 22);
            this.imageControlPersonalData2.TabIndex = 33;
            this.imageControlPersonalData2.ViewModel = null;
            // 
            // imageControlEmpoweredWithoutPowerDocument
            // 
            this.imageControlEmpoweredWithoutPowerDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEmpoweredWithoutPowerDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredWithoutPowerDocument", true));
            this.imageControlEmpoweredWithoutPowerDocument.Location = new System.Drawing.Point(569, 456);
            this.imageControlEmpoweredWithoutPowerDocument.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEmpoweredWithoutPowerDocument.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredWithoutPowerDocument.Name = "imageControlEmpoweredWithoutPowerDocument";
            this.imageControlEmpoweredWithoutPowerDocument.Size = new System.Drawing.Size(185, 22);
            this.imageControlEmpoweredWithoutPowerDocument.TabIndex = 32;
            this.imageControlEmpoweredWithoutPowerDocument.ViewModel = null;
            // 
            // imageControlEmpoweredPowerDocument2
            // 
            this.imageControlEmpoweredPowerDocument2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEmpoweredPowerDocument2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControlEmpoweredPowerDocument2.Location = new System.Drawing.Point(243, 430);
            this.imageControlEmpoweredPowerDocument2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEmpoweredPowerDocument2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredPowerDocument2.Name = "imageControlEmpoweredPowerDocument2";
            this.imageControlEmpoweredPowerDocument2.Size = new System.Drawing.Size(511, 22);
            this.imageControlEmpoweredPowerDocument2.TabIndex = 31;
            this.imageControlEmpoweredPowerDocument2.ViewModel = null;
            // 
            // imageControlimageControlEmpoweredIdentityDocument2
            // 
            this.imageControlimageControlEmpoweredIdentityDocument2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlimageControlEmpoweredIdentityDocument2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            this.imageControlimageControlEmpoweredIdentityDocument2.Location = new System.Drawing.Point(719, 392);
            this.imageControlimageControlEmpoweredIdentityDocument2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlimageControlEmpoweredIdentityDocument2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlimageControlEmpoweredIdentityDocument2.Name = "imageControlimageControlEmpoweredIdentityDocument2";
            this.imageControlimageControlEmpoweredIdentityDocument2.Size = new System.Drawing.Size(23, 22);
            this.imageControlimageControlEmpoweredIdentityDocument2.TabIndex = 30;
            this.imageControlimageControlEmpoweredIdentityDocument2.ViewModel = null;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "HasEmpoweredPerson", true));
            this.checkEdit1.Location = new System.Drawing.Point(24, 290);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Интересы заявителя представляет доверенное лицо";
            this.checkEdit1.Size = new System.Drawing.Size(730, 19);
            this.checkEdit1.StyleController = this.layoutControl3;
            this.checkEdit1.TabIndex = 28;
            // 
            // currentDateEdit10
            // 
            this.currentDateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit10.EditValue = null;
            this.currentDateEdit10.Location = new System.Drawing.Point(591, 392);
            this.currentDateEdit10.Name = "currentDateEdit10";
            this.currentDateEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit10.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit10.Size = new System.Drawing.Size(124, 20);
            this.currentDateEdit10.StyleController = this.layoutControl3;
            this.currentDateEdit10.TabIndex = 27;
            // 
            // currentDateEdit7
            // 
            this.currentDateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit7.EditValue = null;
            this.currentDateEdit7.Location = new System.Drawing.Point(628, 313);
            this.currentDateEdit7.Name = "currentDateEdit7";
            this.currentDateEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit7.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit7.Size = new System.Drawing.Size(126, 20);
            this.currentDateEdit7.StyleController = this.layoutControl3;
            this.currentDateEdit7.TabIndex = 23;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlGroup10,
            this.layoutControlItem78,
            this.layoutControlItem82,
            this.layoutControlItem87,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem53,
            this.layoutControlItem94,
            this.layoutControlItem91,
            this.layoutControlItem97,
            this.layoutControlItem93,
            this.layoutControlItem111,
            this.layoutControlItem119});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(778, 512);
            this.layoutControlGroup6.Text = "Root";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 482);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Представитель";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem57,
            this.layoutControlGroup13,
            this.layoutControlItem16,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem18,
            this.layoutControlItem52,
            this.layoutControlItem70});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 247);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(758, 235);
            this.layoutControlGroup10.Text = "Представитель";
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.currentDateEdit7;
            this.layoutControlItem57.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem57.Location = new System.Drawing.Point(539, 23);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(195, 24);
            this.layoutControlItem57.Text = "Дата рожд.";
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem73,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 47);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(734, 93);
            this.layoutControlGroup13.Text = "Удостоверение личности";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.currentDateEdit10;
            this.layoutControlItem11.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem11.Location = new System.Drawing.Point(458, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem11.Text = "Дата выдачи";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.imageControlimageControlEmpoweredIdentityDocument2;
            this.layoutControlItem73.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItem73.Location = new System.Drawing.Point(683, 24);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem73.Text = "layoutControlItem73";
            this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextToControlDistance = 0;
            this.layoutControlItem73.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.dataLookUpEdit9;
            this.layoutControlItem54.CustomizationFormText = "Тип";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(458, 24);
            this.layoutControlItem54.Text = "Тип";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.dataTextEdit12;
            this.layoutControlItem55.CustomizationFormText = "Номер";
            this.layoutControlItem55.Location = new System.Drawing.Point(458, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem55.Text = "Номер";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.autoCompleteEdit12;
            this.layoutControlItem56.CustomizationFormText = "Кем выдан";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(458, 26);
            this.layoutControlItem56.Text = "Кем выдан";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkEdit1;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(734, 23);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.imageControlEmpoweredPowerDocument2;
            this.layoutControlItem75.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(734, 26);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem75.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem75.TextToControlDistance = 5;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.imageControlEmpoweredWithoutPowerDocument;
            this.layoutControlItem76.CustomizationFormText = "Документ, подтверждающий полномочия представлять интересы юридического лица без " +
    "доверенности";
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem76.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem76.MinSize = new System.Drawing.Size(571, 26);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(734, 26);
            this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem76.Text = "Документ, подтверждающий полномочия представлять интересы юридического лица без " +
    "доверенности";
            this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem76.TextSize = new System.Drawing.Size(540, 13);
            this.layoutControlItem76.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.autoCompleteEdit9;
            this.layoutControlItem18.CustomizationFormText = "Фамилия";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(183, 24);
            this.layoutControlItem18.Text = "Фамилия";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.autoCompleteEdit10;
            this.layoutControlItem52.CustomizationFormText = "Имя";
            this.layoutControlItem52.Location = new System.Drawing.Point(183, 23);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem52.Text = "Имя";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.autoCompleteEdit11;
            this.layoutControlItem70.CustomizationFormText = "Отчество";
            this.layoutControlItem70.Location = new System.Drawing.Point(345, 23);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem70.Text = "Отчество";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem70.TextToControlDistance = 5;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.imageControlPersonalData2;
            this.layoutControlItem78.CustomizationFormText = "Согласие на обработку персональных данных";
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem78.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem78.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem78.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem78.Text = "Согласие на обработку персональных данных";
            this.layoutControlItem78.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(237, 13);
            this.layoutControlItem78.TextToControlDistance = 5;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.imageControlMortgageAcceptance2;
            this.layoutControlItem82.CustomizationFormText = "Разрешений залога";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem82.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem82.MinSize = new System.Drawing.Size(138, 26);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem82.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem82.Text = "Разрешение о залоге";
            this.layoutControlItem82.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem82.TextSize = new System.Drawing.Size(107, 13);
            this.layoutControlItem82.TextToControlDistance = 5;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.checkEdit4;
            this.layoutControlItem87.CustomizationFormText = "layoutControlItem87";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(758, 23);
            this.layoutControlItem87.Text = "layoutControlItem87";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextToControlDistance = 0;
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.dataLookUpEdit8;
            this.layoutControlItem39.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(320, 24);
            this.layoutControlItem39.Text = "Вид деятельности";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.dataTextEdit8;
            this.layoutControlItem40.CustomizationFormText = "Наименование";
            this.layoutControlItem40.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(391, 24);
            this.layoutControlItem40.Text = "Наименование";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.innEdit2;
            this.layoutControlItem41.CustomizationFormText = "ИНН";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(285, 24);
            this.layoutControlItem41.Text = "ИНН";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.ogrnEdit2;
            this.layoutControlItem47.CustomizationFormText = "ОГРН";
            this.layoutControlItem47.Location = new System.Drawing.Point(285, 24);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItem47.Text = "ОГРН";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem47.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.dataTextEdit9;
            this.layoutControlItem48.CustomizationFormText = "КПП";
            this.layoutControlItem48.Location = new System.Drawing.Point(517, 24);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem48.Text = "КПП";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(21, 13);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.addressControl2;
            this.layoutControlItem49.CustomizationFormText = "Адрес";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(711, 24);
            this.layoutControlItem49.Text = "Адрес";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.addressControl3;
            this.layoutControlItem50.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(711, 24);
            this.layoutControlItem50.Text = "Факт. адрес";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.dataTextEdit10;
            this.layoutControlItem51.CustomizationFormText = "Телефон";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem51.Text = "Телефон";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.dataTextEdit11;
            this.layoutControlItem53.CustomizationFormText = "Эл. почта";
            this.layoutControlItem53.Location = new System.Drawing.Point(340, 96);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(418, 24);
            this.layoutControlItem53.Text = "Эл. почта";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.btnFNSUL;
            this.layoutControlItem94.CustomizationFormText = "layoutControlItem94";
            this.layoutControlItem94.Location = new System.Drawing.Point(695, 195);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem94.Text = "layoutControlItem94";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextToControlDistance = 0;
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.teFNSUL;
            this.layoutControlItem91.CustomizationFormText = "Сведения из ЕГРЮЛ";
            this.layoutControlItem91.Location = new System.Drawing.Point(139, 195);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(556, 26);
            this.layoutControlItem91.Text = "Сведения из ЕГРЮЛ";
            this.layoutControlItem91.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextToControlDistance = 0;
            this.layoutControlItem91.TextVisible = false;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.imageControlEgrul;
            this.layoutControlItem97.CustomizationFormText = "ЕГРЮЛ";
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem97.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem97.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(139, 26);
            this.layoutControlItem97.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem97.Text = "Сведения из ЕГРЮЛ";
            this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem97.TextToControlDistance = 5;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.imageControlFSSP2;
            this.layoutControlItem93.CustomizationFormText = "Ограничения ФССП";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItem93.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem93.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem93.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem93.Text = "Ограничения ФССП";
            this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem93.TextSize = new System.Drawing.Size(105, 20);
            this.layoutControlItem93.TextToControlDistance = 5;
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.btnAddExisting2;
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(711, 0);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(47, 48);
            this.layoutControlItem111.Text = "layoutControlItem111";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextToControlDistance = 0;
            this.layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.simpleButton1;
            this.layoutControlItem119.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem119.Location = new System.Drawing.Point(711, 48);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(47, 48);
            this.layoutControlItem119.Text = "layoutControlItem119";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextToControlDistance = 0;
            this.layoutControlItem119.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(778, 490);
            this.xtraTabPage4.Text = "Информация";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.btnPayment);
            this.layoutControl4.Controls.Add(this.tePayment);
            this.layoutControl4.Controls.Add(this.labelControl2);
            this.layoutControl4.Controls.Add(this.elementHost1);
            this.layoutControl4.Controls.Add(this.imageControlMortgageCertificate);
            this.layoutControl4.Controls.Add(this.currentDateEdit13);
            this.layoutControl4.Controls.Add(this.dataTextEdit21);
            this.layoutControl4.Controls.Add(this.dataTextEdit20);
            this.layoutControl4.Controls.Add(this.dataTextEdit19);
            this.layoutControl4.Controls.Add(this.imageControlRemovalConstraint);
            this.layoutControl4.Controls.Add(this.dataTextEdit18);
        }
    }
}
