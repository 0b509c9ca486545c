/*
 * Sets up vehicle-number and document editors, binds them to model or view-model properties, and
 * places them in DevExpress layout groups on the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUTechnicalEstimationEditWinForm : FakeEPGUTechnicalEstimationEditWinForm,
        IEPGUTechnicalEstimationEditView, IEditView, IView, IDataView<EPGUOwnershipLegalityDocument>
    {
        /// <summary>
        /// Only sets properties on existing control fields, so they must already be instantiated
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUTechnicalEstimationEditWinForm));
            this.carNumberEdit5.Name = "carNumberEdit5";
            this.carNumberEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.carNumberEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit5.Properties.NullText = "Отсутствует";
            this.carNumberEdit5.Size = new System.Drawing.Size(223, 20);
            this.carNumberEdit5.StyleController = this.layoutControl2;
            this.carNumberEdit5.TabIndex = 13;
            //
            // carNumberEdit4
            //
            this.carNumberEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MainAxleNumber", true));
            this.carNumberEdit4.Location = new System.Drawing.Point(67, 132);
            this.carNumberEdit4.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit4.Name = "carNumberEdit4";
            this.carNumberEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.carNumberEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit4.Properties.NullText = "Отсутствует";
            this.carNumberEdit4.Size = new System.Drawing.Size(171, 20);
            this.carNumberEdit4.StyleController = this.layoutControl2;
            this.carNumberEdit4.TabIndex = 12;
            //
            // carNumberEdit3
            //
            this.carNumberEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineNumber", true));
            this.carNumberEdit3.Location = new System.Drawing.Point(579, 108);
            this.carNumberEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit3.Name = "carNumberEdit3";
            this.carNumberEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.carNumberEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit3.Properties.NullText = "Отсутствует";
            this.carNumberEdit3.Size = new System.Drawing.Size(187, 20);
            this.carNumberEdit3.StyleController = this.layoutControl2;
            this.carNumberEdit3.TabIndex = 11;
            //
            // carNumberEdit2
            //
            this.carNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.carNumberEdit2.Location = new System.Drawing.Point(298, 108);
            this.carNumberEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit2.Name = "carNumberEdit2";
            this.carNumberEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.carNumberEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit2.Properties.NullText = "Отсутствует";
            this.carNumberEdit2.Size = new System.Drawing.Size(222, 20);
            this.carNumberEdit2.StyleController = this.layoutControl2;
            this.carNumberEdit2.TabIndex = 10;
            //
            // carNumberEdit1
            //
            this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VIN", true));
            this.carNumberEdit1.Location = new System.Drawing.Point(67, 108);
            this.carNumberEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit1.Name = "carNumberEdit1";
            this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit1.Properties.NullText = "Отсутствует";
            this.carNumberEdit1.Size = new System.Drawing.Size(172, 20);
            this.carNumberEdit1.StyleController = this.layoutControl2;
            this.carNumberEdit1.TabIndex = 9;
            //
            // layoutControlGroup10
            //
            this.layoutControlGroup10.CustomizationFormText = "Root";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem101,
            this.layoutControlItem102,
            this.layoutControlItem103,
            this.layoutControlItem104,
            this.layoutControlItem105,
            this.layoutControlItem106,
            this.emptySpaceItem1,
            this.layoutControlItem47,
            this.layoutControlItem53,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem79,
            this.layoutControlItem99,
            this.layoutControlItem81,
            this.layoutControlItem128});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(778, 445);
            this.layoutControlGroup10.Text = "Root";
            this.layoutControlGroup10.TextVisible = false;
            //
            // layoutControlItem101
            //
            this.layoutControlItem101.Control = this.carNumberEdit1;
            this.layoutControlItem101.CustomizationFormText = "VIN";
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem101.Text = "VIN";
            this.layoutControlItem101.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem101.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem101.TextToControlDistance = 5;
            //
            // layoutControlItem102
            //
            this.layoutControlItem102.Control = this.carNumberEdit2;
            this.layoutControlItem102.CustomizationFormText = "Зав. №";
            this.layoutControlItem102.Location = new System.Drawing.Point(231, 96);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem102.Text = "Зав. №";
            this.layoutControlItem102.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem102.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem102.TextToControlDistance = 5;
            //
            // layoutControlItem103
            //
            this.layoutControlItem103.Control = this.carNumberEdit3;
            this.layoutControlItem103.CustomizationFormText = "№ двиг.";
            this.layoutControlItem103.Location = new System.Drawing.Point(512, 96);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItem103.Text = "№ двиг.";
            this.layoutControlItem103.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem103.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem103.TextToControlDistance = 5;
            //
            // layoutControlItem104
            //
            this.layoutControlItem104.Control = this.carNumberEdit4;
            this.layoutControlItem104.CustomizationFormText = "Осн. мост";
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem104.Text = "Осн. мост";
            this.layoutControlItem104.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem104.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem104.TextToControlDistance = 5;
            //
            // layoutControlItem105
            //
            this.layoutControlItem105.Control = this.carNumberEdit5;
            this.layoutControlItem105.CustomizationFormText = "Доп. мост";
            this.layoutControlItem105.Location = new System.Drawing.Point(230, 120);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem105.Text = "Доп. мост";
            this.layoutControlItem105.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem105.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem105.TextToControlDistance = 5;
            //
            // layoutControlItem106
            //
            this.layoutControlItem106.Control = this.carNumberEdit6;
            this.layoutControlItem106.CustomizationFormText = "№ КПП";
            this.layoutControlItem106.Location = new System.Drawing.Point(512, 120);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItem106.Text = "№ КПП";
            this.layoutControlItem106.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem106.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem106.TextToControlDistance = 5;
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(758, 257);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem47
            //
            this.layoutControlItem47.Control = this.grzEdit1;
            this.layoutControlItem47.CustomizationFormText = "Гос. рег. знак";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem47.Text = "Гос. рег. знак";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(71, 13);
            this.layoutControlItem47.TextToControlDistance = 5;
            //
            // layoutControlItem53
            //
            this.layoutControlItem53.Control = this.checkEdit1;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(200, 144);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(558, 24);
            this.layoutControlItem53.Text = "Нестандартный ГРЗ";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(102, 13);
            this.layoutControlItem53.TextToControlDistance = 0;
            //
            // layoutControlItem40
            //
            this.layoutControlItem40.Control = this.dataTextEdit4;
            this.layoutControlItem40.CustomizationFormText = "Наименование";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(303, 24);
            this.layoutControlItem40.Text = "Наименование";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem40.TextToControlDistance = 5;
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.Control = this.buttonEdit1;
            this.layoutControlItem41.CustomizationFormText = "Марка";
            this.layoutControlItem41.Location = new System.Drawing.Point(303, 48);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItem41.Text = "Марка";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(32, 13);
            this.layoutControlItem41.TextToControlDistance = 5;
            //
            // layoutControlItem42
            //
            this.layoutControlItem42.Control = this.buttonEdit2;
            this.layoutControlItem42.CustomizationFormText = "Завод-изготовитель";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(535, 24);
            this.layoutControlItem42.Text = "Завод-изготовитель";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem42.TextToControlDistance = 5;
            //
            // layoutControlItem79
            //
            this.layoutControlItem79.Control = this.autoCompleteEdit13;
            this.layoutControlItem79.CustomizationFormText = "Цвет";
            this.layoutControlItem79.Location = new System.Drawing.Point(535, 72);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem79.Text = "Цвет";
            this.layoutControlItem79.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem79.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem79.TextToControlDistance = 5;
            //
            // layoutControlItem99
            //
            this.layoutControlItem99.Control = this.dataTextEdit20;
            this.layoutControlItem99.CustomizationFormText = "Год выпуска";
            this.layoutControlItem99.Location = new System.Drawing.Point(535, 48);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem99.Text = "Год выпуска";
            this.layoutControlItem99.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem99.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem99.TextToControlDistance = 5;
            //
            // layoutControlItem81
            //
            this.layoutControlItem81.Control = this.dataTextEdit10;
            this.layoutControlItem81.CustomizationFormText = "Цель оценки";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem81.Text = "Цель оценки";
            this.layoutControlItem81.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem81.TextSize = new System.Drawing.Size(105, 20);
            this.layoutControlItem81.TextToControlDistance = 5;
            //
            // layoutControlItem128
            //
            this.layoutControlItem128.Control = this.currentDateWithTimeEdit1;
            this.layoutControlItem128.CustomizationFormText = "Дата оценки";
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem128.Text = "Дата оценки";
            this.layoutControlItem128.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem128.TextSize = new System.Drawing.Size(105, 20);
            this.layoutControlItem128.TextToControlDistance = 5;

            //
            // xtraTabPage4
            //
            this.xtraTabPage4.Controls.Add(this.layoutControl4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(778, 445);
            this.xtraTabPage4.Text = "Документы";

            //
            // layoutControl4
            //
            this.layoutControl4.Controls.Add(this.dataTextEdit13);
            this.layoutControl4.Controls.Add(this.dataTextEdit12);
            this.layoutControl4.Controls.Add(this.imageControlTrakMash);
            this.layoutControl4.Controls.Add(this.currentDateEdit16);
            this.layoutControl4.Controls.Add(this.dataTextEdit21);
            this.layoutControl4.Controls.Add(this.imageControlOsago);
            this.layoutControl4.Controls.Add(this.buttonEdit3);
            this.layoutControl4.Controls.Add(this.currentDateEdit15);
            this.layoutControl4.Controls.Add(this.currentDateEdit8);
            this.layoutControl4.Controls.Add(this.osagoNumberEdit1);
            this.layoutControl4.Controls.Add(this.osagoSerieEdit1);
            this.layoutControl4.Controls.Add(this.checkEdit3);
            this.layoutControl4.Controls.Add(this.tePayment);
            this.layoutControl4.Controls.Add(this.elementHost2);
            this.layoutControl4.Controls.Add(this.checkEdit2);
            this.layoutControl4.Controls.Add(this.btnPayment);
            this.layoutControl4.Controls.Add(this.imageControlSvr);
            this.layoutControl4.Controls.Add(this.imageControlPayment);
            this.layoutControl4.Controls.Add(this.dataTextEdit16);
            this.layoutControl4.Controls.Add(this.dataTextEdit15);
            this.layoutControl4.Controls.Add(this.autoCompleteEdit15);
            this.layoutControl4.Controls.Add(this.autoCompleteEdit14);
            this.layoutControl4.Controls.Add(this.specialDocumentNumberEdit2);
            this.layoutControl4.Controls.Add(this.specialDocumentSerieEdit2);
            this.layoutControl4.Controls.Add(this.specialDocumentNumberEdit1);
            this.layoutControl4.Controls.Add(this.specialDocumentSerieEdit1);
            this.layoutControl4.Controls.Add(this.comboBoxEdit1);
            this.layoutControl4.Controls.Add(this.imageControlPsm);
            this.layoutControl4.Controls.Add(this.currentDateEdit14);
            this.layoutControl4.Controls.Add(this.labelControl3);
            this.layoutControl4.Controls.Add(this.labelControl2);
            this.layoutControl4.Controls.Add(this.currentDateEdit5);
            this.layoutControl4.Controls.Add(this.currentDateEdit4);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1075, 301, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup7;
            this.layoutControl4.Size = new System.Drawing.Size(778, 445);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            //
            // dataTextEdit13
            //
            this.dataTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TrakMashNumber", true));
            this.dataTextEdit13.Location = new System.Drawing.Point(163, 262);
            this.dataTextEdit13.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit13.Name = "dataTextEdit13";
            this.dataTextEdit13.Size = new System.Drawing.Size(176, 20);
            this.dataTextEdit13.StyleController = this.layoutControl4;
            this.dataTextEdit13.TabIndex = 59;
            //
            // dataTextEdit12
            //
            this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TrakMashSerie", true));
            this.dataTextEdit12.Location = new System.Drawing.Point(60, 262);
            this.dataTextEdit12.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit12.Name = "dataTextEdit12";
            this.dataTextEdit12.Size = new System.Drawing.Size(63, 20);
            this.dataTextEdit12.StyleController = this.layoutControl4;
            this.dataTextEdit12.TabIndex = 58;
            //
            // imageControlTrakMash
            //
            this.imageControlTrakMash.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlTrakMash.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTrakMash", true));
            this.imageControlTrakMash.Location = new System.Drawing.Point(731, 262);
            this.imageControlTrakMash.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlTrakMash.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlTrakMash.Name = "imageControlTrakMash";
            this.imageControlTrakMash.Size = new System.Drawing.Size(23, 22);
            this.imageControlTrakMash.TabIndex = 76;
            this.imageControlTrakMash.ViewModel = null;
            //
            // currentDateEdit16
            //
            this.currentDateEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TrakMashIssueDate", true));
            this.currentDateEdit16.EditValue = null;
            this.currentDateEdit16.Location = new System.Drawing.Point(612, 262);
            this.currentDateEdit16.Name = "currentDateEdit16";
            this.currentDateEdit16.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit16.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit16.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit16.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit16.Size = new System.Drawing.Size(115, 20);
            this.currentDateEdit16.StyleController = this.layoutControl4;
            this.currentDateEdit16.TabIndex = 54;
            //
            // dataTextEdit21
            //
            this.dataTextEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TrakMashIssued", true));
            this.dataTextEdit21.Location = new System.Drawing.Point(403, 262);
            this.dataTextEdit21.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit21.Name = "dataTextEdit21";
            this.dataTextEdit21.Size = new System.Drawing.Size(132, 20);
            this.dataTextEdit21.StyleController = this.layoutControl4;
            this.dataTextEdit21.TabIndex = 57;
            //
            // imageControlOsago
            //
            this.imageControlOsago.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlOsago.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelOsago", true));
            this.imageControlOsago.Location = new System.Drawing.Point(731, 193);
            this.imageControlOsago.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlOsago.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlOsago.Name = "imageControlOsago";
            this.imageControlOsago.Size = new System.Drawing.Size(23, 22);
            this.imageControlOsago.TabIndex = 75;
            this.imageControlOsago.ViewModel = null;
            //
            // buttonEdit3
            //
            this.buttonEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoInsuranceCompany", true));
            this.buttonEdit3.Location = new System.Drawing.Point(135, 193);
            this.buttonEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.buttonEdit3.Name = "buttonEdit3";
            this.buttonEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit3.Size = new System.Drawing.Size(592, 20);
            this.buttonEdit3.StyleController = this.layoutControl4;
            this.buttonEdit3.TabIndex = 68;
            this.buttonEdit3.Click += buttonEdit3_Click;
            //
            // currentDateEdit15
            //
            this.currentDateEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoEndDate", true));
            this.currentDateEdit15.EditValue = null;
            this.currentDateEdit15.Location = new System.Drawing.Point(628, 169);
            this.currentDateEdit15.Name = "currentDateEdit15";
            this.currentDateEdit15.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit15.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit15.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit15.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit15.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit15.Size = new System.Drawing.Size(126, 20);
            this.currentDateEdit15.StyleController = this.layoutControl4;
            this.currentDateEdit15.TabIndex = 53;
            //
            // currentDateEdit8
            //
            this.currentDateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoStartDate", true));
            this.currentDateEdit8.EditValue = null;
            this.currentDateEdit8.Location = new System.Drawing.Point(415, 169);
            this.currentDateEdit8.Name = "currentDateEdit8";
            this.currentDateEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit8.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit8.Size = new System.Drawing.Size(121, 20);
            this.currentDateEdit8.StyleController = this.layoutControl4;
            this.currentDateEdit8.TabIndex = 53;
            //
            // osagoNumberEdit1
            //
            this.osagoNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoNumber", true));
            this.osagoNumberEdit1.Location = new System.Drawing.Point(165, 169);
            this.osagoNumberEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.osagoNumberEdit1.Name = "osagoNumberEdit1";
            this.osagoNumberEdit1.Properties.Mask.EditMask = "0000000000";
            this.osagoNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.osagoNumberEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.osagoNumberEdit1.Size = new System.Drawing.Size(176, 20);
            this.osagoNumberEdit1.StyleController = this.layoutControl4;
            this.osagoNumberEdit1.TabIndex = 64;
            //
            // osagoSerieEdit1
            //
            this.osagoSerieEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoSerie", true));
            this.osagoSerieEdit1.Location = new System.Drawing.Point(60, 169);
            this.osagoSerieEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.osagoSerieEdit1.Name = "osagoSerieEdit1";
            this.osagoSerieEdit1.Properties.Mask.EditMask = "[А-Я][А-Я][А-Я]";
            this.osagoSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.osagoSerieEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.osagoSerieEdit1.Size = new System.Drawing.Size(65, 20);
            this.osagoSerieEdit1.StyleController = this.layoutControl4;
            this.osagoSerieEdit1.TabIndex = 63;
            //
            // checkEdit3
            //
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpeedMoreThan20", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit3.Location = new System.Drawing.Point(12, 115);
            this.checkEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Транспортное средство со скоростью движения более 20 км/ч";
            this.checkEdit3.Size = new System.Drawing.Size(754, 19);
            this.checkEdit3.StyleController = this.layoutControl4;
            this.checkEdit3.TabIndex = 83;
            this.checkEdit3.CheckedChanged += checkEdit3_CheckedChanged;
            //
            // tePayment
            //
            this.tePayment.Location = new System.Drawing.Point(119, 367);
            this.tePayment.MenuManager = this.bmEPGUOwnershipDocument;
            this.tePayment.Name = "tePayment";
            this.tePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tePayment.Properties.ReadOnly = true;
            this.tePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tePayment.Size = new System.Drawing.Size(555, 20);
            this.tePayment.StyleController = this.layoutControl4;
            this.tePayment.TabIndex = 83;
            this.tePayment.EditValueChanged += tePayment_EditValueChanged;
            //
            // elementHost2
            //
            this.elementHost2.Location = new System.Drawing.Point(24, 428);
            this.elementHost2.MinimumSize = new System.Drawing.Size(0, 200);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new System.Drawing.Size(730, 200);
            this.elementHost2.TabIndex = 82;
            this.elementHost2.Text = "elementHost2";
            this.elementHost2.Child = this.epguOwnershipLegalityDocumentItemsControl1;
            //
            // checkEdit2
            //
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "RequiresRegistration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit2.Location = new System.Drawing.Point(12, 12);
            this.checkEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Подлежит государственной регистрации";
            this.checkEdit2.Size = new System.Drawing.Size(754, 19);
            this.checkEdit2.StyleController = this.layoutControl4;
            this.checkEdit2.TabIndex = 81;
            //
            // btnPayment
            //
            this.btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
            this.btnPayment.Location = new System.Drawing.Point(678, 367);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(76, 22);
            this.btnPayment.StyleController = this.layoutControl4;
            this.btnPayment.TabIndex = 80;
            this.btnPayment.Text = "ГИС ГМП";
            //
            // imageControlSvr
            //
            this.imageControlSvr.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlSvr.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelSvr", true));
            this.imageControlSvr.Location = new System.Drawing.Point(731, 84);
            this.imageControlSvr.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlSvr.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlSvr.Name = "imageControlSvr";
            this.imageControlSvr.Size = new System.Drawing.Size(22, 22);
            this.imageControlSvr.TabIndex = 76;
            this.imageControlSvr.ViewModel = null;
            //
            // imageControlPayment
            //
            this.imageControlPayment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPayment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPayment", true));
            this.imageControlPayment.Location = new System.Drawing.Point(731, 341);
            this.imageControlPayment.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPayment.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPayment.Name = "imageControlPayment";
            this.imageControlPayment.Size = new System.Drawing.Size(23, 22);
            this.imageControlPayment.TabIndex = 74;
            this.imageControlPayment.ViewModel = null;
            //
            // dataTextEdit16
            //
            this.dataTextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentSum", true));
            this.dataTextEdit16.Location = new System.Drawing.Point(499, 341);
            this.dataTextEdit16.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit16.Name = "dataTextEdit16";
            this.dataTextEdit16.Properties.Mask.EditMask = "f2";
            this.dataTextEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit16.Size = new System.Drawing.Size(117, 20);
            this.dataTextEdit16.StyleController = this.layoutControl4;
            this.dataTextEdit16.TabIndex = 70;
            //
            // dataTextEdit15
            //
            this.dataTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumber", true));
            this.dataTextEdit15.Location = new System.Drawing.Point(356, 341);
            this.dataTextEdit15.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit15.Name = "dataTextEdit15";
            this.dataTextEdit15.Size = new System.Drawing.Size(139, 20);
            this.dataTextEdit15.StyleController = this.layoutControl4;
            this.dataTextEdit15.TabIndex = 69;
            //
            // autoCompleteEdit15
            //
            this.autoCompleteEdit15.AutoCompleteTypeCode = "IssuedSvr";
            this.autoCompleteEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrIssued", true));
            this.autoCompleteEdit15.Location = new System.Drawing.Point(283, 84);
            this.autoCompleteEdit15.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit15.Name = "autoCompleteEdit15";
            this.autoCompleteEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit15.Properties.Sorted = true;
            this.autoCompleteEdit15.Size = new System.Drawing.Size(298, 20);
            this.autoCompleteEdit15.StyleController = this.layoutControl4;
            this.autoCompleteEdit15.TabIndex = 65;
            //
            // autoCompleteEdit14
            //
            this.autoCompleteEdit14.AutoCompleteTypeCode = "IssuedPsm";
            this.autoCompleteEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PsmIssued", true));
            this.autoCompleteEdit14.Location = new System.Drawing.Point(281, 55);
            this.autoCompleteEdit14.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit14.Name = "autoCompleteEdit14";
            this.autoCompleteEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit14.Properties.Sorted = true;
            this.autoCompleteEdit14.Size = new System.Drawing.Size(301, 20);
            this.autoCompleteEdit14.StyleController = this.layoutControl4;
            this.autoCompleteEdit14.TabIndex = 64;
            //
            // specialDocumentNumberEdit2
            //
            this.specialDocumentNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrNumber", true));
            this.specialDocumentNumberEdit2.Location = new System.Drawing.Point(161, 84);
            this.specialDocumentNumberEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.specialDocumentNumberEdit2.Name = "specialDocumentNumberEdit2";
            this.specialDocumentNumberEdit2.Properties.Mask.EditMask = "000000";
            this.specialDocumentNumberEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.specialDocumentNumberEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentNumberEdit2.Size = new System.Drawing.Size(118, 20);
            this.specialDocumentNumberEdit2.StyleController = this.layoutControl4;
            this.specialDocumentNumberEdit2.TabIndex = 60;
            //
            // specialDocumentSerieEdit2
            //
            this.specialDocumentSerieEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrSerie", true));
            this.specialDocumentSerieEdit2.Location = new System.Drawing.Point(51, 84);
            this.specialDocumentSerieEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.specialDocumentSerieEdit2.Name = "specialDocumentSerieEdit2";
            this.specialDocumentSerieEdit2.Properties.Mask.EditMask = "[А-Я][А-Я]";
            this.specialDocumentSerieEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.specialDocumentSerieEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentSerieEdit2.Size = new System.Drawing.Size(106, 20);
            this.specialDocumentSerieEdit2.StyleController = this.layoutControl4;
            this.specialDocumentSerieEdit2.TabIndex = 59;
            //
            // specialDocumentNumberEdit1
            //
            this.specialDocumentNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PsmNumber", true));
            this.specialDocumentNumberEdit1.Location = new System.Drawing.Point(160, 55);
            this.specialDocumentNumberEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.specialDocumentNumberEdit1.Name = "specialDocumentNumberEdit1";
            this.specialDocumentNumberEdit1.Properties.Mask.EditMask = "000000";
            this.specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.specialDocumentNumberEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentNumberEdit1.Size = new System.Drawing.Size(117, 20);
            this.specialDocumentNumberEdit1.StyleController = this.layoutControl4;
            this.specialDocumentNumberEdit1.TabIndex = 58;
            //
            // specialDocumentSerieEdit1
            //
            this.specialDocumentSerieEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PsmSerie", true));
            this.specialDocumentSerieEdit1.Location = new System.Drawing.Point(50, 55);
            this.specialDocumentSerieEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.specialDocumentSerieEdit1.Name = "specialDocumentSerieEdit1";
            this.specialDocumentSerieEdit1.Properties.Mask.EditMask = "([А-Я]{1,2})|([A-Z]{2} [А-Я]{2})";
            this.specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.specialDocumentSerieEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentSerieEdit1.Size = new System.Drawing.Size(106, 20);
            this.specialDocumentSerieEdit1.StyleController = this.layoutControl4;
            this.specialDocumentSerieEdit1.TabIndex = 57;
            //
            // comboBoxEdit1
            //
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PaymentType", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(24, 341);
            this.comboBoxEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "",
            "Платежное поручение",
            "Квитанция"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(328, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl4;
            this.comboBoxEdit1.TabIndex = 55;
        }
    }
}
