/*
 * Configures applicant and representative editors, their data bindings, lookup sources and layout
 * positions.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public partial class EPGUIssueBlankToManufacturerEditWinForm :
		FakeEPGUIssueBlankToManufacturerEditWinForm,
		Views.IEPGUIssueBlankToManufacturerEditView
	{
		private void InitializeComponentPart2()
		{
			this.teFNSPL.Name = "teFNSPL";
			this.teFNSPL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.teFNSPL.Properties.ReadOnly = true;
			this.teFNSPL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.teFNSPL.Size = new System.Drawing.Size(546, 20);
			this.teFNSPL.StyleController = this.layoutControl1;
			this.teFNSPL.TabIndex = 68;
			this.teFNSPL.EditValueChanged += new System.EventHandler(this.teFNSPL_EditValueChanged);
			// 
			// imageControlEgrip
			// 
			this.imageControlEgrip.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlEgrip.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrip", true)});
			this.imageControlEgrip.Location = new System.Drawing.Point(115, 230);
			this.imageControlEgrip.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlEgrip.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlEgrip.Name = "imageControlEgrip";
			this.imageControlEgrip.Size = new System.Drawing.Size(22, 22);
			this.imageControlEgrip.TabIndex = 67;
			this.imageControlEgrip.ViewModel = null;
			// 
			// snilsEdit1
			// 
			this.snilsEdit1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSnils", true)});
			this.snilsEdit1.Location = new System.Drawing.Point(563, 84);
			this.snilsEdit1.Name = "snilsEdit1";
			this.snilsEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.snilsEdit1.Properties.Appearance.Options.UseForeColor = true;
			this.snilsEdit1.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
			this.snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.snilsEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.snilsEdit1.Size = new System.Drawing.Size(140, 20);
			this.snilsEdit1.StyleController = this.layoutControl1;
			this.snilsEdit1.TabIndex = 66;
			// 
			// autoCompleteEdit4
			// 
			this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
			this.autoCompleteEdit4.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssued", true)});
			this.autoCompleteEdit4.Location = new System.Drawing.Point(174, 329);
			this.autoCompleteEdit4.Name = "autoCompleteEdit4";
			this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit4.Properties.Sorted = true;
			this.autoCompleteEdit4.Size = new System.Drawing.Size(418, 20);
			this.autoCompleteEdit4.StyleController = this.layoutControl1;
			this.autoCompleteEdit4.TabIndex = 56;
			// 
			// dataLookUpEdit9
			// 
			this.dataLookUpEdit9.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPersonGroup", true)});
			this.dataLookUpEdit9.Location = new System.Drawing.Point(115, 12);
			this.dataLookUpEdit9.Name = "dataLookUpEdit9";
			this.dataLookUpEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dataLookUpEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit9.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
			this.dataLookUpEdit9.Properties.DataSource = this.physicalPersonTypeBindingSource;
			this.dataLookUpEdit9.Properties.DisplayMember = "Name";
			this.dataLookUpEdit9.Properties.ShowHeader = false;
			this.dataLookUpEdit9.Properties.ValueMember = "Id";
			this.dataLookUpEdit9.Size = new System.Drawing.Size(219, 20);
			this.dataLookUpEdit9.StyleController = this.layoutControl1;
			this.dataLookUpEdit9.TabIndex = 64;
			// 
			// physicalPersonTypeBindingSource
			// 
			this.physicalPersonTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.PhysicalPersonType);
			// 
			// dataTextEdit9
			// 
			this.dataTextEdit9.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true)});
			this.dataTextEdit9.Location = new System.Drawing.Point(535, 453);
			this.dataTextEdit9.Name = "dataTextEdit9";
			this.dataTextEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
			this.dataTextEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataTextEdit9.Size = new System.Drawing.Size(190, 20);
			this.dataTextEdit9.StyleController = this.layoutControl1;
			this.dataTextEdit9.TabIndex = 63;
			// 
			// autoCompleteEdit8
			// 
			this.autoCompleteEdit8.AutoCompleteTypeCode = "IssuedIdentityDocument";
			this.autoCompleteEdit8.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true)});
			this.autoCompleteEdit8.Location = new System.Drawing.Point(139, 477);
			this.autoCompleteEdit8.Name = "autoCompleteEdit8";
			this.autoCompleteEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit8.Properties.Sorted = true;
			this.autoCompleteEdit8.Size = new System.Drawing.Size(289, 20);
			this.autoCompleteEdit8.StyleController = this.layoutControl1;
			this.autoCompleteEdit8.TabIndex = 62;
			// 
			// autoCompleteEdit7
			// 
			this.autoCompleteEdit7.AutoCompleteTypeCode = "Middlename";
			this.autoCompleteEdit7.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true)});
			this.autoCompleteEdit7.Location = new System.Drawing.Point(427, 398);
			this.autoCompleteEdit7.Name = "autoCompleteEdit7";
			this.autoCompleteEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit7.Properties.Sorted = true;
			this.autoCompleteEdit7.Size = new System.Drawing.Size(128, 20);
			this.autoCompleteEdit7.StyleController = this.layoutControl1;
			this.autoCompleteEdit7.TabIndex = 60;
			// 
			// autoCompleteEdit6
			// 
			this.autoCompleteEdit6.AutoCompleteTypeCode = "Name";
			this.autoCompleteEdit6.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true)});
			this.autoCompleteEdit6.Location = new System.Drawing.Point(234, 398);
			this.autoCompleteEdit6.Name = "autoCompleteEdit6";
			this.autoCompleteEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit6.Properties.Sorted = true;
			this.autoCompleteEdit6.Size = new System.Drawing.Size(135, 20);
			this.autoCompleteEdit6.StyleController = this.layoutControl1;
			this.autoCompleteEdit6.TabIndex = 59;
			// 
			// autoCompleteEdit5
			// 
			this.autoCompleteEdit5.AutoCompleteTypeCode = "Surname";
			this.autoCompleteEdit5.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true)});
			this.autoCompleteEdit5.Location = new System.Drawing.Point(73, 398);
			this.autoCompleteEdit5.Name = "autoCompleteEdit5";
			this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit5.Properties.Sorted = true;
			this.autoCompleteEdit5.Size = new System.Drawing.Size(133, 20);
			this.autoCompleteEdit5.StyleController = this.layoutControl1;
			this.autoCompleteEdit5.TabIndex = 58;
			// 
			// dataTextEdit3
			// 
			this.dataTextEdit3.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentNumber", true)});
			this.dataTextEdit3.Location = new System.Drawing.Point(24, 329);
			this.dataTextEdit3.Name = "dataTextEdit3";
			this.dataTextEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
			this.dataTextEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataTextEdit3.Size = new System.Drawing.Size(146, 20);
			this.dataTextEdit3.StyleController = this.layoutControl1;
			this.dataTextEdit3.TabIndex = 57;
			// 
			// dataTextEdit2
			// 
			this.dataTextEdit2.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalEmail", true)});
			this.dataTextEdit2.Location = new System.Drawing.Point(393, 180);
			this.dataTextEdit2.Name = "dataTextEdit2";
			this.dataTextEdit2.Size = new System.Drawing.Size(356, 20);
			this.dataTextEdit2.StyleController = this.layoutControl1;
			this.dataTextEdit2.TabIndex = 55;
			// 
			// dataTextEdit1
			// 
			this.dataTextEdit1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPhone", true)});
			this.dataTextEdit1.Location = new System.Drawing.Point(115, 180);
			this.dataTextEdit1.Name = "dataTextEdit1";
			this.dataTextEdit1.Size = new System.Drawing.Size(171, 20);
			this.dataTextEdit1.StyleController = this.layoutControl1;
			this.dataTextEdit1.TabIndex = 54;
			// 
			// autoCompleteEdit3
			// 
			this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
			this.autoCompleteEdit3.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalMiddlename", true)});
			this.autoCompleteEdit3.Location = new System.Drawing.Point(563, 36);
			this.autoCompleteEdit3.Name = "autoCompleteEdit3";
			this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit3.Properties.Sorted = true;
			this.autoCompleteEdit3.Size = new System.Drawing.Size(140, 20);
			this.autoCompleteEdit3.StyleController = this.layoutControl1;
			this.autoCompleteEdit3.TabIndex = 53;
			// 
			// autoCompleteEdit2
			// 
			this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
			this.autoCompleteEdit2.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalFirstname", true)});
			this.autoCompleteEdit2.Location = new System.Drawing.Point(323, 36);
			this.autoCompleteEdit2.Name = "autoCompleteEdit2";
			this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit2.Properties.Sorted = true;
			this.autoCompleteEdit2.Size = new System.Drawing.Size(151, 20);
			this.autoCompleteEdit2.StyleController = this.layoutControl1;
			this.autoCompleteEdit2.TabIndex = 52;
			// 
			// autoCompleteEdit1
			// 
			this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
			this.autoCompleteEdit1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSurname", true)});
			this.autoCompleteEdit1.Location = new System.Drawing.Point(115, 36);
			this.autoCompleteEdit1.Name = "autoCompleteEdit1";
			this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit1.Properties.Sorted = true;
			this.autoCompleteEdit1.Size = new System.Drawing.Size(149, 20);
			this.autoCompleteEdit1.StyleController = this.layoutControl1;
			this.autoCompleteEdit1.TabIndex = 51;
			// 
			// ogrnEdit1
			// 
			this.ogrnEdit1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalOgrn", true)});
			this.ogrnEdit1.Location = new System.Drawing.Point(323, 60);
			this.ogrnEdit1.Name = "ogrnEdit1";
			this.ogrnEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.ogrnEdit1.Properties.Appearance.Options.UseForeColor = true;
			this.ogrnEdit1.Properties.MaxLength = 15;
			this.ogrnEdit1.Size = new System.Drawing.Size(151, 20);
			this.ogrnEdit1.StyleController = this.layoutControl1;
			this.ogrnEdit1.TabIndex = 50;
			// 
			// innEdit1
			// 
			this.innEdit1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalInn", true)});
			this.innEdit1.Location = new System.Drawing.Point(115, 60);
			this.innEdit1.Name = "innEdit1";
			this.innEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.innEdit1.Properties.Appearance.Options.UseForeColor = true;
			this.innEdit1.Properties.MaxLength = 12;
			this.innEdit1.Size = new System.Drawing.Size(149, 20);
			this.innEdit1.StyleController = this.layoutControl1;
			this.innEdit1.TabIndex = 49;
			// 
			// dataLookUpEdit5
			// 
			this.dataLookUpEdit5.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true)});
			this.dataLookUpEdit5.Location = new System.Drawing.Point(139, 453);
			this.dataLookUpEdit5.Name = "dataLookUpEdit5";
			this.dataLookUpEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dataLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
			this.dataLookUpEdit5.Properties.DataSource = this.empoweredIdentityDocumentTypeBindingSource;
			this.dataLookUpEdit5.Properties.DisplayMember = "Name";
			this.dataLookUpEdit5.Properties.ShowHeader = false;
			this.dataLookUpEdit5.Properties.ValueMember = "Code";
			this.dataLookUpEdit5.Size = new System.Drawing.Size(289, 20);
			this.dataLookUpEdit5.StyleController = this.layoutControl1;
			this.dataLookUpEdit5.TabIndex = 48;
			// 
			// empoweredIdentityDocumentTypeBindingSource
			// 
			this.empoweredIdentityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
			// 
			// dataLookUpEdit4
			// 
			this.dataLookUpEdit4.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentType", true)});
			this.dataLookUpEdit4.Location = new System.Drawing.Point(79, 287);
			this.dataLookUpEdit4.Name = "dataLookUpEdit4";
			this.dataLookUpEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dataLookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
			this.dataLookUpEdit4.Properties.DataSource = this.identityDocumentTypeBindingSource;
			this.dataLookUpEdit4.Properties.DisplayMember = "Name";
			this.dataLookUpEdit4.Properties.ShowHeader = false;
			this.dataLookUpEdit4.Properties.ValueMember = "Code";
			this.dataLookUpEdit4.Size = new System.Drawing.Size(658, 20);
			this.dataLookUpEdit4.StyleController = this.layoutControl1;
			this.dataLookUpEdit4.TabIndex = 47;
			// 
			// identityDocumentTypeBindingSource
			// 
			this.identityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
			// 
			// addressControl1
			// 
			this.addressControl1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalAddress", true)});
			this.addressControl1.IsEPGU = true;
			this.addressControl1.IsObject = true;
			this.addressControl1.IsPersonAddress = false;
			this.addressControl1.Location = new System.Drawing.Point(115, 132);
			this.addressControl1.Name = "addressControl1";
			this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.addressControl1.Size = new System.Drawing.Size(634, 20);
			this.addressControl1.StyleController = this.layoutControl1;
			this.addressControl1.TabIndex = 46;
			this.addressControl1.Value = null;
			// 
			// birthplaceControl1
			// 
			this.birthplaceControl1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalBirthplace", true)});
			this.birthplaceControl1.EditValue = "";
			this.birthplaceControl1.Location = new System.Drawing.Point(115, 108);
			this.birthplaceControl1.Name = "birthplaceControl1";
			this.birthplaceControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.birthplaceControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.birthplaceControl1.Size = new System.Drawing.Size(634, 20);
			this.birthplaceControl1.StyleController = this.layoutControl1;
			this.birthplaceControl1.TabIndex = 45;
			this.birthplaceControl1.Value = "";
			// 
			// dataLookUpEdit3
			// 
			this.dataLookUpEdit3.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalCitizenship", true)});
			this.dataLookUpEdit3.Location = new System.Drawing.Point(115, 84);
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
			this.dataLookUpEdit3.Size = new System.Drawing.Size(359, 20);
			this.dataLookUpEdit3.StyleController = this.layoutControl1;
			this.dataLookUpEdit3.TabIndex = 44;
			// 
			// countryBindingSource
			// 
			this.countryBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Country);
			// 
			// dataLookUpEdit2
			// 
			this.dataLookUpEdit2.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalActivityType", true),
            new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsIP", true)});
			this.dataLookUpEdit2.Location = new System.Drawing.Point(441, 12);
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
			this.dataLookUpEdit2.Size = new System.Drawing.Size(262, 20);
			this.dataLookUpEdit2.StyleController = this.layoutControl1;
			this.dataLookUpEdit2.TabIndex = 43;
			// 
			// physicalActivityTypeBindingSource
			// 
			this.physicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
			// 
			// imageControlIdentityDocument
			// 
			this.imageControlIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlIdentityDocument.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true)});
			this.imageControlIdentityDocument.Location = new System.Drawing.Point(715, 329);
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
			this.imageControlPersonalData1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true)});
			this.imageControlPersonalData1.Location = new System.Drawing.Point(254, 204);
			this.imageControlPersonalData1.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlPersonalData1.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlPersonalData1.Name = "imageControlPersonalData1";
			this.imageControlPersonalData1.Size = new System.Drawing.Size(495, 22);
			this.imageControlPersonalData1.TabIndex = 41;
			this.imageControlPersonalData1.ViewModel = null;
			// 
			// imageControlMortgageeEmpoweredPower1
			// 
			this.imageControlMortgageeEmpoweredPower1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlMortgageeEmpoweredPower1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true)});
			this.imageControlMortgageeEmpoweredPower1.Location = new System.Drawing.Point(243, 515);
			this.imageControlMortgageeEmpoweredPower1.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlMortgageeEmpoweredPower1.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlMortgageeEmpoweredPower1.Name = "imageControlMortgageeEmpoweredPower1";
			this.imageControlMortgageeEmpoweredPower1.Size = new System.Drawing.Size(494, 22);
			this.imageControlMortgageeEmpoweredPower1.TabIndex = 40;
			this.imageControlMortgageeEmpoweredPower1.ViewModel = null;
			// 
			// imageControlMortgageeEmpoweredIdentityDocument1
			// 
			this.imageControlMortgageeEmpoweredIdentityDocument1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlMortgageeEmpoweredIdentityDocument1.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true)});
			this.imageControlMortgageeEmpoweredIdentityDocument1.Location = new System.Drawing.Point(698, 477);
			this.imageControlMortgageeEmpoweredIdentityDocument1.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlMortgageeEmpoweredIdentityDocument1.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlMortgageeEmpoweredIdentityDocument1.Name = "imageControlMortgageeEmpoweredIdentityDocument1";
			this.imageControlMortgageeEmpoweredIdentityDocument1.Size = new System.Drawing.Size(27, 22);
			this.imageControlMortgageeEmpoweredIdentityDocument1.TabIndex = 39;
			this.imageControlMortgageeEmpoweredIdentityDocument1.ViewModel = null;
			// 
			// currentDateEdit11
			// 
			this.currentDateEdit11.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true)});
			this.currentDateEdit11.EditValue = null;
			this.currentDateEdit11.Location = new System.Drawing.Point(535, 477);
			this.currentDateEdit11.Name = "currentDateEdit11";
			this.currentDateEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit11.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit11.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit11.Size = new System.Drawing.Size(159, 20);
			this.currentDateEdit11.StyleController = this.layoutControl1;
			this.currentDateEdit11.TabIndex = 38;
			// 
			// currentDateEdit10
			// 
			this.currentDateEdit10.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true)});
			this.currentDateEdit10.EditValue = null;
			this.currentDateEdit10.Location = new System.Drawing.Point(624, 398);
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
			this.currentDateEdit9.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true)});
			this.currentDateEdit9.EditValue = null;
			this.currentDateEdit9.Location = new System.Drawing.Point(563, 60);
			this.currentDateEdit9.Name = "currentDateEdit9";
			this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit9.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit9.Size = new System.Drawing.Size(140, 20);
			this.currentDateEdit9.StyleController = this.layoutControl1;
			this.currentDateEdit9.TabIndex = 28;
			// 
			// currentDateEdit3
			// 
			this.currentDateEdit3.DataBindings.AddRange(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssueDate", true)});
			this.currentDateEdit3.EditValue = null;
			this.currentDateEdit3.Location = new System.Drawing.Point(596, 327);
			this.currentDateEdit3.Name = "currentDateEdit3";
			this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit3.Size = new System.Drawing.Size(115, 20);
			this.currentDateEdit3.StyleController = this.layoutControl1;
			this.currentDateEdit3.TabIndex = 26;
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
			this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup5.GroupBordersVisible = false;
			this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9,
            this.layoutControlItem31,
            this.layoutControlGroup16,
            this.layoutControlItem92,
            this.layoutControlItem11,
            this.layoutControlItem12,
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
            this.layoutControlItem79,
            this.layoutControlItem83,
            this.layoutControlItem87,
            this.layoutControlItem88,
            this.layoutControlItem99,
            this.layoutControlItem105,
            this.layoutControlItem40});
			this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup5.Name = "Root";
			this.layoutControlGroup5.Size = new System.Drawing.Size(761, 571);
			this.layoutControlGroup5.Text = "Root";
			this.layoutControlGroup5.TextVisible = false;
			// 
			// layoutControlGroup9
			// 
			this.layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
			this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem93,
            this.layoutControlItem19,
            this.layoutControlItem28,
            this.layoutControlItem34});
			this.layoutControlGroup9.Location = new System.Drawing.Point(0, 244);
			this.layoutControlGroup9.Name = "layoutControlGroup9";
			this.layoutControlGroup9.Size = new System.Drawing.Size(741, 111);
			this.layoutControlGroup9.Text = "Удостоверение личности";
			// 
			// layoutControlItem46
			// 
			this.layoutControlItem46.Control = this.currentDateEdit3;
			this.layoutControlItem46.CustomizationFormText = "Дата выдачи";
			this.layoutControlItem46.Location = new System.Drawing.Point(572, 24);
			this.layoutControlItem46.Name = "layoutControlItem46";
			this.layoutControlItem46.Size = new System.Drawing.Size(119, 44);
			this.layoutControlItem46.Text = "Дата выдачи";
			this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);
			// 
			// layoutControlItem93
			// 
			this.layoutControlItem93.Control = this.imageControlIdentityDocument;
			this.layoutControlItem93.CustomizationFormText = " ";
			this.layoutControlItem93.Location = new System.Drawing.Point(691, 24);
			this.layoutControlItem93.Name = "layoutControlItem93";
			this.layoutControlItem93.Size = new System.Drawing.Size(26, 44);
			this.layoutControlItem93.Text = " ";
			this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem93.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem93.TextSize = new System.Drawing.Size(3, 13);
			this.layoutControlItem93.TextToControlDistance = 5;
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
			this.layoutControlItem19.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem19.TextToControlDistance = 5;
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.autoCompleteEdit4;
			this.layoutControlItem28.CustomizationFormText = "Кем выдан";
			this.layoutControlItem28.Location = new System.Drawing.Point(150, 24);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Size = new System.Drawing.Size(422, 44);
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
			this.layoutControlItem34.Size = new System.Drawing.Size(150, 44);
			this.layoutControlItem34.Text = "Номер";
			this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem34.TextSize = new System.Drawing.Size(31, 13);
			this.layoutControlItem34.TextToControlDistance = 5;
			// 
			// layoutControlItem31
			// 
			this.layoutControlItem31.Control = this.currentDateEdit9;
			this.layoutControlItem31.CustomizationFormText = "Дата рождения";
			this.layoutControlItem31.Location = new System.Drawing.Point(466, 48);
			this.layoutControlItem31.Name = "layoutControlItem31";
			this.layoutControlItem31.Size = new System.Drawing.Size(229, 24);
			this.layoutControlItem31.Text = "Дата рождения";
			this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem31.TextSize = new System.Drawing.Size(80, 13);
			this.layoutControlItem31.TextToControlDistance = 5;
			// 
			// layoutControlGroup16
			// 
			this.layoutControlGroup16.CustomizationFormText = "Представитель";
			this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem84,
            this.layoutControlGroup8,
            this.layoutControlItem89,
            this.emptySpaceItem2,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem74});
			this.layoutControlGroup16.Location = new System.Drawing.Point(0, 355);
			this.layoutControlGroup16.Name = "layoutControlGroup16";
			this.layoutControlGroup16.Size = new System.Drawing.Size(741, 196);
			this.layoutControlGroup16.Text = "Представитель";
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
            this.layoutControlItem71,
            this.layoutControlItem25,
            this.layoutControlItem3,
            this.layoutControlItem39});
			this.layoutControlGroup8.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGroup8.Name = "layoutControlGroup8";
			this.layoutControlGroup8.Size = new System.Drawing.Size(717, 93);
			this.layoutControlGroup8.Text = "Удостоверение личности";
			// 
			// layoutControlItem38
			// 
			this.layoutControlItem38.Control = this.currentDateEdit11;
			this.layoutControlItem38.CustomizationFormText = "Дата выдачи";
			this.layoutControlItem38.Location = new System.Drawing.Point(396, 24);
			this.layoutControlItem38.Name = "layoutControlItem38";
			this.layoutControlItem38.Size = new System.Drawing.Size(266, 26);
			this.layoutControlItem38.Text = "Дата выдачи";
			this.layoutControlItem38.TextSize = new System.Drawing.Size(100, 13);
			// 
			// layoutControlItem71
			// 
			this.layoutControlItem71.Control = this.imageControlMortgageeEmpoweredIdentityDocument1;
			this.layoutControlItem71.CustomizationFormText = "layoutControlItem71";
			this.layoutControlItem71.Location = new System.Drawing.Point(662, 24);
			this.layoutControlItem71.Name = "layoutControlItem71";
			this.layoutControlItem71.Size = new System.Drawing.Size(31, 26);
			this.layoutControlItem71.Text = "layoutControlItem71";
			this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem71.TextToControlDistance = 0;
			this.layoutControlItem71.TextVisible = false;
			// 
			// layoutControlItem25
			// 
			this.layoutControlItem25.Control = this.dataLookUpEdit5;
			this.layoutControlItem25.CustomizationFormText = "Тип";
			this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Size = new System.Drawing.Size(396, 24);
			this.layoutControlItem25.Text = "Тип";
			this.layoutControlItem25.TextSize = new System.Drawing.Size(100, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.autoCompleteEdit8;
			this.layoutControlItem3.CustomizationFormText = "Кем выдан";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(396, 26);
			this.layoutControlItem3.Text = "Кем выдан";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 13);
		}
	}
}
