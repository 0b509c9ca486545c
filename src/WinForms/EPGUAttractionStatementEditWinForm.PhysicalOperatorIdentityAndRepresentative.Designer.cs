namespace IS.GTNExpert.UI.EPGU.WinForms
{ 
    public partial class EPGUAttractionStatementEditWinForm
    {
        private void InitializeComponentPart4()
        {
            this.dataLookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit4.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit4.Properties.DisplayMember = "Name";
            this.dataLookUpEdit4.Properties.ShowHeader = false;
            this.dataLookUpEdit4.Properties.ValueMember = "Code";
            this.dataLookUpEdit4.Size = new System.Drawing.Size(678, 20);
            this.dataLookUpEdit4.StyleController = this.layoutControl1;
            this.dataLookUpEdit4.TabIndex = 47;
            // 
            // addressControl1
            // 
            this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalAddress", true));
            this.addressControl1.IsEPGU = true;
            this.addressControl1.IsObject = true;
            this.addressControl1.IsPersonAddress = false;
            this.addressControl1.Location = new System.Drawing.Point(115, 180);
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl1.Size = new System.Drawing.Size(634, 20);
            this.addressControl1.StyleController = this.layoutControl1;
            this.addressControl1.TabIndex = 46;
            this.addressControl1.Value = null;
            // 
            // birthplaceControl1
            // 
            this.birthplaceControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalBirthplace", true));
            this.birthplaceControl1.EditValue = "";
            this.birthplaceControl1.Location = new System.Drawing.Point(115, 156);
            this.birthplaceControl1.Name = "birthplaceControl1";
            this.birthplaceControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.birthplaceControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.birthplaceControl1.Size = new System.Drawing.Size(634, 20);
            this.birthplaceControl1.StyleController = this.layoutControl1;
            this.birthplaceControl1.TabIndex = 45;
            this.birthplaceControl1.Value = "";
            // 
            // dataLookUpEdit3
            // 
            this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalCitizenship", true));
            this.dataLookUpEdit3.Location = new System.Drawing.Point(115, 132);
            this.dataLookUpEdit3.Name = "dataLookUpEdit3";
            this.dataLookUpEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", " ")});
            this.dataLookUpEdit3.Properties.DataSource = this.countryBindingSource;
            this.dataLookUpEdit3.Properties.DisplayMember = "FullName";
            this.dataLookUpEdit3.Properties.ShowHeader = false;
            this.dataLookUpEdit3.Properties.ValueMember = "CountryCode";
            this.dataLookUpEdit3.Size = new System.Drawing.Size(339, 20);
            this.dataLookUpEdit3.StyleController = this.layoutControl1;
            this.dataLookUpEdit3.TabIndex = 44;
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Country);
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalActivityType", true));
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsIP", true));
            this.dataLookUpEdit2.Location = new System.Drawing.Point(363, 36);
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit2.Properties.DataSource = this.physicalActivityTypeBindingSource;
            this.dataLookUpEdit2.Properties.DisplayMember = "Name";
            this.dataLookUpEdit2.Properties.ShowHeader = false;
            this.dataLookUpEdit2.Properties.ValueMember = "Id";
            this.dataLookUpEdit2.Size = new System.Drawing.Size(340, 20);
            this.dataLookUpEdit2.StyleController = this.layoutControl1;
            this.dataLookUpEdit2.TabIndex = 43;
            // 
            // physicalActivityTypeBindingSource
            // 
            this.physicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
            // 
            // currentDateEdit11
            // 
            this.currentDateEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit11.EditValue = null;
            this.currentDateEdit11.Location = new System.Drawing.Point(536, 794);
            this.currentDateEdit11.Name = "currentDateEdit11";
            this.currentDateEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit11.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit11.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit11.Size = new System.Drawing.Size(189, 20);
            this.currentDateEdit11.StyleController = this.layoutControl1;
            this.currentDateEdit11.TabIndex = 38;
            // 
            // currentDateEdit10
            // 
            this.currentDateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit10.EditValue = null;
            this.currentDateEdit10.Location = new System.Drawing.Point(624, 626);
            this.currentDateEdit10.Name = "currentDateEdit10";
            this.currentDateEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit10.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit10.Size = new System.Drawing.Size(113, 20);
            this.currentDateEdit10.StyleController = this.layoutControl1;
            this.currentDateEdit10.TabIndex = 34;
            // 
            // currentDateEdit9
            // 
            this.currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true));
            this.currentDateEdit9.EditValue = null;
            this.currentDateEdit9.Location = new System.Drawing.Point(607, 108);
            this.currentDateEdit9.Name = "currentDateEdit9";
            this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit9.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit9.Size = new System.Drawing.Size(96, 20);
            this.currentDateEdit9.StyleController = this.layoutControl1;
            this.currentDateEdit9.TabIndex = 28;
            // 
            // currentDateEdit3
            // 
            this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssueDate", true));
            this.currentDateEdit3.EditValue = null;
            this.currentDateEdit3.Location = new System.Drawing.Point(606, 384);
            this.currentDateEdit3.Name = "currentDateEdit3";
            this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit3.Size = new System.Drawing.Size(131, 20);
            this.currentDateEdit3.StyleController = this.layoutControl1;
            this.currentDateEdit3.TabIndex = 26;
            // 
            // birthplaceControl2
            // 
            this.birthplaceControl2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthAddress", true));
            this.birthplaceControl2.EditValue = "";
            this.birthplaceControl2.Location = new System.Drawing.Point(338, 650);
            this.birthplaceControl2.Name = "birthplaceControl2";
            this.birthplaceControl2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.birthplaceControl2.Size = new System.Drawing.Size(399, 20);
            this.birthplaceControl2.StyleController = this.layoutControl1;
            this.birthplaceControl2.TabIndex = 46;
            this.birthplaceControl2.Visible = false;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LegalRelationship", true));
            this.comboBoxEdit2.Location = new System.Drawing.Point(115, 12);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.comboBoxEdit2.Properties.DataSource = this.EPGULegalRelationshipTypeBindingSource;
            this.comboBoxEdit2.Properties.DisplayMember = "Name";
            this.comboBoxEdit2.Properties.NullText = "";
            this.comboBoxEdit2.Properties.PopupSizeable = false;
            this.comboBoxEdit2.Properties.ValueMember = "Name";
            this.comboBoxEdit2.Size = new System.Drawing.Size(634, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl1;
            this.comboBoxEdit2.TabIndex = 50;
            // 
            // EPGULegalRelationshipTypeBindingSource
            // 
            this.EPGULegalRelationshipTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Domain.EPGU.EPGULegalRelationshipType);
            // 
            // comboBoxEdit4
            // 
            this.comboBoxEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalLegalRelationship", true));
            this.comboBoxEdit4.Location = new System.Drawing.Point(140, 422);
            this.comboBoxEdit4.Name = "comboBoxEdit4";
            this.comboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.comboBoxEdit4.Properties.DataSource = this.EPGUPhysicalLegalRelationshipTypeBindingSource;
            this.comboBoxEdit4.Properties.DisplayMember = "Name";
            this.comboBoxEdit4.Properties.NullText = "";
            this.comboBoxEdit4.Properties.PopupSizeable = false;
            this.comboBoxEdit4.Properties.ValueMember = "Name";
            this.comboBoxEdit4.Size = new System.Drawing.Size(609, 20);
            this.comboBoxEdit4.StyleController = this.layoutControl1;
            this.comboBoxEdit4.TabIndex = 51;
            // 
            // EPGUPhysicalLegalRelationshipTypeBindingSource
            // 
            this.EPGUPhysicalLegalRelationshipTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Domain.EPGU.EPGUPhysicalLegalRelationshipType);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9,
            this.layoutControlItem31,
            this.layoutControlGroupEmpoweredFL,
            this.layoutControlItemActivityTypeFL,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem54,
            this.layoutControlItem29,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem73,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem57,
            this.layoutControlItem108,
            this.layoutControlItem236,
            this.layoutControlGroup43,
            this.layoutControlItem286,
            this.layoutControlItemPhysicalAddressFact,
            this.layoutControlItem301,
            this.layoutControlGroup58,
            this.emptySpaceItem11,
            this.layoutControlItemTypeDeclarer,
            this.layoutIsTrustGroup,
            this.layoutControlGroup3,
            this.emptySpaceItem17,
            this.emptySpaceItem18,
            this.layoutControlGroup16,
            this.layoutControlItem67,
            this.layoutControlItem79,
            this.layoutControlGroup17,
            this.layoutControlItem90});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(761, 1406);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem19,
            this.layoutControlItem28,
            this.layoutControlItem34,
            this.layoutControlItem300});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 301);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(741, 109);
            this.layoutControlGroup9.Text = "Удостоверение личности";
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.currentDateEdit3;
            this.layoutControlItem46.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem46.Location = new System.Drawing.Point(582, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(135, 42);
            this.layoutControlItem46.Text = "Дата выдачи";
            this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.dataLookUpEdit4;
            this.layoutControlItem19.CustomizationFormText = "Тип";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem19.Text = "Тип";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(30, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.autoCompleteEdit4;
            this.layoutControlItem28.CustomizationFormText = "Кем выдан";
            this.layoutControlItem28.Location = new System.Drawing.Point(150, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(323, 42);
            this.layoutControlItem28.Text = "Кем выдан";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.dataTextEdit3;
            this.layoutControlItem34.CustomizationFormText = "Номер";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(150, 42);
            this.layoutControlItem34.Text = "Номер";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem300
            // 
            this.layoutControlItem300.Control = this.dataTextEdit91;
            this.layoutControlItem300.CustomizationFormText = "Код подразделения ";
            this.layoutControlItem300.Location = new System.Drawing.Point(473, 24);
            this.layoutControlItem300.Name = "layoutControlItem300";
            this.layoutControlItem300.Size = new System.Drawing.Size(109, 42);
            this.layoutControlItem300.Text = "Код подразделения ";
            this.layoutControlItem300.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem300.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem300.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem300.TextToControlDistance = 3;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.currentDateEdit9;
            this.layoutControlItem31.CustomizationFormText = "Дата рождения";
            this.layoutControlItem31.Location = new System.Drawing.Point(492, 96);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(203, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Дата рождения";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroupEmpoweredFL
            // 
            this.layoutControlGroupEmpoweredFL.CustomizationFormText = "Представитель";
            this.layoutControlGroupEmpoweredFL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem84,
            this.layoutControlGroup8,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem74,
            this.layoutControlGroup46,
            this.layoutControlGroup65,
            this.layoutControlGroup19,
            this.layoutControlGroup76});
            this.layoutControlGroupEmpoweredFL.Location = new System.Drawing.Point(0, 583);
            this.layoutControlGroupEmpoweredFL.Name = "layoutControlGroupEmpoweredFL";
            this.layoutControlGroupEmpoweredFL.Size = new System.Drawing.Size(741, 415);
            this.layoutControlGroupEmpoweredFL.Text = "Представитель";
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.currentDateEdit10;
            this.layoutControlItem84.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem84.Location = new System.Drawing.Point(535, 0);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem84.Text = "Дата рожд.";
            this.layoutControlItem84.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem84.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem84.TextToControlDistance = 5;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem25,
            this.layoutControlItem3,
            this.layoutControlItem39,
            this.layoutControlItem306});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(717, 107);
            this.layoutControlGroup8.Text = "Удостоверение личности";
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.currentDateEdit11;
            this.layoutControlItem38.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem38.Location = new System.Drawing.Point(500, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(193, 40);
            this.layoutControlItem38.Text = "Дата выдачи";
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.dataLookUpEdit5;
            this.layoutControlItem25.CustomizationFormText = "Тип";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem25.Text = "Тип";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(20, 13);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.autoCompleteEdit8;
            this.layoutControlItem3.CustomizationFormText = "Кем выдан";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(390, 40);
            this.layoutControlItem3.Text = "Кем выдан";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.dataTextEdit9;
            this.layoutControlItem39.CustomizationFormText = "Номер";
            this.layoutControlItem39.Location = new System.Drawing.Point(420, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem39.Text = "Номер";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem306
            // 
            this.layoutControlItem306.Control = this.dataTextEdit89;
            this.layoutControlItem306.CustomizationFormText = "Код подразделения ";
            this.layoutControlItem306.Location = new System.Drawing.Point(390, 24);
            this.layoutControlItem306.Name = "layoutControlItem306";
            this.layoutControlItem306.Size = new System.Drawing.Size(110, 40);
            this.layoutControlItem306.Text = "Код подразделения ";
            this.layoutControlItem306.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem306.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem306.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem306.TextToControlDistance = 3;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.autoCompleteEdit5;
            this.layoutControlItem44.CustomizationFormText = "Фамилия";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem44.Text = "Фамилия";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.autoCompleteEdit6;
            this.layoutControlItem45.CustomizationFormText = "Имя";
            this.layoutControlItem45.Location = new System.Drawing.Point(186, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem45.Text = "Имя";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.autoCompleteEdit7;
            this.layoutControlItem74.CustomizationFormText = "Отчество";
            this.layoutControlItem74.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem74.Text = "Отчество";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem74.TextToControlDistance = 5;
            // 
            // layoutControlGroup46
            // 
            this.layoutControlGroup46.CustomizationFormText = "layoutControlGroup46";
            this.layoutControlGroup46.GroupBordersVisible = false;
            this.layoutControlGroup46.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup46.Name = "layoutControlGroup46";
            this.layoutControlGroup46.Size = new System.Drawing.Size(717, 1);
            this.layoutControlGroup46.Text = "layoutControlGroup46";
            // 
            // layoutControlGroup65
            // 
            this.layoutControlGroup65.CustomizationFormText = "layoutControlGroup65";
            this.layoutControlGroup65.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem352,
            this.layoutControlItem353,
            this.layoutControlItem354});
            this.layoutControlGroup65.Location = new System.Drawing.Point(0, 287);
            this.layoutControlGroup65.Name = "layoutControlGroup65";
            this.layoutControlGroup65.Size = new System.Drawing.Size(717, 85);
            this.layoutControlGroup65.Text = "Документ, подтверждающий полномочия";
            this.layoutControlGroup65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem352
            // 
            this.layoutControlItem352.Control = this.dataTextEdit96;
            this.layoutControlItem352.CustomizationFormText = "Тип";
            this.layoutControlItem352.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem352.Name = "layoutControlItem352";
            this.layoutControlItem352.Size = new System.Drawing.Size(269, 42);
            this.layoutControlItem352.Text = "Тип";
            this.layoutControlItem352.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem352.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem352.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem352.TextToControlDistance = 5;
            // 
            // layoutControlItem353
            // 
            this.layoutControlItem353.Control = this.dataTextEdit104;
            this.layoutControlItem353.CustomizationFormText = "Номер";
            this.layoutControlItem353.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem353.Name = "layoutControlItem353";
            this.layoutControlItem353.Size = new System.Drawing.Size(232, 42);
            this.layoutControlItem353.Text = "Номер";
            this.layoutControlItem353.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem353.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem353.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem353.TextToControlDistance = 5;
            // 
            // layoutControlItem354
            // 
            this.layoutControlItem354.Control = this.currentDateEdit38;
            this.layoutControlItem354.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem354.Location = new System.Drawing.Point(501, 0);
            this.layoutControlItem354.Name = "layoutControlItem354";
            this.layoutControlItem354.Size = new System.Drawing.Size(192, 42);
            this.layoutControlItem354.Text = "Дата выдачи";
            this.layoutControlItem354.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem354.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem354.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem354.TextToControlDistance = 5;
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.CustomizationFormText = "layoutControlGroup19";
            this.layoutControlGroup19.GroupBordersVisible = false;
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem238,
            this.layoutControlItem302,
            this.layoutControlItem239,
            this.layoutControlItem305,
            this.layoutControlGroup71});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Size = new System.Drawing.Size(717, 72);
            this.layoutControlGroup19.Text = "layoutControlGroup19";
            // 
            // layoutControlItem238
            // 
            this.layoutControlItem238.Control = this.addressControl5;
            this.layoutControlItem238.CustomizationFormText = "Адрес";
            this.layoutControlItem238.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem238.Name = "layoutControlItem238";
            this.layoutControlItem238.Size = new System.Drawing.Size(611, 24);
            this.layoutControlItem238.Text = "Адрес";
            this.layoutControlItem238.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem238.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem238.TextToControlDistance = 5;
            // 
            // layoutControlItem302
            // 
            this.layoutControlItem302.Control = this.dataComboBoxEdit2;
            this.layoutControlItem302.CustomizationFormText = "Пол";
            this.layoutControlItem302.Location = new System.Drawing.Point(611, 24);
            this.layoutControlItem302.Name = "layoutControlItem302";
            this.layoutControlItem302.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItem302.Text = "Пол";
            this.layoutControlItem302.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem302.TextSize = new System.Drawing.Size(25, 20);
            this.layoutControlItem302.TextToControlDistance = 5;
            // 
            // layoutControlItem239
            // 
            this.layoutControlItem239.Control = this.dataTextEdit64;
            this.layoutControlItem239.CustomizationFormText = "Телефон";
            this.layoutControlItem239.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem239.Name = "layoutControlItem239";
            this.layoutControlItem239.Size = new System.Drawing.Size(365, 24);
            this.layoutControlItem239.Text = "Телефон";
            this.layoutControlItem239.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem239.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem239.TextToControlDistance = 5;
            // 
            // layoutControlItem305
            // 
            this.layoutControlItem305.Control = this.dataTextEdit88;
            this.layoutControlItem305.CustomizationFormText = "Эл. почта";
            this.layoutControlItem305.Location = new System.Drawing.Point(365, 48);
            this.layoutControlItem305.Name = "layoutControlItem305";
            this.layoutControlItem305.Size = new System.Drawing.Size(352, 24);
            this.layoutControlItem305.Text = "Эл. почта";
            this.layoutControlItem305.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem305.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem305.TextToControlDistance = 5;
            // 
            // layoutControlGroup71
            // 
            this.layoutControlGroup71.CustomizationFormText = "layoutControlGroup71";
            this.layoutControlGroup71.GroupBordersVisible = false;
            this.layoutControlGroup71.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem303,
            this.layoutControlItem350});
            this.layoutControlGroup71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup71.Name = "layoutControlGroup71";
            this.layoutControlGroup71.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup71.Text = "layoutControlGroup71";
            // 
            // layoutControlItem303
            // 
            this.layoutControlItem303.Control = this.snilsEdit2;
            this.layoutControlItem303.CustomizationFormText = "СНИЛС";
            this.layoutControlItem303.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem303.Name = "layoutControlItem303";
            this.layoutControlItem303.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem303.Text = "СНИЛС";
            this.layoutControlItem303.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem303.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem303.TextToControlDistance = 5;
            // 
            // layoutControlItem350
            // 
            this.layoutControlItem350.Control = this.birthplaceControl2;
            this.layoutControlItem350.CustomizationFormText = "Место рождения";
            this.layoutControlItem350.Location = new System.Drawing.Point(211, 0);
            this.layoutControlItem350.Name = "layoutControlItem350";
            this.layoutControlItem350.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItem350.Text = "Место рождения";
            this.layoutControlItem350.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup76
            // 
            this.layoutControlGroup76.CustomizationFormText = "Доверенность";
            this.layoutControlGroup76.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem318,
            this.layoutControlItem319,
            this.layoutControlItem321});
            this.layoutControlGroup76.Location = new System.Drawing.Point(0, 204);
            this.layoutControlGroup76.Name = "layoutControlGroup76";
            this.layoutControlGroup76.Size = new System.Drawing.Size(717, 83);
            this.layoutControlGroup76.Text = "Доверенность";
            this.layoutControlGroup76.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem318
            // 
            this.layoutControlItem318.Control = this.dataTextEdit118;
            this.layoutControlItem318.CustomizationFormText = "Номер";
            this.layoutControlItem318.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem318.Name = "layoutControlItem318";
            this.layoutControlItem318.Size = new System.Drawing.Size(269, 40);
            this.layoutControlItem318.Text = "Серия";
            this.layoutControlItem318.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem318.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem319
            // 
            this.layoutControlItem319.Control = this.dataTextEdit119;
            this.layoutControlItem319.CustomizationFormText = "Кем выдан";
            this.layoutControlItem319.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem319.Name = "layoutControlItem319";
            this.layoutControlItem319.Size = new System.Drawing.Size(232, 40);
            this.layoutControlItem319.Text = "Номер";
            this.layoutControlItem319.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem319.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem321
            // 
            this.layoutControlItem321.Control = this.currentDateEdit40;
            this.layoutControlItem321.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem321.Location = new System.Drawing.Point(501, 0);
            this.layoutControlItem321.Name = "layoutControlItem321";
            this.layoutControlItem321.Size = new System.Drawing.Size(192, 40);
            this.layoutControlItem321.Text = "Дата выдачи";
            this.layoutControlItem321.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem321.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItemActivityTypeFL
            // 
            this.layoutControlItemActivityTypeFL.Control = this.dataLookUpEdit2;
            this.layoutControlItemActivityTypeFL.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItemActivityTypeFL.Location = new System.Drawing.Point(248, 24);
            this.layoutControlItemActivityTypeFL.Name = "layoutControlItemActivityTypeFL";
            this.layoutControlItemActivityTypeFL.Size = new System.Drawing.Size(447, 24);
            this.layoutControlItemActivityTypeFL.Text = "Вид деятельности";
            this.layoutControlItemActivityTypeFL.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.birthplaceControl1;
            this.layoutControlItem15.CustomizationFormText = "Место рождения";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem15.Text = "Место рождения";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.addressControl1;
            this.layoutControlItem16.CustomizationFormText = "Место жительства";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem16.Text = "Место жительства";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.innEdit1;
            this.layoutControlItem54.CustomizationFormText = "ИНН";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(231, 24);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(231, 24);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "ИНН";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ogrnEdit1;
        }
    }
}
