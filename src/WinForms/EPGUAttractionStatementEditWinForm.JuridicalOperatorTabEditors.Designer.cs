namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUAttractionStatementEditWinForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGU.WinForms.EPGUAttractionStatementEditWinForm));
            this.currentDateEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousIssueDate", true));
            this.currentDateEdit41.EditValue = null;
            this.currentDateEdit41.Location = new System.Drawing.Point(608, 589);
            this.currentDateEdit41.Name = "currentDateEdit41";
            this.currentDateEdit41.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit41.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit41.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit41.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit41.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit41.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit41.Size = new System.Drawing.Size(134, 20);
            this.currentDateEdit41.StyleController = this.layoutControl3;
            this.currentDateEdit41.TabIndex = 51;
            // dataTextEdit121
            this.dataTextEdit121.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousNumber", true));
            this.dataTextEdit121.Location = new System.Drawing.Point(272, 587);
            this.dataTextEdit121.Name = "dataTextEdit121";
            this.dataTextEdit121.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit121.Size = new System.Drawing.Size(332, 20);
            this.dataTextEdit121.StyleController = this.layoutControl3;
            this.dataTextEdit121.TabIndex = 68;
            // dataTextEdit120
            this.dataTextEdit120.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousSerie", true));
            this.dataTextEdit120.Location = new System.Drawing.Point(36, 589);
            this.dataTextEdit120.Name = "dataTextEdit120";
            this.dataTextEdit120.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit120.Size = new System.Drawing.Size(232, 20);
            this.dataTextEdit120.StyleController = this.layoutControl3;
            this.dataTextEdit120.TabIndex = 67;
            // dataTextEdit117
            this.dataTextEdit117.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalDirectorName", true));
            this.dataTextEdit117.Location = new System.Drawing.Point(116, 206);
            this.dataTextEdit117.Name = "dataTextEdit117";
            this.dataTextEdit117.Size = new System.Drawing.Size(650, 20);
            this.dataTextEdit117.StyleController = this.layoutControl3;
            this.dataTextEdit117.TabIndex = 71;
            // comboBoxEdit6
            this.comboBoxEdit6.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "IsEmpowered", true));
            this.comboBoxEdit6.Location = new System.Drawing.Point(205, 279);
            this.comboBoxEdit6.Name = "comboBoxEdit6";
            this.comboBoxEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit6.Properties.Items.AddRange(new object[] {
            "Нет",
            "Да"});
            this.comboBoxEdit6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit6.Size = new System.Drawing.Size(157, 20);
            this.comboBoxEdit6.StyleController = this.layoutControl3;
            this.comboBoxEdit6.TabIndex = 53;
            // dataTextEdit112
            this.dataTextEdit112.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthAddress", true));
            this.dataTextEdit112.EditValue = "";
            this.dataTextEdit112.Location = new System.Drawing.Point(336, 359);
            this.dataTextEdit112.Name = "dataTextEdit112";
            this.dataTextEdit112.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dataTextEdit112.Size = new System.Drawing.Size(418, 20);
            this.dataTextEdit112.StyleController = this.layoutControl3;
            this.dataTextEdit112.TabIndex = 47;
            this.dataTextEdit112.Visible = false;
            // currentDateEdit37
            this.currentDateEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityData", true));
            this.currentDateEdit37.EditValue = null;
            this.currentDateEdit37.Location = new System.Drawing.Point(552, 681);
            this.currentDateEdit37.Name = "currentDateEdit37";
            this.currentDateEdit37.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit37.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit37.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit37.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit37.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit37.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit37.Size = new System.Drawing.Size(190, 20);
            this.currentDateEdit37.StyleController = this.layoutControl3;
            this.currentDateEdit37.TabIndex = 49;
            // dataTextEdit111
            this.dataTextEdit111.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityNumber", true));
            this.dataTextEdit111.Location = new System.Drawing.Point(312, 681);
            this.dataTextEdit111.Name = "dataTextEdit111";
            this.dataTextEdit111.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit111.Size = new System.Drawing.Size(236, 20);
            this.dataTextEdit111.StyleController = this.layoutControl3;
            this.dataTextEdit111.TabIndex = 66;
            // dataTextEdit110
            this.dataTextEdit110.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthority", true));
            this.dataTextEdit110.Location = new System.Drawing.Point(36, 681);
            this.dataTextEdit110.Name = "dataTextEdit110";
            this.dataTextEdit110.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit110.Size = new System.Drawing.Size(272, 20);
            this.dataTextEdit110.StyleController = this.layoutControl3;
            this.dataTextEdit110.TabIndex = 66;
            // dataTextEdit102
            this.dataTextEdit102.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmailContactDetails", true));
            this.dataTextEdit102.Location = new System.Drawing.Point(408, 1081);
            this.dataTextEdit102.Name = "dataTextEdit102";
            this.dataTextEdit102.Size = new System.Drawing.Size(346, 20);
            this.dataTextEdit102.StyleController = this.layoutControl3;
            this.dataTextEdit102.TabIndex = 46;
            // dataTextEdit101
            this.dataTextEdit101.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhoneContactDetails", true));
            this.dataTextEdit101.Location = new System.Drawing.Point(79, 1081);
            this.dataTextEdit101.Name = "dataTextEdit101";
            this.dataTextEdit101.Size = new System.Drawing.Size(270, 20);
            this.dataTextEdit101.StyleController = this.layoutControl3;
            this.dataTextEdit101.TabIndex = 46;
            // dataComboBoxEdit4
            this.dataComboBoxEdit4.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "EmpoweredSex", true));
            this.dataComboBoxEdit4.Location = new System.Drawing.Point(663, 383);
            this.dataComboBoxEdit4.Name = "dataComboBoxEdit4";
            this.dataComboBoxEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataComboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataComboBoxEdit4.Properties.Items.AddRange(new object[] {
            "Ж",
            "М"});
            this.dataComboBoxEdit4.Properties.Sorted = true;
            this.dataComboBoxEdit4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dataComboBoxEdit4.Size = new System.Drawing.Size(91, 20);
            this.dataComboBoxEdit4.StyleController = this.layoutControl3;
            this.dataComboBoxEdit4.TabIndex = 50;
            // addressControl12
            this.addressControl12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredAddress", true));
            this.addressControl12.IsEPGU = true;
            this.addressControl12.IsObject = true;
            this.addressControl12.IsPersonAddress = false;
            this.addressControl12.Location = new System.Drawing.Point(73, 383);
            this.addressControl12.Name = "addressControl12";
            this.addressControl12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl12.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl12.Size = new System.Drawing.Size(551, 20);
            this.addressControl12.StyleController = this.layoutControl3;
            this.addressControl12.TabIndex = 72;
            this.addressControl12.Value = null;
            // dataTextEdit92
            this.dataTextEdit92.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentUnitCode", true));
            this.dataTextEdit92.Location = new System.Drawing.Point(477, 502);
            this.dataTextEdit92.Name = "dataTextEdit92";
            this.dataTextEdit92.Size = new System.Drawing.Size(112, 20);
            this.dataTextEdit92.StyleController = this.layoutControl3;
            this.dataTextEdit92.TabIndex = 78;
            // dataTextEdit90
            this.dataTextEdit90.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredEmail", true));
            this.dataTextEdit90.Location = new System.Drawing.Point(434, 407);
            this.dataTextEdit90.Name = "dataTextEdit90";
            this.dataTextEdit90.Size = new System.Drawing.Size(320, 20);
            this.dataTextEdit90.StyleController = this.layoutControl3;
            this.dataTextEdit90.TabIndex = 77;
            // snilsEdit3
            this.snilsEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSnils", true));
            this.snilsEdit3.Location = new System.Drawing.Point(73, 359);
            this.snilsEdit3.Name = "snilsEdit3";
            this.snilsEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit3.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit3.Size = new System.Drawing.Size(162, 20);
            this.snilsEdit3.StyleController = this.layoutControl3;
            this.snilsEdit3.TabIndex = 69;
            // dataTextEdit86
            this.dataTextEdit86.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonType", true));
            this.dataTextEdit86.Location = new System.Drawing.Point(109, 182);
            this.dataTextEdit86.Name = "dataTextEdit86";
            this.dataTextEdit86.Size = new System.Drawing.Size(657, 20);
            this.dataTextEdit86.StyleController = this.layoutControl3;
            this.dataTextEdit86.TabIndex = 71;
            // dataTextEdit83
            this.dataTextEdit83.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPost", true));
            this.dataTextEdit83.Location = new System.Drawing.Point(98, 911);
            this.dataTextEdit83.Name = "dataTextEdit83";
            this.dataTextEdit83.Size = new System.Drawing.Size(644, 20);
            this.dataTextEdit83.StyleController = this.layoutControl3;
            this.dataTextEdit83.TabIndex = 73;
            // dataTextEdit75
            this.dataTextEdit75.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalResponsiblePhone", true));
            this.dataTextEdit75.Location = new System.Drawing.Point(599, 254);
            this.dataTextEdit75.Name = "dataTextEdit75";
            this.dataTextEdit75.Size = new System.Drawing.Size(167, 20);
            this.dataTextEdit75.StyleController = this.layoutControl3;
            this.dataTextEdit75.TabIndex = 72;
            // dataTextEdit74
            this.dataTextEdit74.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalResponsibleName", true));
            this.dataTextEdit74.Location = new System.Drawing.Point(152, 254);
            this.dataTextEdit74.Name = "dataTextEdit74";
            this.dataTextEdit74.Size = new System.Drawing.Size(277, 20);
            this.dataTextEdit74.StyleController = this.layoutControl3;
            this.dataTextEdit74.TabIndex = 71;
            // dataTextEdit73
            this.dataTextEdit73.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalDirectorPost", true));
            this.dataTextEdit73.Location = new System.Drawing.Point(599, 230);
            this.dataTextEdit73.Name = "dataTextEdit73";
            this.dataTextEdit73.Size = new System.Drawing.Size(167, 20);
            this.dataTextEdit73.StyleController = this.layoutControl3;
            this.dataTextEdit73.TabIndex = 71;
            // dataTextEdit72
            this.dataTextEdit72.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalDirectorName", true));
            this.dataTextEdit72.Location = new System.Drawing.Point(152, 230);
            this.dataTextEdit72.Name = "dataTextEdit72";
            this.dataTextEdit72.Size = new System.Drawing.Size(277, 20);
            this.dataTextEdit72.StyleController = this.layoutControl3;
            this.dataTextEdit72.TabIndex = 70;
            // currentDateEdit32
            this.currentDateEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit32.EditValue = null;
            this.currentDateEdit32.Location = new System.Drawing.Point(594, 990);
            this.currentDateEdit32.Name = "currentDateEdit32";
            this.currentDateEdit32.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit32.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit32.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit32.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit32.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit32.Size = new System.Drawing.Size(136, 20);
            this.currentDateEdit32.StyleController = this.layoutControl3;
            this.currentDateEdit32.TabIndex = 71;
            // autoCompleteEdit20
            this.autoCompleteEdit20.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit20.Location = new System.Drawing.Point(108, 990);
            this.autoCompleteEdit20.Name = "autoCompleteEdit20";
            this.autoCompleteEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit20.Properties.Sorted = true;
            this.autoCompleteEdit20.Size = new System.Drawing.Size(409, 20);
            this.autoCompleteEdit20.StyleController = this.layoutControl3;
            this.autoCompleteEdit20.TabIndex = 71;
            // dataTextEdit71
            this.dataTextEdit71.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit71.Location = new System.Drawing.Point(594, 966);
            this.dataTextEdit71.Name = "dataTextEdit71";
            this.dataTextEdit71.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit71.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit71.Size = new System.Drawing.Size(136, 20);
            this.dataTextEdit71.StyleController = this.layoutControl3;
            this.dataTextEdit71.TabIndex = 71;
            // dataLookUpEdit12
            this.dataLookUpEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit12.Location = new System.Drawing.Point(108, 966);
            this.dataLookUpEdit12.Name = "dataLookUpEdit12";
            this.dataLookUpEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit12.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit12.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit12.Properties.DisplayMember = "Name";
            this.dataLookUpEdit12.Properties.ShowHeader = false;
            this.dataLookUpEdit12.Properties.ValueMember = "Code";
            this.dataLookUpEdit12.Size = new System.Drawing.Size(409, 20);
            this.dataLookUpEdit12.StyleController = this.layoutControl3;
            this.dataLookUpEdit12.TabIndex = 71;
            // dataTextEdit70
            this.dataTextEdit70.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPhone", true));
            this.dataTextEdit70.Location = new System.Drawing.Point(624, 887);
            this.dataTextEdit70.Name = "dataTextEdit70";
            this.dataTextEdit70.Size = new System.Drawing.Size(118, 20);
            this.dataTextEdit70.StyleController = this.layoutControl3;
            this.dataTextEdit70.TabIndex = 73;
            // addressControl9
            this.addressControl9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalEmpoweredAddress", true));
            this.addressControl9.IsEPGU = true;
            this.addressControl9.IsObject = true;
            this.addressControl9.IsPersonAddress = false;
            this.addressControl9.Location = new System.Drawing.Point(85, 887);
            this.addressControl9.Name = "addressControl9";
            this.addressControl9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl9.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl9.Size = new System.Drawing.Size(470, 20);
            this.addressControl9.StyleController = this.layoutControl3;
            this.addressControl9.TabIndex = 73;
            this.addressControl9.Value = null;
            // currentDateEdit31
            this.currentDateEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredBirthDate", true));
            this.currentDateEdit31.EditValue = null;
            this.currentDateEdit31.Location = new System.Drawing.Point(624, 863);
            this.currentDateEdit31.Name = "currentDateEdit31";
            this.currentDateEdit31.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit31.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit31.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit31.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit31.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit31.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit31.Size = new System.Drawing.Size(118, 20);
            this.currentDateEdit31.StyleController = this.layoutControl3;
            this.currentDateEdit31.TabIndex = 71;
            // autoCompleteEdit19
            this.autoCompleteEdit19.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredMiddlename", true));
            this.autoCompleteEdit19.Location = new System.Drawing.Point(434, 863);
            this.autoCompleteEdit19.Name = "autoCompleteEdit19";
            this.autoCompleteEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit19.Properties.Sorted = true;
            this.autoCompleteEdit19.Size = new System.Drawing.Size(121, 20);
            this.autoCompleteEdit19.StyleController = this.layoutControl3;
            this.autoCompleteEdit19.TabIndex = 71;
            // autoCompleteEdit18
            this.autoCompleteEdit18.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredFirstname", true));
            this.autoCompleteEdit18.Location = new System.Drawing.Point(248, 863);
            this.autoCompleteEdit18.Name = "autoCompleteEdit18";
            this.autoCompleteEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit18.Properties.Sorted = true;
            this.autoCompleteEdit18.Size = new System.Drawing.Size(128, 20);
            this.autoCompleteEdit18.StyleController = this.layoutControl3;
            this.autoCompleteEdit18.TabIndex = 71;
            // autoCompleteEdit17
            this.autoCompleteEdit17.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredSurname", true));
            this.autoCompleteEdit17.Location = new System.Drawing.Point(85, 863);
            this.autoCompleteEdit17.Name = "autoCompleteEdit17";
            this.autoCompleteEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit17.Properties.Sorted = true;
            this.autoCompleteEdit17.Size = new System.Drawing.Size(135, 20);
            this.autoCompleteEdit17.StyleController = this.layoutControl3;
            this.autoCompleteEdit17.TabIndex = 71;
            // dataTextEdit69
            this.dataTextEdit69.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmail", true));
            this.dataTextEdit69.Location = new System.Drawing.Point(568, 808);
            this.dataTextEdit69.Name = "dataTextEdit69";
            this.dataTextEdit69.Size = new System.Drawing.Size(186, 20);
            this.dataTextEdit69.StyleController = this.layoutControl3;
            this.dataTextEdit69.TabIndex = 73;
            // dataTextEdit68
            this.dataTextEdit68.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalFax", true));
            this.dataTextEdit68.Location = new System.Drawing.Point(329, 808);
            this.dataTextEdit68.Name = "dataTextEdit68";
            this.dataTextEdit68.Size = new System.Drawing.Size(180, 20);
            this.dataTextEdit68.StyleController = this.layoutControl3;
            this.dataTextEdit68.TabIndex = 72;
            // dataTextEdit67
            this.dataTextEdit67.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalPhone", true));
            this.dataTextEdit67.Location = new System.Drawing.Point(102, 808);
            this.dataTextEdit67.Name = "dataTextEdit67";
            this.dataTextEdit67.Size = new System.Drawing.Size(193, 20);
            this.dataTextEdit67.StyleController = this.layoutControl3;
            this.dataTextEdit67.TabIndex = 71;
            // addressControl8
            this.addressControl8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalAddress", true));
            this.addressControl8.IsEPGU = true;
            this.addressControl8.IsObject = true;
            this.addressControl8.IsPersonAddress = false;
            this.addressControl8.Location = new System.Drawing.Point(102, 784);
            this.addressControl8.Name = "addressControl8";
            this.addressControl8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl8.Size = new System.Drawing.Size(652, 20);
            this.addressControl8.StyleController = this.layoutControl3;
            this.addressControl8.TabIndex = 71;
            this.addressControl8.Value = null;
            // dataTextEdit66
            this.dataTextEdit66.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalName", true));
            this.dataTextEdit66.Location = new System.Drawing.Point(102, 760);
            this.dataTextEdit66.Name = "dataTextEdit66";
            this.dataTextEdit66.Size = new System.Drawing.Size(652, 20);
            this.dataTextEdit66.StyleController = this.layoutControl3;
            this.dataTextEdit66.TabIndex = 71;
            // dataTextEdit65
            this.dataTextEdit65.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredPhone", true));
            this.dataTextEdit65.Location = new System.Drawing.Point(73, 407);
            this.dataTextEdit65.Name = "dataTextEdit65";
            this.dataTextEdit65.Size = new System.Drawing.Size(302, 20);
            this.dataTextEdit65.StyleController = this.layoutControl3;
            this.dataTextEdit65.TabIndex = 71;
            // btnShowPerson2
            this.btnShowPerson2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnShowPerson2.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson2.Image")));
            this.btnShowPerson2.Location = new System.Drawing.Point(724, 84);
            this.btnShowPerson2.Name = "btnShowPerson2";
            this.btnShowPerson2.Size = new System.Drawing.Size(42, 44);
            this.btnShowPerson2.StyleController = this.layoutControl3;
            this.btnShowPerson2.TabIndex = 72;
            this.btnShowPerson2.Click += new System.EventHandler(this.btnShowPerson2_Click);
            // btnAddExisting2
            this.btnAddExisting2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting2.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting2.Location = new System.Drawing.Point(724, 36);
            this.btnAddExisting2.Name = "btnAddExisting2";
            this.btnAddExisting2.Size = new System.Drawing.Size(42, 44);
            this.btnAddExisting2.StyleController = this.layoutControl3;
            this.btnAddExisting2.TabIndex = 69;
            this.btnAddExisting2.Click += new System.EventHandler(this.btnAddExisting2_Click);
            // dataTextEdit21
            this.dataTextEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit21.Location = new System.Drawing.Point(557, 462);
            this.dataTextEdit21.Name = "dataTextEdit21";
            this.dataTextEdit21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit21.Size = new System.Drawing.Size(185, 20);
            this.dataTextEdit21.StyleController = this.layoutControl3;
            this.dataTextEdit21.TabIndex = 50;
            // autoCompleteEdit12
            this.autoCompleteEdit12.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit12.Location = new System.Drawing.Point(36, 504);
            this.autoCompleteEdit12.Name = "autoCompleteEdit12";
            this.autoCompleteEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit12.Properties.Sorted = true;
            this.autoCompleteEdit12.Size = new System.Drawing.Size(437, 20);
            this.autoCompleteEdit12.StyleController = this.layoutControl3;
            this.autoCompleteEdit12.TabIndex = 45;
            // autoCompleteEdit11
            this.autoCompleteEdit11.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit11.Location = new System.Drawing.Point(399, 334);
            this.autoCompleteEdit11.Name = "autoCompleteEdit11";
            this.autoCompleteEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit11.Properties.Sorted = true;
            this.autoCompleteEdit11.Size = new System.Drawing.Size(125, 20);
            this.autoCompleteEdit11.StyleController = this.layoutControl3;
            this.autoCompleteEdit11.TabIndex = 44;
            // autoCompleteEdit10
            this.autoCompleteEdit10.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit10.Location = new System.Drawing.Point(228, 334);
            this.autoCompleteEdit10.Name = "autoCompleteEdit10";
            this.autoCompleteEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit10.Properties.Sorted = true;
            this.autoCompleteEdit10.Size = new System.Drawing.Size(113, 20);
            this.autoCompleteEdit10.StyleController = this.layoutControl3;
            this.autoCompleteEdit10.TabIndex = 43;
            // autoCompleteEdit9
            this.autoCompleteEdit9.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit9.Location = new System.Drawing.Point(73, 334);
            this.autoCompleteEdit9.Name = "autoCompleteEdit9";
            this.autoCompleteEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit9.Properties.Sorted = true;
            this.autoCompleteEdit9.Size = new System.Drawing.Size(127, 20);
            this.autoCompleteEdit9.StyleController = this.layoutControl3;
            this.autoCompleteEdit9.TabIndex = 42;
            // dataTextEdit8
            this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalEmail", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(399, 132);
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Size = new System.Drawing.Size(367, 20);
            this.dataTextEdit8.StyleController = this.layoutControl3;
            this.dataTextEdit8.TabIndex = 41;
            // dataTextEdit7
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalPhone", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(109, 132);
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Size = new System.Drawing.Size(231, 20);
            this.dataTextEdit7.StyleController = this.layoutControl3;
            this.dataTextEdit7.TabIndex = 40;
            // dataTextEdit6
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalKpp", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(538, 60);
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Size = new System.Drawing.Size(182, 20);
            this.dataTextEdit6.StyleController = this.layoutControl3;
            this.dataTextEdit6.TabIndex = 39;
            // dataTextEdit5
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalName", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(433, 36);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(287, 20);
            this.dataTextEdit5.StyleController = this.layoutControl3;
            this.dataTextEdit5.TabIndex = 38;
            // ogrnEdit2
            this.ogrnEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalOgrn", true));
            this.ogrnEdit2.Location = new System.Drawing.Point(359, 60);
            this.ogrnEdit2.Name = "ogrnEdit2";
            this.ogrnEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit2.Properties.MaxLength = 15;
            this.ogrnEdit2.Size = new System.Drawing.Size(149, 20);
            this.ogrnEdit2.StyleController = this.layoutControl3;
            this.ogrnEdit2.TabIndex = 37;
            // innEdit2
            this.innEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalInn", true));
            this.innEdit2.Location = new System.Drawing.Point(109, 60);
            this.innEdit2.Name = "innEdit2";
            this.innEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit2.Properties.MaxLength = 12;
            this.innEdit2.Size = new System.Drawing.Size(214, 20);
            this.innEdit2.StyleController = this.layoutControl3;
            this.innEdit2.TabIndex = 36;
            // addressControl3
            this.addressControl3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalFactAddress", true));
            this.addressControl3.IsEPGU = true;
            this.addressControl3.IsObject = true;
            this.addressControl3.IsPersonAddress = false;
            this.addressControl3.Location = new System.Drawing.Point(109, 108);
            this.addressControl3.Name = "addressControl3";
            this.addressControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl3.Size = new System.Drawing.Size(611, 20);
            this.addressControl3.StyleController = this.layoutControl3;
            this.addressControl3.TabIndex = 35;
            this.addressControl3.Value = null;
            // dataLookUpEdit7
            this.dataLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit7.Location = new System.Drawing.Point(61, 462);
            this.dataLookUpEdit7.Name = "dataLookUpEdit7";
            this.dataLookUpEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit7.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit7.Properties.DataSource = this.empoweredIdentityDocumentTypeBindingSource;
            this.dataLookUpEdit7.Properties.DisplayMember = "Name";
            this.dataLookUpEdit7.Properties.ShowHeader = false;
            this.dataLookUpEdit7.Properties.ValueMember = "Code";
            this.dataLookUpEdit7.Size = new System.Drawing.Size(452, 20);
            this.dataLookUpEdit7.StyleController = this.layoutControl3;
            this.dataLookUpEdit7.TabIndex = 34;
            // addressControl2
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = true;
            this.addressControl2.IsPersonAddress = false;
            this.addressControl2.Location = new System.Drawing.Point(109, 84);
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(611, 20);
            this.addressControl2.StyleController = this.layoutControl3;
            this.addressControl2.TabIndex = 33;
            this.addressControl2.Value = null;
            // dataLookUpEdit6
            this.dataLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalActivityType", true));
            this.dataLookUpEdit6.Location = new System.Drawing.Point(109, 36);
            this.dataLookUpEdit6.Name = "dataLookUpEdit6";
            this.dataLookUpEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit6.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
        }

        #endregion
    }
}
