/*
 * Sets up the documents tab's model-bound editors and layout groups, then the checks tab's buttons
 * and status links.
 */
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUAttractionStatementEditWinForm : FakeEPGUAttractionStatementEditWinForm, IS.GTNExpert.UI.EPGU.Views.IEPGUAttractionStatementEditView, IS.GTNExpert.UI.Common.ViewModels.IEditView, IS.GTNExpert.UI.Common.ViewModels.IView
    {
        /// <summary>
        /// PaymentType binds to the combo's SelectedIndex, so 0 selects the blank first item.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUAttractionStatementEditWinForm));
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(151, 20);
            this.currentDateEdit2.StyleController = this.layoutControl4;
            this.currentDateEdit2.TabIndex = 42;
            // 
            // dataTextEdit13
            // 
            this.dataTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportNumber", true));
            this.dataTextEdit13.Location = new System.Drawing.Point(225, 43);
            this.dataTextEdit13.Name = "dataTextEdit13";
            this.dataTextEdit13.Size = new System.Drawing.Size(301, 20);
            this.dataTextEdit13.StyleController = this.layoutControl4;
            this.dataTextEdit13.TabIndex = 73;
            // 
            // dataTextEdit12
            // 
            this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportSerie", true));
            this.dataTextEdit12.Location = new System.Drawing.Point(60, 43);
            this.dataTextEdit12.Name = "dataTextEdit12";
            this.dataTextEdit12.Size = new System.Drawing.Size(125, 20);
            this.dataTextEdit12.StyleController = this.layoutControl4;
            this.dataTextEdit12.TabIndex = 72;
            // 
            // dataTextEdit11
            // 
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupSerieNumber", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(102, 236);
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Size = new System.Drawing.Size(207, 20);
            this.dataTextEdit11.StyleController = this.layoutControl4;
            this.dataTextEdit11.TabIndex = 71;
            // 
            // dataTextEdit10
            // 
            this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupIssueOrganization", true));
            this.dataTextEdit10.Location = new System.Drawing.Point(102, 260);
            this.dataTextEdit10.Name = "dataTextEdit10";
            this.dataTextEdit10.Size = new System.Drawing.Size(652, 20);
            this.dataTextEdit10.StyleController = this.layoutControl4;
            this.dataTextEdit10.TabIndex = 70;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(3, 13);
            this.labelControl5.StyleController = this.layoutControl4;
            this.labelControl5.TabIndex = 46;
            this.labelControl5.Text = " ";
            // 
            // dataTextEdit16
            // 
            this.dataTextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentSum", true));
            this.dataTextEdit16.Location = new System.Drawing.Point(462, 578);
            this.dataTextEdit16.Name = "dataTextEdit16";
            this.dataTextEdit16.Properties.Mask.EditMask = "f2";
            this.dataTextEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit16.Size = new System.Drawing.Size(51, 20);
            this.dataTextEdit16.StyleController = this.layoutControl4;
            this.dataTextEdit16.TabIndex = 70;
            // 
            // dataTextEdit15
            // 
            this.dataTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumber", true));
            this.dataTextEdit15.Location = new System.Drawing.Point(357, 578);
            this.dataTextEdit15.Name = "dataTextEdit15";
            this.dataTextEdit15.Size = new System.Drawing.Size(101, 20);
            this.dataTextEdit15.StyleController = this.layoutControl4;
            this.dataTextEdit15.TabIndex = 69;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PaymentType", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(24, 578);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "",
            "Платежное поручение",
            "Квитанция"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(329, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl4;
            this.comboBoxEdit1.TabIndex = 55;
            // 
            // currentDateEdit14
            // 
            this.currentDateEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
            this.currentDateEdit14.EditValue = null;
            this.currentDateEdit14.Location = new System.Drawing.Point(517, 576);
            this.currentDateEdit14.Name = "currentDateEdit14";
            this.currentDateEdit14.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit14.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit14.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit14.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit14.Size = new System.Drawing.Size(237, 20);
            this.currentDateEdit14.StyleController = this.layoutControl4;
            this.currentDateEdit14.TabIndex = 46;
            // 
            // currentDateEdit8
            // 
            this.currentDateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupEndDate", true));
            this.currentDateEdit8.EditValue = null;
            this.currentDateEdit8.Location = new System.Drawing.Point(634, 236);
            this.currentDateEdit8.Name = "currentDateEdit8";
            this.currentDateEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit8.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit8.Size = new System.Drawing.Size(120, 20);
            this.currentDateEdit8.StyleController = this.layoutControl4;
            this.currentDateEdit8.TabIndex = 20;
            // 
            // currentDateEdit7
            // 
            this.currentDateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupDate", true));
            this.currentDateEdit7.EditValue = null;
            this.currentDateEdit7.Location = new System.Drawing.Point(408, 236);
            this.currentDateEdit7.Name = "currentDateEdit7";
            this.currentDateEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit7.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit7.Size = new System.Drawing.Size(134, 20);
            this.currentDateEdit7.StyleController = this.layoutControl4;
            this.currentDateEdit7.TabIndex = 19;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.layoutControlGroup14,
            this.layoutControlGroup2,
            this.layoutGroupPayment,
            this.layoutControlGroup4,
            this.layoutControlGroup11,
            this.layoutControlGroup23,
            this.layoutControlGroup24,
            this.layoutControlGroup1});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(778, 624);
            this.layoutControlGroup7.Text = "Root";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 594);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "Технический осмотр";
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup70});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 201);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            this.layoutControlGroup14.Size = new System.Drawing.Size(758, 75);
            this.layoutControlGroup14.Text = "Технический осмотр";
            // 
            // layoutControlGroup70
            // 
            this.layoutControlGroup70.CustomizationFormText = "layoutControlGroup70";
            this.layoutControlGroup70.GroupBordersVisible = false;
            this.layoutControlGroup70.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.layoutControlItem2,
            this.layoutControlItem11});
            this.layoutControlGroup70.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup70.Name = "layoutControlGroup70";
            this.layoutControlGroup70.Size = new System.Drawing.Size(734, 48);
            this.layoutControlGroup70.Text = "layoutControlGroup70";
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.currentDateEdit7;
            this.layoutControlItem76.CustomizationFormText = "Дата начала";
            this.layoutControlItem76.Location = new System.Drawing.Point(289, 0);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem76.Text = "Дата проведения";
            this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem76.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItem76.TextToControlDistance = 5;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.currentDateEdit8;
            this.layoutControlItem77.CustomizationFormText = "Дата окончания";
            this.layoutControlItem77.Location = new System.Drawing.Point(522, 0);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem77.Text = "Дата окончания";
            this.layoutControlItem77.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem77.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem77.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataTextEdit10;
            this.layoutControlItem2.CustomizationFormText = "Организация";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem2.Text = "Организация";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(73, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dataTextEdit11;
            this.layoutControlItem11.CustomizationFormText = "Серия и номер";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(289, 24);
            this.layoutControlItem11.Text = "Серия и номер";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Договор купли-продажи";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 276);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(758, 91);
            this.layoutControlGroup2.Text = "Договор купли-продажи";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.dataTextEdit14;
            this.layoutControlItem20.CustomizationFormText = "Номер";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(531, 24);
            this.layoutControlItem20.Text = "Номер";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(57, 20);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.currentDateEdit4;
            this.layoutControlItem23.CustomizationFormText = "Дата";
            this.layoutControlItem23.Location = new System.Drawing.Point(531, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem23.Text = "Дата";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.buttonEdit2;
            this.layoutControlItem24.CustomizationFormText = "Поставщик";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem24.Text = "Поставщик";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutGroupPayment
            // 
            this.layoutGroupPayment.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
            this.layoutGroupPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem59,
            this.layoutControlItem35,
            this.layoutControlItem21,
            this.layoutControlItem22});
            this.layoutGroupPayment.Location = new System.Drawing.Point(0, 525);
            this.layoutGroupPayment.Name = "layoutGroupPayment";
            this.layoutGroupPayment.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            this.layoutGroupPayment.Size = new System.Drawing.Size(758, 69);
            this.layoutGroupPayment.Text = "Документ, подтверждающий уплату государственной пошлины";
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.currentDateEdit14;
            this.layoutControlItem59.CustomizationFormText = "Дата";
            this.layoutControlItem59.Location = new System.Drawing.Point(493, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(241, 42);
            this.layoutControlItem59.Text = "Дата";
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.comboBoxEdit1;
            this.layoutControlItem35.CustomizationFormText = "Тип";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(333, 42);
            this.layoutControlItem35.Text = "Тип";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dataTextEdit15;
            this.layoutControlItem21.CustomizationFormText = "Номер";
            this.layoutControlItem21.Location = new System.Drawing.Point(333, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(105, 42);
            this.layoutControlItem21.Text = "Номер";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.dataTextEdit16;
            this.layoutControlItem22.CustomizationFormText = "Сумма";
            this.layoutControlItem22.Location = new System.Drawing.Point(438, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(55, 42);
            this.layoutControlItem22.Text = "Сумма";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Договор аренды";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem49});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 367);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(758, 67);
            this.layoutControlGroup4.Text = "Договор аренды";
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.dataTextEdit22;
            this.layoutControlItem42.CustomizationFormText = "Номер";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem42.Text = "Номер";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.buttonEdit3;
            this.layoutControlItem49.CustomizationFormText = "Арендатор";
            this.layoutControlItem49.Location = new System.Drawing.Point(186, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(548, 24);
            this.layoutControlItem49.Text = "Арендатор";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(56, 13);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Место установки";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem61,
            this.layoutControlItem62});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 434);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(758, 91);
            this.layoutControlGroup11.Text = "Место установки";
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.buttonEdit4;
            this.layoutControlItem50.CustomizationFormText = "Место";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem50.Text = "Место";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.dataTextEdit23;
            this.layoutControlItem61.CustomizationFormText = "Адрес";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem61.Text = "Адрес";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.currentDateEdit5;
            this.layoutControlItem62.CustomizationFormText = "Дата оконч. размещ.";
            this.layoutControlItem62.Location = new System.Drawing.Point(471, 24);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem62.Text = "Дата оконч. размещ.";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.CustomizationFormText = "Сертификат (декларация) соответствия";
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem91,
            this.layoutControlItem92});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 67);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Size = new System.Drawing.Size(758, 67);
            this.layoutControlGroup23.Text = "Сертификат (декларация) соответствия";
            this.layoutControlGroup23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.dataTextEdit30;
            this.layoutControlItem91.CustomizationFormText = "Номер";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(507, 24);
            this.layoutControlItem91.Text = "Номер";
            this.layoutControlItem91.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem91.TextToControlDistance = 5;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.currentDateEdit6;
            this.layoutControlItem92.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem92.Location = new System.Drawing.Point(507, 0);
            this.layoutControlItem92.MaxSize = new System.Drawing.Size(227, 24);
            this.layoutControlItem92.MinSize = new System.Drawing.Size(227, 24);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem92.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem92.Text = "Дата выдачи";
            this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem92.TextToControlDistance = 5;
            // 
            // layoutControlGroup24
            // 
            this.layoutControlGroup24.CustomizationFormText = "Свидетельство о регистрации";
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem93,
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.layoutControlItem97});
            this.layoutControlGroup24.Location = new System.Drawing.Point(0, 134);
            this.layoutControlGroup24.Name = "layoutControlGroup24";
            this.layoutControlGroup24.Size = new System.Drawing.Size(758, 67);
            this.layoutControlGroup24.Text = "Свидетельство о регистрации";
            this.layoutControlGroup24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.dataTextEdit31;
            this.layoutControlItem93.CustomizationFormText = "Серия";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(118, 24);
            this.layoutControlItem93.Text = "Серия";
            this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem93.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem93.TextToControlDistance = 5;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.dataTextEdit32;
            this.layoutControlItem94.CustomizationFormText = "Номер";
            this.layoutControlItem94.Location = new System.Drawing.Point(118, 0);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem94.Text = "Номер";
            this.layoutControlItem94.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem94.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem94.TextToControlDistance = 5;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.dataTextEdit33;
            this.layoutControlItem95.CustomizationFormText = "Выдано";
            this.layoutControlItem95.Location = new System.Drawing.Point(258, 0);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(288, 24);
            this.layoutControlItem95.Text = "Выдано";
            this.layoutControlItem95.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem95.TextSize = new System.Drawing.Size(39, 13);
            this.layoutControlItem95.TextToControlDistance = 5;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.currentDateEdit15;
            this.layoutControlItem97.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem97.Location = new System.Drawing.Point(546, 0);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem97.Text = "Дата выдачи";
            this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem97.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Паспорт";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(758, 67);
            this.layoutControlGroup1.Text = "Паспорт";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dataTextEdit12;
            this.layoutControlItem14.CustomizationFormText = "Серия";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem14.Text = "Серия";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dataTextEdit13;
            this.layoutControlItem17.CustomizationFormText = "Номер";
            this.layoutControlItem17.Location = new System.Drawing.Point(165, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem17.Text = "Номер";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.currentDateEdit2;
            this.layoutControlItem18.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem18.Location = new System.Drawing.Point(506, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(228, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(228, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Дата выдачи";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.layoutControl8);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(778, 468);
            this.xtraTabPage7.Text = "Проверки";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.label5);
            this.layoutControl8.Controls.Add(this.btnAll);
            this.layoutControl8.Controls.Add(this.linkLabel1);
            this.layoutControl8.Controls.Add(this.btnFNSULSMEV);
            this.layoutControl8.Controls.Add(this.btnPayment);
            this.layoutControl8.Controls.Add(this.linkLabel2);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(686, 72, 250, 350);
            this.layoutControl8.Root = this.layoutControlGroup64;
            this.layoutControl8.Size = new System.Drawing.Size(778, 468);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(42, 12);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label5.Size = new System.Drawing.Size(724, 22);
            this.label5.TabIndex = 102;
            this.label5.Text = "Провести все проверки";
            // 
            // btnAll
            // 
            this.btnAll.Image = ((System.Drawing.Image)(resources.GetObject("btnAll.Image")));
            this.btnAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAll.Location = new System.Drawing.Point(12, 12);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(26, 22);
            this.btnAll.StyleController = this.layoutControl8;
            this.btnAll.TabIndex = 49;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(142, 48);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(624, 22);
            this.linkLabel1.TabIndex = 40;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // btnFNSULSMEV
            // 
            this.btnFNSULSMEV.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSULSMEV.Image")));
            this.btnFNSULSMEV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFNSULSMEV.Location = new System.Drawing.Point(12, 48);
            this.btnFNSULSMEV.Name = "btnFNSULSMEV";
            this.btnFNSULSMEV.Size = new System.Drawing.Size(26, 22);
            this.btnFNSULSMEV.StyleController = this.layoutControl8;
            this.btnFNSULSMEV.TabIndex = 48;
            // 
            // btnPayment
            // 
            this.btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
            this.btnPayment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPayment.Location = new System.Drawing.Point(12, 84);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(26, 22);
            this.btnPayment.StyleController = this.layoutControl8;
            this.btnPayment.TabIndex = 80;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(142, 84);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(624, 22);
            this.linkLabel2.TabIndex = 41;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 9";
            // 
            // layoutControlGroup64
            // 
            this.layoutControlGroup64.CustomizationFormText = "Root";
            this.layoutControlGroup64.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup64.GroupBordersVisible = false;
            this.layoutControlGroup64.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem68,
            this.layoutControlItem111,
            this.layoutControlItem216,
            this.layoutControlItem118,
            this.emptySpaceItem5,
            this.layoutControlItem60,
            this.layoutControlItem337,
            this.emptySpaceItem6,
            this.emptySpaceItem9});
            this.layoutControlGroup64.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup64.Name = "Root";
            this.layoutControlGroup64.Size = new System.Drawing.Size(778, 468);
            this.layoutControlGroup64.Text = "Root";
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.linkLabel1;
            this.layoutControlItem68.CustomizationFormText = "Сведения из ЕГ***";
            this.layoutControlItem68.Location = new System.Drawing.Point(30, 36);
            this.layoutControlItem68.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem68.MinSize = new System.Drawing.Size(124, 26);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem68.Text = "Сведения из ЕГ***";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.btnFNSULSMEV;
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem111.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem111.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem111.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem111.Text = "layoutControlItem111";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextToControlDistance = 0;
            this.layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem216
            // 
            this.layoutControlItem216.Control = this.linkLabel2;
            this.layoutControlItem216.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem216.Location = new System.Drawing.Point(30, 72);
            this.layoutControlItem216.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem216.MinSize = new System.Drawing.Size(124, 26);
            this.layoutControlItem216.Name = "layoutControlItem216";
            this.layoutControlItem216.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem216.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem216.Text = "Платежи ГИС ГМП";
            this.layoutControlItem216.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.btnPayment;
            this.layoutControlItem118.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem118.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem118.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem118.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem118.Text = "layoutControlItem118";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextToControlDistance = 0;
            this.layoutControlItem118.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(758, 168);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(758, 168);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(758, 350);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.btnAll;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem60.Name = "layoutControlItem60";
        }
    }
}
