namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using DevExpress.XtraLayout;

    partial class EPGUTempCertificateIssueStatementEditWinForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUTempCertificateIssueStatementEditWinForm));
            this.layoutControl1.Controls.Add(this.imageControlIdentityDocument);
            this.layoutControl1.Controls.Add(this.currentDateEdit9);
            this.layoutControl1.Controls.Add(this.currentDateEdit3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(530, 271, 406, 676);
            this.layoutControl1.Root = this.layoutControlGroup5;
            this.layoutControl1.Size = new System.Drawing.Size(778, 418);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            //
            // imageControl43
            //
            this.imageControl43.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl43.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTotal", true));
            this.imageControl43.Location = new System.Drawing.Point(158, 280);
            this.imageControl43.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl43.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl43.Name = "imageControl43";
            this.imageControl43.Size = new System.Drawing.Size(591, 22);
            this.imageControl43.TabIndex = 48;
            this.imageControl43.ViewModel = null;
            //
            // viewModelBindingSource
            //
            this.viewModelBindingSource.DataSource = typeof(IS.GTNExpert.UI.EPGU.ViewModels.EPGUTempCertificateIssueStatementEditViewModel);
            //
            // imageControl1
            //
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPhoto", true));
            this.imageControl1.Location = new System.Drawing.Point(97, 405);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(640, 22);
            this.imageControl1.TabIndex = 44;
            this.imageControl1.ViewModel = null;
            //
            // dataTextEdit91
            //
            this.dataTextEdit91.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IdentityDocumentUnitCode", true));
            this.dataTextEdit91.Location = new System.Drawing.Point(505, 379);
            this.dataTextEdit91.Name = "dataTextEdit91";
            this.dataTextEdit91.Size = new System.Drawing.Size(102, 20);
            this.dataTextEdit91.StyleController = this.layoutControl1;
            this.dataTextEdit91.TabIndex = 80;
            //
            // addressControl11
            //
            this.addressControl11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalFactAddress", true));
            this.addressControl11.IsEPGU = true;
            this.addressControl11.IsObject = true;
            this.addressControl11.IsPersonAddress = false;
            this.addressControl11.Location = new System.Drawing.Point(115, 156);
            this.addressControl11.Name = "addressControl11";
            this.addressControl11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl11.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl11.Size = new System.Drawing.Size(634, 20);
            this.addressControl11.StyleController = this.layoutControl1;
            this.addressControl11.TabIndex = 74;
            this.addressControl11.Value = null;
            //
            // dataTextEdit54
            //
            this.dataTextEdit54.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonType", true));
            this.dataTextEdit54.Location = new System.Drawing.Point(115, 204);
            this.dataTextEdit54.Name = "dataTextEdit54";
            this.dataTextEdit54.Size = new System.Drawing.Size(634, 20);
            this.dataTextEdit54.StyleController = this.layoutControl1;
            this.dataTextEdit54.TabIndex = 70;
            //
            // btnShowPerson
            //
            this.btnShowPerson.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnShowPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson.Image")));
            this.btnShowPerson.Location = new System.Drawing.Point(707, 60);
            this.btnShowPerson.Name = "btnShowPerson";
            this.btnShowPerson.Size = new System.Drawing.Size(42, 44);
            this.btnShowPerson.StyleController = this.layoutControl1;
            this.btnShowPerson.TabIndex = 74;
            this.btnShowPerson.Click += new System.EventHandler(this.btnShowPerson_Click);
            //
            // imageControlPersonalData1
            //
            this.imageControlPersonalData1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonalData1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData1.Location = new System.Drawing.Point(254, 254);
            this.imageControlPersonalData1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData1.Name = "imageControlPersonalData1";
            this.imageControlPersonalData1.Size = new System.Drawing.Size(495, 22);
            this.imageControlPersonalData1.TabIndex = 48;
            this.imageControlPersonalData1.ViewModel = null;
            //
            // btnAddExisting
            //
            this.btnAddExisting.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting.Location = new System.Drawing.Point(707, 12);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(42, 44);
            this.btnAddExisting.StyleController = this.layoutControl1;
            this.btnAddExisting.TabIndex = 52;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            //
            // teDeprivationInfo
            //
            this.teDeprivationInfo.Location = new System.Drawing.Point(501, 228);
            this.teDeprivationInfo.Name = "teDeprivationInfo";
            this.teDeprivationInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teDeprivationInfo.Properties.ReadOnly = true;
            this.teDeprivationInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.teDeprivationInfo.Size = new System.Drawing.Size(248, 20);
            this.teDeprivationInfo.StyleController = this.layoutControl1;
            this.teDeprivationInfo.TabIndex = 50;
            //
            // snilsEdit1
            //
            this.snilsEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSnils", true));
            this.snilsEdit1.Location = new System.Drawing.Point(544, 84);
            this.snilsEdit1.Name = "snilsEdit1";
            this.snilsEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit1.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit1.Size = new System.Drawing.Size(149, 20);
            this.snilsEdit1.StyleController = this.layoutControl1;
            this.snilsEdit1.TabIndex = 49;
            //
            // autoCompleteEdit4
            //
            this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssued", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(176, 379);
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(325, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 47;
            //
            // dataTextEdit6
            //
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentNumber", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(24, 379);
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit6.Size = new System.Drawing.Size(148, 20);
            this.dataTextEdit6.StyleController = this.layoutControl1;
            this.dataTextEdit6.TabIndex = 46;
            //
            // dataLookUpEdit6
            //
            this.dataLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentType", true));
            this.dataLookUpEdit6.Location = new System.Drawing.Point(47, 337);
            this.dataLookUpEdit6.Name = "dataLookUpEdit6";
            this.dataLookUpEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit6.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit6.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit6.Properties.DisplayMember = "Name";
            this.dataLookUpEdit6.Properties.ShowHeader = false;
            this.dataLookUpEdit6.Properties.ValueMember = "Code";
            this.dataLookUpEdit6.Size = new System.Drawing.Size(690, 20);
            this.dataLookUpEdit6.StyleController = this.layoutControl1;
            this.dataLookUpEdit6.TabIndex = 45;
            //
            // identityDocumentTypeBindingSource
            //
            this.identityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
            //
            // dataTextEdit5
            //
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalEmail", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(448, 180);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(301, 20);
            this.dataTextEdit5.StyleController = this.layoutControl1;
            this.dataTextEdit5.TabIndex = 44;
            //
            // dataTextEdit4
            //
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPhone", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(115, 180);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Size = new System.Drawing.Size(226, 20);
            this.dataTextEdit4.StyleController = this.layoutControl1;
            this.dataTextEdit4.TabIndex = 43;
            //
            // addressControl1
            //
            this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalAddress", true));
            this.addressControl1.IsEPGU = true;
            this.addressControl1.IsObject = true;
            this.addressControl1.IsPersonAddress = false;
            this.addressControl1.Location = new System.Drawing.Point(115, 132);
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl1.Size = new System.Drawing.Size(634, 20);
            this.addressControl1.StyleController = this.layoutControl1;
            this.addressControl1.TabIndex = 42;
            this.addressControl1.Value = null;
            //
            // birthplaceControl1
            //
            this.birthplaceControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalBirthplace", true));
            this.birthplaceControl1.EditValue = "";
            this.birthplaceControl1.Location = new System.Drawing.Point(115, 108);
            this.birthplaceControl1.Name = "birthplaceControl1";
            this.birthplaceControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.birthplaceControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.birthplaceControl1.Size = new System.Drawing.Size(634, 20);
            this.birthplaceControl1.StyleController = this.layoutControl1;
            this.birthplaceControl1.TabIndex = 41;
            this.birthplaceControl1.Value = "";
            //
            // dataLookUpEdit5
            //
            this.dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalCitizenship", true));
            this.dataLookUpEdit5.Location = new System.Drawing.Point(115, 84);
            this.dataLookUpEdit5.Name = "dataLookUpEdit5";
            this.dataLookUpEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", " ")});
            this.dataLookUpEdit5.Properties.DataSource = this.countryBindingSource;
            this.dataLookUpEdit5.Properties.DisplayMember = "FullName";
            this.dataLookUpEdit5.Properties.ShowHeader = false;
            this.dataLookUpEdit5.Properties.ValueMember = "CountryCode";
            this.dataLookUpEdit5.Size = new System.Drawing.Size(340, 20);
            this.dataLookUpEdit5.StyleController = this.layoutControl1;
            this.dataLookUpEdit5.TabIndex = 40;
            //
            // countryBindingSource
            //
            this.countryBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Country);
            //
            // ogrnEdit1
            //
            this.ogrnEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalOgrn", true));
            this.ogrnEdit1.Location = new System.Drawing.Point(317, 60);
            this.ogrnEdit1.Name = "ogrnEdit1";
            this.ogrnEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit1.Properties.MaxLength = 15;
            this.ogrnEdit1.Size = new System.Drawing.Size(138, 20);
            this.ogrnEdit1.StyleController = this.layoutControl1;
            this.ogrnEdit1.TabIndex = 39;
            //
            // innEdit1
            //
            this.innEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalInn", true));
            this.innEdit1.Location = new System.Drawing.Point(115, 60);
            this.innEdit1.Name = "innEdit1";
            this.innEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit1.Properties.MaxLength = 12;
            this.innEdit1.Size = new System.Drawing.Size(143, 20);
            this.innEdit1.StyleController = this.layoutControl1;
            this.innEdit1.TabIndex = 38;
            //
            // autoCompleteEdit3
            //
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalMiddlename", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(551, 36);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(152, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 37;
            //
            // autoCompleteEdit2
            //
            this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalFirstname", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(312, 36);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(150, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 36;
            //
            // autoCompleteEdit1
            //
            this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSurname", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(115, 36);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(138, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 35;
            //
            // dataLookUpEdit4
            //
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalActivityType", true));
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsIP", true));
            this.dataLookUpEdit4.Location = new System.Drawing.Point(430, 12);
            this.dataLookUpEdit4.Name = "dataLookUpEdit4";
            this.dataLookUpEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit4.Properties.DataSource = this.physicalActivityTypeBindingSource;
            this.dataLookUpEdit4.Properties.DisplayMember = "Name";
            this.dataLookUpEdit4.Properties.ShowHeader = false;
            this.dataLookUpEdit4.Properties.ValueMember = "Id";
            this.dataLookUpEdit4.Size = new System.Drawing.Size(273, 20);
            this.dataLookUpEdit4.StyleController = this.layoutControl1;
            this.dataLookUpEdit4.TabIndex = 34;
            //
            // physicalActivityTypeBindingSource
            //
            this.physicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
            //
            // dataLookUpEdit3
            //
            this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPersonGroup", true));
            this.dataLookUpEdit3.Location = new System.Drawing.Point(115, 12);
            this.dataLookUpEdit3.Name = "dataLookUpEdit3";
            this.dataLookUpEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit3.Properties.DataSource = this.physicalPersonTypeBindingSource;
            this.dataLookUpEdit3.Properties.DisplayMember = "Name";
            this.dataLookUpEdit3.Properties.ShowHeader = false;
            this.dataLookUpEdit3.Properties.ValueMember = "Id";
            this.dataLookUpEdit3.Size = new System.Drawing.Size(208, 20);
            this.dataLookUpEdit3.StyleController = this.layoutControl1;
            this.dataLookUpEdit3.TabIndex = 33;
            //
            // physicalPersonTypeBindingSource
            //
            this.physicalPersonTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.PhysicalPersonType);
            //
            // imageControlDeprivationInfo
            //
            this.imageControlDeprivationInfo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlDeprivationInfo.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDeprivationInfo", true));
            this.imageControlDeprivationInfo.Location = new System.Drawing.Point(475, 228);
            this.imageControlDeprivationInfo.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlDeprivationInfo.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlDeprivationInfo.Name = "imageControlDeprivationInfo";
            this.imageControlDeprivationInfo.Size = new System.Drawing.Size(22, 22);
            this.imageControlDeprivationInfo.TabIndex = 32;
            this.imageControlDeprivationInfo.ViewModel = null;
            //
            // imageControlIdentityDocument
            //
            this.imageControlIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true));
            this.imageControlIdentityDocument.Location = new System.Drawing.Point(715, 379);
            this.imageControlIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlIdentityDocument.Name = "imageControlIdentityDocument";
            this.imageControlIdentityDocument.Size = new System.Drawing.Size(22, 22);
            this.imageControlIdentityDocument.TabIndex = 31;
            this.imageControlIdentityDocument.ViewModel = null;
            //
            // currentDateEdit9
            //
            this.currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true));
            this.currentDateEdit9.EditValue = null;
            this.currentDateEdit9.Location = new System.Drawing.Point(554, 60);
            this.currentDateEdit9.Name = "currentDateEdit9";
            this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit9.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit9.Size = new System.Drawing.Size(149, 20);
            this.currentDateEdit9.StyleController = this.layoutControl1;
            this.currentDateEdit9.TabIndex = 28;
            //
            // currentDateEdit3
            //
            this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssueDate", true));
            this.currentDateEdit3.EditValue = null;
            this.currentDateEdit3.Location = new System.Drawing.Point(611, 377);
            this.currentDateEdit3.Name = "currentDateEdit3";
            this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit3.Size = new System.Drawing.Size(100, 20);
            this.currentDateEdit3.StyleController = this.layoutControl1;
            this.currentDateEdit3.TabIndex = 26;
            //
            // layoutControlGroup5
            //
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.layoutControlGroup9,
            this.layoutControlItem31,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem71,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem1,
            this.layoutControlItem32,
            this.layoutControlItem62,
            this.layoutControlItem80,
            this.layoutControlItem89,
            this.layoutControlItem96,
            this.layoutControlGroup14,
            this.layoutControlItem100,
            this.layoutControlItem108,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItem115});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(761, 461);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            //
            // emptySpaceItem4
            //
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 431);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlGroup9
            //
            this.layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem52,
            this.layoutControlItem6,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem110,
            this.layoutControlItem111});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 294);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(741, 137);
            this.layoutControlGroup9.Text = "Удостоверение личности";
            //
            // layoutControlItem46
            //
            this.layoutControlItem46.Control = this.currentDateEdit3;
            this.layoutControlItem46.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem46.Location = new System.Drawing.Point(587, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(104, 44);
            this.layoutControlItem46.Text = "Дата выдачи";
            this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);
            //
            // layoutControlItem52
            //
            this.layoutControlItem52.Control = this.imageControlIdentityDocument;
            this.layoutControlItem52.CustomizationFormText = " ";
            this.layoutControlItem52.Location = new System.Drawing.Point(691, 24);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem52.Text = " ";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.dataLookUpEdit6;
            this.layoutControlItem6.CustomizationFormText = "Тип";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem6.Text = "Тип";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.dataTextEdit6;
            this.layoutControlItem33.CustomizationFormText = "Номер";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(152, 44);
            this.layoutControlItem33.Text = "Номер";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.autoCompleteEdit4;
            this.layoutControlItem34.CustomizationFormText = "Кем выдан";
            this.layoutControlItem34.Location = new System.Drawing.Point(152, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(329, 44);
            this.layoutControlItem34.Text = "Кем выдан";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            //
            // layoutControlItem110
            //
            this.layoutControlItem110.Control = this.dataTextEdit91;
            this.layoutControlItem110.CustomizationFormText = "Код подразделения";
            this.layoutControlItem110.Location = new System.Drawing.Point(481, 24);
            this.layoutControlItem110.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem110.MinSize = new System.Drawing.Size(106, 44);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(106, 44);
            this.layoutControlItem110.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem110.Text = "Код подразделения";
            this.layoutControlItem110.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem110.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem110.TextSize = new System.Drawing.Size(102, 13);
            this.layoutControlItem110.TextToControlDistance = 5;
            this.layoutControlItem110.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem111
            //
            this.layoutControlItem111.Control = this.imageControl1;
            this.layoutControlItem111.CustomizationFormText = "Личные фото";
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem111.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem111.MinSize = new System.Drawing.Size(99, 26);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(717, 26);
            this.layoutControlItem111.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem111.Text = "Личные фото";
            this.layoutControlItem111.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem111.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem111.TextToControlDistance = 5;
            this.layoutControlItem111.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem31
            //
            this.layoutControlItem31.Control = this.currentDateEdit9;
            this.layoutControlItem31.CustomizationFormText = "Дата рождения";
            this.layoutControlItem31.Location = new System.Drawing.Point(457, 48);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(238, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(238, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Дата рождения";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.dataLookUpEdit3;
            this.layoutControlItem4.CustomizationFormText = "Группа";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem4.Text = "Группа";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 13);
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.Control = this.dataLookUpEdit4;
            this.layoutControlItem9.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem9.Location = new System.Drawing.Point(315, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem9.Text = "Вид деятельности";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(100, 13);
            //
            // layoutControlItem24
            //
            this.layoutControlItem24.Control = this.autoCompleteEdit1;
            this.layoutControlItem24.CustomizationFormText = "Фамилия";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem24.Text = "Фамилия";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(100, 13);
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.Control = this.autoCompleteEdit2;
            this.layoutControlItem25.CustomizationFormText = "Имя";
            this.layoutControlItem25.Location = new System.Drawing.Point(245, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem25.Text = "Имя";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem25.TextToControlDistance = 5;
            //
            // layoutControlItem71
            //
            this.layoutControlItem71.Control = this.autoCompleteEdit3;
            this.layoutControlItem71.CustomizationFormText = "Отчество";
            this.layoutControlItem71.Location = new System.Drawing.Point(454, 24);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(241, 24);
            this.layoutControlItem71.Text = "Отчество";
            this.layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem71.TextToControlDistance = 5;
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.innEdit1;
            this.layoutControlItem26.CustomizationFormText = "ИНН";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "ИНН";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.ogrnEdit1;
            this.layoutControlItem27.CustomizationFormText = "ОГРН";
            this.layoutControlItem27.Location = new System.Drawing.Point(250, 48);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "ОГРНИП";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.Control = this.dataLookUpEdit5;
            this.layoutControlItem28.CustomizationFormText = "Гражданство";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(447, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(447, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Гражданство";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(100, 13);
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.birthplaceControl1;
            this.layoutControlItem29.CustomizationFormText = "Место рождения";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem29.Text = "Место рождения";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(100, 13);
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.Control = this.addressControl1;
            this.layoutControlItem30.CustomizationFormText = "Место жительства";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem30.Text = "Место жительства";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(100, 13);
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.dataTextEdit4;
            this.layoutControlItem1.CustomizationFormText = "Телефон";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(333, 24);
            this.layoutControlItem1.Text = "Телефон";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(100, 13);
        }
    }
}
