namespace IS.GTNExpert.UI.EPGU.WinForms
{
	partial class EPGUCarCheckupStatementEditWinForm
	{
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCarCheckupStatementEditWinForm));
			this.addressControl7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.addressControl7.Size = new System.Drawing.Size(457, 20);
			this.addressControl7.StyleController = this.layoutControl3;
			this.addressControl7.TabIndex = 71;
			this.addressControl7.Value = null;
			this.currentDateEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredBirthDate", true));
			this.currentDateEdit13.EditValue = null;
			this.currentDateEdit13.Location = new System.Drawing.Point(611, 785);
			this.currentDateEdit13.Name = "currentDateEdit13";
			this.currentDateEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit13.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit13.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit13.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit13.Size = new System.Drawing.Size(114, 20);
			this.currentDateEdit13.StyleController = this.layoutControl3;
			this.currentDateEdit13.TabIndex = 69;
			this.autoCompleteEdit15.AutoCompleteTypeCode = "Middlename";
			this.autoCompleteEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredMiddlename", true));
			this.autoCompleteEdit15.Location = new System.Drawing.Point(413, 785);
			this.autoCompleteEdit15.Name = "autoCompleteEdit15";
			this.autoCompleteEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit15.Properties.Sorted = true;
			this.autoCompleteEdit15.Size = new System.Drawing.Size(129, 20);
			this.autoCompleteEdit15.StyleController = this.layoutControl3;
			this.autoCompleteEdit15.TabIndex = 69;
			this.autoCompleteEdit14.AutoCompleteTypeCode = "Name";
			this.autoCompleteEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredFirstname", true));
			this.autoCompleteEdit14.Location = new System.Drawing.Point(225, 785);
			this.autoCompleteEdit14.Name = "autoCompleteEdit14";
			this.autoCompleteEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit14.Properties.Sorted = true;
			this.autoCompleteEdit14.Size = new System.Drawing.Size(130, 20);
			this.autoCompleteEdit14.StyleController = this.layoutControl3;
			this.autoCompleteEdit14.TabIndex = 69;
			this.autoCompleteEdit13.AutoCompleteTypeCode = "Surname";
			this.autoCompleteEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredSurname", true));
			this.autoCompleteEdit13.Location = new System.Drawing.Point(85, 785);
			this.autoCompleteEdit13.Name = "autoCompleteEdit13";
			this.autoCompleteEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit13.Properties.Sorted = true;
			this.autoCompleteEdit13.Size = new System.Drawing.Size(112, 20);
			this.autoCompleteEdit13.StyleController = this.layoutControl3;
			this.autoCompleteEdit13.TabIndex = 69;
			this.dataTextEdit40.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredPhone", true));
			this.dataTextEdit40.Location = new System.Drawing.Point(362, 387);
			this.dataTextEdit40.Name = "dataTextEdit40";
			this.dataTextEdit40.Size = new System.Drawing.Size(149, 20);
			this.dataTextEdit40.StyleController = this.layoutControl3;
			this.dataTextEdit40.TabIndex = 70;
			this.addressControl6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredAddress", true));
			this.addressControl6.IsEPGU = true;
			this.addressControl6.IsObject = true;
			this.addressControl6.IsPersonAddress = false;
			this.addressControl6.Location = new System.Drawing.Point(73, 387);
			this.addressControl6.Name = "addressControl6";
			this.addressControl6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.addressControl6.Size = new System.Drawing.Size(220, 20);
			this.addressControl6.StyleController = this.layoutControl3;
			this.addressControl6.TabIndex = 70;
			this.addressControl6.Value = null;
			this.dataTextEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmail", true));
			this.dataTextEdit39.Location = new System.Drawing.Point(559, 730);
			this.dataTextEdit39.Name = "dataTextEdit39";
			this.dataTextEdit39.Size = new System.Drawing.Size(178, 20);
			this.dataTextEdit39.StyleController = this.layoutControl3;
			this.dataTextEdit39.TabIndex = 71;
			this.dataTextEdit38.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalFax", true));
			this.dataTextEdit38.Location = new System.Drawing.Point(325, 730);
			this.dataTextEdit38.Name = "dataTextEdit38";
			this.dataTextEdit38.Size = new System.Drawing.Size(175, 20);
			this.dataTextEdit38.StyleController = this.layoutControl3;
			this.dataTextEdit38.TabIndex = 70;
			this.dataTextEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalPhone", true));
			this.dataTextEdit37.Location = new System.Drawing.Point(102, 730);
			this.dataTextEdit37.Name = "dataTextEdit37";
			this.dataTextEdit37.Size = new System.Drawing.Size(189, 20);
			this.dataTextEdit37.StyleController = this.layoutControl3;
			this.dataTextEdit37.TabIndex = 69;
			this.addressControl5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalAddress", true));
			this.addressControl5.IsEPGU = true;
			this.addressControl5.IsObject = true;
			this.addressControl5.IsPersonAddress = false;
			this.addressControl5.Location = new System.Drawing.Point(102, 706);
			this.addressControl5.Name = "addressControl5";
			this.addressControl5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.addressControl5.Size = new System.Drawing.Size(635, 20);
			this.addressControl5.StyleController = this.layoutControl3;
			this.addressControl5.TabIndex = 69;
			this.addressControl5.Value = null;
			this.dataTextEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalName", true));
			this.dataTextEdit33.Location = new System.Drawing.Point(102, 682);
			this.dataTextEdit33.Name = "dataTextEdit33";
			this.dataTextEdit33.Size = new System.Drawing.Size(635, 20);
			this.dataTextEdit33.StyleController = this.layoutControl3;
			this.dataTextEdit33.TabIndex = 69;
			this.dataTextEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalResponsiblePhone", true));
			this.dataTextEdit36.Location = new System.Drawing.Point(618, 204);
			this.dataTextEdit36.Name = "dataTextEdit36";
			this.dataTextEdit36.Size = new System.Drawing.Size(131, 20);
			this.dataTextEdit36.StyleController = this.layoutControl3;
			this.dataTextEdit36.TabIndex = 71;
			this.dataTextEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalResponsibleName", true));
			this.dataTextEdit35.Location = new System.Drawing.Point(152, 204);
			this.dataTextEdit35.Name = "dataTextEdit35";
			this.dataTextEdit35.Size = new System.Drawing.Size(301, 20);
			this.dataTextEdit35.StyleController = this.layoutControl3;
			this.dataTextEdit35.TabIndex = 70;
			this.dataTextEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalDirectorPost", true));
			this.dataTextEdit34.Location = new System.Drawing.Point(618, 180);
			this.dataTextEdit34.Name = "dataTextEdit34";
			this.dataTextEdit34.Size = new System.Drawing.Size(131, 20);
			this.dataTextEdit34.StyleController = this.layoutControl3;
			this.dataTextEdit34.TabIndex = 70;
			this.dataTextEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalDirectorName", true));
			this.dataTextEdit32.Location = new System.Drawing.Point(152, 180);
			this.dataTextEdit32.Name = "dataTextEdit32";
			this.dataTextEdit32.Size = new System.Drawing.Size(301, 20);
			this.dataTextEdit32.StyleController = this.layoutControl3;
			this.dataTextEdit32.TabIndex = 69;
			this.btnShowPerson2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
			this.btnShowPerson2.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson2.Image")));
			this.btnShowPerson2.Location = new System.Drawing.Point(691, 60);
			this.btnShowPerson2.Name = "btnShowPerson2";
			this.btnShowPerson2.Size = new System.Drawing.Size(58, 38);
			this.btnShowPerson2.StyleController = this.layoutControl3;
			this.btnShowPerson2.TabIndex = 71;
			this.btnShowPerson2.Click += new System.EventHandler(this.btnShowPerson2_Click);
			this.teFNSUL.Location = new System.Drawing.Point(147, 228);
			this.teFNSUL.Name = "teFNSUL";
			this.teFNSUL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.teFNSUL.Properties.ReadOnly = true;
			this.teFNSUL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.teFNSUL.Size = new System.Drawing.Size(602, 20);
			this.teFNSUL.StyleController = this.layoutControl3;
			this.teFNSUL.TabIndex = 69;
			this.teFNSUL.EditValueChanged += new System.EventHandler(this.teFNSUL_EditValueChanged);
			this.simpleButton1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
			this.simpleButton1.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
			this.simpleButton1.Location = new System.Drawing.Point(691, 12);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(58, 38);
			this.simpleButton1.StyleController = this.layoutControl3;
			this.simpleButton1.TabIndex = 70;
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			this.imageControlEgrul.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlEgrul.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrul", true));
			this.imageControlEgrul.Location = new System.Drawing.Point(119, 228);
			this.imageControlEgrul.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlEgrul.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlEgrul.Name = "imageControlEgrul";
			this.imageControlEgrul.Size = new System.Drawing.Size(24, 22);
			this.imageControlEgrul.TabIndex = 53;
			this.imageControlEgrul.ViewModel = null;
			this.autoCompleteEdit12.AutoCompleteTypeCode = "IssuedIdentityDocument";
			this.autoCompleteEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
			this.autoCompleteEdit12.Location = new System.Drawing.Point(133, 466);
			this.autoCompleteEdit12.Name = "autoCompleteEdit12";
			this.autoCompleteEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit12.Properties.Sorted = true;
			this.autoCompleteEdit12.Size = new System.Drawing.Size(337, 20);
			this.autoCompleteEdit12.StyleController = this.layoutControl3;
			this.autoCompleteEdit12.TabIndex = 47;
			this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
			this.dataTextEdit12.Location = new System.Drawing.Point(571, 442);
			this.dataTextEdit12.Name = "dataTextEdit12";
			this.dataTextEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
			this.dataTextEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataTextEdit12.Size = new System.Drawing.Size(154, 20);
			this.dataTextEdit12.StyleController = this.layoutControl3;
			this.dataTextEdit12.TabIndex = 46;
			this.dataLookUpEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
			this.dataLookUpEdit9.Location = new System.Drawing.Point(133, 442);
			this.dataLookUpEdit9.Name = "dataLookUpEdit9";
			this.dataLookUpEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dataLookUpEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit9.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
			this.dataLookUpEdit9.Properties.DataSource = this.identityDocumentTypeBindingSource;
			this.dataLookUpEdit9.Properties.DisplayMember = "Name";
			this.dataLookUpEdit9.Properties.ShowHeader = false;
			this.dataLookUpEdit9.Properties.ValueMember = "Code";
			this.dataLookUpEdit9.Size = new System.Drawing.Size(337, 20);
			this.dataLookUpEdit9.StyleController = this.layoutControl3;
			this.dataLookUpEdit9.TabIndex = 45;
			this.autoCompleteEdit11.AutoCompleteTypeCode = "Middlename";
			this.autoCompleteEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
			this.autoCompleteEdit11.Location = new System.Drawing.Point(411, 363);
			this.autoCompleteEdit11.Name = "autoCompleteEdit11";
			this.autoCompleteEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit11.Properties.Sorted = true;
			this.autoCompleteEdit11.Size = new System.Drawing.Size(127, 20);
			this.autoCompleteEdit11.StyleController = this.layoutControl3;
			this.autoCompleteEdit11.TabIndex = 44;
			this.autoCompleteEdit10.AutoCompleteTypeCode = "Name";
			this.autoCompleteEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
			this.autoCompleteEdit10.Location = new System.Drawing.Point(225, 363);
			this.autoCompleteEdit10.Name = "autoCompleteEdit10";
			this.autoCompleteEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit10.Properties.Sorted = true;
			this.autoCompleteEdit10.Size = new System.Drawing.Size(128, 20);
			this.autoCompleteEdit10.StyleController = this.layoutControl3;
			this.autoCompleteEdit10.TabIndex = 43;
			this.autoCompleteEdit9.AutoCompleteTypeCode = "Surname";
			this.autoCompleteEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
			this.autoCompleteEdit9.Location = new System.Drawing.Point(73, 363);
			this.autoCompleteEdit9.Name = "autoCompleteEdit9";
			this.autoCompleteEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit9.Properties.Sorted = true;
			this.autoCompleteEdit9.Size = new System.Drawing.Size(124, 20);
			this.autoCompleteEdit9.StyleController = this.layoutControl3;
			this.autoCompleteEdit9.TabIndex = 42;
			this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalEmail", true));
			this.dataTextEdit11.Location = new System.Drawing.Point(502, 108);
			this.dataTextEdit11.Name = "dataTextEdit11";
			this.dataTextEdit11.Size = new System.Drawing.Size(247, 20);
			this.dataTextEdit11.StyleController = this.layoutControl3;
			this.dataTextEdit11.TabIndex = 41;
			this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalPhone", true));
			this.dataTextEdit10.Location = new System.Drawing.Point(109, 108);
			this.dataTextEdit10.Name = "dataTextEdit10";
			this.dataTextEdit10.Size = new System.Drawing.Size(334, 20);
			this.dataTextEdit10.StyleController = this.layoutControl3;
			this.dataTextEdit10.TabIndex = 40;
			this.addressControl3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalFactAddress", true));
			this.addressControl3.IsEPGU = true;
			this.addressControl3.IsObject = true;
			this.addressControl3.IsPersonAddress = false;
			this.addressControl3.Location = new System.Drawing.Point(109, 84);
			this.addressControl3.Name = "addressControl3";
			this.addressControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.addressControl3.Size = new System.Drawing.Size(578, 20);
			this.addressControl3.StyleController = this.layoutControl3;
			this.addressControl3.TabIndex = 39;
			this.addressControl3.Value = null;
			this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalAddress", true));
			this.addressControl1.IsEPGU = true;
			this.addressControl1.IsObject = true;
			this.addressControl1.IsPersonAddress = false;
			this.addressControl1.Location = new System.Drawing.Point(109, 60);
			this.addressControl1.Name = "addressControl1";
			this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.addressControl1.Size = new System.Drawing.Size(578, 20);
			this.addressControl1.StyleController = this.layoutControl3;
			this.addressControl1.TabIndex = 38;
			this.addressControl1.Value = null;
			this.dataTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalKpp", true));
			this.dataTextEdit9.Location = new System.Drawing.Point(556, 36);
			this.dataTextEdit9.Name = "dataTextEdit9";
			this.dataTextEdit9.Size = new System.Drawing.Size(131, 20);
			this.dataTextEdit9.StyleController = this.layoutControl3;
			this.dataTextEdit9.TabIndex = 37;
			this.ogrnEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalOgrn", true));
			this.ogrnEdit2.Location = new System.Drawing.Point(373, 36);
			this.ogrnEdit2.Name = "ogrnEdit2";
			this.ogrnEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.ogrnEdit2.Properties.Appearance.Options.UseForeColor = true;
			this.ogrnEdit2.Properties.MaxLength = 15;
			this.ogrnEdit2.Size = new System.Drawing.Size(153, 20);
			this.ogrnEdit2.StyleController = this.layoutControl3;
			this.ogrnEdit2.TabIndex = 36;
			this.innEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalInn", true));
			this.innEdit2.Location = new System.Drawing.Point(109, 36);
			this.innEdit2.Name = "innEdit2";
			this.innEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.innEdit2.Properties.Appearance.Options.UseForeColor = true;
			this.innEdit2.Properties.MaxLength = 12;
			this.innEdit2.Size = new System.Drawing.Size(163, 20);
			this.innEdit2.StyleController = this.layoutControl3;
			this.innEdit2.TabIndex = 35;
			this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalName", true));
			this.dataTextEdit8.Location = new System.Drawing.Point(373, 12);
			this.dataTextEdit8.Name = "dataTextEdit8";
			this.dataTextEdit8.Size = new System.Drawing.Size(314, 20);
			this.dataTextEdit8.StyleController = this.layoutControl3;
			this.dataTextEdit8.TabIndex = 34;
			this.dataLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalActivityType", true));
			this.dataLookUpEdit8.Location = new System.Drawing.Point(109, 12);
			this.dataLookUpEdit8.Name = "dataLookUpEdit8";
			this.dataLookUpEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dataLookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit8.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
			this.dataLookUpEdit8.Properties.DataSource = this.juridicalActivityTypeBindingSource;
			this.dataLookUpEdit8.Properties.DisplayMember = "Name";
			this.dataLookUpEdit8.Properties.ShowHeader = false;
			this.dataLookUpEdit8.Properties.ValueMember = "Id";
			this.dataLookUpEdit8.Size = new System.Drawing.Size(163, 20);
			this.dataLookUpEdit8.StyleController = this.layoutControl3;
			this.dataLookUpEdit8.TabIndex = 33;
			this.juridicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
			this.imageControlDriversCertificate2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlDriversCertificate2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDriversCertificate", true));
			this.imageControlDriversCertificate2.Location = new System.Drawing.Point(164, 280);
			this.imageControlDriversCertificate2.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlDriversCertificate2.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlDriversCertificate2.Name = "imageControlDriversCertificate2";
			this.imageControlDriversCertificate2.Size = new System.Drawing.Size(585, 22);
			this.imageControlDriversCertificate2.TabIndex = 32;
			this.imageControlDriversCertificate2.ViewModel = null;
			this.imageControlPersonalData2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlPersonalData2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
			this.imageControlPersonalData2.Location = new System.Drawing.Point(254, 254);
			this.imageControlPersonalData2.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlPersonalData2.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlPersonalData2.Name = "imageControlPersonalData2";
			this.imageControlPersonalData2.Size = new System.Drawing.Size(495, 22);
			this.imageControlPersonalData2.TabIndex = 31;
			this.imageControlPersonalData2.ViewModel = null;
			this.imageControlEmpoweredPowerDocument2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlEmpoweredPowerDocument2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
			this.imageControlEmpoweredPowerDocument2.Location = new System.Drawing.Point(255, 492);
			this.imageControlEmpoweredPowerDocument2.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlEmpoweredPowerDocument2.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlEmpoweredPowerDocument2.Name = "imageControlEmpoweredPowerDocument2";
			this.imageControlEmpoweredPowerDocument2.Size = new System.Drawing.Size(470, 22);
			this.imageControlEmpoweredPowerDocument2.TabIndex = 30;
			this.imageControlEmpoweredPowerDocument2.ViewModel = null;
			this.imageControlEmpoweredIdentityDocument2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlEmpoweredIdentityDocument2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
			this.imageControlEmpoweredIdentityDocument2.Location = new System.Drawing.Point(703, 466);
			this.imageControlEmpoweredIdentityDocument2.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlEmpoweredIdentityDocument2.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlEmpoweredIdentityDocument2.Name = "imageControlEmpoweredIdentityDocument2";
			this.imageControlEmpoweredIdentityDocument2.Size = new System.Drawing.Size(22, 22);
			this.imageControlEmpoweredIdentityDocument2.TabIndex = 29;
			this.imageControlEmpoweredIdentityDocument2.ViewModel = null;
			this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
			this.currentDateEdit2.EditValue = null;
			this.currentDateEdit2.Location = new System.Drawing.Point(571, 466);
			this.currentDateEdit2.Name = "currentDateEdit2";
			this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit2.Size = new System.Drawing.Size(128, 20);
			this.currentDateEdit2.StyleController = this.layoutControl3;
			this.currentDateEdit2.TabIndex = 27;
			this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
			this.currentDateEdit1.EditValue = null;
			this.currentDateEdit1.Location = new System.Drawing.Point(607, 363);
			this.currentDateEdit1.Name = "currentDateEdit1";
			this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit1.Size = new System.Drawing.Size(130, 20);
			this.currentDateEdit1.StyleController = this.layoutControl3;
			this.currentDateEdit1.TabIndex = 24;
			this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
			this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup6.GroupBordersVisible = false;
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlGroup1,
            this.liPhotocopyPersonalData2,
            this.liPhotocopyDriversCertificate2,
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.layoutControlItem35,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem29,
            this.layoutControlItem50,
            this.layoutControlItem5,
            this.layoutControlItem51,
            this.layoutControlItem107,
            this.layoutControlItem124,
            this.layoutControlGroup17,
            this.layoutControlGroup25,
            this.layoutControlItem170,
            this.layoutControlGroup29,
            this.layoutControlItem207,
            this.layoutControlItem208});
			this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup6.Name = "Root";
			this.layoutControlGroup6.Size = new System.Drawing.Size(761, 990);
			this.layoutControlGroup6.Text = "Root";
			this.layoutControlGroup6.TextVisible = false;
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 960);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(741, 10);
			this.emptySpaceItem5.Text = "emptySpaceItem5";
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlGroup1.CustomizationFormText = "Представитель";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlGroup3,
            this.layoutControlItem52,
            this.layoutControlItem73,
            this.layoutControlItem79,
            this.layoutControlGroup24,
            this.layoutControlGroup34});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 320);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(741, 319);
			this.layoutControlGroup1.Text = "Представитель";
			this.layoutControlItem10.Control = this.currentDateEdit1;
			this.layoutControlItem10.CustomizationFormText = "Дата рожд.";
			this.layoutControlItem10.Location = new System.Drawing.Point(518, 0);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(199, 24);
			this.layoutControlItem10.Text = "Дата рожд.";
			this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 13);
			this.layoutControlItem10.TextToControlDistance = 5;
			this.layoutControlGroup3.CustomizationFormText = "Удостоверение личности";
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem75,
            this.layoutControlItem77,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem7});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 48);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(717, 119);
			this.layoutControlGroup3.Text = "Удостоверение личности";
			this.layoutControlItem37.Control = this.currentDateEdit2;
			this.layoutControlItem37.CustomizationFormText = "Дата выдачи";
			this.layoutControlItem37.Location = new System.Drawing.Point(438, 24);
			this.layoutControlItem37.Name = "layoutControlItem37";
			this.layoutControlItem37.Size = new System.Drawing.Size(229, 26);
			this.layoutControlItem37.Text = "Дата выдачи";
			this.layoutControlItem37.TextSize = new System.Drawing.Size(94, 13);
			this.layoutControlItem75.Control = this.imageControlEmpoweredIdentityDocument2;
			this.layoutControlItem75.CustomizationFormText = "layoutControlItem75";
			this.layoutControlItem75.Location = new System.Drawing.Point(667, 24);
			this.layoutControlItem75.Name = "layoutControlItem75";
			this.layoutControlItem75.Size = new System.Drawing.Size(26, 26);
			this.layoutControlItem75.Text = "layoutControlItem75";
			this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem75.TextToControlDistance = 0;
			this.layoutControlItem75.TextVisible = false;
			this.layoutControlItem77.Control = this.imageControlEmpoweredPowerDocument2;
			this.layoutControlItem77.CustomizationFormText = "Документ, подтверждающий полномочия";
			this.layoutControlItem77.Location = new System.Drawing.Point(0, 50);
			this.layoutControlItem77.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem77.MinSize = new System.Drawing.Size(245, 26);
			this.layoutControlItem77.Name = "layoutControlItem77";
			this.layoutControlItem77.Size = new System.Drawing.Size(693, 26);
			this.layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem77.Text = "Документ, подтверждающий полномочия";
			this.layoutControlItem77.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem77.TextSize = new System.Drawing.Size(214, 13);
			this.layoutControlItem77.TextToControlDistance = 5;
			this.layoutControlItem6.Control = this.dataLookUpEdit9;
			this.layoutControlItem6.CustomizationFormText = "Тип";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(438, 24);
			this.layoutControlItem6.Text = "Тип";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 13);
			this.layoutControlItem8.Control = this.dataTextEdit12;
			this.layoutControlItem8.CustomizationFormText = "Номер";
			this.layoutControlItem8.Location = new System.Drawing.Point(438, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(255, 24);
			this.layoutControlItem8.Text = "Номер";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(94, 13);
			this.layoutControlItem7.Control = this.autoCompleteEdit12;
			this.layoutControlItem7.CustomizationFormText = "Кем выдан";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(438, 26);
			this.layoutControlItem7.Text = "Кем выдан";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(94, 13);
			this.layoutControlItem52.Control = this.autoCompleteEdit9;
			this.layoutControlItem52.CustomizationFormText = "Фамилия";
			this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem52.Name = "layoutControlItem52";
			this.layoutControlItem52.Size = new System.Drawing.Size(177, 24);
			this.layoutControlItem52.Text = "Фамилия";
			this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem52.TextSize = new System.Drawing.Size(44, 13);
			this.layoutControlItem52.TextToControlDistance = 5;
			this.layoutControlItem73.Control = this.autoCompleteEdit10;
			this.layoutControlItem73.CustomizationFormText = "Имя";
			this.layoutControlItem73.Location = new System.Drawing.Point(177, 0);
			this.layoutControlItem73.Name = "layoutControlItem73";
			this.layoutControlItem73.Size = new System.Drawing.Size(156, 24);
			this.layoutControlItem73.Text = "Имя";
			this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem73.TextSize = new System.Drawing.Size(19, 13);
			this.layoutControlItem73.TextToControlDistance = 5;
			this.layoutControlItem79.Control = this.autoCompleteEdit11;
			this.layoutControlItem79.CustomizationFormText = "Отчество";
			this.layoutControlItem79.Location = new System.Drawing.Point(333, 0);
			this.layoutControlItem79.Name = "layoutControlItem79";
			this.layoutControlItem79.Size = new System.Drawing.Size(185, 24);
			this.layoutControlItem79.Text = "Отчество";
			this.layoutControlItem79.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem79.TextSize = new System.Drawing.Size(49, 13);
			this.layoutControlItem79.TextToControlDistance = 5;
			this.layoutControlGroup24.CustomizationFormText = "layoutControlGroup24";
			this.layoutControlGroup24.GroupBordersVisible = false;
			this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem136,
            this.layoutControlItem137,
            this.layoutControlItem211});
			this.layoutControlGroup24.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGroup24.Name = "layoutControlGroup24";
			this.layoutControlGroup24.Size = new System.Drawing.Size(717, 24);
			this.layoutControlGroup24.Text = "layoutControlGroup24";
			this.layoutControlItem136.Control = this.addressControl6;
			this.layoutControlItem136.CustomizationFormText = "Адрес";
			this.layoutControlItem136.Location = new System.Drawing.Point(0, 0);
		}
	}
}
