/*
 * Sets up part of the applicant tab: it binds lookups and date editors to the model, binds image
 * controls to view-model image models, and places everything in layout groups with the
 * representative's authority-document group hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IS.GTNExpert.DAL.EPGU;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarCheckupStatementEditWinForm : FakeEPGUCarCheckupStatementEditWinForm, IEPGUCarCheckupStatementEditView
    {
        /// <summary>
        /// The controls and binding sources must already be constructed, because this only assigns
        /// their properties. dataLookUpEdit4 is enabled only while the view model's IsIP is true.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 46;
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalActivityType", true));
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsIP", true));
            this.dataLookUpEdit4.Location = new System.Drawing.Point(382, -246);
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
            this.dataLookUpEdit4.Size = new System.Drawing.Size(321, 20);
            this.dataLookUpEdit4.StyleController = this.layoutControl1;
            this.dataLookUpEdit4.TabIndex = 45;
            // 
            // physicalActivityTypeBindingSource
            // 
            this.physicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
            // 
            // dataLookUpEdit3
            // 
            this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPersonGroup", true));
            this.dataLookUpEdit3.Location = new System.Drawing.Point(115, -246);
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
            this.dataLookUpEdit3.Size = new System.Drawing.Size(160, 20);
            this.dataLookUpEdit3.StyleController = this.layoutControl1;
            this.dataLookUpEdit3.TabIndex = 44;
            this.dataLookUpEdit3.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dataLookUpEdit3_EditValueChanging);
            // 
            // physicalPersonTypeBindingSource
            // 
            this.physicalPersonTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.PhysicalPersonType);
            // 
            // imageControlDriversCertificate1
            // 
            this.imageControlDriversCertificate1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlDriversCertificate1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDriversCertificate", true));
            this.imageControlDriversCertificate1.Location = new System.Drawing.Point(164, 140);
            this.imageControlDriversCertificate1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlDriversCertificate1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlDriversCertificate1.Name = "imageControlDriversCertificate1";
            this.imageControlDriversCertificate1.Size = new System.Drawing.Size(585, 22);
            this.imageControlDriversCertificate1.TabIndex = 43;
            this.imageControlDriversCertificate1.ViewModel = null;
            // 
            // imageControlIdentityDocument
            // 
            this.imageControlIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true));
            this.imageControlIdentityDocument.Location = new System.Drawing.Point(715, 231);
            this.imageControlIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlIdentityDocument.Name = "imageControlIdentityDocument";
            this.imageControlIdentityDocument.Size = new System.Drawing.Size(22, 22);
            this.imageControlIdentityDocument.TabIndex = 42;
            this.imageControlIdentityDocument.ViewModel = null;
            // 
            // imageControlPersonalData1
            // 
            this.imageControlPersonalData1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonalData1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData1.Location = new System.Drawing.Point(254, 113);
            this.imageControlPersonalData1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData1.Name = "imageControlPersonalData1";
            this.imageControlPersonalData1.Size = new System.Drawing.Size(495, 23);
            this.imageControlPersonalData1.TabIndex = 41;
            this.imageControlPersonalData1.ViewModel = null;
            // 
            // imageControlEmpoweredPowerDocument1
            // 
            this.imageControlEmpoweredPowerDocument1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEmpoweredPowerDocument1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControlEmpoweredPowerDocument1.Location = new System.Drawing.Point(255, 429);
            this.imageControlEmpoweredPowerDocument1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEmpoweredPowerDocument1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredPowerDocument1.Name = "imageControlEmpoweredPowerDocument1";
            this.imageControlEmpoweredPowerDocument1.Size = new System.Drawing.Size(470, 22);
            this.imageControlEmpoweredPowerDocument1.TabIndex = 40;
            this.imageControlEmpoweredPowerDocument1.ViewModel = null;
            // 
            // imageControlEmpoweredIdentityDocument1
            // 
            this.imageControlEmpoweredIdentityDocument1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEmpoweredIdentityDocument1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            this.imageControlEmpoweredIdentityDocument1.Location = new System.Drawing.Point(703, 403);
            this.imageControlEmpoweredIdentityDocument1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEmpoweredIdentityDocument1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredIdentityDocument1.Name = "imageControlEmpoweredIdentityDocument1";
            this.imageControlEmpoweredIdentityDocument1.Size = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredIdentityDocument1.TabIndex = 39;
            this.imageControlEmpoweredIdentityDocument1.ViewModel = null;
            // 
            // currentDateEdit5
            // 
            this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit5.EditValue = null;
            this.currentDateEdit5.Location = new System.Drawing.Point(567, 403);
            this.currentDateEdit5.Name = "currentDateEdit5";
            this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit5.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit5.Size = new System.Drawing.Size(132, 20);
            this.currentDateEdit5.StyleController = this.layoutControl1;
            this.currentDateEdit5.TabIndex = 38;
            // 
            // currentDateEdit4
            // 
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Location = new System.Drawing.Point(629, 300);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(108, 20);
            this.currentDateEdit4.StyleController = this.layoutControl1;
            this.currentDateEdit4.TabIndex = 35;
            // 
            // currentDateEdit9
            // 
            this.currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true));
            this.currentDateEdit9.EditValue = null;
            this.currentDateEdit9.Location = new System.Drawing.Point(591, -198);
            this.currentDateEdit9.Name = "currentDateEdit9";
            this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit9.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit9.Size = new System.Drawing.Size(112, 20);
            this.currentDateEdit9.StyleController = this.layoutControl1;
            this.currentDateEdit9.TabIndex = 28;
            // 
            // currentDateEdit3
            // 
            this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssueDate", true));
            this.currentDateEdit3.EditValue = null;
            this.currentDateEdit3.Location = new System.Drawing.Point(566, 231);
            this.currentDateEdit3.Name = "currentDateEdit3";
            this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit3.Size = new System.Drawing.Size(145, 20);
            this.currentDateEdit3.StyleController = this.layoutControl1;
            this.currentDateEdit3.TabIndex = 26;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.layoutControlGroup9,
            this.layoutGroupEmpowered,
            this.liPhotocopyPersonalData1,
            this.liPhotocopyDriversCertificate1,
            this.layoutControlItem20,
            this.layoutControlItem40,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem91,
            this.layoutControlItem31,
            this.layoutControlItem28,
            this.layoutControlItem30,
            this.layoutControlItem1,
            this.layoutControlItem33,
            this.layoutControlItem49,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem106,
            this.layoutControlItem123,
            this.layoutControlGroup20,
            this.layoutControlItem165,
            this.layoutControlItem175,
            this.emptySpaceItem3,
            this.emptySpaceItem6,
            this.layoutControlItem80,
            this.layoutControlGroup8,
            this.layoutControlItem195,
            this.layoutControlItem206,
            this.layoutControlGroup32});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, -258);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(761, 1185);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 1155);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.liPhotocopyIdentity,
            this.layoutControlItem34,
            this.layoutControlItem78,
            this.layoutControlItem43});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 422);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(741, 93);
            this.layoutControlGroup9.Text = "Удостоверение личности";
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.currentDateEdit3;
            this.layoutControlItem46.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem46.Location = new System.Drawing.Point(439, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(252, 26);
            this.layoutControlItem46.Text = "Дата выдачи";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);
            // 
            // liPhotocopyIdentity
            // 
            this.liPhotocopyIdentity.Control = this.imageControlIdentityDocument;
            this.liPhotocopyIdentity.CustomizationFormText = "layoutControlItem82";
            this.liPhotocopyIdentity.Location = new System.Drawing.Point(691, 24);
            this.liPhotocopyIdentity.Name = "liPhotocopyIdentity";
            this.liPhotocopyIdentity.Size = new System.Drawing.Size(26, 26);
            this.liPhotocopyIdentity.Text = "liPhotocopyIdentity";
            this.liPhotocopyIdentity.TextSize = new System.Drawing.Size(0, 0);
            this.liPhotocopyIdentity.TextToControlDistance = 0;
            this.liPhotocopyIdentity.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.dataLookUpEdit6;
            this.layoutControlItem34.CustomizationFormText = "Тип";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItem34.Text = "Тип";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.dataTextEdit6;
            this.layoutControlItem78.CustomizationFormText = "Номер";
            this.layoutControlItem78.Location = new System.Drawing.Point(439, 0);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem78.Text = "Номер";
            this.layoutControlItem78.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.autoCompleteEdit4;
            this.layoutControlItem43.CustomizationFormText = "Кем выдан";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(439, 26);
            this.layoutControlItem43.Text = "Кем выдан";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutGroupEmpowered
            // 
            this.layoutGroupEmpowered.CustomizationFormText = "Представитель";
            this.layoutGroupEmpowered.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlGroup11,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem92,
            this.layoutControlGroup23,
            this.layoutControlGroup33});
            this.layoutGroupEmpowered.Location = new System.Drawing.Point(0, 515);
            this.layoutGroupEmpowered.Name = "layoutGroupEmpowered";
            this.layoutGroupEmpowered.Size = new System.Drawing.Size(741, 319);
            this.layoutGroupEmpowered.Text = "Представитель";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.currentDateEdit4;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem22.Text = "Дата рожд.";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem74,
            this.layoutControlItem76,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(717, 119);
            this.layoutControlGroup11.Text = "Удостоверение личности";
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.currentDateEdit5;
            this.layoutControlItem36.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem36.Location = new System.Drawing.Point(428, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(239, 26);
            this.layoutControlItem36.Text = "Дата выдачи";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.imageControlEmpoweredIdentityDocument1;
            this.layoutControlItem74.CustomizationFormText = "layoutControlItem74";
            this.layoutControlItem74.Location = new System.Drawing.Point(667, 24);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem74.Text = "layoutControlItem74";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextToControlDistance = 0;
            this.layoutControlItem74.TextVisible = false;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.imageControlEmpoweredPowerDocument1;
            this.layoutControlItem76.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem76.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem76.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(693, 26);
            this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem76.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem76.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem76.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataLookUpEdit7;
            this.layoutControlItem2.CustomizationFormText = "Тип";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem2.Text = "Тип";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dataTextEdit7;
            this.layoutControlItem4.CustomizationFormText = "Номер";
            this.layoutControlItem4.Location = new System.Drawing.Point(429, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem4.Text = "Номер";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.autoCompleteEdit8;
            this.layoutControlItem3.CustomizationFormText = "Кем выдан";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem3.Text = "Кем выдан";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.autoCompleteEdit5;
            this.layoutControlItem44.CustomizationFormText = "Фамилия";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem44.Text = "Фамилия";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.autoCompleteEdit6;
            this.layoutControlItem45.CustomizationFormText = "Имя";
            this.layoutControlItem45.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem45.Text = "Имя";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.autoCompleteEdit7;
            this.layoutControlItem92.CustomizationFormText = "Отчество";
            this.layoutControlItem92.Location = new System.Drawing.Point(348, 0);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(192, 24);
            this.layoutControlItem92.Text = "Отчество";
            this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem92.TextToControlDistance = 5;
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.CustomizationFormText = "layoutControlGroup23";
            this.layoutControlGroup23.GroupBordersVisible = false;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem125,
            this.layoutControlItem126});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup23.Text = "layoutControlGroup23";
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.addressControl4;
            this.layoutControlItem125.CustomizationFormText = "Адрес";
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Size = new System.Drawing.Size(540, 24);
            this.layoutControlItem125.Text = "Адрес";
            this.layoutControlItem125.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem125.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem125.TextToControlDistance = 5;
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.dataTextEdit31;
            this.layoutControlItem126.CustomizationFormText = "Телефон";
            this.layoutControlItem126.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem126.Text = "Телефон";
            this.layoutControlItem126.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem126.TextSize = new System.Drawing.Size(60, 20);
            this.layoutControlItem126.TextToControlDistance = 5;
            // 
            // layoutControlGroup33
            // 
            this.layoutControlGroup33.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlGroup33.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem196,
            this.layoutControlItem197,
            this.layoutControlItem198,
            this.layoutControlItem199,
            this.layoutControlItem200});
            this.layoutControlGroup33.Location = new System.Drawing.Point(0, 167);
            this.layoutControlGroup33.Name = "layoutControlGroup33";
            this.layoutControlGroup33.Size = new System.Drawing.Size(717, 109);
            this.layoutControlGroup33.Text = "Документ, подтверждающий полномочия";
            this.layoutControlGroup33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem196
            // 
            this.layoutControlItem196.Control = this.dataTextEdit96;
            this.layoutControlItem196.CustomizationFormText = "Тип";
            this.layoutControlItem196.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem196.Name = "layoutControlItem196";
            this.layoutControlItem196.Size = new System.Drawing.Size(295, 42);
            this.layoutControlItem196.Text = "Тип";
            this.layoutControlItem196.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem196.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem196.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem196.TextToControlDistance = 5;
            // 
            // layoutControlItem197
            // 
            this.layoutControlItem197.Control = this.dataTextEdit104;
            this.layoutControlItem197.CustomizationFormText = "Номер";
            this.layoutControlItem197.Location = new System.Drawing.Point(295, 0);
            this.layoutControlItem197.Name = "layoutControlItem197";
            this.layoutControlItem197.Size = new System.Drawing.Size(253, 42);
            this.layoutControlItem197.Text = "Номер";
            this.layoutControlItem197.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem197.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem197.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem197.TextToControlDistance = 5;
            // 
            // layoutControlItem198
            // 
            this.layoutControlItem198.Control = this.currentDateEdit38;
            this.layoutControlItem198.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem198.Location = new System.Drawing.Point(548, 0);
            this.layoutControlItem198.Name = "layoutControlItem198";
            this.layoutControlItem198.Size = new System.Drawing.Size(145, 42);
            this.layoutControlItem198.Text = "Дата выдачи";
            this.layoutControlItem198.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem198.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem198.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem198.TextToControlDistance = 5;
            // 
            // layoutControlItem199
            // 
            this.layoutControlItem199.Control = this.dataTextEdit143;
            this.layoutControlItem199.CustomizationFormText = "Кем выдан";
            this.layoutControlItem199.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem199.Name = "layoutControlItem199";
            this.layoutControlItem199.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem199.Text = "Кем выдан";
            this.layoutControlItem199.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem199.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem199.TextToControlDistance = 5;
            // 
            // layoutControlItem200
            // 
            this.layoutControlItem200.Control = this.currentDateEdit44;
            this.layoutControlItem200.CustomizationFormText = "Срок действия";
            this.layoutControlItem200.Location = new System.Drawing.Point(469, 42);
            this.layoutControlItem200.Name = "layoutControlItem200";
            this.layoutControlItem200.Size = new System.Drawing.Size(224, 24);
            this.layoutControlItem200.Text = "Срок действия";
            this.layoutControlItem200.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem200.TextSize = new System.Drawing.Size(76, 13);
            this.layoutControlItem200.TextToControlDistance = 5;
            // 
            // liPhotocopyPersonalData1
            // 
            this.liPhotocopyPersonalData1.Control = this.imageControlPersonalData1;
            this.liPhotocopyPersonalData1.CustomizationFormText = "Согласие на обработку персональных данных";
            this.liPhotocopyPersonalData1.Location = new System.Drawing.Point(0, 359);
            this.liPhotocopyPersonalData1.MaxSize = new System.Drawing.Size(0, 27);
            this.liPhotocopyPersonalData1.MinSize = new System.Drawing.Size(268, 27);
            this.liPhotocopyPersonalData1.Name = "liPhotocopyPersonalData1";
            this.liPhotocopyPersonalData1.Size = new System.Drawing.Size(741, 27);
            this.liPhotocopyPersonalData1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyPersonalData1.Text = "Согласие на обработку персональных данных";
            this.liPhotocopyPersonalData1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyPersonalData1.TextSize = new System.Drawing.Size(237, 13);
            this.liPhotocopyPersonalData1.TextToControlDistance = 5;
            // 
            // liPhotocopyDriversCertificate1
            // 
            this.liPhotocopyDriversCertificate1.Control = this.imageControlDriversCertificate1;
            this.liPhotocopyDriversCertificate1.CustomizationFormText = "Удостоверение тракториста";
            this.liPhotocopyDriversCertificate1.Location = new System.Drawing.Point(0, 386);
            this.liPhotocopyDriversCertificate1.MaxSize = new System.Drawing.Size(0, 26);
            this.liPhotocopyDriversCertificate1.MinSize = new System.Drawing.Size(178, 26);
            this.liPhotocopyDriversCertificate1.Name = "liPhotocopyDriversCertificate1";
            this.liPhotocopyDriversCertificate1.Size = new System.Drawing.Size(741, 26);
            this.liPhotocopyDriversCertificate1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyDriversCertificate1.Text = "Удостоверение тракториста";
            this.liPhotocopyDriversCertificate1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyDriversCertificate1.TextSize = new System.Drawing.Size(147, 13);
            this.liPhotocopyDriversCertificate1.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.dataLookUpEdit3;
            this.layoutControlItem20.CustomizationFormText = "Группа";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem20.Text = "Группа";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.dataLookUpEdit4;
            this.layoutControlItem40.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem40.Location = new System.Drawing.Point(267, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem40.Text = "Вид деятельности";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.autoCompleteEdit1;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem24.Text = "Фамилия";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.autoCompleteEdit2;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(227, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem25.Text = "Имя";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.autoCompleteEdit3;
            this.layoutControlItem91.CustomizationFormText = "Отчество";
            this.layoutControlItem91.Location = new System.Drawing.Point(465, 24);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem91.Text = "Отчество";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.currentDateEdit9;
            this.layoutControlItem31.CustomizationFormText = "Дата рождения";
            this.layoutControlItem31.Location = new System.Drawing.Point(476, 48);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(219, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(219, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Дата рождения";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.dataLookUpEdit5;
            this.layoutControlItem28.CustomizationFormText = "Гражданство";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(466, 24);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(466, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(466, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Гражданство";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.addressControl2;
            this.layoutControlItem30.CustomizationFormText = "Место жительства";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem30.Text = "Место жительства";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dataTextEdit4;
            this.layoutControlItem1.CustomizationFormText = "Телефон";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem1.Text = "Телефон";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dataTextEdit5;
            this.layoutControlItem33.CustomizationFormText = "Эл. почта";
            this.layoutControlItem33.Location = new System.Drawing.Point(370, 168);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(371, 24);
            this.layoutControlItem33.Text = "Эл. почта";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.birthplaceControl1;
            this.layoutControlItem49.CustomizationFormText = "Место рождения";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem49.Text = "Место рождения";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.innEdit3;
            this.layoutControlItem13.CustomizationFormText = "ИНН";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(228, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(228, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "ИНН";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.ogrnEdit3;
            this.layoutControlItem16.CustomizationFormText = "ОГРНИП";
            this.layoutControlItem16.Location = new System.Drawing.Point(228, 48);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem16.Text = "ОГРНИП";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.btnAddExisting;
            this.layoutControlItem106.CustomizationFormText = "layoutControlItem106";
            this.layoutControlItem106.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem106.MaxSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem106.MinSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem106.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        }
    }
}
