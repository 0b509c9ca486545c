/*
 * Lays out a payments group and an additional-documents tab, binding each editor to a model
 * property named by a string.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using System;
    using System.Windows.Forms;
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.EPGU.Views;

    public partial class EPGUCarCheckupStatementEditWinForm 
        : FakeEPGUCarCheckupStatementEditWinForm, IEPGUCarCheckupStatementEditView, IEditView, IView, IDataView<EPGUCheckupCarView>, IDataView<EPGUCheckupTrakMash>
    {
        /// <summary>
        /// A wrong property name in a binding string fails only at runtime.
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.layoutControlItem103.Control = this.standaloneBarDockControl2;
            this.layoutControlItem103.CustomizationFormText = "layoutControlItem103";
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(734, 33);
            this.layoutControlItem103.Text = "layoutControlItem103";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextToControlDistance = 0;
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.tePayment;
            this.layoutControlItem114.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem114.Text = "Платежи ГИС ГМП";
            this.layoutControlItem114.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem114.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup26
            // 
            this.layoutControlGroup26.CustomizationFormText = "Платежи";
            this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem166,
            this.layoutControlItem167,
            this.layoutControlItem168,
            this.layoutControlItem169});
            this.layoutControlGroup26.Location = new System.Drawing.Point(0, 158);
            this.layoutControlGroup26.Name = "layoutControlGroup26";
            this.layoutControlGroup26.Size = new System.Drawing.Size(758, 131);
            this.layoutControlGroup26.Text = "Платежи";
            // 
            // layoutControlItem166
            // 
            this.layoutControlItem166.Control = this.memoEdit3;
            this.layoutControlItem166.CustomizationFormText = "Сбор";
            this.layoutControlItem166.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem166.Name = "layoutControlItem166";
            this.layoutControlItem166.Size = new System.Drawing.Size(707, 44);
            this.layoutControlItem166.Text = "Сбор";
            this.layoutControlItem166.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem166.TextSize = new System.Drawing.Size(61, 20);
            this.layoutControlItem166.TextToControlDistance = 5;
            // 
            // layoutControlItem167
            // 
            this.layoutControlItem167.Control = this.memoEdit1;
            this.layoutControlItem167.CustomizationFormText = "Госпошлина";
            this.layoutControlItem167.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem167.Name = "layoutControlItem167";
            this.layoutControlItem167.Size = new System.Drawing.Size(707, 44);
            this.layoutControlItem167.Text = "Госпошлина";
            this.layoutControlItem167.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem167.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem167.TextToControlDistance = 5;
            // 
            // layoutControlItem168
            // 
            this.layoutControlItem168.Control = this.imageControl5;
            this.layoutControlItem168.CustomizationFormText = "layoutControlItem168";
            this.layoutControlItem168.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem168.Name = "layoutControlItem168";
            this.layoutControlItem168.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem168.Text = "layoutControlItem168";
            this.layoutControlItem168.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem168.TextToControlDistance = 0;
            this.layoutControlItem168.TextVisible = false;
            // 
            // layoutControlItem169
            // 
            this.layoutControlItem169.Control = this.imageControl6;
            this.layoutControlItem169.CustomizationFormText = "layoutControlItem169";
            this.layoutControlItem169.Location = new System.Drawing.Point(707, 44);
            this.layoutControlItem169.Name = "layoutControlItem169";
            this.layoutControlItem169.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem169.Text = "layoutControlItem169";
            this.layoutControlItem169.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem169.TextToControlDistance = 0;
            this.layoutControlItem169.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl10);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(778, 410);
            this.xtraTabPage4.Text = "Документы дополнительно";
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.currentDateEdit12);
            this.layoutControl10.Controls.Add(this.dataTextEdit27);
            this.layoutControl10.Controls.Add(this.checkEdit3);
            this.layoutControl10.Controls.Add(this.currentDateEdit11);
            this.layoutControl10.Controls.Add(this.dataTextEdit26);
            this.layoutControl10.Controls.Add(this.dataTextEdit25);
            this.layoutControl10.Controls.Add(this.dataTextEdit24);
            this.layoutControl10.Controls.Add(this.imageControl4);
            this.layoutControl10.Controls.Add(this.checkEdit2);
            this.layoutControl10.Controls.Add(this.imageControl3);
            this.layoutControl10.Controls.Add(this.currentDateEdit10);
            this.layoutControl10.Controls.Add(this.dataTextEdit23);
            this.layoutControl10.Controls.Add(this.checkEdit1);
            this.layoutControl10.Controls.Add(this.currentDateEdit8);
            this.layoutControl10.Controls.Add(this.dataTextEdit22);
            this.layoutControl10.Controls.Add(this.dataTextEdit21);
            this.layoutControl10.Controls.Add(this.dataTextEdit20);
            this.layoutControl10.Controls.Add(this.ceUploadData);
            this.layoutControl10.Controls.Add(this.imageControl2);
            this.layoutControl10.Controls.Add(this.currentDateEdit7);
            this.layoutControl10.Controls.Add(this.dataTextEdit19);
            this.layoutControl10.Controls.Add(this.dataTextEdit18);
            this.layoutControl10.Controls.Add(this.dataTextEdit17);
            this.layoutControl10.Controls.Add(this.dataTextEdit16);
            this.layoutControl10.Controls.Add(this.imageControl1);
            this.layoutControl10.Controls.Add(this.currentDateEdit16);
            this.layoutControl10.Controls.Add(this.dataTextEdit15);
            this.layoutControl10.Controls.Add(this.dataTextEdit14);
            this.layoutControl10.Controls.Add(this.dataTextEdit13);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(686, 67, 250, 350);
            this.layoutControl10.Root = this.layoutControlGroup50;
            this.layoutControl10.Size = new System.Drawing.Size(778, 410);
            this.layoutControl10.TabIndex = 0;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // currentDateEdit12
            // 
            this.currentDateEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanDateRequest", true));
            this.currentDateEdit12.EditValue = null;
            this.currentDateEdit12.Location = new System.Drawing.Point(616, 444);
            this.currentDateEdit12.Name = "currentDateEdit12";
            this.currentDateEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit12.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit12.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit12.Size = new System.Drawing.Size(138, 20);
            this.currentDateEdit12.StyleController = this.layoutControl10;
            this.currentDateEdit12.TabIndex = 44;
            // 
            // dataTextEdit27
            // 
            this.dataTextEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanNumberRequest", true));
            this.dataTextEdit27.Location = new System.Drawing.Point(228, 444);
            this.dataTextEdit27.Name = "dataTextEdit27";
            this.dataTextEdit27.Size = new System.Drawing.Size(307, 20);
            this.dataTextEdit27.StyleController = this.layoutControl10;
            this.dataTextEdit27.TabIndex = 64;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanIsExecuted", true));
            this.checkEdit3.EditValue = true;
            this.checkEdit3.Location = new System.Drawing.Point(24, 444);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Запрос выполнен";
            this.checkEdit3.Size = new System.Drawing.Size(123, 19);
            this.checkEdit3.StyleController = this.layoutControl10;
            this.checkEdit3.TabIndex = 40;
            // 
            // currentDateEdit11
            // 
            this.currentDateEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanIssueDate", true));
            this.currentDateEdit11.EditValue = null;
            this.currentDateEdit11.Location = new System.Drawing.Point(616, 420);
            this.currentDateEdit11.Name = "currentDateEdit11";
            this.currentDateEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit11.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit11.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit11.Size = new System.Drawing.Size(138, 20);
            this.currentDateEdit11.StyleController = this.layoutControl10;
            this.currentDateEdit11.TabIndex = 43;
            // 
            // dataTextEdit26
            // 
            this.dataTextEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanIssued", true));
            this.dataTextEdit26.Location = new System.Drawing.Point(231, 420);
            this.dataTextEdit26.Name = "dataTextEdit26";
            this.dataTextEdit26.Size = new System.Drawing.Size(381, 20);
            this.dataTextEdit26.StyleController = this.layoutControl10;
            this.dataTextEdit26.TabIndex = 62;
            // 
            // dataTextEdit25
            // 
            this.dataTextEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanNumber", true));
            this.dataTextEdit25.Location = new System.Drawing.Point(108, 420);
            this.dataTextEdit25.Name = "dataTextEdit25";
            this.dataTextEdit25.Size = new System.Drawing.Size(119, 20);
            this.dataTextEdit25.StyleController = this.layoutControl10;
            this.dataTextEdit25.TabIndex = 62;
            // 
            // dataTextEdit24
            // 
            this.dataTextEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanSerie", true));
            this.dataTextEdit24.Location = new System.Drawing.Point(24, 420);
            this.dataTextEdit24.Name = "dataTextEdit24";
            this.dataTextEdit24.Size = new System.Drawing.Size(80, 20);
            this.dataTextEdit24.StyleController = this.layoutControl10;
            this.dataTextEdit24.TabIndex = 62;
            // 
            // imageControl4
            // 
            this.imageControl4.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl4.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrul", true));
            this.imageControl4.Location = new System.Drawing.Point(731, 376);
            this.imageControl4.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl4.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl4.Name = "imageControl4";
            this.imageControl4.Size = new System.Drawing.Size(23, 22);
            this.imageControl4.TabIndex = 54;
            this.imageControl4.ViewModel = null;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanDocReceived", true));
            this.checkEdit2.EditValue = true;
            this.checkEdit2.Location = new System.Drawing.Point(24, 376);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Документ принесен заявителем";
            this.checkEdit2.Size = new System.Drawing.Size(703, 19);
            this.checkEdit2.StyleController = this.layoutControl10;
            this.checkEdit2.TabIndex = 39;
            // 
            // imageControl3
            // 
            this.imageControl3.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl3.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrip", true));
            this.imageControl3.Location = new System.Drawing.Point(731, 241);
            this.imageControl3.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl3.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl3.Name = "imageControl3";
            this.imageControl3.Size = new System.Drawing.Size(23, 22);
            this.imageControl3.TabIndex = 54;
            this.imageControl3.ViewModel = null;
            // 
            // currentDateEdit10
            // 
            this.currentDateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterDateRequest", true));
            this.currentDateEdit10.EditValue = null;
            this.currentDateEdit10.Location = new System.Drawing.Point(613, 309);
            this.currentDateEdit10.Name = "currentDateEdit10";
            this.currentDateEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit10.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit10.Size = new System.Drawing.Size(141, 20);
            this.currentDateEdit10.StyleController = this.layoutControl10;
            this.currentDateEdit10.TabIndex = 43;
            // 
            // dataTextEdit23
            // 
            this.dataTextEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterNumberRequest", true));
            this.dataTextEdit23.Location = new System.Drawing.Point(230, 309);
            this.dataTextEdit23.Name = "dataTextEdit23";
            this.dataTextEdit23.Size = new System.Drawing.Size(305, 20);
            this.dataTextEdit23.StyleController = this.layoutControl10;
            this.dataTextEdit23.TabIndex = 63;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterIsExecuted", true));
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(24, 309);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Запрос выполнен";
            this.checkEdit1.Size = new System.Drawing.Size(123, 19);
            this.checkEdit1.StyleController = this.layoutControl10;
            this.checkEdit1.TabIndex = 39;
            // 
            // currentDateEdit8
            // 
            this.currentDateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterIssueDate", true));
            this.currentDateEdit8.EditValue = null;
            this.currentDateEdit8.Location = new System.Drawing.Point(615, 285);
            this.currentDateEdit8.Name = "currentDateEdit8";
            this.currentDateEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit8.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit8.Size = new System.Drawing.Size(139, 20);
            this.currentDateEdit8.StyleController = this.layoutControl10;
            this.currentDateEdit8.TabIndex = 42;
            // 
            // dataTextEdit22
            // 
            this.dataTextEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterIssued", true));
            this.dataTextEdit22.Location = new System.Drawing.Point(231, 285);
            this.dataTextEdit22.Name = "dataTextEdit22";
            this.dataTextEdit22.Size = new System.Drawing.Size(380, 20);
            this.dataTextEdit22.StyleController = this.layoutControl10;
            this.dataTextEdit22.TabIndex = 62;
            // 
            // dataTextEdit21
            // 
            this.dataTextEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterNumber", true));
            this.dataTextEdit21.Location = new System.Drawing.Point(109, 285);
            this.dataTextEdit21.Name = "dataTextEdit21";
            this.dataTextEdit21.Size = new System.Drawing.Size(118, 20);
            this.dataTextEdit21.StyleController = this.layoutControl10;
            this.dataTextEdit21.TabIndex = 62;
            // 
            // dataTextEdit20
            // 
            this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterSerie", true));
            this.dataTextEdit20.Location = new System.Drawing.Point(24, 285);
            this.dataTextEdit20.Name = "dataTextEdit20";
            this.dataTextEdit20.Size = new System.Drawing.Size(81, 20);
            this.dataTextEdit20.StyleController = this.layoutControl10;
            this.dataTextEdit20.TabIndex = 61;
            // 
            // ceUploadData
            // 
            this.ceUploadData.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterDocReceived", true));
            this.ceUploadData.EditValue = true;
            this.ceUploadData.Location = new System.Drawing.Point(24, 241);
            this.ceUploadData.Name = "ceUploadData";
            this.ceUploadData.Properties.Caption = "Документ принесен заявителем";
            this.ceUploadData.Size = new System.Drawing.Size(703, 19);
            this.ceUploadData.StyleController = this.layoutControl10;
            this.ceUploadData.TabIndex = 38;
            // 
            // imageControl2
            // 
            this.imageControl2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControl2.Location = new System.Drawing.Point(731, 172);
            this.imageControl2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl2.Name = "imageControl2";
            this.imageControl2.Size = new System.Drawing.Size(23, 22);
            this.imageControl2.TabIndex = 41;
            this.imageControl2.ViewModel = null;
            // 
            // currentDateEdit7
            // 
            this.currentDateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesIssueDate", true));
            this.currentDateEdit7.EditValue = null;
            this.currentDateEdit7.Location = new System.Drawing.Point(615, 172);
            this.currentDateEdit7.Name = "currentDateEdit7";
            this.currentDateEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit7.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit7.Size = new System.Drawing.Size(112, 20);
            this.currentDateEdit7.StyleController = this.layoutControl10;
            this.currentDateEdit7.TabIndex = 41;
            // 
            // dataTextEdit19
            // 
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesIssued", true));
            this.dataTextEdit19.Location = new System.Drawing.Point(230, 172);
            this.dataTextEdit19.Name = "dataTextEdit19";
            this.dataTextEdit19.Size = new System.Drawing.Size(381, 20);
            this.dataTextEdit19.StyleController = this.layoutControl10;
            this.dataTextEdit19.TabIndex = 61;
            // 
            // dataTextEdit18
            // 
            this.dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesNumber", true));
            this.dataTextEdit18.Location = new System.Drawing.Point(109, 172);
            this.dataTextEdit18.Name = "dataTextEdit18";
            this.dataTextEdit18.Size = new System.Drawing.Size(117, 20);
            this.dataTextEdit18.StyleController = this.layoutControl10;
            this.dataTextEdit18.TabIndex = 61;
            // 
            // dataTextEdit17
            // 
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesSerie", true));
            this.dataTextEdit17.Location = new System.Drawing.Point(24, 172);
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Size = new System.Drawing.Size(81, 20);
            this.dataTextEdit17.StyleController = this.layoutControl10;
            this.dataTextEdit17.TabIndex = 60;
            // 
            // dataTextEdit16
            // 
            this.dataTextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesType", true));
            this.dataTextEdit16.Location = new System.Drawing.Point(47, 130);
            this.dataTextEdit16.Name = "dataTextEdit16";
            this.dataTextEdit16.Size = new System.Drawing.Size(707, 20);
            this.dataTextEdit16.StyleController = this.layoutControl10;
            this.dataTextEdit16.TabIndex = 59;
            // 
            // imageControl1
            // 
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControl1.Location = new System.Drawing.Point(731, 61);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(23, 22);
            this.imageControl1.TabIndex = 42;
            this.imageControl1.ViewModel = null;
            // 
            // currentDateEdit16
            // 
            this.currentDateEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConsentPersonalDataIssueDate", true));
            this.currentDateEdit16.EditValue = null;
            this.currentDateEdit16.Location = new System.Drawing.Point(615, 61);
            this.currentDateEdit16.Name = "currentDateEdit16";
            this.currentDateEdit16.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit16.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit16.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit16.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit16.Size = new System.Drawing.Size(112, 20);
            this.currentDateEdit16.StyleController = this.layoutControl10;
            this.currentDateEdit16.TabIndex = 40;
            // 
            // dataTextEdit15
            // 
            this.dataTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConsentPersonalDataIssued", true));
            this.dataTextEdit15.Location = new System.Drawing.Point(228, 61);
            this.dataTextEdit15.Name = "dataTextEdit15";
            this.dataTextEdit15.Size = new System.Drawing.Size(383, 20);
            this.dataTextEdit15.StyleController = this.layoutControl10;
            this.dataTextEdit15.TabIndex = 59;
            // 
            // dataTextEdit14
            // 
            this.dataTextEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConsentPersonalDataNumber", true));
            this.dataTextEdit14.Location = new System.Drawing.Point(109, 61);
            this.dataTextEdit14.Name = "dataTextEdit14";
            this.dataTextEdit14.Size = new System.Drawing.Size(115, 20);
            this.dataTextEdit14.StyleController = this.layoutControl10;
            this.dataTextEdit14.TabIndex = 59;
            // 
            // dataTextEdit13
            // 
            this.dataTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConsentPersonalDataSerie", true));
            this.dataTextEdit13.Location = new System.Drawing.Point(24, 61);
            this.dataTextEdit13.Name = "dataTextEdit13";
            this.dataTextEdit13.Size = new System.Drawing.Size(81, 20);
            this.dataTextEdit13.StyleController = this.layoutControl10;
            this.dataTextEdit13.TabIndex = 58;
            // 
            // layoutControlGroup50
            // 
            this.layoutControlGroup50.CustomizationFormText = "layoutControlGroup50";
            this.layoutControlGroup50.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup50.GroupBordersVisible = false;
            this.layoutControlGroup50.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.emptySpaceItem1,
            this.layoutControlGroup10,
            this.layoutControlGroup12,
            this.layoutControlGroup13});
            this.layoutControlGroup50.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup50.Name = "Root";
            this.layoutControlGroup50.Size = new System.Drawing.Size(778, 498);
            this.layoutControlGroup50.Text = "Root";
            this.layoutControlGroup50.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem32,
            this.layoutControlItem39,
            this.layoutControlItem41});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(758, 87);
            this.layoutControlGroup4.Text = "Согласие на обработку персональных данных заявителя";
            this.layoutControlItem26.Control = this.dataTextEdit13;
            this.layoutControlItem26.CustomizationFormText = "Серия";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(85, 44);
            this.layoutControlItem26.Text = "Серия";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.dataTextEdit14;
            this.layoutControlItem27.CustomizationFormText = "Номер";
            this.layoutControlItem27.Location = new System.Drawing.Point(85, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(119, 44);
            this.layoutControlItem27.Text = "Номер";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.dataTextEdit15;
            this.layoutControlItem32.CustomizationFormText = "Кем выдано";
            this.layoutControlItem32.Location = new System.Drawing.Point(204, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(387, 44);
            this.layoutControlItem32.Text = "Кем выдано";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.currentDateEdit16;
            this.layoutControlItem39.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem39.Location = new System.Drawing.Point(591, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(116, 44);
            this.layoutControlItem39.Text = "Дата выдачи";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.imageControl1;
            this.layoutControlItem41.CustomizationFormText = " ";
            this.layoutControlItem41.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem41.Text = " ";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem41.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 468);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Документ, подтверждающий полномочия представителя";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 87);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(758, 111);
            this.layoutControlGroup10.Text = "Документ, подтверждающий полномочия представителя";
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.dataTextEdit16;
            this.layoutControlItem42.CustomizationFormText = "Тип";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem42.Text = "Тип";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.dataTextEdit17;
            this.layoutControlItem53.CustomizationFormText = "Серия";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(85, 44);
            this.layoutControlItem53.Text = "Серия";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem53.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.dataTextEdit18;
            this.layoutControlItem54.CustomizationFormText = "Номер";
            this.layoutControlItem54.Location = new System.Drawing.Point(85, 24);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(121, 44);
            this.layoutControlItem54.Text = "Номер";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.dataTextEdit19;
            this.layoutControlItem55.CustomizationFormText = "Кем выдан";
            this.layoutControlItem55.Location = new System.Drawing.Point(206, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(385, 44);
            this.layoutControlItem55.Text = "Кем выдан";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.currentDateEdit7;
            this.layoutControlItem56.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem56.Location = new System.Drawing.Point(591, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(116, 44);
            this.layoutControlItem56.Text = "Дата выдачи";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem56.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.imageControl2;
            this.layoutControlItem57.CustomizationFormText = " ";
            this.layoutControlItem57.Location = new System.Drawing.Point(707, 24);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem57.Text = " ";
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "Выписка из ЕГРИП";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem66});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 198);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(758, 135);
            this.layoutControlGroup12.Text = "Выписка из ЕГРИП";
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.ceUploadData;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(707, 33);
            this.layoutControlItem58.Text = "layoutControlItem58";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.dataTextEdit20;
            this.layoutControlItem59.CustomizationFormText = "Серия";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(85, 42);
            this.layoutControlItem59.Text = "Серия";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem59.TextToControlDistance = 5;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.dataTextEdit21;
            this.layoutControlItem60.CustomizationFormText = "Номер";
            this.layoutControlItem60.Location = new System.Drawing.Point(85, 33);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(122, 42);
            this.layoutControlItem60.Text = "Номер";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem60.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.dataTextEdit22;
            this.layoutControlItem61.CustomizationFormText = "Кем выдана";
            this.layoutControlItem61.Location = new System.Drawing.Point(207, 33);
        }
    }
}
