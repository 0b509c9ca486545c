/*
 * Sets up the statement editor's header: editors bind to modelBindingSource for statement fields
 * and to viewModelBindingSource for enable flags and view values, lookups list inspectorates,
 * office units or service types, and layout items stack rows 24 pixels apart under the root group.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.EPGU.Controllers;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP.Controllers;
using IS.GTNExpert.UI.GISGMP.Views;
using IS.GTNExpert.UI.NSI.Controllers;
using IS.GTNExpert.UI.NSI.Views;
using IS.GTNExpert.UI.WinForms.ControlContainers;
using IS.GTNExpert.UI.WinForms.Controllers;
using IS.GTNExpert.UI.WinForms.Views;
using DevExpress.XtraEditors;
using IS.GTNExpert.Platform.Core.DataAccess;
using IS.GTNExpert.Platform.Localization;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.NSI.ViewModels;
using IS.GTNExpert.UI.WinForms.Util;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Редактирование заявления ТО на ПГУ
    /// </summary>
    public partial class EPGUCarCheckupStatementEditWinForm : FakeEPGUCarCheckupStatementEditWinForm,
        IEPGUCarCheckupStatementEditView
    {
        /// <summary>
        /// Every control and layout item must already exist before this runs, or the first
        /// assignment throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart11()
        {
            ((System.Windows.Forms.Control)this.dataTextEdit56).Location = new System.Drawing.Point(153, 180);
            ((System.Windows.Forms.Control)this.dataTextEdit56).Name = "dataTextEdit56";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dataTextEdit56.Properties).Appearance.BackColor =
                Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dataTextEdit56.Properties).Appearance.ForeColor =
                Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dataTextEdit56.Properties).Appearance
                .Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dataTextEdit56.Properties).Appearance
                .Options.UseForeColor = true;
            ((System.Windows.Forms.Control)this.dataTextEdit56).Size = new System.Drawing.Size(602, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit56).StyleController = layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit56).TabIndex = 70;

            ((System.Windows.Forms.Control)this.dataLookUpEdit13).DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", modelBindingSource, "Inspectorate", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ((System.Windows.Forms.Control)this.dataLookUpEdit13).Location = new System.Drawing.Point(91, 84);
            ((System.Windows.Forms.Control)this.dataLookUpEdit13).Name = "dataLookUpEdit13";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).AllowNullInput
                = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).Appearance.BackColor
                = Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).Appearance.ForeColor
                = Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).Appearance.Options.UseBackColor
                = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).Appearance.Options.UseForeColor
                = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties.Columns.AddRange(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).DataSource
                = this.inspectorateBindingSource;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).DisplayMember
                = "LongPrintName";
            ((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties.ShowHeader
                = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)((DevExpress.XtraEditors.LookUpEdit)this.dataLookUpEdit13).Properties).ValueMember
                = "Code";
            ((System.Windows.Forms.Control)this.dataLookUpEdit13).Size = new System.Drawing.Size(664, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataLookUpEdit13).StyleController = this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataLookUpEdit13).TabIndex = 69;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.Inspectorate);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            this.label3.TabIndex = 69;
            this.label3.Text = "Заявитель из";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(
                new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit42.DataBindings.Add(
                new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(444, 156);
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(311, 20);
            this.dataTextEdit42.StyleController = this.layoutControl4;
            this.dataTextEdit42.TabIndex = 52;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.viewModelBindingSource, "MFCCorrect", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(147, 156);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(28, 19);
            this.checkEdit18.StyleController = this.layoutControl4;
            this.checkEdit18.TabIndex = 52;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit41.DataBindings.Add(
                new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(231, 156);
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(137, 20);
            this.dataTextEdit41.StyleController = this.layoutControl4;
            this.dataTextEdit41.TabIndex = 52;
            // 
            // issueReasonComboBoxEdit
            // 
            this.issueReasonComboBoxEdit.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.modelBindingSource, "LicenseSupplyMethod", true));
            this.issueReasonComboBoxEdit.Location = new System.Drawing.Point(147, 132);
            this.issueReasonComboBoxEdit.Name = "issueReasonComboBoxEdit";
            this.issueReasonComboBoxEdit.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.issueReasonComboBoxEdit.Size = new System.Drawing.Size(608, 20);
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl4;
            this.issueReasonComboBoxEdit.TabIndex = 53;
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.viewModelBindingSource, "UnitNumber", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(151, 108);
            this.dataLookUpEdit10.Name = "dataLookUpEdit10";
            this.dataLookUpEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit10.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitNumber", " ")});
            this.dataLookUpEdit10.Properties.DataSource = this.ePGUOfficeWorkBindingSource;
            this.dataLookUpEdit10.Properties.DisplayMember = "UnitNumber";
            this.dataLookUpEdit10.Properties.ShowHeader = false;
            this.dataLookUpEdit10.Properties.ValueMember = "UnitNumber";
            this.dataLookUpEdit10.Size = new System.Drawing.Size(58, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl4;
            this.dataLookUpEdit10.TabIndex = 52;
            // 
            // ePGUOfficeWorkBindingSource
            // 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOfficeWork);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 20);
            this.labelControl2.StyleController = this.layoutControl4;
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Заявление №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(363, 108);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(392, 20);
            this.dataTextEdit3.StyleController = this.layoutControl4;
            this.dataTextEdit3.TabIndex = 14;
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(423, 12);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(125, 20);
            this.dataTextEdit2.StyleController = this.layoutControl4;
            this.dataTextEdit2.TabIndex = 13;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit1.Enabled = false;
            this.dataTextEdit1.Location = new System.Drawing.Point(124, 12);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Properties.Appearance.BackColor = Color.White;
            this.dataTextEdit1.Properties.Appearance.ForeColor = Color.Black;
            this.dataTextEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit1.Size = new System.Drawing.Size(134, 20);
            this.dataTextEdit1.StyleController = this.layoutControl4;
            this.dataTextEdit1.TabIndex = 12;
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit2.Enabled = false;
            this.dataLookUpEdit2.Location = new System.Drawing.Point(91, 60);
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Appearance.BackColor = Color.White;
            this.dataLookUpEdit2.Properties.Appearance.ForeColor = Color.Black;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit2.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit2.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit2.Properties.ReadOnly = true;
            this.dataLookUpEdit2.Properties.ShowHeader = false;
            this.dataLookUpEdit2.Properties.ValueMember = "Code";
            this.dataLookUpEdit2.Size = new System.Drawing.Size(664, 20);
            this.dataLookUpEdit2.StyleController = this.layoutControl4;
            this.dataLookUpEdit2.TabIndex = 11;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(91, 36);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Appearance.BackColor = Color.White;
            this.dataLookUpEdit1.Properties.Appearance.ForeColor = Color.Black;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", " ")});
            this.dataLookUpEdit1.Properties.DataSource = this.ePGUServiceTypeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Description";
            this.dataLookUpEdit1.Properties.ReadOnly = true;
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Properties.ValueMember = "ServiceCode";
            this.dataLookUpEdit1.Size = new System.Drawing.Size(664, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl4;
            this.dataLookUpEdit1.TabIndex = 10;
            // 
            // ePGUServiceTypeBindingSource
            // 
            this.ePGUServiceTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUServiceType);
            // 
            // currentDateEdit6
            // 
            this.currentDateEdit6.DataBindings.Add(
                    new System.Windows.Forms.Binding(
                    "EditValue", this.modelBindingSource, "StatementDate", true));
            this.currentDateEdit6.DataBindings.Add(
                new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
            this.currentDateEdit6.EditValue = null;
            this.currentDateEdit6.Enabled = false;
            this.currentDateEdit6.Location = new System.Drawing.Point(639, 12);
            this.currentDateEdit6.Name = "currentDateEdit6";
            this.currentDateEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit6.Properties.Appearance.BackColor = Color.White;
            this.currentDateEdit6.Properties.Appearance.ForeColor = Color.Black;
            this.currentDateEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.currentDateEdit6.Properties.Appearance.Options.UseForeColor = true;
            this.currentDateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit6.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit6.Size = new System.Drawing.Size(116, 20);
            this.currentDateEdit6.StyleController = this.layoutControl4;
            this.currentDateEdit6.TabIndex = 8;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem89,
            this.layoutControlItem90,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem38,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem9,
            this.layoutControlItem119,
            this.layoutControlGroup16,
            this.layoutControlGroup27,
            this.lcGisGmpPayment,
            this.layoutControlItem81,
            this.layoutControlItem87,
            this.layoutControlItem82,
            this.emptySpaceItem7,
            this.layoutControlItem88,
            this.layoutControlItem104,
            this.layoutControlItem105,
            this.layoutControlItem108,
            this.layoutControlItem109,
            this.layoutControlGroup28,
            this.layoutControlGroup30,
            this.layoutControlItem177,
            this.layoutControlGroup532});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(767, 327);
            this.layoutControlGroup7.Text = "Root";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.dataLookUpEdit1;
            this.layoutControlItem89.CustomizationFormText = "Услуга";
            this.layoutControlItem89.Location = new System.Drawing.Point(79, 24);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(668, 24);
            this.layoutControlItem89.Text = "Услуга";
            this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextToControlDistance = 0;
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.dataLookUpEdit2;
            this.layoutControlItem90.CustomizationFormText = "Инспекция";
            this.layoutControlItem90.Location = new System.Drawing.Point(79, 48);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(668, 24);
            this.layoutControlItem90.Text = "Инспекция";
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextToControlDistance = 0;
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.dataTextEdit1;
            this.layoutControlItem18.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem18.Location = new System.Drawing.Point(112, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItem18.Text = "Заявление на ПГУ №";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.dataTextEdit2;
            this.layoutControlItem19.CustomizationFormText = "Личный кабинет заявителя №";
            this.layoutControlItem19.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem19.Text = "Личный кабинет заявителя №";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.currentDateEdit6;
            this.layoutControlItem38.CustomizationFormText = "Дата заявления";
            this.layoutControlItem38.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem38.Text = "Дата заявления";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.label1;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(79, 24);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.label2;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(79, 24);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl2;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(112, 17);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(112, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.issueReasonComboBoxEdit;
            this.layoutControlItem119.CustomizationFormText = "Способ подачи заявления";
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem119.Text = "Способ подачи заявления";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(132, 13);
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.CustomizationFormText = "layoutControlGroup16";
            this.layoutControlGroup16.GroupBordersVisible = false;
            this.layoutControlGroup16.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem120,
            this.layoutControlItem121,
            this.layoutControlItem122});
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup16.Text = "layoutControlGroup16";
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.dataTextEdit41;
            this.layoutControlItem120.CustomizationFormText = "Код МФЦ";
            this.layoutControlItem120.Location = new System.Drawing.Point(167, 0);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem120.Text = "Код МФЦ";
            this.layoutControlItem120.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem120.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem120.TextToControlDistance = 5;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.checkEdit18;
            this.layoutControlItem121.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(167, 24);
            this.layoutControlItem121.Text = "Документ из МФЦ принят";
            this.layoutControlItem121.TextSize = new System.Drawing.Size(132, 13);
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.dataTextEdit42;
            this.layoutControlItem122.CustomizationFormText = "Комментарий";
            this.layoutControlItem122.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem122.Text = "Комментарий";
            this.layoutControlItem122.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem122.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem122.TextToControlDistance = 5;
            // 
            // layoutControlGroup27
            // 
            this.layoutControlGroup27.CustomizationFormText = "layoutControlGroup27";
            this.layoutControlGroup27.GroupBordersVisible = false;
            this.layoutControlGroup27.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem171,
            this.layoutControlItem172});
            this.layoutControlGroup27.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup27.Name = "layoutControlGroup27";
            this.layoutControlGroup27.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup27.Text = "layoutControlGroup27";
            // 
            // layoutControlItem171
            // 
            this.layoutControlItem171.Control = this.label3;
            this.layoutControlItem171.CustomizationFormText = "layoutControlItem171";
            this.layoutControlItem171.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem171.Name = "layoutControlItem171";
            this.layoutControlItem171.Size = new System.Drawing.Size(79, 24);
            this.layoutControlItem171.Text = "layoutControlItem171";
            this.layoutControlItem171.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem171.TextToControlDistance = 0;
            this.layoutControlItem171.TextVisible = false;
            // 
            // layoutControlItem172
            // 
            this.layoutControlItem172.Control = this.dataLookUpEdit13;
            this.layoutControlItem172.CustomizationFormText = "layoutControlItem172";
            this.layoutControlItem172.Location = new System.Drawing.Point(79, 0);
            this.layoutControlItem172.Name = "layoutControlItem172";
            this.layoutControlItem172.Size = new System.Drawing.Size(668, 24);
            this.layoutControlItem172.Text = "layoutControlItem172";
            this.layoutControlItem172.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem172.TextToControlDistance = 0;
            this.layoutControlItem172.TextVisible = false;
            // 
            // lcGisGmpPayment
            // 
            this.lcGisGmpPayment.CustomizationFormText = "lcGisGmpPayment";
            this.lcGisGmpPayment.GroupBordersVisible = false;
            this.lcGisGmpPayment.Location = new System.Drawing.Point(0, 316);
            this.lcGisGmpPayment.Name = "lcGisGmpPayment";
            this.lcGisGmpPayment.Size = new System.Drawing.Size(747, 1);
            this.lcGisGmpPayment.Text = "lcGisGmpPayment";
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.label6;
            this.layoutControlItem81.CustomizationFormText = "layoutControlItem81";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(113, 26);
            this.layoutControlItem81.Text = "layoutControlItem81";
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextToControlDistance = 0;
            this.layoutControlItem81.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.label9;
            this.layoutControlItem87.CustomizationFormText = "layoutControlItem87";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(113, 26);
            this.layoutControlItem87.Text = "layoutControlItem87";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextToControlDistance = 0;
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.imageStatus1;
            this.layoutControlItem82.CustomizationFormText = "layoutControlItem82";
            this.layoutControlItem82.Location = new System.Drawing.Point(113, 264);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem82.Text = "layoutControlItem82";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextToControlDistance = 0;
            this.layoutControlItem82.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(143, 264);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(604, 26);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.imageStatus4;
            this.layoutControlItem88.CustomizationFormText = "layoutControlItem88";
            this.layoutControlItem88.Location = new System.Drawing.Point(113, 290);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem88.Text = "layoutControlItem88";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextToControlDistance = 0;
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.label10;
            this.layoutControlItem104.CustomizationFormText = "layoutControlItem104";
            this.layoutControlItem104.Location = new System.Drawing.Point(143, 290);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(292, 26);
            this.layoutControlItem104.Text = "layoutControlItem104";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextToControlDistance = 0;
            this.layoutControlItem104.TextVisible = false;
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.imageStatus5;
            this.layoutControlItem105.CustomizationFormText = "layoutControlItem105";
            this.layoutControlItem105.Location = new System.Drawing.Point(435, 290);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem105.Text = "layoutControlItem105";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem105.TextToControlDistance = 0;
            this.layoutControlItem105.TextVisible = false;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.label11;
            this.layoutControlItem108.CustomizationFormText = "layoutControlItem108";
            this.layoutControlItem108.Location = new System.Drawing.Point(465, 290);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(252, 26);
            this.layoutControlItem108.Text = "layoutControlItem108";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextToControlDistance = 0;
            this.layoutControlItem108.TextVisible = false;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.imageStatus6;
            this.layoutControlItem109.CustomizationFormText = "layoutControlItem109";
            this.layoutControlItem109.Location = new System.Drawing.Point(717, 290);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem109.Text = "layoutControlItem109";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem109.TextToControlDistance = 0;
            this.layoutControlItem109.TextVisible = false;
            // 
            // layoutControlGroup28
            // 
            this.layoutControlGroup28.CustomizationFormText = "layoutControlGroup28";
            this.layoutControlGroup28.GroupBordersVisible = false;
            this.layoutControlGroup28.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem174,
            this.layoutControlItem173});
            this.layoutControlGroup28.Location = new System.Drawing.Point(0, 168);
            this.layoutControlGroup28.Name = "layoutControlGroup28";
            this.layoutControlGroup28.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup28.Text = "layoutControlGroup28";
            // 
            // layoutControlItem174
            // 
            this.layoutControlItem174.Control = this.labelControl3;
            this.layoutControlItem174.CustomizationFormText = "layoutControlItem174";
            this.layoutControlItem174.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem174.Name = "layoutControlItem174";
            this.layoutControlItem174.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem174.Text = "layoutControlItem174";
            this.layoutControlItem174.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem174.TextToControlDistance = 0;
            this.layoutControlItem174.TextVisible = false;
            // 
            // layoutControlItem173
            // 
            this.layoutControlItem173.Control = this.dataTextEdit56;
            this.layoutControlItem173.CustomizationFormText = "Дата и время записи на ТО";
            this.layoutControlItem173.Location = new System.Drawing.Point(141, 0);
            this.layoutControlItem173.Name = "layoutControlItem173";
            this.layoutControlItem173.Size = new System.Drawing.Size(606, 24);
            this.layoutControlItem173.Text = "Дата и время записи на ТО";
            this.layoutControlItem173.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem173.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem173.TextToControlDistance = 0;
            this.layoutControlItem173.TextVisible = false;
            // 
            // layoutControlGroup30
            // 
            this.layoutControlGroup30.CustomizationFormText = "layoutControlGroup30";
            this.layoutControlGroup30.GroupBordersVisible = false;
            this.layoutControlGroup30.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem116,
            this.layoutControlItem17});
            this.layoutControlGroup30.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup30.Name = "layoutControlGroup30";
            this.layoutControlGroup30.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup30.Text = "layoutControlGroup30";
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.dataLookUpEdit10;
            this.layoutControlItem116.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem116.MaxSize = new System.Drawing.Size(201, 24);
            this.layoutControlItem116.MinSize = new System.Drawing.Size(201, 24);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem116.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem116.Text = "Код по делопроизводству";
            this.layoutControlItem116.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem116.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem116.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dataTextEdit3;
            this.layoutControlItem17.CustomizationFormText = "Тип текущего пользователя";
            this.layoutControlItem17.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(546, 24);
            this.layoutControlItem17.Text = "Тип текущего пользователя";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            this.layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem177
            // 
            this.layoutControlItem177.Control = this.currentDateWithTimeEdit2;
            this.layoutControlItem177.CustomizationFormText = "Дата и время записи на прием";
            this.layoutControlItem177.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem177.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem177.MinSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem177.Name = "layoutControlItem177";
            this.layoutControlItem177.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem177.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem177.Text = "Дата и время записи на прием";
            this.layoutControlItem177.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem177.TextSize = new System.Drawing.Size(153, 13);
            this.layoutControlItem177.TextToControlDistance = 5;
            // 
            // layoutControlGroup532
            // 
            this.layoutControlGroup532.CustomizationFormText = "layoutControlGroup532";
            this.layoutControlGroup532.GroupBordersVisible = false;
            this.layoutControlGroup532.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem593,
            this.layoutControlItem592,
            this.layoutControlItem594});
            this.layoutControlGroup532.Location = new System.Drawing.Point(0, 216);
            this.layoutControlGroup532.Name = "layoutControlGroup532";
            this.layoutControlGroup532.Size = new System.Drawing.Size(747, 48);
            this.layoutControlGroup532.Text = "layoutControlGroup532";
            this.layoutControlGroup532.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem593
            // 
            this.layoutControlItem593.Control = this.dataTextEdit60;
            this.layoutControlItem593.CustomizationFormText = "Информация для информирования";
            this.layoutControlItem593.Location = new System.Drawing.Point(357, 24);
            this.layoutControlItem593.Name = "layoutControlItem593";
            this.layoutControlItem593.Size = new System.Drawing.Size(390, 24);
            this.layoutControlItem593.Text = "Информация для информирования";
            this.layoutControlItem593.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem593.TextSize = new System.Drawing.Size(174, 13);
            this.layoutControlItem593.TextToControlDistance = 5;
            // 
            // layoutControlItem592
            // 
            this.layoutControlItem592.Control = this.dataTextEdit59;
            this.layoutControlItem592.CustomizationFormText = "Способ информирования";
            this.layoutControlItem592.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem592.Name = "layoutControlItem592";
            this.layoutControlItem592.Size = new System.Drawing.Size(357, 24);
            this.layoutControlItem592.Text = "Способ информирования";
            this.layoutControlItem592.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem592.TextSize = new System.Drawing.Size(125, 13);
            this.layoutControlItem592.TextToControlDistance = 5;
            // 
            // layoutControlItem594
            // 
            this.layoutControlItem594.Control = this.dataTextEdit61;
            this.layoutControlItem594.CustomizationFormText = "Место оказания услуги";
            this.layoutControlItem594.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem594.Name = "layoutControlItem594";
            this.layoutControlItem594.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem594.Text = "Место оказания услуги";
            this.layoutControlItem594.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        }
    }
}
