/*
 * Sets up the applicant and information tabs, binding the legal entity's fields, the
 * representative's fields and the document image controls to the model and view-model sources,
 * then arranging them in layouts.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.Controls;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public partial class EPGUEducationLicenseStatementEditWinForm : FakeEPGUEducationLicenseStatementEditWinForm,
	                                                        IEPGUEducationLicenseStatementEditView
	{
		/// <summary>
		/// Only sets properties on existing fields, so every control, layout item and binding
		/// source it touches must already be created before this runs.
		/// </summary>
		private void InitializeComponentPart2()
		{
			this.addressControl2.IsEPGU = true;
			this.addressControl2.IsObject = true;
			this.addressControl2.IsPersonAddress = false;
			this.addressControl2.Location = new System.Drawing.Point(109, 84);
			this.addressControl2.MenuManager = this.bmEducationInfo;
			this.addressControl2.Name = "addressControl2";
			this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(),
																													new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
			this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.addressControl2.Size = new System.Drawing.Size(594, 20);
			this.addressControl2.StyleController = this.layoutControl3;
			this.addressControl2.TabIndex = 40;
			this.addressControl2.Value = null;
			// 
			// addressControl1
			// 
			this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalAddress", true));
			this.addressControl1.IsEPGU = true;
			this.addressControl1.IsObject = true;
			this.addressControl1.IsPersonAddress = false;
			this.addressControl1.Location = new System.Drawing.Point(109, 60);
			this.addressControl1.MenuManager = this.bmEducationInfo;
			this.addressControl1.Name = "addressControl1";
			this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(),
																													new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
			this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.addressControl1.Size = new System.Drawing.Size(594, 20);
			this.addressControl1.StyleController = this.layoutControl3;
			this.addressControl1.TabIndex = 39;
			this.addressControl1.Value = null;
			// 
			// dataTextEdit5
			// 
			this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalKpp", true));
			this.dataTextEdit5.Location = new System.Drawing.Point(526, 36);
			this.dataTextEdit5.MenuManager = this.bmEducationInfo;
			this.dataTextEdit5.Name = "dataTextEdit5";
			this.dataTextEdit5.Size = new System.Drawing.Size(177, 20);
			this.dataTextEdit5.StyleController = this.layoutControl3;
			this.dataTextEdit5.TabIndex = 38;
			// 
			// ogrnEdit1
			// 
			this.ogrnEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalOgrn", true));
			this.ogrnEdit1.Location = new System.Drawing.Point(331, 36);
			this.ogrnEdit1.MenuManager = this.bmEducationInfo;
			this.ogrnEdit1.Name = "ogrnEdit1";
			this.ogrnEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.ogrnEdit1.Properties.Appearance.Options.UseForeColor = true;
			this.ogrnEdit1.Properties.MaxLength = 15;
			this.ogrnEdit1.Size = new System.Drawing.Size(165, 20);
			this.ogrnEdit1.StyleController = this.layoutControl3;
			this.ogrnEdit1.TabIndex = 37;
			// 
			// innEdit1
			// 
			this.innEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalInn", true));
			this.innEdit1.Location = new System.Drawing.Point(109, 36);
			this.innEdit1.MenuManager = this.bmEducationInfo;
			this.innEdit1.Name = "innEdit1";
			this.innEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.innEdit1.Properties.Appearance.Options.UseForeColor = true;
			this.innEdit1.Properties.MaxLength = 12;
			this.innEdit1.Size = new System.Drawing.Size(186, 20);
			this.innEdit1.StyleController = this.layoutControl3;
			this.innEdit1.TabIndex = 36;
			// 
			// dataTextEdit4
			// 
			this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalName", true));
			this.dataTextEdit4.Location = new System.Drawing.Point(429, 12);
			this.dataTextEdit4.MenuManager = this.bmEducationInfo;
			this.dataTextEdit4.Name = "dataTextEdit4";
			this.dataTextEdit4.Size = new System.Drawing.Size(274, 20);
			this.dataTextEdit4.StyleController = this.layoutControl3;
			this.dataTextEdit4.TabIndex = 35;
			// 
			// dataLookUpEdit3
			// 
			this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalActivityType", true));
			this.dataLookUpEdit3.Location = new System.Drawing.Point(109, 12);
			this.dataLookUpEdit3.MenuManager = this.bmEducationInfo;
			this.dataLookUpEdit3.Name = "dataLookUpEdit3";
			this.dataLookUpEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																												new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
			this.dataLookUpEdit3.Properties.DataSource = this.juridicalActivityTypeBindingSource;
			this.dataLookUpEdit3.Properties.DisplayMember = "Name";
			this.dataLookUpEdit3.Properties.ShowHeader = false;
			this.dataLookUpEdit3.Properties.ValueMember = "Id";
			this.dataLookUpEdit3.Size = new System.Drawing.Size(219, 20);
			this.dataLookUpEdit3.StyleController = this.layoutControl3;
			this.dataLookUpEdit3.TabIndex = 34;
			// 
			// juridicalActivityTypeBindingSource
			// 
			this.juridicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
			// 
			// imageControlRegistrationCertificate
			// 
			this.imageControlRegistrationCertificate.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlRegistrationCertificate.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelRegistrationCertificate", true));
			this.imageControlRegistrationCertificate.Location = new System.Drawing.Point(399, 158);
			this.imageControlRegistrationCertificate.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlRegistrationCertificate.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlRegistrationCertificate.Name = "imageControlRegistrationCertificate";
			this.imageControlRegistrationCertificate.Size = new System.Drawing.Size(350, 22);
			this.imageControlRegistrationCertificate.TabIndex = 33;
			this.imageControlRegistrationCertificate.ViewModel = null;
			// 
			// imageControlEmpoweredWithoutPowerDocument
			// 
			this.imageControlEmpoweredWithoutPowerDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlEmpoweredWithoutPowerDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredWithoutPowerDocument", true));
			this.imageControlEmpoweredWithoutPowerDocument.Location = new System.Drawing.Point(569, 407);
			this.imageControlEmpoweredWithoutPowerDocument.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlEmpoweredWithoutPowerDocument.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlEmpoweredWithoutPowerDocument.Name = "imageControlEmpoweredWithoutPowerDocument";
			this.imageControlEmpoweredWithoutPowerDocument.Size = new System.Drawing.Size(168, 22);
			this.imageControlEmpoweredWithoutPowerDocument.TabIndex = 32;
			this.imageControlEmpoweredWithoutPowerDocument.ViewModel = null;
			// 
			// imageControlEmpoweredPowerDocument
			// 
			this.imageControlEmpoweredPowerDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlEmpoweredPowerDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
			this.imageControlEmpoweredPowerDocument.Location = new System.Drawing.Point(243, 381);
			this.imageControlEmpoweredPowerDocument.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlEmpoweredPowerDocument.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlEmpoweredPowerDocument.Name = "imageControlEmpoweredPowerDocument";
			this.imageControlEmpoweredPowerDocument.Size = new System.Drawing.Size(494, 22);
			this.imageControlEmpoweredPowerDocument.TabIndex = 31;
			this.imageControlEmpoweredPowerDocument.ViewModel = null;
			// 
			// imageControlEmpoweredIdentityDocument
			// 
			this.imageControlEmpoweredIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlEmpoweredIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
			this.imageControlEmpoweredIdentityDocument.Location = new System.Drawing.Point(703, 343);
			this.imageControlEmpoweredIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlEmpoweredIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlEmpoweredIdentityDocument.Name = "imageControlEmpoweredIdentityDocument";
			this.imageControlEmpoweredIdentityDocument.Size = new System.Drawing.Size(22, 22);
			this.imageControlEmpoweredIdentityDocument.TabIndex = 30;
			this.imageControlEmpoweredIdentityDocument.ViewModel = null;
			// 
			// checkEdit1
			// 
			this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsEmpoweredPerson", true));
			this.checkEdit1.Location = new System.Drawing.Point(24, 241);
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Properties.Caption = "Заявитель действует как доверенное лицо";
			this.checkEdit1.Size = new System.Drawing.Size(713, 19);
			this.checkEdit1.StyleController = this.layoutControl3;
			this.checkEdit1.TabIndex = 28;
			// 
			// currentDateEdit4
			// 
			this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
			this.currentDateEdit4.EditValue = null;
			this.currentDateEdit4.Location = new System.Drawing.Point(582, 343);
			this.currentDateEdit4.Name = "currentDateEdit4";
			this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit4.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit4.Size = new System.Drawing.Size(117, 20);
			this.currentDateEdit4.StyleController = this.layoutControl3;
			this.currentDateEdit4.TabIndex = 27;
			// 
			// currentDateEdit3
			// 
			this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
			this.currentDateEdit3.EditValue = null;
			this.currentDateEdit3.Location = new System.Drawing.Point(620, 264);
			this.currentDateEdit3.Name = "currentDateEdit3";
			this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit3.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit3.Size = new System.Drawing.Size(117, 20);
			this.currentDateEdit3.StyleController = this.layoutControl3;
			this.currentDateEdit3.TabIndex = 24;
			// 
			// layoutControlGroup6
			// 
			this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
			this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup6.GroupBordersVisible = false;
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.emptySpaceItem5,
			this.layoutControlGroup5,
			this.layoutControlItem40,
			this.layoutControlItem2,
			this.layoutControlItem15,
			this.layoutControlItem43,
			this.layoutControlItem44,
			this.layoutControlItem45,
			this.layoutControlItem46,
			this.layoutControlItem47,
			this.layoutControlItem9,
			this.layoutControlItem17,
			this.layoutControlItem59,
			this.layoutControlItem69,
			this.layoutControlGroup12,
			this.layoutControlItem72});
			this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup6.Name = "Root";
			this.layoutControlGroup6.Size = new System.Drawing.Size(761, 463);
			this.layoutControlGroup6.Text = "Root";
			this.layoutControlGroup6.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 433);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(741, 10);
			this.emptySpaceItem5.Text = "emptySpaceItem5";
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.CustomizationFormText = "Представитель";
			this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem23,
			this.layoutControlGroup8,
			this.layoutControlItem4,
			this.layoutControlItem27,
			this.layoutControlItem28,
			this.layoutControlItem18,
			this.layoutControlItem48,
			this.layoutControlItem49});
			this.layoutControlGroup5.Location = new System.Drawing.Point(0, 198);
			this.layoutControlGroup5.Name = "layoutControlGroup5";
			this.layoutControlGroup5.Size = new System.Drawing.Size(741, 235);
			this.layoutControlGroup5.Text = "Представитель";
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.currentDateEdit3;
			this.layoutControlItem23.CustomizationFormText = "Дата рожд.";
			this.layoutControlItem23.Location = new System.Drawing.Point(531, 23);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Size = new System.Drawing.Size(186, 24);
			this.layoutControlItem23.Text = "Дата рожд.";
			this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem23.TextSize = new System.Drawing.Size(60, 13);
			this.layoutControlItem23.TextToControlDistance = 5;
			// 
			// layoutControlGroup8
			// 
			this.layoutControlGroup8.CustomizationFormText = "Удостоверение личности";
			this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem26,
			this.layoutControlItem12,
			this.layoutControlItem19,
			this.layoutControlItem21,
			this.layoutControlItem20});
			this.layoutControlGroup8.Location = new System.Drawing.Point(0, 47);
			this.layoutControlGroup8.Name = "layoutControlGroup8";
			this.layoutControlGroup8.Size = new System.Drawing.Size(717, 93);
			this.layoutControlGroup8.Text = "Удостоверение личности";
			// 
			// layoutControlItem26
			// 
			this.layoutControlItem26.Control = this.currentDateEdit4;
			this.layoutControlItem26.CustomizationFormText = "Дата выдачи";
			this.layoutControlItem26.Location = new System.Drawing.Point(471, 24);
			this.layoutControlItem26.Name = "layoutControlItem26";
			this.layoutControlItem26.Size = new System.Drawing.Size(196, 26);
			this.layoutControlItem26.Text = "Дата выдачи";
			this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem26.TextSize = new System.Drawing.Size(70, 13);
			this.layoutControlItem26.TextToControlDistance = 5;
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.imageControlEmpoweredIdentityDocument;
			this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
			this.layoutControlItem12.Location = new System.Drawing.Point(667, 24);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(26, 26);
			this.layoutControlItem12.Text = "layoutControlItem12";
			this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextToControlDistance = 0;
			this.layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this.dataLookUpEdit4;
			this.layoutControlItem19.CustomizationFormText = "Тип";
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(472, 24);
			this.layoutControlItem19.Text = "Тип";
			this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem19.TextSize = new System.Drawing.Size(70, 20);
			this.layoutControlItem19.TextToControlDistance = 5;
			// 
			// layoutControlItem21
			// 
			this.layoutControlItem21.Control = this.dataTextEdit8;
			this.layoutControlItem21.CustomizationFormText = "Номер";
			this.layoutControlItem21.Location = new System.Drawing.Point(472, 0);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Size = new System.Drawing.Size(221, 24);
			this.layoutControlItem21.Text = "Номер";
			this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem21.TextSize = new System.Drawing.Size(70, 20);
			this.layoutControlItem21.TextToControlDistance = 5;
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.autoCompleteEdit4;
			this.layoutControlItem20.CustomizationFormText = "Кем выдан";
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(471, 26);
			this.layoutControlItem20.Text = "Кем выдан";
			this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem20.TextSize = new System.Drawing.Size(70, 20);
			this.layoutControlItem20.TextToControlDistance = 5;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.checkEdit1;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(717, 23);
			this.layoutControlItem4.Text = "layoutControlItem4";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextToControlDistance = 0;
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem27
			// 
			this.layoutControlItem27.Control = this.imageControlEmpoweredPowerDocument;
			this.layoutControlItem27.CustomizationFormText = "Документ, подтверждающий полномочия";
			this.layoutControlItem27.Location = new System.Drawing.Point(0, 140);
			this.layoutControlItem27.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem27.MinSize = new System.Drawing.Size(245, 26);
			this.layoutControlItem27.Name = "layoutControlItem27";
			this.layoutControlItem27.Size = new System.Drawing.Size(717, 26);
			this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem27.Text = "Документ, подтверждающий полномочия";
			this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem27.TextSize = new System.Drawing.Size(214, 13);
			this.layoutControlItem27.TextToControlDistance = 5;
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.imageControlEmpoweredWithoutPowerDocument;
			this.layoutControlItem28.CustomizationFormText = "Документ, подтверждающий полномочия представлять интересы юридического лица без д" +
			"оверенности";
			this.layoutControlItem28.Location = new System.Drawing.Point(0, 166);
			this.layoutControlItem28.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem28.MinSize = new System.Drawing.Size(571, 26);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Size = new System.Drawing.Size(717, 26);
			this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem28.Text = "Документ, подтверждающий полномочия представлять интересы юридического лица без " +
			"доверенности";
			this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem28.TextSize = new System.Drawing.Size(540, 13);
			this.layoutControlItem28.TextToControlDistance = 5;
			// 
			// layoutControlItem18
			// 
			this.layoutControlItem18.Control = this.autoCompleteEdit1;
			this.layoutControlItem18.CustomizationFormText = "Фамилия";
			this.layoutControlItem18.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Size = new System.Drawing.Size(179, 24);
			this.layoutControlItem18.Text = "Фамилия";
			this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem18.TextSize = new System.Drawing.Size(44, 13);
			this.layoutControlItem18.TextToControlDistance = 5;
			// 
			// layoutControlItem48
			// 
			this.layoutControlItem48.Control = this.autoCompleteEdit2;
			this.layoutControlItem48.CustomizationFormText = "Имя";
			this.layoutControlItem48.Location = new System.Drawing.Point(179, 23);
			this.layoutControlItem48.Name = "layoutControlItem48";
			this.layoutControlItem48.Size = new System.Drawing.Size(164, 24);
			this.layoutControlItem48.Text = "Имя";
			this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem48.TextSize = new System.Drawing.Size(19, 13);
			this.layoutControlItem48.TextToControlDistance = 5;
			// 
			// layoutControlItem49
			// 
			this.layoutControlItem49.Control = this.autoCompleteEdit3;
			this.layoutControlItem49.CustomizationFormText = "Отчество";
			this.layoutControlItem49.Location = new System.Drawing.Point(343, 23);
			this.layoutControlItem49.Name = "layoutControlItem49";
			this.layoutControlItem49.Size = new System.Drawing.Size(188, 24);
			this.layoutControlItem49.Text = "Отчество";
			this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem49.TextSize = new System.Drawing.Size(49, 13);
			this.layoutControlItem49.TextToControlDistance = 5;
			// 
			// layoutControlItem40
			// 
			this.layoutControlItem40.Control = this.imageControlRegistrationCertificate;
			this.layoutControlItem40.CustomizationFormText = "Копия свидетельства о государственной регистрации юридического лица";
			this.layoutControlItem40.Location = new System.Drawing.Point(0, 146);
			this.layoutControlItem40.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem40.MinSize = new System.Drawing.Size(413, 26);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Size = new System.Drawing.Size(741, 26);
			this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem40.Text = "Копия свидетельства о государственной регистрации юридического лица";
			this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem40.TextSize = new System.Drawing.Size(382, 13);
			this.layoutControlItem40.TextToControlDistance = 5;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.dataLookUpEdit3;
			this.layoutControlItem2.CustomizationFormText = "Вид деятельности";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(320, 24);
			this.layoutControlItem2.Text = "Вид деятельности";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.dataTextEdit4;
			this.layoutControlItem15.CustomizationFormText = "Наименование";
			this.layoutControlItem15.Location = new System.Drawing.Point(320, 0);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(375, 24);
			this.layoutControlItem15.Text = "Наименование";
			this.layoutControlItem15.TextSize = new System.Drawing.Size(94, 13);
			// 
			// layoutControlItem43
			// 
			this.layoutControlItem43.Control = this.innEdit1;
			this.layoutControlItem43.CustomizationFormText = "ИНН";
			this.layoutControlItem43.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem43.Name = "layoutControlItem43";
			this.layoutControlItem43.Size = new System.Drawing.Size(287, 24);
			this.layoutControlItem43.Text = "ИНН";
			this.layoutControlItem43.TextSize = new System.Drawing.Size(94, 13);
			// 
			// layoutControlItem44
			// 
			this.layoutControlItem44.Control = this.ogrnEdit1;
			this.layoutControlItem44.CustomizationFormText = "ОГРН";
			this.layoutControlItem44.Location = new System.Drawing.Point(287, 24);
			this.layoutControlItem44.Name = "layoutControlItem44";
			this.layoutControlItem44.Size = new System.Drawing.Size(201, 24);
			this.layoutControlItem44.Text = "ОГРН";
			this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem44.TextSize = new System.Drawing.Size(27, 13);
			this.layoutControlItem44.TextToControlDistance = 5;
			// 
			// layoutControlItem45
			// 
			this.layoutControlItem45.Control = this.dataTextEdit5;
			this.layoutControlItem45.CustomizationFormText = "КПП";
			this.layoutControlItem45.Location = new System.Drawing.Point(488, 24);
			this.layoutControlItem45.Name = "layoutControlItem45";
			this.layoutControlItem45.Size = new System.Drawing.Size(207, 24);
			this.layoutControlItem45.Text = "КПП";
			this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem45.TextSize = new System.Drawing.Size(21, 13);
			this.layoutControlItem45.TextToControlDistance = 5;
			// 
			// layoutControlItem46
			// 
			this.layoutControlItem46.Control = this.addressControl1;
			this.layoutControlItem46.CustomizationFormText = "Адрес";
			this.layoutControlItem46.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem46.Name = "layoutControlItem46";
			this.layoutControlItem46.Size = new System.Drawing.Size(695, 24);
			this.layoutControlItem46.Text = "Адрес";
			this.layoutControlItem46.TextSize = new System.Drawing.Size(94, 13);
			// 
			// layoutControlItem47
			// 
			this.layoutControlItem47.Control = this.addressControl2;
			this.layoutControlItem47.CustomizationFormText = "Факт. адрес";
			this.layoutControlItem47.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem47.Name = "layoutControlItem47";
			this.layoutControlItem47.Size = new System.Drawing.Size(695, 24);
			this.layoutControlItem47.Text = "Факт. адрес";
			this.layoutControlItem47.TextSize = new System.Drawing.Size(94, 13);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.dataTextEdit6;
			this.layoutControlItem9.CustomizationFormText = "Телефон";
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(346, 24);
			this.layoutControlItem9.Text = "Телефон";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(94, 13);
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.dataTextEdit7;
			this.layoutControlItem17.CustomizationFormText = "Эл. почта";
			this.layoutControlItem17.Location = new System.Drawing.Point(346, 96);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new System.Drawing.Size(395, 24);
			this.layoutControlItem17.Text = "Эл. почта";
			this.layoutControlItem17.TextSize = new System.Drawing.Size(94, 13);
			// 
			// layoutControlItem59
			// 
			this.layoutControlItem59.Control = this.btnAddExisting;
			this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
			this.layoutControlItem59.Location = new System.Drawing.Point(695, 0);
			this.layoutControlItem59.Name = "layoutControlItem59";
			this.layoutControlItem59.Size = new System.Drawing.Size(46, 48);
			this.layoutControlItem59.Text = "layoutControlItem59";
			this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem59.TextToControlDistance = 0;
			this.layoutControlItem59.TextVisible = false;
			// 
			// layoutControlItem69
			// 
			this.layoutControlItem69.Control = this.btnShowPerson;
			this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
			this.layoutControlItem69.Location = new System.Drawing.Point(695, 48);
			this.layoutControlItem69.Name = "layoutControlItem69";
			this.layoutControlItem69.Size = new System.Drawing.Size(46, 48);
			this.layoutControlItem69.Text = "layoutControlItem69";
			this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem69.TextToControlDistance = 0;
			this.layoutControlItem69.TextVisible = false;
			// 
			// layoutControlGroup12
			// 
			this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
			this.layoutControlGroup12.GroupBordersVisible = false;
			this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem52,
			this.layoutControlItem55});
			this.layoutControlGroup12.Location = new System.Drawing.Point(0, 172);
			this.layoutControlGroup12.Name = "layoutControlGroup12";
			this.layoutControlGroup12.Size = new System.Drawing.Size(741, 26);
			this.layoutControlGroup12.Text = "layoutControlGroup12";
			// 
			// layoutControlItem52
			// 
			this.layoutControlItem52.Control = this.imageControlEgrul;
			this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
			this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem52.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem52.MinSize = new System.Drawing.Size(128, 26);
			this.layoutControlItem52.Name = "layoutControlItem52";
			this.layoutControlItem52.Size = new System.Drawing.Size(128, 26);
			this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem52.Text = "Сведения из ЕГРЮЛ";
			this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem52.TextSize = new System.Drawing.Size(102, 13);
			this.layoutControlItem52.TextToControlDistance = 0;
			// 
			// layoutControlItem55
			// 
			this.layoutControlItem55.Control = this.teFNSUL;
			this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
			this.layoutControlItem55.Location = new System.Drawing.Point(128, 0);
			this.layoutControlItem55.Name = "layoutControlItem55";
			this.layoutControlItem55.Size = new System.Drawing.Size(613, 26);
			this.layoutControlItem55.Text = "layoutControlItem55";
			this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem55.TextToControlDistance = 0;
			this.layoutControlItem55.TextVisible = false;
			this.layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem72
			// 
			this.layoutControlItem72.Control = this.imageControlPersonalData1;
			this.layoutControlItem72.CustomizationFormText = "Свидетельство на обработку персональных данных";
			this.layoutControlItem72.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem72.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem72.MinSize = new System.Drawing.Size(300, 26);
			this.layoutControlItem72.Name = "layoutControlItem72";
			this.layoutControlItem72.Size = new System.Drawing.Size(741, 26);
			this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem72.Text = "Согласие на обработку персональных данных";
			this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem72.TextSize = new System.Drawing.Size(237, 13);
			this.layoutControlItem72.TextToControlDistance = 5;
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.layoutControl4);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(778, 343);
			this.xtraTabPage4.Text = "Информация";
			// 
			// layoutControl4
			// 
			this.layoutControl4.Controls.Add(this.currentDateEdit5);
			this.layoutControl4.Controls.Add(this.comboBoxEdit2);
			this.layoutControl4.Controls.Add(this.standaloneBarDockControl1);
			this.layoutControl4.Controls.Add(this.dataGridControl1);
			this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl4.Location = new System.Drawing.Point(0, 0);
			this.layoutControl4.Name = "layoutControl4";
			this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(766, 340, 250, 350);
			this.layoutControl4.Root = this.layoutControlGroup7;
			this.layoutControl4.Size = new System.Drawing.Size(778, 343);
			this.layoutControl4.TabIndex = 0;
			this.layoutControl4.Text = "layoutControl4";
			// 
			// currentDateEdit5
			// 
			this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectionDate", true));
			this.currentDateEdit5.EditValue = null;
			this.currentDateEdit5.Location = new System.Drawing.Point(207, 12);
			this.currentDateEdit5.MenuManager = this.bmEducationInfo;
			this.currentDateEdit5.Name = "currentDateEdit5";
			this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit5.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit5.Size = new System.Drawing.Size(141, 20);
			this.currentDateEdit5.StyleController = this.layoutControl4;
			this.currentDateEdit5.TabIndex = 51;
			// 
			// comboBoxEdit2
			// 
			this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseIssueMethod", true));
			this.comboBoxEdit2.Location = new System.Drawing.Point(207, 36);
			this.comboBoxEdit2.Name = "comboBoxEdit2";
			this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
																		"Лично",
																		"По почте"});
			this.comboBoxEdit2.Size = new System.Drawing.Size(559, 20);
			this.comboBoxEdit2.StyleController = this.layoutControl4;
			this.comboBoxEdit2.TabIndex = 51;
			// 
			// dataGridControl1
			// 
			this.dataGridControl1.DataCollection = null;
			this.dataGridControl1.DataSource = this.EPGUEducationInfoCollectionBindingSource;
			this.dataGridControl1.Location = new System.Drawing.Point(24, 124);
			this.dataGridControl1.MainView = this.dataGridView1;
			this.dataGridControl1.Name = "dataGridControl1";
			this.dataGridControl1.Size = new System.Drawing.Size(730, 195);
			this.dataGridControl1.TabIndex = 4;
			this.dataGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.dataGridView1});
			// 
			// EPGUEducationInfoCollectionBindingSource
			// 
			this.EPGUEducationInfoCollectionBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUEducationInfo);
			// 
			// dataGridView1
			// 
			this.dataGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCode,
			this.colName,
			this.colCategory,
			this.colEducationType,
			this.colStudentCount});
			this.dataGridView1.GridControl = this.dataGridControl1;
			this.dataGridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.OptionsView.ColumnAutoWidth = true;
			// 
			// colCode
			// 
			this.colCode.Caption = "Код";
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 0;
			// 
			// colName
			// 
			this.colName.Caption = "Наименование";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 200;
			// 
			// colCategory
			// 
			this.colCategory.Caption = "Категории";
			this.colCategory.FieldName = "Category";
			this.colCategory.Name = "colCategory";
			this.colCategory.Visible = true;
			this.colCategory.VisibleIndex = 2;
			// 
			// colEducationType
			// 
			this.colEducationType.Caption = "Форма обучения";
			this.colEducationType.FieldName = "EducationType";
			this.colEducationType.Name = "colEducationType";
			this.colEducationType.Visible = true;
			this.colEducationType.VisibleIndex = 3;
			this.colEducationType.Width = 150;
			// 
			// colStudentCount
			// 
			this.colStudentCount.Caption = "Количество обучающихся";
			this.colStudentCount.FieldName = "StudentCount";
			this.colStudentCount.Name = "colStudentCount";
			this.colStudentCount.Visible = true;
			this.colStudentCount.VisibleIndex = 4;
			// 
			// layoutControlGroup7
			// 
			this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
			this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup7.GroupBordersVisible = false;
			this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup9,
			this.layoutControlItem64,
			this.layoutControlGroup1});
			this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup7.Name = "Root";
			this.layoutControlGroup7.Size = new System.Drawing.Size(778, 343);
			this.layoutControlGroup7.Text = "Root";
			this.layoutControlGroup7.TextVisible = false;
			// 
			// layoutControlGroup9
			// 
			this.layoutControlGroup9.CustomizationFormText = "Сведения об учреждении";
			this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem61,
			this.layoutControlItem10});
			this.layoutControlGroup9.Location = new System.Drawing.Point(0, 48);
			this.layoutControlGroup9.Name = "layoutControlGroup9";
			this.layoutControlGroup9.Size = new System.Drawing.Size(758, 275);
			this.layoutControlGroup9.Text = "Сведения об учреждении";
			// 
			// layoutControlItem61
			// 
			this.layoutControlItem61.Control = this.dataGridControl1;
			this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
			this.layoutControlItem61.Location = new System.Drawing.Point(0, 33);
			this.layoutControlItem61.Name = "layoutControlItem61";
			this.layoutControlItem61.Size = new System.Drawing.Size(734, 199);
			this.layoutControlItem61.Text = "layoutControlItem61";
			this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem61.TextToControlDistance = 0;
			this.layoutControlItem61.TextVisible = false;
		}
	}
}
