namespace IS.GTNExpert.UI.EPGU.WinForms
{
	partial class EPGUTechnicalEstimationEditWinForm 
	{
		private void InitializeComponentPart6()
		{
            
            this.imageControlPsm.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPsm.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPsm", true));
            this.imageControlPsm.Location = new System.Drawing.Point(732, 57);
            this.imageControlPsm.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPsm.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPsm.Name = "imageControlPsm";
            this.imageControlPsm.Size = new System.Drawing.Size(22, 22);
            this.imageControlPsm.TabIndex = 48;
            this.imageControlPsm.ViewModel = null;
            // 
            // currentDateEdit14
            // 
            this.currentDateEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
            this.currentDateEdit14.EditValue = null;
            this.currentDateEdit14.Location = new System.Drawing.Point(620, 339);
            this.currentDateEdit14.Name = "currentDateEdit14";
            this.currentDateEdit14.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit14.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit14.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit14.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit14.Size = new System.Drawing.Size(107, 20);
            this.currentDateEdit14.StyleController = this.layoutControl4;
            this.currentDateEdit14.TabIndex = 46;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(22, 13);
            this.labelControl3.StyleController = this.layoutControl4;
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "СВР ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.StyleController = this.layoutControl4;
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "ПСМ";
            // 
            // currentDateEdit5
            // 
            this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrIssueDate", true));
            this.currentDateEdit5.EditValue = null;
            this.currentDateEdit5.Location = new System.Drawing.Point(585, 84);
            this.currentDateEdit5.Name = "currentDateEdit5";
            this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit5.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit5.Size = new System.Drawing.Size(142, 20);
            this.currentDateEdit5.StyleController = this.layoutControl4;
            this.currentDateEdit5.TabIndex = 11;
            // 
            // currentDateEdit4
            // 
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PsmIssueDate", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Location = new System.Drawing.Point(586, 55);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(142, 20);
            this.currentDateEdit4.StyleController = this.layoutControl4;
            this.currentDateEdit4.TabIndex = 7;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11,
            this.layoutControlGroup3,
            this.layoutControlGroup1,
            this.layoutControlItem5,
            this.layoutControlItem114,
            this.layoutControlGroup14,
            this.layoutControlGroup19});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(778, 652);
            this.layoutControlGroup7.Text = "Root";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "ПСМ";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup24});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 23);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            this.layoutControlGroup11.Size = new System.Drawing.Size(758, 80);
            this.layoutControlGroup11.Text = "ПСМ, СВР";
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem95,
            this.layoutControlItem56,
            this.layoutControlItem18,
            this.layoutControlItem60,
            this.layoutControlItem63,
            this.layoutControlItem68});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 44);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(734, 28);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.imageControlSvr;
            this.layoutControlItem95.CustomizationFormText = "layoutControlItem95";
            this.layoutControlItem95.Location = new System.Drawing.Point(706, 0);
            this.layoutControlItem95.MaxSize = new System.Drawing.Size(26, 0);
            this.layoutControlItem95.MinSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem95.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem95.Text = "layoutControlItem95";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextToControlDistance = 0;
            this.layoutControlItem95.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.specialDocumentSerieEdit2;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(26, 0);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(110, 24);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(110, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "layoutControlItem56";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl3;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(26, 17);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(26, 17);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = " ";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.specialDocumentNumberEdit2;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(136, 0);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(122, 24);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(122, 24);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(122, 26);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.Text = "layoutControlItem60";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextToControlDistance = 0;
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.autoCompleteEdit15;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(258, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(302, 26);
            this.layoutControlItem63.Text = "layoutControlItem63";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextToControlDistance = 0;
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.currentDateEdit5;
            this.layoutControlItem68.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem68.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem68.MaxSize = new System.Drawing.Size(146, 24);
            this.layoutControlItem68.MinSize = new System.Drawing.Size(146, 24);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(146, 26);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem68.Text = "Дата выдачи";
            this.layoutControlItem68.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextToControlDistance = 0;
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlGroup24
            // 
            this.layoutControlGroup24.CustomizationFormText = "layoutControlGroup24";
            this.layoutControlGroup24.GroupBordersVisible = false;
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem6,
            this.layoutControlItem64,
            this.layoutControlItem94});
            this.layoutControlGroup24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup24.Name = "layoutControlGroup24";
            this.layoutControlGroup24.Size = new System.Drawing.Size(734, 44);
            this.layoutControlGroup24.Text = "layoutControlGroup24";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl2;
            this.layoutControlItem17.CustomizationFormText = " ";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(26, 35);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(26, 35);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = " ";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.specialDocumentSerieEdit1;
            this.layoutControlItem49.CustomizationFormText = "Серия";
            this.layoutControlItem49.Location = new System.Drawing.Point(26, 0);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(110, 40);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(110, 40);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(110, 44);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "Серия";
            this.layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.specialDocumentNumberEdit1;
            this.layoutControlItem50.CustomizationFormText = "Номер";
            this.layoutControlItem50.Location = new System.Drawing.Point(136, 0);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(121, 40);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(121, 40);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(121, 44);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "Номер";
            this.layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.autoCompleteEdit14;
            this.layoutControlItem6.CustomizationFormText = "Кем выдан";
            this.layoutControlItem6.Location = new System.Drawing.Point(257, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(305, 44);
            this.layoutControlItem6.Text = "Кем выдан";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.currentDateEdit4;
            this.layoutControlItem64.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem64.Location = new System.Drawing.Point(562, 0);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(146, 40);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(146, 40);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(146, 44);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "Дата выдачи";
            this.layoutControlItem64.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.imageControlPsm;
            this.layoutControlItem94.CustomizationFormText = " ";
            this.layoutControlItem94.Location = new System.Drawing.Point(708, 0);
            this.layoutControlItem94.MaxSize = new System.Drawing.Size(26, 0);
            this.layoutControlItem94.MinSize = new System.Drawing.Size(26, 44);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem94.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem94.Text = " ";
            this.layoutControlItem94.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem94.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem94.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem94.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem59,
            this.layoutControlItem35,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem80,
            this.layoutControlGroup13});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 288);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            this.layoutControlGroup3.Size = new System.Drawing.Size(758, 97);
            this.layoutControlGroup3.Text = "Документ, подтверждающий уплату государственной пошлины";
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.currentDateEdit14;
            this.layoutControlItem59.CustomizationFormText = "Дата";
            this.layoutControlItem59.Location = new System.Drawing.Point(596, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(111, 44);
            this.layoutControlItem59.Text = "Дата";
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.comboBoxEdit1;
            this.layoutControlItem35.CustomizationFormText = "Тип";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(332, 44);
            this.layoutControlItem35.Text = "Тип";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dataTextEdit15;
            this.layoutControlItem21.CustomizationFormText = "Номер";
            this.layoutControlItem21.Location = new System.Drawing.Point(332, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(143, 44);
            this.layoutControlItem21.Text = "Номер";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.dataTextEdit16;
            this.layoutControlItem22.CustomizationFormText = "Сумма";
            this.layoutControlItem22.Location = new System.Drawing.Point(475, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(121, 44);
            this.layoutControlItem22.Text = "Сумма";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.imageControlPayment;
            this.layoutControlItem80.CustomizationFormText = " ";
            this.layoutControlItem80.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem80.Text = " ";
            this.layoutControlItem80.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem80.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem80.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem80.TextToControlDistance = 5;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup13";
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem118});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 44);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(734, 26);
            this.layoutControlGroup13.Text = "layoutControlGroup13";
            this.layoutControlGroup13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.tePayment;
            this.layoutControlItem14.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(654, 26);
            this.layoutControlItem14.Text = "Платежи ГИС ГМП";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.btnPayment;
            this.layoutControlItem118.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem118.Location = new System.Drawing.Point(654, 0);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem118.Text = "layoutControlItem118";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextToControlDistance = 0;
            this.layoutControlItem118.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Документы на право собственности";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 385);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(758, 247);
            this.layoutControlGroup1.Text = "Документы на право собственности";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.elementHost2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(734, 204);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit2;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(758, 23);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.checkEdit3;
            this.layoutControlItem114.CustomizationFormText = "layoutControlItem114";
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 103);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(758, 23);
            this.layoutControlItem114.Text = "layoutControlItem114";
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextToControlDistance = 0;
            this.layoutControlItem114.TextVisible = false;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "Полис ОСАГО";
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem115,
            this.layoutControlItem116,
            this.layoutControlItem117,
            this.layoutControlItem120,
            this.layoutControlItem121,
            this.layoutControlItem122});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 126);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(758, 93);
            this.layoutControlGroup14.Text = "Полис ОСАГО";
            this.layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.osagoSerieEdit1;
            this.layoutControlItem115.CustomizationFormText = "Серия";
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(105, 24);
            this.layoutControlItem115.Text = "Серия";
            this.layoutControlItem115.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem115.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem115.TextToControlDistance = 5;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.osagoNumberEdit1;
            this.layoutControlItem116.CustomizationFormText = "Номер";
            this.layoutControlItem116.Location = new System.Drawing.Point(105, 0);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem116.Text = "Номер";
            this.layoutControlItem116.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem116.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem116.TextToControlDistance = 5;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.currentDateEdit8;
            this.layoutControlItem117.CustomizationFormText = "Дата начала";
            this.layoutControlItem117.Location = new System.Drawing.Point(321, 0);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Size = new System.Drawing.Size(195, 24);
            this.layoutControlItem117.Text = "Дата начала";
            this.layoutControlItem117.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem117.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem117.TextToControlDistance = 5;
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.currentDateEdit15;
            this.layoutControlItem120.CustomizationFormText = "Дата окончания";
            this.layoutControlItem120.Location = new System.Drawing.Point(516, 0);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem120.Text = "Дата окончания";
            this.layoutControlItem120.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem120.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem120.TextToControlDistance = 5;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.buttonEdit3;
            this.layoutControlItem121.CustomizationFormText = "Страховая компания";
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(707, 26);
            this.layoutControlItem121.Text = "Страховая компания";
            this.layoutControlItem121.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem121.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem121.TextToControlDistance = 5;
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.imageControlOsago;
            this.layoutControlItem122.CustomizationFormText = "layoutControlItem122";
            this.layoutControlItem122.Location = new System.Drawing.Point(707, 24);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem122.Text = "layoutControlItem122";
            this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem122.TextToControlDistance = 0;
            this.layoutControlItem122.TextVisible = false;
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.CustomizationFormText = "Документ, подтверждающий право заявителя на управление машиной";
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem125,
            this.layoutControlItem126,
            this.layoutControlItem127,
            this.layoutControlItem130,
            this.layoutControlItem123});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 219);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Size = new System.Drawing.Size(758, 69);
            this.layoutControlGroup19.Text = "Документ, подтверждающий право заявителя на управление машиной";
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.dataTextEdit21;
            this.layoutControlItem125.CustomizationFormText = "Кем выдан";
            this.layoutControlItem125.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Size = new System.Drawing.Size(196, 26);
            this.layoutControlItem125.Text = "Кем выдан";
            this.layoutControlItem125.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem125.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem125.TextToControlDistance = 5;
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.currentDateEdit16;
            this.layoutControlItem126.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem126.Location = new System.Drawing.Point(515, 0);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem126.Text = "Дата выдачи";
            this.layoutControlItem126.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem126.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem126.TextToControlDistance = 5;
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.imageControlTrakMash;
            this.layoutControlItem127.CustomizationFormText = "layoutControlItem127";
            this.layoutControlItem127.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem127.Text = "layoutControlItem127";
            this.layoutControlItem127.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem127.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem127.TextToControlDistance = 0;
            this.layoutControlItem127.TextVisible = false;
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.dataTextEdit12;
            this.layoutControlItem130.CustomizationFormText = "Серия";
            this.layoutControlItem130.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(103, 26);
            this.layoutControlItem130.Text = "Серия";
            this.layoutControlItem130.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem130.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem130.TextToControlDistance = 5;
            // 
            // layoutControlItem123
            // 
            this.layoutControlItem123.Control = this.dataTextEdit13;
            this.layoutControlItem123.CustomizationFormText = "Номер";
            this.layoutControlItem123.Location = new System.Drawing.Point(103, 0);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Size = new System.Drawing.Size(216, 26);
            this.layoutControlItem123.Text = "Номер";
            this.layoutControlItem123.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem123.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem123.TextToControlDistance = 5;
            // 
            // ePGUOwnershipDocumentDataViewModelBindingSource
            // 
            this.ePGUOwnershipDocumentDataViewModelBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOwnershipLegalityDocument);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 677);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 13;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl5.Controls.Add(this.linkLabel2);
            this.layoutControl5.Controls.Add(this.btnPaymentGISGMP);
            this.layoutControl5.Controls.Add(this.linkLabel1);
            this.layoutControl5.Controls.Add(this.btnFNSULSMEV);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl5.Controls.Add(this.label4);
            this.layoutControl5.Controls.Add(this.dataTextEdit42);
            this.layoutControl5.Controls.Add(this.checkEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit41);
            this.layoutControl5.Controls.Add(this.labelControl6);
            this.layoutControl5.Controls.Add(this.label2);
            this.layoutControl5.Controls.Add(this.label1);
            this.layoutControl5.Controls.Add(this.dataTextEdit19);
            this.layoutControl5.Controls.Add(this.dataTextEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit17);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit8);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl5.Controls.Add(this.currentDateEdit1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(589, 6, 250, 350);
            this.layoutControl5.Root = this.layoutControlGroup15;
            this.layoutControl5.Size = new System.Drawing.Size(784, 204);
            this.layoutControl5.TabIndex = 22;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // issueReasonComboBoxEdit
            // 
            this.issueReasonComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseSupplyMethod", true));
            this.issueReasonComboBoxEdit.Location = new System.Drawing.Point(149, 132);
            this.issueReasonComboBoxEdit.Name = "issueReasonComboBoxEdit";
            this.issueReasonComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.issueReasonComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организ" +
                "ации",
            "С использованием электронной предварительной записи на прием",
            "Через МФЦ",
            "В электронной форме через ЕПГУ",
            "В электронной форме через официальный сайт органа",
            "В электронной форме через иные интернет порталы",
            "В электронной форме через инфоматы (терминалы самообслуживания)",
            "По электронной почте",
            "По почте",
            "Иным способом"});
            this.issueReasonComboBoxEdit.Size = new System.Drawing.Size(623, 20);
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl5;
            this.issueReasonComboBoxEdit.TabIndex = 54;
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
        }
	}
}
