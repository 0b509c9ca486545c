namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUCarRegistrationStatementEditWinForm
    {


        #region Windows Form Designer generated code

        private void InitializeComponentPart6()
        {
            // 
            // imageControlMortgageeEmpoweredIdentityDocument2
            // 
            this.imageControlMortgageeEmpoweredIdentityDocument2.Name = "imageControlMortgageeEmpoweredIdentityDocument2";
            this.imageControlMortgageeEmpoweredIdentityDocument2.Size = new System.Drawing.Size(22, 25);
            this.imageControlMortgageeEmpoweredIdentityDocument2.TabIndex = 29;
            this.imageControlMortgageeEmpoweredIdentityDocument2.ViewModel = null;
            // 
            // currentDateEdit13
            // 
            this.currentDateEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit13.EditValue = null;
            this.currentDateEdit13.Location = new System.Drawing.Point(579, 340);
            this.currentDateEdit13.Name = "currentDateEdit13";
            this.currentDateEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit13.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit13.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit13.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit13.Size = new System.Drawing.Size(120, 20);
            this.currentDateEdit13.StyleController = this.layoutControl3;
            this.currentDateEdit13.TabIndex = 24;
            // 
            // currentDateEdit12
            // 
            this.currentDateEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit12.EditValue = null;
            this.currentDateEdit12.Location = new System.Drawing.Point(605, 170);
            this.currentDateEdit12.Name = "currentDateEdit12";
            this.currentDateEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit12.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit12.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit12.Size = new System.Drawing.Size(132, 20);
            this.currentDateEdit12.StyleController = this.layoutControl3;
            this.currentDateEdit12.TabIndex = 23;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEmpoweredUL,
            this.layoutControlItemActivityTypeUL,
            this.layoutControlItem32,
            this.layoutControlItemJuridicalAddressFact,
            this.layoutControlItem4,
            this.layoutControlItem37,
            this.layoutControlItem48,
            this.layoutControlItem112,
            this.layoutControlItem237,
            this.layoutControlGroup40,
            this.layoutGroupDirector,
            this.layoutControlItem291,
            this.layoutControlGroup59,
            this.layoutControlGroup62,
            this.liPhotocopyFssp2,
            this.emptySpaceItem8,
            this.layoutControlItem320,
            this.layoutIsTrustUlGroup,
            this.layoutControlItem317,
            this.layoutControlGroup75,
            this.emptySpaceItem31,
            this.liPhotocopyPersonalData2,
            this.lcTotalUl,
            this.lgForeignNZA,
            this.layoutControlItem398});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, -325);
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(761, 1348);
            this.layoutControlGroup6.Text = "Root";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlGroupEmpoweredUL
            // 
            this.layoutControlGroupEmpoweredUL.CustomizationFormText = "Представитель";
            this.layoutControlGroupEmpoweredUL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem85,
            this.layoutControlGroup18,
            this.layoutControlItem90,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem78,
            this.layoutControlGroup48,
            this.layoutControlGroup66,
            this.layoutControlGroup21,
            this.layoutControlGroup77});
            this.layoutControlGroupEmpoweredUL.Location = new System.Drawing.Point(0, 452);
            this.layoutControlGroupEmpoweredUL.Name = "layoutControlGroupEmpoweredUL";
            this.layoutControlGroupEmpoweredUL.Size = new System.Drawing.Size(741, 478);
            this.layoutControlGroupEmpoweredUL.Text = "Представитель";
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.currentDateEdit12;
            this.layoutControlItem85.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem85.Location = new System.Drawing.Point(516, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem85.Text = "Дата рожд.";
            this.layoutControlItem85.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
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
            this.layoutControlItem100,
            this.layoutControlItem309});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(717, 109);
            this.layoutControlGroup18.Text = "Удостоверение личности";
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.currentDateEdit13;
            this.layoutControlItem86.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem86.Location = new System.Drawing.Point(543, 24);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(124, 42);
            this.layoutControlItem86.Text = "Дата выдачи";
            this.layoutControlItem86.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem86.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem86.TextSize = new System.Drawing.Size(75, 13);
            this.layoutControlItem86.TextToControlDistance = 5;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.imageControlMortgageeEmpoweredIdentityDocument2;
            this.layoutControlItem72.CustomizationFormText = "layoutControlItem72";
            this.layoutControlItem72.Location = new System.Drawing.Point(667, 24);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(26, 42);
            this.layoutControlItem72.Text = " ";
            this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem72.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem72.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem72.TextToControlDistance = 0;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dataLookUpEdit7;
            this.layoutControlItem33.CustomizationFormText = "Тип";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem33.Text = "Тип";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(20, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.autoCompleteEdit12;
            this.layoutControlItem1.CustomizationFormText = "Кем выдан";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(430, 42);
            this.layoutControlItem1.Text = "Кем выдан";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(102, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.dataTextEdit21;
            this.layoutControlItem100.CustomizationFormText = "Номер";
            this.layoutControlItem100.Location = new System.Drawing.Point(469, 0);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(224, 24);
            this.layoutControlItem100.Text = "Номер";
            this.layoutControlItem100.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem100.TextSize = new System.Drawing.Size(35, 20);
            this.layoutControlItem100.TextToControlDistance = 5;
            // 
            // layoutControlItem309
            // 
            this.layoutControlItem309.Control = this.dataTextEdit92;
            this.layoutControlItem309.CustomizationFormText = "Код подразделения ";
            this.layoutControlItem309.Location = new System.Drawing.Point(430, 24);
            this.layoutControlItem309.Name = "layoutControlItem309";
            this.layoutControlItem309.Size = new System.Drawing.Size(113, 42);
            this.layoutControlItem309.Text = "Код подразделения ";
            this.layoutControlItem309.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem309.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem309.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem309.TextToControlDistance = 3;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.imageControlMortgageeEmpoweredPower2;
            this.layoutControlItem90.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 409);
            this.layoutControlItem90.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem90.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(717, 26);
            this.layoutControlItem90.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem90.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem90.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.autoCompleteEdit9;
            this.layoutControlItem51.CustomizationFormText = "Фамилия";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem51.Text = "Фамилия";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.autoCompleteEdit10;
            this.layoutControlItem52.CustomizationFormText = "Имя";
            this.layoutControlItem52.Location = new System.Drawing.Point(184, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem52.Text = "Имя";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.autoCompleteEdit11;
            this.layoutControlItem78.CustomizationFormText = "Отчество";
            this.layoutControlItem78.Location = new System.Drawing.Point(328, 0);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem78.Text = "Отчество";
            this.layoutControlItem78.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem78.TextToControlDistance = 5;
            // 
            // layoutControlGroup48
            // 
            this.layoutControlGroup48.CustomizationFormText = "layoutControlGroup48";
            this.layoutControlGroup48.GroupBordersVisible = false;
            this.layoutControlGroup48.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup48.Name = "layoutControlGroup48";
            this.layoutControlGroup48.Size = new System.Drawing.Size(717, 1);
            this.layoutControlGroup48.Text = "layoutControlGroup48";
            // 
            // layoutControlGroup66
            // 
            this.layoutControlGroup66.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlGroup66.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem356,
            this.layoutControlItem357,
            this.layoutControlItem358,
            this.layoutControlItem359,
            this.layoutControlGroup86});
            this.layoutControlGroup66.Location = new System.Drawing.Point(0, 293);
            this.layoutControlGroup66.Name = "layoutControlGroup66";
            this.layoutControlGroup66.Size = new System.Drawing.Size(717, 116);
            this.layoutControlGroup66.Text = "Документ, подтверждающий полномочия";
            this.layoutControlGroup66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem356
            // 
            this.layoutControlItem356.Control = this.dataTextEdit110;
            this.layoutControlItem356.CustomizationFormText = "Тип";
            this.layoutControlItem356.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem356.Name = "layoutControlItem356";
            this.layoutControlItem356.Size = new System.Drawing.Size(269, 49);
            this.layoutControlItem356.Text = "Тип";
            this.layoutControlItem356.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem356.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem356.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem356.TextToControlDistance = 5;
            // 
            // layoutControlItem357
            // 
            this.layoutControlItem357.Control = this.dataTextEdit111;
            this.layoutControlItem357.CustomizationFormText = "Номер";
            this.layoutControlItem357.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem357.Name = "layoutControlItem357";
            this.layoutControlItem357.Size = new System.Drawing.Size(234, 49);
            this.layoutControlItem357.Text = "Номер";
            this.layoutControlItem357.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem357.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem357.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem357.TextToControlDistance = 5;
            // 
            // layoutControlItem358
            // 
            this.layoutControlItem358.Control = this.currentDateEdit37;
            this.layoutControlItem358.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem358.Location = new System.Drawing.Point(503, 0);
            this.layoutControlItem358.Name = "layoutControlItem358";
            this.layoutControlItem358.Size = new System.Drawing.Size(164, 49);
            this.layoutControlItem358.Text = "Дата выдачи";
            this.layoutControlItem358.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem358.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem358.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem358.TextToControlDistance = 5;
            // 
            // layoutControlItem359
            // 
            this.layoutControlItem359.Control = this.imageControl21;
            this.layoutControlItem359.CustomizationFormText = " ";
            this.layoutControlItem359.Location = new System.Drawing.Point(667, 0);
            this.layoutControlItem359.Name = "layoutControlItem359";
            this.layoutControlItem359.Size = new System.Drawing.Size(26, 49);
            this.layoutControlItem359.Text = " ";
            this.layoutControlItem359.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem359.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem359.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem359.TextToControlDistance = 5;
            // 
            // layoutControlGroup86
            // 
            this.layoutControlGroup86.CustomizationFormText = "layoutControlGroup86";
            this.layoutControlGroup86.GroupBordersVisible = false;
            this.layoutControlGroup86.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem402,
            this.layoutControlItem401});
            this.layoutControlGroup86.Location = new System.Drawing.Point(0, 49);
            this.layoutControlGroup86.Name = "layoutControlGroup86";
            this.layoutControlGroup86.Size = new System.Drawing.Size(693, 24);
            this.layoutControlGroup86.Text = "layoutControlGroup86";
            this.layoutControlGroup86.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem402
            // 
            this.layoutControlItem402.Control = this.currentDateEdit45;
            this.layoutControlItem402.CustomizationFormText = "Срок действия";
            this.layoutControlItem402.Location = new System.Drawing.Point(468, 0);
            this.layoutControlItem402.Name = "layoutControlItem402";
            this.layoutControlItem402.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem402.Text = "Срок действия";
            this.layoutControlItem402.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem401
            // 
            this.layoutControlItem401.Control = this.dataTextEdit144;
            this.layoutControlItem401.CustomizationFormText = "Кем выдан";
            this.layoutControlItem401.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem401.Name = "layoutControlItem401";
            this.layoutControlItem401.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem401.Text = "Кем выдан";
            this.layoutControlItem401.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.CustomizationFormText = "layoutControlGroup21";
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup72,
            this.lcgContactUlEmpowered,
            this.layoutControlGroup13});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 25);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(717, 72);
            this.layoutControlGroup21.Text = "layoutControlGroup21";
            // 
            // layoutControlGroup72
            // 
            this.layoutControlGroup72.CustomizationFormText = "layoutControlGroup72";
            this.layoutControlGroup72.GroupBordersVisible = false;
            this.layoutControlGroup72.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem307,
            this.layoutControlItem374});
            this.layoutControlGroup72.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup72.Name = "layoutControlGroup72";
            this.layoutControlGroup72.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup72.Text = "layoutControlGroup72";
            // 
            // layoutControlItem307
            // 
            this.layoutControlItem307.Control = this.snilsEdit3;
            this.layoutControlItem307.CustomizationFormText = "СНИЛС";
            this.layoutControlItem307.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem307.Name = "layoutControlItem307";
            this.layoutControlItem307.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem307.Text = "СНИЛС";
            this.layoutControlItem307.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem307.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem307.TextToControlDistance = 5;
            // 
            // layoutControlItem374
            // 
            this.layoutControlItem374.Control = this.dataTextEdit112;
            this.layoutControlItem374.CustomizationFormText = "Место рождения";
            this.layoutControlItem374.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItem374.Name = "layoutControlItem374";
            this.layoutControlItem374.Size = new System.Drawing.Size(507, 24);
            this.layoutControlItem374.Text = "Место рождения";
            this.layoutControlItem374.TextSize = new System.Drawing.Size(102, 13);
            this.layoutControlItem374.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcgContactUlEmpowered
            // 
            this.lcgContactUlEmpowered.CustomizationFormText = "lcgContactUlEmpowered";
            this.lcgContactUlEmpowered.GroupBordersVisible = false;
            this.lcgContactUlEmpowered.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem241,
            this.layoutControlItem308});
            this.lcgContactUlEmpowered.Location = new System.Drawing.Point(0, 48);
            this.lcgContactUlEmpowered.Name = "lcgContactUlEmpowered";
            this.lcgContactUlEmpowered.Size = new System.Drawing.Size(717, 24);
            this.lcgContactUlEmpowered.Text = "lcgContactUlEmpowered";
            // 
            // layoutControlItem241
            // 
            this.layoutControlItem241.Control = this.dataTextEdit65;
            this.layoutControlItem241.CustomizationFormText = "Телефон";
            this.layoutControlItem241.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem241.Name = "layoutControlItem241";
            this.layoutControlItem241.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem241.Text = "Телефон";
            this.layoutControlItem241.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem241.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem241.TextToControlDistance = 5;
            // 
            // layoutControlItem308
            // 
            this.layoutControlItem308.Control = this.dataTextEdit90;
            this.layoutControlItem308.CustomizationFormText = "Эл. почта";
            this.layoutControlItem308.Location = new System.Drawing.Point(347, 0);
            this.layoutControlItem308.Name = "layoutControlItem308";
            this.layoutControlItem308.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem308.Text = "Эл. почта";
            this.layoutControlItem308.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem308.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem308.TextToControlDistance = 5;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup13";
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem304,
            this.layoutControlItem299});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup13.Text = "layoutControlGroup13";
            // 
            // layoutControlItem304
            // 
            this.layoutControlItem304.Control = this.dataComboBoxEdit4;
            this.layoutControlItem304.CustomizationFormText = "Пол";
            this.layoutControlItem304.Location = new System.Drawing.Point(590, 0);
            this.layoutControlItem304.Name = "layoutControlItem304";
            this.layoutControlItem304.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItem304.Text = "Пол";
            this.layoutControlItem304.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem304.TextSize = new System.Drawing.Size(30, 20);
            this.layoutControlItem304.TextToControlDistance = 5;
            // 
            // layoutControlItem299
            // 
            this.layoutControlItem299.Control = this.addressControl12;
            this.layoutControlItem299.CustomizationFormText = "Адрес";
            this.layoutControlItem299.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem299.Name = "layoutControlItem299";
            this.layoutControlItem299.Size = new System.Drawing.Size(590, 24);
            this.layoutControlItem299.Text = "Адрес";
            this.layoutControlItem299.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem299.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem299.TextToControlDistance = 5;
            // 
            // layoutControlGroup77
            // 
            this.layoutControlGroup77.CustomizationFormText = "Доверенность";
            this.layoutControlGroup77.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem351,
            this.layoutControlItem370,
            this.layoutControlItem375,
            this.layoutControlItem376});
            this.layoutControlGroup77.Location = new System.Drawing.Point(0, 206);
            this.layoutControlGroup77.Name = "layoutControlGroup77";
            this.layoutControlGroup77.Size = new System.Drawing.Size(717, 87);
            this.layoutControlGroup77.Text = "Доверенность";
            this.layoutControlGroup77.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem351
            // 
            this.layoutControlItem351.Control = this.dataTextEdit120;
            this.layoutControlItem351.CustomizationFormText = "Номер";
            this.layoutControlItem351.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem351.Name = "layoutControlItem351";
            this.layoutControlItem351.Size = new System.Drawing.Size(230, 44);
            this.layoutControlItem351.Text = "Номер";
            this.layoutControlItem351.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem351.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem351.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem351.TextToControlDistance = 5;
            // 
            // layoutControlItem370
            // 
            this.layoutControlItem370.Control = this.dataTextEdit121;
            this.layoutControlItem370.CustomizationFormText = "Кем выдана";
            this.layoutControlItem370.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem370.Name = "layoutControlItem370";
            this.layoutControlItem370.Size = new System.Drawing.Size(328, 44);
            this.layoutControlItem370.Text = "Кем выдана";
            this.layoutControlItem370.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem370.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem375
            // 
            this.layoutControlItem375.Control = this.currentDateEdit41;
            this.layoutControlItem375.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem375.Location = new System.Drawing.Point(558, 0);
            this.layoutControlItem375.Name = "layoutControlItem375";
            this.layoutControlItem375.Size = new System.Drawing.Size(109, 44);
            this.layoutControlItem375.Text = "Дата выдачи";
            this.layoutControlItem375.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem375.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem375.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem375.TextToControlDistance = 5;
            // 
            // layoutControlItem376
            // 
            this.layoutControlItem376.Control = this.imageControl37;
            this.layoutControlItem376.CustomizationFormText = " ";
            this.layoutControlItem376.Location = new System.Drawing.Point(667, 0);
            this.layoutControlItem376.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem376.MinSize = new System.Drawing.Size(26, 44);
            this.layoutControlItem376.Name = "layoutControlItem376";
            this.layoutControlItem376.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem376.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem376.Text = " ";
            this.layoutControlItem376.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem376.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem376.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem376.TextToControlDistance = 5;
            // 
            // layoutControlItemActivityTypeUL
            // 
            this.layoutControlItemActivityTypeUL.Control = this.dataLookUpEdit6;
            this.layoutControlItemActivityTypeUL.CustomizationFormText = "Вид деятельности";
            this.layoutControlItemActivityTypeUL.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemActivityTypeUL.Name = "layoutControlItemActivityTypeUL";
            this.layoutControlItemActivityTypeUL.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItemActivityTypeUL.Text = "Вид деятельности";
            this.layoutControlItemActivityTypeUL.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.addressControl2;
            this.layoutControlItem32.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(159, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(695, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Адрес";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItemJuridicalAddressFact
            // 
            this.layoutControlItemJuridicalAddressFact.Control = this.addressControl3;
            this.layoutControlItemJuridicalAddressFact.CustomizationFormText = "Факт. адрес";
            this.layoutControlItemJuridicalAddressFact.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemJuridicalAddressFact.Name = "layoutControlItemJuridicalAddressFact";
            this.layoutControlItemJuridicalAddressFact.Size = new System.Drawing.Size(695, 24);
            this.layoutControlItemJuridicalAddressFact.Text = "Факт. адрес";
            this.layoutControlItemJuridicalAddressFact.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dataTextEdit5;
            this.layoutControlItem4.CustomizationFormText = "Наименование";
            this.layoutControlItem4.Location = new System.Drawing.Point(316, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(379, 24);
            this.layoutControlItem4.Text = "Наименование";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.dataTextEdit7;
            this.layoutControlItem37.CustomizationFormText = "Телефон";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItem37.Text = "Телефон";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.dataTextEdit8;
            this.layoutControlItem48.CustomizationFormText = "Эл. почта";
            this.layoutControlItem48.Location = new System.Drawing.Point(332, 144);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(409, 24);
            this.layoutControlItem48.Text = "Эл. почта";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.btnAddExisting2;
            this.layoutControlItem112.CustomizationFormText = "layoutControlItem112";
            this.layoutControlItem112.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem112.MaxSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem112.MinSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem112.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem112.Text = "layoutControlItem112";
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextToControlDistance = 0;
            this.layoutControlItem112.TextVisible = false;
            // 
            // layoutControlItem237
            // 
            this.layoutControlItem237.Control = this.btnShowPerson2;
            this.layoutControlItem237.CustomizationFormText = "layoutControlItem237";
            this.layoutControlItem237.Location = new System.Drawing.Point(695, 48);
            this.layoutControlItem237.MaxSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem237.MinSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem237.Name = "layoutControlItem237";
            this.layoutControlItem237.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem237.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem237.Text = "layoutControlItem237";
            this.layoutControlItem237.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem237.TextToControlDistance = 0;
            this.layoutControlItem237.TextVisible = false;
            // 
            // layoutControlGroup40
            // 
            this.layoutControlGroup40.CustomizationFormText = "Представитель ЮЛ";
            this.layoutControlGroup40.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem242,
            this.layoutControlItem243,
            this.layoutControlItem244,
            this.layoutControlItem245,
            this.layoutControlItem246,
            this.layoutControlGroup41});
            this.layoutControlGroup40.Location = new System.Drawing.Point(0, 930);
            this.layoutControlGroup40.Name = "layoutControlGroup40";
            this.layoutControlGroup40.Size = new System.Drawing.Size(741, 321);
            this.layoutControlGroup40.Text = "Представитель ЮЛ";
            // 
            // layoutControlItem242
            // 
            this.layoutControlItem242.Control = this.dataTextEdit66;
            this.layoutControlItem242.CustomizationFormText = "Наименование";
            this.layoutControlItem242.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem242.Name = "layoutControlItem242";
            this.layoutControlItem242.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem242.Text = "Наименование";
            this.layoutControlItem242.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem242.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem242.TextToControlDistance = 5;
            // 
            // layoutControlItem243
            // 
            this.layoutControlItem243.Control = this.addressControl8;
            this.layoutControlItem243.CustomizationFormText = "Адрес";
            this.layoutControlItem243.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem243.Name = "layoutControlItem243";
            this.layoutControlItem243.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem243.Text = "Адрес";
            this.layoutControlItem243.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem243.TextSize = new System.Drawing.Size(73, 20);
            this.layoutControlItem243.TextToControlDistance = 5;
            // 
            // layoutControlItem244
            // 
            this.layoutControlItem244.Control = this.dataTextEdit67;
            this.layoutControlItem244.CustomizationFormText = "Телефон";
            this.layoutControlItem244.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem244.Name = "layoutControlItem244";
            this.layoutControlItem244.Size = new System.Drawing.Size(269, 24);
            this.layoutControlItem244.Text = "Телефон";
            this.layoutControlItem244.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem244.TextSize = new System.Drawing.Size(73, 20);
            this.layoutControlItem244.TextToControlDistance = 5;
            // 
            // layoutControlItem245
            // 
            this.layoutControlItem245.Control = this.dataTextEdit68;
            this.layoutControlItem245.CustomizationFormText = "Факс";
            this.layoutControlItem245.Location = new System.Drawing.Point(269, 48);
            this.layoutControlItem245.Name = "layoutControlItem245";
            this.layoutControlItem245.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem245.Text = "Факс";
            this.layoutControlItem245.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem245.TextSize = new System.Drawing.Size(25, 13);
            this.layoutControlItem245.TextToControlDistance = 5;
            // 
            // layoutControlItem246
            // 
            this.layoutControlItem246.Control = this.dataTextEdit69;
            this.layoutControlItem246.CustomizationFormText = "Эл. почта";
            this.layoutControlItem246.Location = new System.Drawing.Point(478, 48);
            this.layoutControlItem246.Name = "layoutControlItem246";
            this.layoutControlItem246.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem246.Text = "Эл. почта";
            this.layoutControlItem246.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem246.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem246.TextToControlDistance = 5;
            // 
            // layoutControlGroup41
            // 
            this.layoutControlGroup41.CustomizationFormText = "Представитель";
            this.layoutControlGroup41.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem247,
            this.layoutControlItem248,
            this.layoutControlItem249,
            this.layoutControlItem250,
            this.layoutControlItem251,
            this.layoutControlItem252,
            this.layoutControlGroup42,
            this.layoutControlItem278});
            this.layoutControlGroup41.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup41.Name = "layoutControlGroup41";
            this.layoutControlGroup41.Size = new System.Drawing.Size(717, 206);
            this.layoutControlGroup41.Text = "Представитель";
            // 
            // layoutControlItem247
            // 
            this.layoutControlItem247.Control = this.autoCompleteEdit17;
            this.layoutControlItem247.CustomizationFormText = "Фамилия";
            this.layoutControlItem247.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem247.Name = "layoutControlItem247";
            this.layoutControlItem247.Size = new System.Drawing.Size(183, 24);
            this.layoutControlItem247.Text = "Фамилия";
            this.layoutControlItem247.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem247.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem247.TextToControlDistance = 5;
            // 
            // layoutControlItem248
            // 
            this.layoutControlItem248.Control = this.autoCompleteEdit18;
            this.layoutControlItem248.CustomizationFormText = "Имя";
            this.layoutControlItem248.Location = new System.Drawing.Point(183, 0);
            this.layoutControlItem248.Name = "layoutControlItem248";
            this.layoutControlItem248.Size = new System.Drawing.Size(152, 24);
            this.layoutControlItem248.Text = "Имя";
            this.layoutControlItem248.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem248.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem248.TextToControlDistance = 5;
            // 
            // layoutControlItem249
            // 
            this.layoutControlItem249.Control = this.autoCompleteEdit19;
            this.layoutControlItem249.CustomizationFormText = "Отчество";
            this.layoutControlItem249.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItem249.Name = "layoutControlItem249";
            this.layoutControlItem249.Size = new System.Drawing.Size(175, 24);
            this.layoutControlItem249.Text = "Отчество";
            this.layoutControlItem249.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem249.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem249.TextToControlDistance = 5;
            // 
            // layoutControlItem250
            // 
            this.layoutControlItem250.Control = this.currentDateEdit31;
            this.layoutControlItem250.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem250.Location = new System.Drawing.Point(510, 0);
            this.layoutControlItem250.Name = "layoutControlItem250";
            this.layoutControlItem250.Size = new System.Drawing.Size(183, 24);
            this.layoutControlItem250.Text = "Дата рожд.";
            this.layoutControlItem250.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem250.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem250.TextToControlDistance = 5;
            // 
            // layoutControlItem251
            // 
            this.layoutControlItem251.Control = this.addressControl9;
            this.layoutControlItem251.CustomizationFormText = "Адрес";
        }
    }

    #endregion
}
