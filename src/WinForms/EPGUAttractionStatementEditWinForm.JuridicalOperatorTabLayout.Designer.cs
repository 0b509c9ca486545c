namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUAttractionStatementEditWinForm
    {
        private void InitializeComponentPart7()
        {
            this.dataLookUpEdit6.Properties.DataSource = this.juridicalActivityTypeBindingSource;
            this.dataLookUpEdit6.Properties.DisplayMember = "Name";
            this.dataLookUpEdit6.Properties.ShowHeader = false;
            this.dataLookUpEdit6.Properties.ValueMember = "Id";
            this.dataLookUpEdit6.Size = new System.Drawing.Size(223, 20);
            this.dataLookUpEdit6.StyleController = this.layoutControl3;
            this.dataLookUpEdit6.TabIndex = 32;
            // 
            // juridicalActivityTypeBindingSource
            // 
            this.juridicalActivityTypeBindingSource.DataSource = typeof(global::IS.GTNExpert.Platform.Core.Data.ActivityType);
            // 
            // currentDateEdit13
            // 
            this.currentDateEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit13.EditValue = null;
            this.currentDateEdit13.Location = new System.Drawing.Point(593, 504);
            this.currentDateEdit13.Name = "currentDateEdit13";
            this.currentDateEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit13.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit13.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit13.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit13.Size = new System.Drawing.Size(149, 20);
            this.currentDateEdit13.StyleController = this.layoutControl3;
            this.currentDateEdit13.TabIndex = 24;
            // 
            // currentDateEdit12
            // 
            this.currentDateEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit12.EditValue = null;
            this.currentDateEdit12.Location = new System.Drawing.Point(593, 334);
            this.currentDateEdit12.Name = "currentDateEdit12";
            this.currentDateEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit12.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit12.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit12.Size = new System.Drawing.Size(161, 20);
            this.currentDateEdit12.StyleController = this.layoutControl3;
            this.currentDateEdit12.TabIndex = 23;
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LegalRelationship", true));
            this.comboBoxEdit3.Location = new System.Drawing.Point(109, 12);
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.comboBoxEdit3.Properties.DataSource = this.EPGULegalRelationshipTypeBindingSource;
            this.comboBoxEdit3.Properties.DisplayMember = "Name";
            this.comboBoxEdit3.Properties.NullText = "";
            this.comboBoxEdit3.Properties.PopupSizeable = false;
            this.comboBoxEdit3.Properties.ValueMember = "Name";
            this.comboBoxEdit3.Size = new System.Drawing.Size(657, 20);
            this.comboBoxEdit3.StyleController = this.layoutControl3;
            this.comboBoxEdit3.TabIndex = 51;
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
            this.layoutControlItem112,
            this.layoutControlItem237,
            this.layoutControlGroup40,
            this.layoutGroupDirector,
            this.layoutControlItem291,
            this.layoutControlGroup59,
            this.layoutControlGroup62,
            this.emptySpaceItem8,
            this.layoutIsTrustUlGroup,
            this.layoutControlItem317,
            this.layoutControlGroup75,
            this.layoutControlItem71,
            this.layoutControlGroup26,
            this.layoutControlItem106});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(778, 1135);
            this.layoutControlGroup6.Text = "Root";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlGroupEmpoweredUL
            // 
            this.layoutControlGroupEmpoweredUL.CustomizationFormText = "Представитель";
            this.layoutControlGroupEmpoweredUL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem85,
            this.layoutControlGroup18,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem78,
            this.layoutControlGroup48,
            this.layoutControlGroup66,
            this.layoutControlGroup21,
            this.layoutControlGroup77});
            this.layoutControlGroupEmpoweredUL.Location = new System.Drawing.Point(0, 291);
            this.layoutControlGroupEmpoweredUL.Name = "layoutControlGroupEmpoweredUL";
            this.layoutControlGroupEmpoweredUL.Size = new System.Drawing.Size(758, 426);
            this.layoutControlGroupEmpoweredUL.Text = "Представитель";
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.currentDateEdit12;
            this.layoutControlItem85.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem85.Location = new System.Drawing.Point(504, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(230, 24);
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
            this.layoutControlItem33,
            this.layoutControlItem1,
            this.layoutControlItem100,
            this.layoutControlItem309});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(734, 109);
            this.layoutControlGroup18.Text = "Удостоверение личности";
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.currentDateEdit13;
            this.layoutControlItem86.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem86.Location = new System.Drawing.Point(557, 24);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(153, 42);
            this.layoutControlItem86.Text = "Дата выдачи";
            this.layoutControlItem86.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem86.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem86.TextSize = new System.Drawing.Size(75, 13);
            this.layoutControlItem86.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dataLookUpEdit7;
            this.layoutControlItem33.CustomizationFormText = "Тип";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(481, 24);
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
            this.layoutControlItem1.Size = new System.Drawing.Size(441, 42);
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
            this.layoutControlItem100.Location = new System.Drawing.Point(481, 0);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem100.Text = "Номер";
            this.layoutControlItem100.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem100.TextSize = new System.Drawing.Size(35, 20);
            this.layoutControlItem100.TextToControlDistance = 5;
            // 
            // layoutControlItem309
            // 
            this.layoutControlItem309.Control = this.dataTextEdit92;
            this.layoutControlItem309.CustomizationFormText = "Код подразделения ";
            this.layoutControlItem309.Location = new System.Drawing.Point(441, 24);
            this.layoutControlItem309.Name = "layoutControlItem309";
            this.layoutControlItem309.Size = new System.Drawing.Size(116, 42);
            this.layoutControlItem309.Text = "Код подразделения ";
            this.layoutControlItem309.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem309.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem309.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem309.TextToControlDistance = 3;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.autoCompleteEdit9;
            this.layoutControlItem51.CustomizationFormText = "Фамилия";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem51.Text = "Фамилия";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.autoCompleteEdit10;
            this.layoutControlItem52.CustomizationFormText = "Имя";
            this.layoutControlItem52.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem52.Text = "Имя";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.autoCompleteEdit11;
            this.layoutControlItem78.CustomizationFormText = "Отчество";
            this.layoutControlItem78.Location = new System.Drawing.Point(321, 0);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(183, 24);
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
            this.layoutControlGroup48.Size = new System.Drawing.Size(734, 1);
            this.layoutControlGroup48.Text = "layoutControlGroup48";
            // 
            // layoutControlGroup66
            // 
            this.layoutControlGroup66.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlGroup66.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem356,
            this.layoutControlItem357,
            this.layoutControlItem358});
            this.layoutControlGroup66.Location = new System.Drawing.Point(0, 291);
            this.layoutControlGroup66.Name = "layoutControlGroup66";
            this.layoutControlGroup66.Size = new System.Drawing.Size(734, 92);
            this.layoutControlGroup66.Text = "Документ, подтверждающий полномочия";
            this.layoutControlGroup66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem356
            // 
            this.layoutControlItem356.Control = this.dataTextEdit110;
            this.layoutControlItem356.CustomizationFormText = "Тип";
            this.layoutControlItem356.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem356.Name = "layoutControlItem356";
            this.layoutControlItem356.Size = new System.Drawing.Size(276, 49);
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
            this.layoutControlItem357.Location = new System.Drawing.Point(276, 0);
            this.layoutControlItem357.Name = "layoutControlItem357";
            this.layoutControlItem357.Size = new System.Drawing.Size(240, 49);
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
            this.layoutControlItem358.Location = new System.Drawing.Point(516, 0);
            this.layoutControlItem358.Name = "layoutControlItem358";
            this.layoutControlItem358.Size = new System.Drawing.Size(194, 49);
            this.layoutControlItem358.Text = "Дата выдачи";
            this.layoutControlItem358.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem358.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem358.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem358.TextToControlDistance = 5;
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.CustomizationFormText = "layoutControlGroup21";
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem241,
            this.layoutControlItem308,
            this.layoutControlGroup72,
            this.layoutControlGroup20});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 25);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(734, 72);
            this.layoutControlGroup21.Text = "layoutControlGroup21";
            // 
            // layoutControlItem241
            // 
            this.layoutControlItem241.Control = this.dataTextEdit65;
            this.layoutControlItem241.CustomizationFormText = "Телефон";
            this.layoutControlItem241.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem241.Name = "layoutControlItem241";
            this.layoutControlItem241.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem241.Text = "Телефон";
            this.layoutControlItem241.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem241.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem241.TextToControlDistance = 5;
            // 
            // layoutControlItem308
            // 
            this.layoutControlItem308.Control = this.dataTextEdit90;
            this.layoutControlItem308.CustomizationFormText = "Эл. почта";
            this.layoutControlItem308.Location = new System.Drawing.Point(355, 48);
            this.layoutControlItem308.Name = "layoutControlItem308";
            this.layoutControlItem308.Size = new System.Drawing.Size(379, 24);
            this.layoutControlItem308.Text = "Эл. почта";
            this.layoutControlItem308.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem308.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem308.TextToControlDistance = 5;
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
            this.layoutControlGroup72.Size = new System.Drawing.Size(734, 24);
            this.layoutControlGroup72.Text = "layoutControlGroup72";
            // 
            // layoutControlItem307
            // 
            this.layoutControlItem307.Control = this.snilsEdit3;
            this.layoutControlItem307.CustomizationFormText = "СНИЛС";
            this.layoutControlItem307.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem307.Name = "layoutControlItem307";
            this.layoutControlItem307.Size = new System.Drawing.Size(215, 24);
            this.layoutControlItem307.Text = "СНИЛС";
            this.layoutControlItem307.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem307.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem307.TextToControlDistance = 5;
            // 
            // layoutControlItem374
            // 
            this.layoutControlItem374.Control = this.dataTextEdit112;
            this.layoutControlItem374.CustomizationFormText = "Место рождения";
            this.layoutControlItem374.Location = new System.Drawing.Point(215, 0);
            this.layoutControlItem374.Name = "layoutControlItem374";
            this.layoutControlItem374.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem374.Text = "Место рождения";
            this.layoutControlItem374.TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem374.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.CustomizationFormText = "layoutControlGroup20";
            this.layoutControlGroup20.GroupBordersVisible = false;
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem299,
            this.layoutControlItem304});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Size = new System.Drawing.Size(734, 24);
            this.layoutControlGroup20.Text = "layoutControlGroup20";
            // 
            // layoutControlItem299
            // 
            this.layoutControlItem299.Control = this.addressControl12;
            this.layoutControlItem299.CustomizationFormText = "Адрес";
            this.layoutControlItem299.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem299.Name = "layoutControlItem299";
            this.layoutControlItem299.Size = new System.Drawing.Size(604, 24);
            this.layoutControlItem299.Text = "Адрес";
            this.layoutControlItem299.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem299.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem299.TextToControlDistance = 5;
            // 
            // layoutControlItem304
            // 
            this.layoutControlItem304.Control = this.dataComboBoxEdit4;
            this.layoutControlItem304.CustomizationFormText = "Пол";
            this.layoutControlItem304.Location = new System.Drawing.Point(604, 0);
            this.layoutControlItem304.Name = "layoutControlItem304";
            this.layoutControlItem304.Size = new System.Drawing.Size(130, 24);
            this.layoutControlItem304.Text = "Пол";
            this.layoutControlItem304.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem304.TextSize = new System.Drawing.Size(30, 20);
            this.layoutControlItem304.TextToControlDistance = 5;
            // 
            // layoutControlGroup77
            // 
            this.layoutControlGroup77.CustomizationFormText = "Доверенность";
            this.layoutControlGroup77.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem351,
            this.layoutControlItem370,
            this.layoutControlItem375});
            this.layoutControlGroup77.Location = new System.Drawing.Point(0, 206);
            this.layoutControlGroup77.Name = "layoutControlGroup77";
            this.layoutControlGroup77.Size = new System.Drawing.Size(734, 85);
            this.layoutControlGroup77.Text = "Доверенность";
            this.layoutControlGroup77.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem351
            // 
            this.layoutControlItem351.Control = this.dataTextEdit120;
            this.layoutControlItem351.CustomizationFormText = "Серия";
            this.layoutControlItem351.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem351.Name = "layoutControlItem351";
            this.layoutControlItem351.Size = new System.Drawing.Size(236, 42);
            this.layoutControlItem351.Text = "Серия";
            this.layoutControlItem351.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem351.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem351.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem351.TextToControlDistance = 5;
            // 
            // layoutControlItem370
            // 
            this.layoutControlItem370.Control = this.dataTextEdit121;
            this.layoutControlItem370.CustomizationFormText = "Номер";
            this.layoutControlItem370.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem370.Name = "layoutControlItem370";
            this.layoutControlItem370.Size = new System.Drawing.Size(336, 42);
            this.layoutControlItem370.Text = "Номер";
            this.layoutControlItem370.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem370.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem375
            // 
            this.layoutControlItem375.Control = this.currentDateEdit41;
            this.layoutControlItem375.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem375.Location = new System.Drawing.Point(572, 0);
            this.layoutControlItem375.Name = "layoutControlItem375";
            this.layoutControlItem375.Size = new System.Drawing.Size(138, 42);
            this.layoutControlItem375.Text = "Дата выдачи";
            this.layoutControlItem375.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem375.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem375.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem375.TextToControlDistance = 5;
            // 
            // layoutControlItemActivityTypeUL
            // 
            this.layoutControlItemActivityTypeUL.Control = this.dataLookUpEdit6;
            this.layoutControlItemActivityTypeUL.CustomizationFormText = "Вид деятельности";
            this.layoutControlItemActivityTypeUL.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemActivityTypeUL.Name = "layoutControlItemActivityTypeUL";
            this.layoutControlItemActivityTypeUL.Size = new System.Drawing.Size(324, 24);
            this.layoutControlItemActivityTypeUL.Text = "Вид деятельности";
            this.layoutControlItemActivityTypeUL.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.addressControl2;
            this.layoutControlItem32.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(159, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(712, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Адрес";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemJuridicalAddressFact
            // 
            this.layoutControlItemJuridicalAddressFact.Control = this.addressControl3;
            this.layoutControlItemJuridicalAddressFact.CustomizationFormText = "Факт. адрес";
            this.layoutControlItemJuridicalAddressFact.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemJuridicalAddressFact.Name = "layoutControlItemJuridicalAddressFact";
            this.layoutControlItemJuridicalAddressFact.Size = new System.Drawing.Size(712, 24);
            this.layoutControlItemJuridicalAddressFact.Text = "Факт. адрес";
            this.layoutControlItemJuridicalAddressFact.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dataTextEdit5;
            this.layoutControlItem4.CustomizationFormText = "Наименование";
            this.layoutControlItem4.Location = new System.Drawing.Point(324, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem4.Text = "Наименование";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.btnAddExisting2;
            this.layoutControlItem112.CustomizationFormText = "layoutControlItem112";
            this.layoutControlItem112.Location = new System.Drawing.Point(712, 24);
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
            this.layoutControlItem237.Location = new System.Drawing.Point(712, 72);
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
            this.layoutControlGroup40.Location = new System.Drawing.Point(0, 717);
            this.layoutControlGroup40.Name = "layoutControlGroup40";
            this.layoutControlGroup40.Size = new System.Drawing.Size(758, 321);
            this.layoutControlGroup40.Text = "Представитель ЮЛ";
            // 
            // layoutControlItem242
            // 
            this.layoutControlItem242.Control = this.dataTextEdit66;
            this.layoutControlItem242.CustomizationFormText = "Наименование";
            this.layoutControlItem242.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem242.Name = "layoutControlItem242";
            this.layoutControlItem242.Size = new System.Drawing.Size(734, 24);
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
            this.layoutControlItem243.Size = new System.Drawing.Size(734, 24);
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
            this.layoutControlItem244.Size = new System.Drawing.Size(275, 24);
            this.layoutControlItem244.Text = "Телефон";
            this.layoutControlItem244.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem244.TextSize = new System.Drawing.Size(73, 20);
            this.layoutControlItem244.TextToControlDistance = 5;
            // 
            // layoutControlItem245
            // 
            this.layoutControlItem245.Control = this.dataTextEdit68;
            this.layoutControlItem245.CustomizationFormText = "Факс";
            this.layoutControlItem245.Location = new System.Drawing.Point(275, 48);
            this.layoutControlItem245.Name = "layoutControlItem245";
            this.layoutControlItem245.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem245.Text = "Факс";
            this.layoutControlItem245.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem245.TextSize = new System.Drawing.Size(25, 13);
            this.layoutControlItem245.TextToControlDistance = 5;
            // 
            // layoutControlItem246
            // 
            this.layoutControlItem246.Control = this.dataTextEdit69;
            this.layoutControlItem246.CustomizationFormText = "Эл. почта";
            this.layoutControlItem246.Location = new System.Drawing.Point(489, 48);
            this.layoutControlItem246.Name = "layoutControlItem246";
            this.layoutControlItem246.Size = new System.Drawing.Size(245, 24);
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
            this.layoutControlGroup41.Size = new System.Drawing.Size(734, 206);
            this.layoutControlGroup41.Text = "Представитель";
            // 
            // layoutControlItem247
            // 
            this.layoutControlItem247.Control = this.autoCompleteEdit17;
            this.layoutControlItem247.CustomizationFormText = "Фамилия";
            this.layoutControlItem247.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem247.Name = "layoutControlItem247";
            this.layoutControlItem247.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem247.Text = "Фамилия";
            this.layoutControlItem247.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem247.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem247.TextToControlDistance = 5;
            // 
            // layoutControlItem248
            // 
            this.layoutControlItem248.Control = this.autoCompleteEdit18;
            this.layoutControlItem248.CustomizationFormText = "Имя";
            this.layoutControlItem248.Location = new System.Drawing.Point(188, 0);
            this.layoutControlItem248.Name = "layoutControlItem248";
            this.layoutControlItem248.Size = new System.Drawing.Size(156, 24);
            this.layoutControlItem248.Text = "Имя";
            this.layoutControlItem248.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem248.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem248.TextToControlDistance = 5;
            // 
            // layoutControlItem249
            // 
            this.layoutControlItem249.Control = this.autoCompleteEdit19;
            this.layoutControlItem249.CustomizationFormText = "Отчество";
            this.layoutControlItem249.Location = new System.Drawing.Point(344, 0);
            this.layoutControlItem249.Name = "layoutControlItem249";
            this.layoutControlItem249.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem249.Text = "Отчество";
            this.layoutControlItem249.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem249.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem249.TextToControlDistance = 5;
            // 
            // layoutControlItem250
            // 
            this.layoutControlItem250.Control = this.currentDateEdit31;
            this.layoutControlItem250.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem250.Location = new System.Drawing.Point(523, 0);
            this.layoutControlItem250.Name = "layoutControlItem250";
            this.layoutControlItem250.Size = new System.Drawing.Size(187, 24);
            this.layoutControlItem250.Text = "Дата рожд.";
            this.layoutControlItem250.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem250.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem250.TextToControlDistance = 5;
            // 
            // layoutControlItem251
            // 
            this.layoutControlItem251.Control = this.addressControl9;
            this.layoutControlItem251.CustomizationFormText = "Адрес";
            this.layoutControlItem251.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem251.Name = "layoutControlItem251";
            this.layoutControlItem251.Size = new System.Drawing.Size(523, 24);
            this.layoutControlItem251.Text = "Адрес";
            this.layoutControlItem251.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem251.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem251.TextToControlDistance = 5;
            // 
            // layoutControlItem252
            // 
            this.layoutControlItem252.Control = this.dataTextEdit70;
            this.layoutControlItem252.CustomizationFormText = "Телефон";
            this.layoutControlItem252.Location = new System.Drawing.Point(523, 24);
            this.layoutControlItem252.Name = "layoutControlItem252";
            this.layoutControlItem252.Size = new System.Drawing.Size(187, 24);
            this.layoutControlItem252.Text = "Телефон";
            this.layoutControlItem252.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem252.TextSize = new System.Drawing.Size(60, 20);
            this.layoutControlItem252.TextToControlDistance = 5;
            // 
            // layoutControlGroup42
            // 
            this.layoutControlGroup42.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup42.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem253,
            this.layoutControlItem254,
            this.layoutControlItem255,
            this.layoutControlItem256});
            this.layoutControlGroup42.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup42.Name = "layoutControlGroup42";
            this.layoutControlGroup42.Size = new System.Drawing.Size(710, 91);
            this.layoutControlGroup42.Text = "Удостоверение личности";
            // 
            // layoutControlItem253
            // 
            this.layoutControlItem253.Control = this.dataLookUpEdit12;
            this.layoutControlItem253.CustomizationFormText = "Тип";
            this.layoutControlItem253.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem253.Name = "layoutControlItem253";
            this.layoutControlItem253.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem253.Text = "Тип";
            this.layoutControlItem253.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem253.TextSize = new System.Drawing.Size(55, 20);
            this.layoutControlItem253.TextToControlDistance = 5;
            // 
            // layoutControlItem254
            // 
            this.layoutControlItem254.Control = this.dataTextEdit71;
            this.layoutControlItem254.CustomizationFormText = "Номер";
            this.layoutControlItem254.Location = new System.Drawing.Point(473, 0);
            this.layoutControlItem254.Name = "layoutControlItem254";
            this.layoutControlItem254.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem254.Text = "Номер";
            this.layoutControlItem254.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem254.TextSize = new System.Drawing.Size(68, 20);
            this.layoutControlItem254.TextToControlDistance = 5;
            // 
            // layoutControlItem255
            // 
            this.layoutControlItem255.Control = this.autoCompleteEdit20;
            this.layoutControlItem255.CustomizationFormText = "Кем выдан";
            this.layoutControlItem255.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem255.Name = "layoutControlItem255";
            this.layoutControlItem255.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem255.Text = "Кем выдан";
            this.layoutControlItem255.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem255.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem255.TextToControlDistance = 5;
            // 
            // layoutControlItem256
            // 
            this.layoutControlItem256.Control = this.currentDateEdit32;
            this.layoutControlItem256.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem256.Location = new System.Drawing.Point(473, 24);
            this.layoutControlItem256.Name = "layoutControlItem256";
            this.layoutControlItem256.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem256.Text = "Дата выдачи";
            this.layoutControlItem256.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem256.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem256.TextToControlDistance = 5;
            // 
            // layoutControlItem278
            // 
            this.layoutControlItem278.Control = this.dataTextEdit83;
            this.layoutControlItem278.CustomizationFormText = "Должность";
            this.layoutControlItem278.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem278.Name = "layoutControlItem278";
            this.layoutControlItem278.Size = new System.Drawing.Size(710, 24);
            this.layoutControlItem278.Text = "Должность";
            this.layoutControlItem278.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem278.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem278.TextToControlDistance = 5;
            // 
            // layoutGroupDirector
            // 
            this.layoutGroupDirector.CustomizationFormText = "layoutControlGroup47";
            this.layoutGroupDirector.GroupBordersVisible = false;
        }
    }
}
