namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, Views.IEPGUCarRegistrationStatementEditView
    {
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCarRegistrationStatementEditWinForm));
            this.imageControl14.Name = "imageControl14";
            this.imageControl14.Size = new System.Drawing.Size(470, 22);
            this.imageControl14.TabIndex = 46;
            this.imageControl14.ViewModel = null;
            // 
            // dataTextEdit102
            // 
            this.dataTextEdit102.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmailContactDetails", true));
            this.dataTextEdit102.Location = new System.Drawing.Point(400, 969);
            this.dataTextEdit102.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit102.Name = "dataTextEdit102";
            this.dataTextEdit102.Size = new System.Drawing.Size(337, 20);
            this.dataTextEdit102.StyleController = this.layoutControl3;
            this.dataTextEdit102.TabIndex = 46;
            // 
            // dataTextEdit101
            // 
            this.dataTextEdit101.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhoneContactDetails", true));
            this.dataTextEdit101.Location = new System.Drawing.Point(79, 969);
            this.dataTextEdit101.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit101.Name = "dataTextEdit101";
            this.dataTextEdit101.Size = new System.Drawing.Size(262, 20);
            this.dataTextEdit101.StyleController = this.layoutControl3;
            this.dataTextEdit101.TabIndex = 46;
            // 
            // dataComboBoxEdit4
            // 
            this.dataComboBoxEdit4.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "EmpoweredSex", true));
            this.dataComboBoxEdit4.Location = new System.Drawing.Point(649, 219);
            this.dataComboBoxEdit4.Name = "dataComboBoxEdit4";
            this.dataComboBoxEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataComboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataComboBoxEdit4.Properties.Items.AddRange(new object[] {
            "Ж",
            "М"});
            this.dataComboBoxEdit4.Properties.Sorted = true;
            this.dataComboBoxEdit4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dataComboBoxEdit4.Size = new System.Drawing.Size(88, 20);
            this.dataComboBoxEdit4.StyleController = this.layoutControl3;
            this.dataComboBoxEdit4.TabIndex = 50;
            // 
            // addressControl12
            // 
            this.addressControl12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredAddress", true));
            this.addressControl12.IsEPGU = true;
            this.addressControl12.IsObject = true;
            this.addressControl12.IsPersonAddress = false;
            this.addressControl12.Location = new System.Drawing.Point(73, 219);
            this.addressControl12.Name = "addressControl12";
            this.addressControl12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.addressControl12.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl12.Size = new System.Drawing.Size(537, 20);
            this.addressControl12.StyleController = this.layoutControl3;
            this.addressControl12.TabIndex = 72;
            this.addressControl12.Value = null;
            // 
            // dataTextEdit92
            // 
            this.dataTextEdit92.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentUnitCode", true));
            this.dataTextEdit92.Location = new System.Drawing.Point(466, 338);
            this.dataTextEdit92.Name = "dataTextEdit92";
            this.dataTextEdit92.Size = new System.Drawing.Size(109, 20);
            this.dataTextEdit92.StyleController = this.layoutControl3;
            this.dataTextEdit92.TabIndex = 78;
            // 
            // dataTextEdit90
            // 
            this.dataTextEdit90.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredEmail", true));
            this.dataTextEdit90.Location = new System.Drawing.Point(426, 243);
            this.dataTextEdit90.Name = "dataTextEdit90";
            this.dataTextEdit90.Size = new System.Drawing.Size(311, 20);
            this.dataTextEdit90.StyleController = this.layoutControl3;
            this.dataTextEdit90.TabIndex = 77;
            // 
            // snilsEdit3
            // 
            this.snilsEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSnils", true));
            this.snilsEdit3.Location = new System.Drawing.Point(73, 195);
            this.snilsEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.snilsEdit3.Name = "snilsEdit3";
            this.snilsEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit3.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit3.Size = new System.Drawing.Size(157, 20);
            this.snilsEdit3.StyleController = this.layoutControl3;
            this.snilsEdit3.TabIndex = 69;
            // 
            // dataTextEdit86
            // 
            this.dataTextEdit86.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonType", true));
            this.dataTextEdit86.Location = new System.Drawing.Point(117, -135);
            this.dataTextEdit86.Name = "dataTextEdit86";
            this.dataTextEdit86.Size = new System.Drawing.Size(632, 20);
            this.dataTextEdit86.StyleController = this.layoutControl3;
            this.dataTextEdit86.TabIndex = 71;
            // 
            // dataTextEdit83
            // 
            this.dataTextEdit83.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPost", true));
            this.dataTextEdit83.Location = new System.Drawing.Point(98, 799);
            this.dataTextEdit83.Name = "dataTextEdit83";
            this.dataTextEdit83.Size = new System.Drawing.Size(627, 20);
            this.dataTextEdit83.StyleController = this.layoutControl3;
            this.dataTextEdit83.TabIndex = 73;
            // 
            // dataTextEdit75
            // 
            this.dataTextEdit75.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalResponsiblePhone", true));
            this.dataTextEdit75.Location = new System.Drawing.Point(590, -39);
            this.dataTextEdit75.Name = "dataTextEdit75";
            this.dataTextEdit75.Size = new System.Drawing.Size(159, 20);
            this.dataTextEdit75.StyleController = this.layoutControl3;
            this.dataTextEdit75.TabIndex = 72;
            // 
            // dataTextEdit74
            // 
            this.dataTextEdit74.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalResponsibleName", true));
            this.dataTextEdit74.Location = new System.Drawing.Point(152, -39);
            this.dataTextEdit74.Name = "dataTextEdit74";
            this.dataTextEdit74.Size = new System.Drawing.Size(268, 20);
            this.dataTextEdit74.StyleController = this.layoutControl3;
            this.dataTextEdit74.TabIndex = 71;
            // 
            // dataTextEdit73
            // 
            this.dataTextEdit73.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalDirectorPost", true));
            this.dataTextEdit73.Location = new System.Drawing.Point(590, -63);
            this.dataTextEdit73.Name = "dataTextEdit73";
            this.dataTextEdit73.Size = new System.Drawing.Size(159, 20);
            this.dataTextEdit73.StyleController = this.layoutControl3;
            this.dataTextEdit73.TabIndex = 71;
            // 
            // dataTextEdit72
            // 
            this.dataTextEdit72.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalDirectorName", true));
            this.dataTextEdit72.Location = new System.Drawing.Point(152, -63);
            this.dataTextEdit72.Name = "dataTextEdit72";
            this.dataTextEdit72.Size = new System.Drawing.Size(268, 20);
            this.dataTextEdit72.StyleController = this.layoutControl3;
            this.dataTextEdit72.TabIndex = 70;
            // 
            // currentDateEdit32
            // 
            this.currentDateEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit32.EditValue = null;
            this.currentDateEdit32.Location = new System.Drawing.Point(582, 878);
            this.currentDateEdit32.Name = "currentDateEdit32";
            this.currentDateEdit32.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit32.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit32.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit32.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit32.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit32.Size = new System.Drawing.Size(131, 20);
            this.currentDateEdit32.StyleController = this.layoutControl3;
            this.currentDateEdit32.TabIndex = 71;
            // 
            // autoCompleteEdit20
            // 
            this.autoCompleteEdit20.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit20.Location = new System.Drawing.Point(108, 878);
            this.autoCompleteEdit20.Name = "autoCompleteEdit20";
            this.autoCompleteEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit20.Properties.Sorted = true;
            this.autoCompleteEdit20.Size = new System.Drawing.Size(397, 20);
            this.autoCompleteEdit20.StyleController = this.layoutControl3;
            this.autoCompleteEdit20.TabIndex = 71;
            // 
            // dataTextEdit71
            // 
            this.dataTextEdit71.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit71.Location = new System.Drawing.Point(582, 854);
            this.dataTextEdit71.Name = "dataTextEdit71";
            this.dataTextEdit71.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit71.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit71.Size = new System.Drawing.Size(131, 20);
            this.dataTextEdit71.StyleController = this.layoutControl3;
            this.dataTextEdit71.TabIndex = 71;
            // 
            // dataLookUpEdit12
            // 
            this.dataLookUpEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit12.Location = new System.Drawing.Point(108, 854);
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
            this.dataLookUpEdit12.Size = new System.Drawing.Size(397, 20);
            this.dataLookUpEdit12.StyleController = this.layoutControl3;
            this.dataLookUpEdit12.TabIndex = 71;
            // 
            // identityDocumentTypeBindingSource
            // 
            this.identityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
            // 
            // dataTextEdit70
            // 
            this.dataTextEdit70.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPhone", true));
            this.dataTextEdit70.Location = new System.Drawing.Point(611, 775);
            this.dataTextEdit70.Name = "dataTextEdit70";
            this.dataTextEdit70.Size = new System.Drawing.Size(114, 20);
            this.dataTextEdit70.StyleController = this.layoutControl3;
            this.dataTextEdit70.TabIndex = 73;
            // 
            // addressControl9
            // 
            this.addressControl9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalEmpoweredAddress", true));
            this.addressControl9.IsEPGU = true;
            this.addressControl9.IsObject = true;
            this.addressControl9.IsPersonAddress = false;
            this.addressControl9.Location = new System.Drawing.Point(85, 775);
            this.addressControl9.Name = "addressControl9";
            this.addressControl9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.addressControl9.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl9.Size = new System.Drawing.Size(457, 20);
            this.addressControl9.StyleController = this.layoutControl3;
            this.addressControl9.TabIndex = 73;
            this.addressControl9.Value = null;
            // 
            // currentDateEdit31
            // 
            this.currentDateEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredBirthDate", true));
            this.currentDateEdit31.EditValue = null;
            this.currentDateEdit31.Location = new System.Drawing.Point(611, 751);
            this.currentDateEdit31.Name = "currentDateEdit31";
            this.currentDateEdit31.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit31.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit31.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit31.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit31.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit31.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit31.Size = new System.Drawing.Size(114, 20);
            this.currentDateEdit31.StyleController = this.layoutControl3;
            this.currentDateEdit31.TabIndex = 71;
            // 
            // autoCompleteEdit19
            // 
            this.autoCompleteEdit19.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredMiddlename", true));
            this.autoCompleteEdit19.Location = new System.Drawing.Point(425, 751);
            this.autoCompleteEdit19.Name = "autoCompleteEdit19";
            this.autoCompleteEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit19.Properties.Sorted = true;
            this.autoCompleteEdit19.Size = new System.Drawing.Size(117, 20);
            this.autoCompleteEdit19.StyleController = this.layoutControl3;
            this.autoCompleteEdit19.TabIndex = 71;
            // 
            // autoCompleteEdit18
            // 
            this.autoCompleteEdit18.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredFirstname", true));
            this.autoCompleteEdit18.Location = new System.Drawing.Point(243, 751);
            this.autoCompleteEdit18.Name = "autoCompleteEdit18";
            this.autoCompleteEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit18.Properties.Sorted = true;
            this.autoCompleteEdit18.Size = new System.Drawing.Size(124, 20);
            this.autoCompleteEdit18.StyleController = this.layoutControl3;
            this.autoCompleteEdit18.TabIndex = 71;
            // 
            // autoCompleteEdit17
            // 
            this.autoCompleteEdit17.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredSurname", true));
            this.autoCompleteEdit17.Location = new System.Drawing.Point(85, 751);
            this.autoCompleteEdit17.Name = "autoCompleteEdit17";
            this.autoCompleteEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit17.Properties.Sorted = true;
            this.autoCompleteEdit17.Size = new System.Drawing.Size(130, 20);
            this.autoCompleteEdit17.StyleController = this.layoutControl3;
            this.autoCompleteEdit17.TabIndex = 71;
            // 
            // dataTextEdit69
            // 
            this.dataTextEdit69.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmail", true));
            this.dataTextEdit69.Location = new System.Drawing.Point(557, 696);
            this.dataTextEdit69.Name = "dataTextEdit69";
            this.dataTextEdit69.Size = new System.Drawing.Size(180, 20);
            this.dataTextEdit69.StyleController = this.layoutControl3;
            this.dataTextEdit69.TabIndex = 73;
            // 
            // dataTextEdit68
            // 
            this.dataTextEdit68.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalFax", true));
            this.dataTextEdit68.Location = new System.Drawing.Point(323, 696);
            this.dataTextEdit68.Name = "dataTextEdit68";
            this.dataTextEdit68.Size = new System.Drawing.Size(175, 20);
            this.dataTextEdit68.StyleController = this.layoutControl3;
            this.dataTextEdit68.TabIndex = 72;
            // 
            // dataTextEdit67
            // 
            this.dataTextEdit67.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalPhone", true));
            this.dataTextEdit67.Location = new System.Drawing.Point(102, 696);
            this.dataTextEdit67.Name = "dataTextEdit67";
            this.dataTextEdit67.Size = new System.Drawing.Size(187, 20);
            this.dataTextEdit67.StyleController = this.layoutControl3;
            this.dataTextEdit67.TabIndex = 71;
            // 
            // addressControl8
            // 
            this.addressControl8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalAddress", true));
            this.addressControl8.IsEPGU = true;
            this.addressControl8.IsObject = true;
            this.addressControl8.IsPersonAddress = false;
            this.addressControl8.Location = new System.Drawing.Point(102, 672);
            this.addressControl8.Name = "addressControl8";
            this.addressControl8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.addressControl8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl8.Size = new System.Drawing.Size(635, 20);
            this.addressControl8.StyleController = this.layoutControl3;
            this.addressControl8.TabIndex = 71;
            this.addressControl8.Value = null;
            // 
            // dataTextEdit66
            // 
            this.dataTextEdit66.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalName", true));
            this.dataTextEdit66.Location = new System.Drawing.Point(102, 648);
            this.dataTextEdit66.Name = "dataTextEdit66";
            this.dataTextEdit66.Size = new System.Drawing.Size(635, 20);
            this.dataTextEdit66.StyleController = this.layoutControl3;
            this.dataTextEdit66.TabIndex = 71;
            // 
            // dataTextEdit65
            // 
            this.dataTextEdit65.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredPhone", true));
            this.dataTextEdit65.Location = new System.Drawing.Point(73, 243);
            this.dataTextEdit65.Name = "dataTextEdit65";
            this.dataTextEdit65.Size = new System.Drawing.Size(294, 20);
            this.dataTextEdit65.StyleController = this.layoutControl3;
            this.dataTextEdit65.TabIndex = 71;
            // 
            // btnShowPerson2
            // 
            this.btnShowPerson2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnShowPerson2.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson2.Image")));
            this.btnShowPerson2.Location = new System.Drawing.Point(707, -265);
            this.btnShowPerson2.Name = "btnShowPerson2";
            this.btnShowPerson2.Size = new System.Drawing.Size(42, 44);
            this.btnShowPerson2.StyleController = this.layoutControl3;
            this.btnShowPerson2.TabIndex = 72;
            this.btnShowPerson2.Click += new System.EventHandler(this.btnShowPerson2_Click);
            // 
            // btnAddExisting2
            // 
            this.btnAddExisting2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting2.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting2.Location = new System.Drawing.Point(707, -313);
            this.btnAddExisting2.Name = "btnAddExisting2";
            this.btnAddExisting2.Size = new System.Drawing.Size(42, 44);
            this.btnAddExisting2.StyleController = this.layoutControl3;
            this.btnAddExisting2.TabIndex = 69;
            this.btnAddExisting2.Click += new System.EventHandler(this.btnAddExisting2_Click);
            // 
            // teFNSUL
            // 
            this.teFNSUL.Location = new System.Drawing.Point(147, 11);
            this.teFNSUL.MenuManager = this.bmEPGUOwnershipDocument;
            this.teFNSUL.Name = "teFNSUL";
            this.teFNSUL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teFNSUL.Properties.ReadOnly = true;
            this.teFNSUL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.teFNSUL.Size = new System.Drawing.Size(602, 20);
            this.teFNSUL.StyleController = this.layoutControl3;
            this.teFNSUL.TabIndex = 68;
            this.teFNSUL.Visible = false;
            this.teFNSUL.EditValueChanged += new System.EventHandler(this.teFNSUL_EditValueChanged_1);
            // 
            // imageControlFSSP2
            // 
            this.imageControlFSSP2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlFSSP2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelFSSPConstraint", true));
            this.imageControlFSSP2.Location = new System.Drawing.Point(385, 37);
            this.imageControlFSSP2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlFSSP2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlFSSP2.Name = "imageControlFSSP2";
            this.imageControlFSSP2.Size = new System.Drawing.Size(364, 22);
            this.imageControlFSSP2.TabIndex = 53;
            this.imageControlFSSP2.ViewModel = null;
            // 
            // imageControlEgrul
            // 
            this.imageControlEgrul.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEgrul.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrul", true));
            this.imageControlEgrul.Location = new System.Drawing.Point(117, 11);
            this.imageControlEgrul.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEgrul.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrul.Name = "imageControlEgrul";
            this.imageControlEgrul.Size = new System.Drawing.Size(26, 22);
            this.imageControlEgrul.TabIndex = 52;
            this.imageControlEgrul.ViewModel = null;
            // 
            // dataTextEdit21
            // 
            this.dataTextEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit21.Location = new System.Drawing.Point(545, 298);
            this.dataTextEdit21.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit21.Name = "dataTextEdit21";
            this.dataTextEdit21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit21.Size = new System.Drawing.Size(180, 20);
            this.dataTextEdit21.StyleController = this.layoutControl3;
            this.dataTextEdit21.TabIndex = 50;
            // 
            // autoCompleteEdit12
            // 
            this.autoCompleteEdit12.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit12.Location = new System.Drawing.Point(36, 340);
            this.autoCompleteEdit12.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit12.Name = "autoCompleteEdit12";
            this.autoCompleteEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit12.Properties.Sorted = true;
            this.autoCompleteEdit12.Size = new System.Drawing.Size(426, 20);
            this.autoCompleteEdit12.StyleController = this.layoutControl3;
            this.autoCompleteEdit12.TabIndex = 45;
            // 
            // autoCompleteEdit11
            // 
            this.autoCompleteEdit11.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit11.Location = new System.Drawing.Point(406, 170);
            this.autoCompleteEdit11.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit11.Name = "autoCompleteEdit11";
            this.autoCompleteEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit11.Properties.Sorted = true;
            this.autoCompleteEdit11.Size = new System.Drawing.Size(130, 20);
            this.autoCompleteEdit11.StyleController = this.layoutControl3;
            this.autoCompleteEdit11.TabIndex = 44;
            // 
            // autoCompleteEdit10
            // 
            this.autoCompleteEdit10.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit10.Location = new System.Drawing.Point(232, 170);
            this.autoCompleteEdit10.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit10.Name = "autoCompleteEdit10";
            this.autoCompleteEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit10.Properties.Sorted = true;
            this.autoCompleteEdit10.Size = new System.Drawing.Size(116, 20);
            this.autoCompleteEdit10.StyleController = this.layoutControl3;
            this.autoCompleteEdit10.TabIndex = 43;
            // 
            // autoCompleteEdit9
            // 
            this.autoCompleteEdit9.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit9.Location = new System.Drawing.Point(73, 170);
            this.autoCompleteEdit9.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit9.Name = "autoCompleteEdit9";
            this.autoCompleteEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit9.Properties.Sorted = true;
            this.autoCompleteEdit9.Size = new System.Drawing.Size(131, 20);
            this.autoCompleteEdit9.StyleController = this.layoutControl3;
            this.autoCompleteEdit9.TabIndex = 42;
            // 
            // dataTextEdit8
            // 
            this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalEmail", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(399, -169);
            this.dataTextEdit8.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Size = new System.Drawing.Size(350, 20);
            this.dataTextEdit8.StyleController = this.layoutControl3;
            this.dataTextEdit8.TabIndex = 41;
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalPhone", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(117, -169);
            this.dataTextEdit7.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Size = new System.Drawing.Size(223, 20);
            this.dataTextEdit7.StyleController = this.layoutControl3;
            this.dataTextEdit7.TabIndex = 40;
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalKpp", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(526, -289);
            this.dataTextEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Size = new System.Drawing.Size(177, 20);
            this.dataTextEdit6.StyleController = this.layoutControl3;
            this.dataTextEdit6.TabIndex = 39;
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalName", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(433, -313);
            this.dataTextEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(270, 20);
            this.dataTextEdit5.StyleController = this.layoutControl3;
            this.dataTextEdit5.TabIndex = 38;
            // 
            // ogrnEdit2
            // 
            this.ogrnEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalOgrn", true));
            this.ogrnEdit2.Location = new System.Drawing.Point(351, -289);
            this.ogrnEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.ogrnEdit2.Name = "ogrnEdit2";
            this.ogrnEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit2.Properties.MaxLength = 15;
            this.ogrnEdit2.Size = new System.Drawing.Size(145, 20);
            this.ogrnEdit2.StyleController = this.layoutControl3;
            this.ogrnEdit2.TabIndex = 37;
            // 
            // innEdit2
            // 
            this.innEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalInn", true));
            this.innEdit2.Location = new System.Drawing.Point(117, -289);
            this.innEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.innEdit2.Name = "innEdit2";
            this.innEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit2.Properties.MaxLength = 12;
            this.innEdit2.Size = new System.Drawing.Size(198, 20);
            this.innEdit2.StyleController = this.layoutControl3;
            this.innEdit2.TabIndex = 36;
            // 
            // addressControl3
            // 
            this.addressControl3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalFactAddress", true));
            this.addressControl3.IsEPGU = true;
            this.addressControl3.IsObject = true;
            this.addressControl3.IsPersonAddress = false;
            this.addressControl3.Location = new System.Drawing.Point(117, -241);
            this.addressControl3.MenuManager = this.bmEPGUOwnershipDocument;
            this.addressControl3.Name = "addressControl3";
            this.addressControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.addressControl3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl3.Size = new System.Drawing.Size(586, 20);
            this.addressControl3.StyleController = this.layoutControl3;
            this.addressControl3.TabIndex = 35;
            this.addressControl3.Value = null;
            // 
            // dataLookUpEdit7
            // 
            this.dataLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit7.Location = new System.Drawing.Point(61, 298);
            this.dataLookUpEdit7.MenuManager = this.bmEPGUOwnershipDocument;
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
            this.dataLookUpEdit7.Size = new System.Drawing.Size(440, 20);
            this.dataLookUpEdit7.StyleController = this.layoutControl3;
            this.dataLookUpEdit7.TabIndex = 34;
            // 
            // empoweredIdentityDocumentTypeBindingSource
            // 
            this.empoweredIdentityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
            // 
            // addressControl2
            // 
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = true;
            this.addressControl2.IsPersonAddress = false;
            this.addressControl2.Location = new System.Drawing.Point(117, -265);
            this.addressControl2.MenuManager = this.bmEPGUOwnershipDocument;
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(586, 20);
            this.addressControl2.StyleController = this.layoutControl3;
            this.addressControl2.TabIndex = 33;
            this.addressControl2.Value = null;
            // 
            // dataLookUpEdit6
            // 
            this.dataLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalActivityType", true));
            this.dataLookUpEdit6.Location = new System.Drawing.Point(117, -313);
            this.dataLookUpEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit6.Name = "dataLookUpEdit6";
            this.dataLookUpEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit6.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit6.Properties.DataSource = this.juridicalActivityTypeBindingSource;
            this.dataLookUpEdit6.Properties.DisplayMember = "Name";
            this.dataLookUpEdit6.Properties.ShowHeader = false;
            this.dataLookUpEdit6.Properties.ValueMember = "Id";
            this.dataLookUpEdit6.Size = new System.Drawing.Size(207, 20);
            this.dataLookUpEdit6.StyleController = this.layoutControl3;
            this.dataLookUpEdit6.TabIndex = 32;
            // 
            // juridicalActivityTypeBindingSource
            // 
            this.juridicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
            // 
            // imageControlPersonalData2
            // 
            this.imageControlPersonalData2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonalData2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData2.Location = new System.Drawing.Point(254, -15);
            this.imageControlPersonalData2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData2.Name = "imageControlPersonalData2";
            this.imageControlPersonalData2.Size = new System.Drawing.Size(495, 22);
            this.imageControlPersonalData2.TabIndex = 31;
            this.imageControlPersonalData2.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredPower2
            // 
            this.imageControlMortgageeEmpoweredPower2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredPower2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControlMortgageeEmpoweredPower2.Location = new System.Drawing.Point(243, 579);
            this.imageControlMortgageeEmpoweredPower2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageeEmpoweredPower2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredPower2.Name = "imageControlMortgageeEmpoweredPower2";
            this.imageControlMortgageeEmpoweredPower2.Size = new System.Drawing.Size(494, 22);
            this.imageControlMortgageeEmpoweredPower2.TabIndex = 30;
            this.imageControlMortgageeEmpoweredPower2.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredIdentityDocument2
            // 
            this.imageControlMortgageeEmpoweredIdentityDocument2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredIdentityDocument2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            this.imageControlMortgageeEmpoweredIdentityDocument2.Location = new System.Drawing.Point(703, 335);
            this.imageControlMortgageeEmpoweredIdentityDocument2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageeEmpoweredIdentityDocument2.MinimumSize = new System.Drawing.Size(22, 22);
        }
    }
}
