using System;
using IS.GTNExpert.Core.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	partial class EPGUTempCertificateIssueStatementEditWinForm
	{
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUTempCertificateIssueStatementEditWinForm));
            this.layoutControlItem113.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem113.MinSize = new System.Drawing.Size(213, 26);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem113.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem113.Text = "Документ о прохождении обучения";
            this.layoutControlItem113.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem113.TextSize = new System.Drawing.Size(182, 13);
            this.layoutControlItem113.TextToControlDistance = 5;
            this.layoutControlItem113.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						// 
						// layoutControlGroup24
						// 
            this.layoutControlGroup24.CustomizationFormText = "Документы об обучении";
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem116,
            this.layoutControlItem117});
            this.layoutControlGroup24.Location = new System.Drawing.Point(0, 700);
            this.layoutControlGroup24.Name = "layoutControlGroup24";
            this.layoutControlGroup24.Size = new System.Drawing.Size(741, 146);
            this.layoutControlGroup24.Text = "Документы об обучении";
            this.layoutControlGroup24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.dataGridControl1;
            this.layoutControlItem116.CustomizationFormText = "layoutControlItem116";
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Size = new System.Drawing.Size(717, 70);
            this.layoutControlItem116.Text = "layoutControlItem116";
            this.layoutControlItem116.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem116.TextToControlDistance = 0;
            this.layoutControlItem116.TextVisible = false;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.standaloneBarDockControl1;
            this.layoutControlItem117.CustomizationFormText = "layoutControlItem117";
            this.layoutControlItem117.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Size = new System.Drawing.Size(717, 33);
            this.layoutControlItem117.Text = "layoutControlItem117";
            this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem117.TextToControlDistance = 0;
            this.layoutControlItem117.TextVisible = false;
            // 
            // btnDeprivationInfo
            // 
            this.btnDeprivationInfo.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnDeprivationInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeprivationInfo.Location = new System.Drawing.Point(12, 204);
            this.btnDeprivationInfo.Name = "btnDeprivationInfo";
            this.btnDeprivationInfo.Size = new System.Drawing.Size(39, 22);
            this.btnDeprivationInfo.StyleController = this.layoutControl3;
            this.btnDeprivationInfo.TabIndex = 51;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.currentDateWithTimeEdit2);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl3.Controls.Add(this.label4);
            this.layoutControl3.Controls.Add(this.dataTextEdit42);
            this.layoutControl3.Controls.Add(this.checkEdit18);
            this.layoutControl3.Controls.Add(this.dataTextEdit41);
            this.layoutControl3.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl3.Controls.Add(this.btnPayment);
            this.layoutControl3.Controls.Add(this.btnEducationLicence);
            this.layoutControl3.Controls.Add(this.linkLabel2);
            this.layoutControl3.Controls.Add(this.btnDeprivationInfo);
            this.layoutControl3.Controls.Add(this.linkLabel3);
            this.layoutControl3.Controls.Add(this.linkLabel1);
            this.layoutControl3.Controls.Add(this.labelControl1);
            this.layoutControl3.Controls.Add(this.label2);
            this.layoutControl3.Controls.Add(this.label1);
            this.layoutControl3.Controls.Add(this.dataTextEdit3);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl3.Controls.Add(this.dataTextEdit2);
            this.layoutControl3.Controls.Add(this.dataTextEdit1);
            this.layoutControl3.Controls.Add(this.currentDateEdit4);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(589, 32, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup6;
            this.layoutControl3.Size = new System.Drawing.Size(784, 230);
            this.layoutControl3.TabIndex = 22;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // currentDateWithTimeEdit2
            // 
            this.currentDateWithTimeEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "SlotDatetime", true));
            this.currentDateWithTimeEdit2.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit2.Location = new System.Drawing.Point(170, 180);
            this.currentDateWithTimeEdit2.Name = "currentDateWithTimeEdit2";
            this.currentDateWithTimeEdit2.Size = new System.Drawing.Size(585, 20);
            this.currentDateWithTimeEdit2.TabIndex = 72;
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(124, 84);
            this.dataLookUpEdit13.Name = "dataLookUpEdit13";
            this.dataLookUpEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit13.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataLookUpEdit13.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit13.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit13.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit13.Properties.ShowHeader = false;
            this.dataLookUpEdit13.Properties.ValueMember = "Code";
            this.dataLookUpEdit13.Size = new System.Drawing.Size(631, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl3;
            this.dataLookUpEdit13.TabIndex = 76;
						// 
						// inspectorateBindingSource
						// 
            this.inspectorateBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 20);
            this.label4.TabIndex = 76;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(582, 156);
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(173, 20);
            this.dataTextEdit42.StyleController = this.layoutControl3;
            this.dataTextEdit42.TabIndex = 46;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(147, 156);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(92, 19);
            this.checkEdit18.StyleController = this.layoutControl3;
            this.checkEdit18.TabIndex = 39;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(295, 156);
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(211, 20);
            this.dataTextEdit41.StyleController = this.layoutControl3;
            this.dataTextEdit41.TabIndex = 45;
            // 
            // issueReasonComboBoxEdit
            // 
            this.issueReasonComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseSupplyMethod", true));
            this.issueReasonComboBoxEdit.Location = new System.Drawing.Point(149, 132);
            this.issueReasonComboBoxEdit.Name = "issueReasonComboBoxEdit";
            this.issueReasonComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.issueReasonComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации",
            "С использованием электронной предварительной записи на прием",
            "Через МФЦ",
            "В электронной форме через ЕПГУ",
            "В электронной форме через официальный сайт органа",
            "В электронной форме через иные интернет порталы",
            "В электронной форме через инфоматы (терминалы самообслуживания)",
            "По электронной почте",
            "По почте",
            "Иным способом"});
            this.issueReasonComboBoxEdit.Size = new System.Drawing.Size(606, 20);
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl3;
            this.issueReasonComboBoxEdit.TabIndex = 54;
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(151, 108);
            this.dataLookUpEdit10.Name = "dataLookUpEdit10";
            this.dataLookUpEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataLookUpEdit10.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitNumber", " ")});
            this.dataLookUpEdit10.Properties.DataSource = this.ePGUOfficeWorkBindingSource;
            this.dataLookUpEdit10.Properties.DisplayMember = "UnitNumber";
            this.dataLookUpEdit10.Properties.ShowHeader = false;
            this.dataLookUpEdit10.Properties.ValueMember = "UnitNumber";
            this.dataLookUpEdit10.Size = new System.Drawing.Size(132, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl3;
            this.dataLookUpEdit10.TabIndex = 55;
						// 
						// ePGUOfficeWorkBindingSource
						// 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOfficeWork);
            // 
            // btnPayment
            // 
            this.btnPayment.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnPayment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPayment.Location = new System.Drawing.Point(392, 230);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(26, 22);
            this.btnPayment.StyleController = this.layoutControl3;
            this.btnPayment.TabIndex = 39;
            // 
            // btnEducationLicence
            // 
            this.btnEducationLicence.Image = ((System.Drawing.Image)(resources.GetObject("btnEducationLicence.Image")));
            this.btnEducationLicence.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEducationLicence.Location = new System.Drawing.Point(12, 230);
            this.btnEducationLicence.Name = "btnEducationLicence";
            this.btnEducationLicence.Size = new System.Drawing.Size(39, 22);
            this.btnEducationLicence.StyleController = this.layoutControl3;
            this.btnEducationLicence.TabIndex = 64;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(199, 230);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(189, 20);
            this.linkLabel2.TabIndex = 50;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 3";
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(519, 230);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel3.Size = new System.Drawing.Size(236, 20);
            this.linkLabel3.TabIndex = 45;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Статус 2";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(260, 204);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(495, 20);
            this.linkLabel1.TabIndex = 45;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(109, 20);
            this.labelControl1.StyleController = this.layoutControl3;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Заявление на ПГУ №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(437, 108);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(318, 20);
            this.dataTextEdit3.StyleController = this.layoutControl3;
            this.dataTextEdit3.TabIndex = 14;
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit2.Enabled = false;
            this.dataLookUpEdit2.Location = new System.Drawing.Point(124, 60);
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit2.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit2.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit2.Properties.ReadOnly = true;
            this.dataLookUpEdit2.Properties.ShowHeader = false;
            this.dataLookUpEdit2.Properties.ValueMember = "Code";
            this.dataLookUpEdit2.Size = new System.Drawing.Size(631, 20);
            this.dataLookUpEdit2.StyleController = this.layoutControl3;
            this.dataLookUpEdit2.TabIndex = 13;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(124, 36);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", " ")});
            this.dataLookUpEdit1.Properties.DataSource = this.ePGUServiceTypeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Description";
            this.dataLookUpEdit1.Properties.ReadOnly = true;
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Properties.ValueMember = "ServiceCode";
            this.dataLookUpEdit1.Size = new System.Drawing.Size(631, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl3;
            this.dataLookUpEdit1.TabIndex = 12;
						// 
						// ePGUServiceTypeBindingSource
						// 
            this.ePGUServiceTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUServiceType);
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(412, 12);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(141, 20);
            this.dataTextEdit2.StyleController = this.layoutControl3;
            this.dataTextEdit2.TabIndex = 11;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit1.Enabled = false;
            this.dataTextEdit1.Location = new System.Drawing.Point(125, 12);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit1.Size = new System.Drawing.Size(122, 20);
            this.dataTextEdit1.StyleController = this.layoutControl3;
            this.dataTextEdit1.TabIndex = 10;
            // 
            // currentDateEdit4
            // 
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatementDate", true));
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Enabled = false;
            this.currentDateEdit4.Location = new System.Drawing.Point(644, 12);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentDateEdit4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentDateEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.currentDateEdit4.Properties.Appearance.Options.UseForeColor = true;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(111, 20);
            this.currentDateEdit4.StyleController = this.layoutControl3;
            this.currentDateEdit4.TabIndex = 8;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem16,
            this.layoutControlItem60,
            this.layoutControlItem7,
            this.layoutControlItem21,
            this.layoutControlItem54,
            this.layoutControlItem56,
            this.layoutControlItem58,
            this.layoutControlItem81,
            this.layoutControlItem83,
            this.layoutControlItem70,
            this.layoutControlItem85,
            this.layoutControlItem87,
            this.layoutControlGroup11,
            this.layoutControlGroup16,
            this.lcGisGmpPayment,
            this.layoutControlItem114,
            this.layoutControlGroup21});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(767, 254);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.currentDateEdit4;
            this.layoutControlItem2.CustomizationFormText = "Дата заявления";
            this.layoutControlItem2.Location = new System.Drawing.Point(545, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem2.Text = "Дата заявления";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.dataTextEdit1;
            this.layoutControlItem16.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem16.Location = new System.Drawing.Point(113, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItem16.Text = "Заявление на ПГУ №";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.dataTextEdit2;
            this.layoutControlItem60.CustomizationFormText = "Личный кабинет заявителя №";
            this.layoutControlItem60.Location = new System.Drawing.Point(239, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItem60.Text = "Личный кабинет заявителя №";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dataLookUpEdit1;
            this.layoutControlItem7.CustomizationFormText = "Услуга";
            this.layoutControlItem7.Location = new System.Drawing.Point(112, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(635, 24);
            this.layoutControlItem7.Text = "Услуга";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dataLookUpEdit2;
            this.layoutControlItem21.CustomizationFormText = "Инспекция";
            this.layoutControlItem21.Location = new System.Drawing.Point(112, 48);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(635, 24);
            this.layoutControlItem21.Text = "Инспекция";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.label1;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(112, 24);
            this.layoutControlItem54.Text = "layoutControlItem54";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.label2;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(112, 24);
            this.layoutControlItem56.Text = "layoutControlItem56";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.labelControl1;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(112, 17);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(113, 24);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "layoutControlItem58";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.linkLabel1;
            this.layoutControlItem81.CustomizationFormText = "Сведения об отсутствии лишении права управления";
            this.layoutControlItem81.Location = new System.Drawing.Point(43, 192);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(704, 26);
            this.layoutControlItem81.Text = "Сведения о лишении права управления";
            this.layoutControlItem81.TextSize = new System.Drawing.Size(202, 13);
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.linkLabel2;
            this.layoutControlItem83.CustomizationFormText = "Лицензия обр. учреждения";
            this.layoutControlItem83.Location = new System.Drawing.Point(43, 218);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(337, 26);
            this.layoutControlItem83.Text = "Лицензия обр. учреждения";
            this.layoutControlItem83.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem83.TextSize = new System.Drawing.Size(139, 13);
            this.layoutControlItem83.TextToControlDistance = 5;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.btnDeprivationInfo;
            this.layoutControlItem70.CustomizationFormText = "layoutControlItem70";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(43, 26);
            this.layoutControlItem70.Text = "layoutControlItem70";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextToControlDistance = 0;
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.btnEducationLicence;
            this.layoutControlItem85.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(43, 26);
            this.layoutControlItem85.Text = "layoutControlItem85";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextToControlDistance = 0;
            this.layoutControlItem85.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.issueReasonComboBoxEdit;
            this.layoutControlItem87.CustomizationFormText = "Способ подачи заявления";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem87.Text = "Способ подачи заявления";
            this.layoutControlItem87.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem87.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem87.TextToControlDistance = 5;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "layoutControlGroup11";
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup20});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup11.Text = "layoutControlGroup11";
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.CustomizationFormText = "layoutControlGroup20";
            this.layoutControlGroup20.GroupBordersVisible = false;
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem91,
            this.layoutControlItem90,
            this.layoutControlItem92});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup20.Text = "layoutControlGroup20";
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.checkEdit18;
            this.layoutControlItem91.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem91.Text = "Документ из МФЦ принят";
            this.layoutControlItem91.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem91.TextToControlDistance = 5;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.dataTextEdit41;
            this.layoutControlItem90.CustomizationFormText = "Код МФЦ";
            this.layoutControlItem90.Location = new System.Drawing.Point(231, 0);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem90.Text = "Код МФЦ";
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem90.TextToControlDistance = 5;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.dataTextEdit42;
            this.layoutControlItem92.CustomizationFormText = "Комментарий";
            this.layoutControlItem92.Location = new System.Drawing.Point(498, 0);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem92.Text = "Комментарий";
            this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem92.TextToControlDistance = 5;
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.CustomizationFormText = "layoutControlGroup16";
            this.layoutControlGroup16.GroupBordersVisible = false;
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem106,
            this.layoutControlItem107});
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup16.Text = "layoutControlGroup16";
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.label4;
            this.layoutControlItem106.CustomizationFormText = "layoutControlItem106";
            this.layoutControlItem106.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(112, 24);
            this.layoutControlItem106.Text = "layoutControlItem106";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem106.TextToControlDistance = 0;
            this.layoutControlItem106.TextVisible = false;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.dataLookUpEdit13;
            this.layoutControlItem107.CustomizationFormText = "layoutControlItem107";
            this.layoutControlItem107.Location = new System.Drawing.Point(112, 0);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(635, 24);
            this.layoutControlItem107.Text = "layoutControlItem107";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem107.TextToControlDistance = 0;
            this.layoutControlItem107.TextVisible = false;
            // 
            // lcGisGmpPayment
            // 
            this.lcGisGmpPayment.CustomizationFormText = "lcGisGmpPayment";
            this.lcGisGmpPayment.GroupBordersVisible = false;
            this.lcGisGmpPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem79,
            this.layoutControlItem82});
            this.lcGisGmpPayment.Location = new System.Drawing.Point(380, 218);
            this.lcGisGmpPayment.Name = "lcGisGmpPayment";
            this.lcGisGmpPayment.Size = new System.Drawing.Size(367, 26);
            this.lcGisGmpPayment.Text = "lcGisGmpPayment";
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.btnPayment;
            this.layoutControlItem79.CustomizationFormText = "layoutControlItem79";
            this.layoutControlItem79.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem79.Text = "layoutControlItem79";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextToControlDistance = 0;
            this.layoutControlItem79.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.linkLabel3;
            this.layoutControlItem82.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem82.Location = new System.Drawing.Point(30, 0);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(337, 26);
            this.layoutControlItem82.Text = "Платежи ГИС ГМП";
            this.layoutControlItem82.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem82.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem82.TextToControlDistance = 5;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.currentDateWithTimeEdit2;
            this.layoutControlItem114.CustomizationFormText = "Дата и время записи на прием";
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem114.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem114.MinSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem114.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem114.Text = "Дата и время записи на прием";
            this.layoutControlItem114.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem114.TextSize = new System.Drawing.Size(153, 13);
            this.layoutControlItem114.TextToControlDistance = 5;
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.CustomizationFormText = "layoutControlGroup21";
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem86,
            this.layoutControlItem8});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup21.Text = "layoutControlGroup21";
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.dataLookUpEdit10;
            this.layoutControlItem86.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem86.MaxSize = new System.Drawing.Size(275, 24);
        }
	}
}
