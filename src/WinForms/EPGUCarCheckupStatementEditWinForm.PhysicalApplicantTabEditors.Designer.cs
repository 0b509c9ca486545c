namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarCheckupStatementEditWinForm
    {
        private void InitializeComponentPart3()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCarCheckupStatementEditWinForm));
            this.dataTextEdit104.Size = new System.Drawing.Size(249, 20);
            this.dataTextEdit104.StyleController = this.layoutControl1;
            this.dataTextEdit104.TabIndex = 69;

            // 
            // dataTextEdit96
            // 
            this.dataTextEdit96.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthority", true));
            this.dataTextEdit96.Location = new System.Drawing.Point(36, 516);
            this.dataTextEdit96.Name = "dataTextEdit96";
            this.dataTextEdit96.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit96.Size = new System.Drawing.Size(291, 20);
            this.dataTextEdit96.StyleController = this.layoutControl1;
            this.dataTextEdit96.TabIndex = 69;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PhysicalSex", true));
            this.cbSex.Location = new System.Drawing.Point(424, -198);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new object[] {
            "Ж",
            "М"});
            this.cbSex.Properties.Sorted = true;
            this.cbSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbSex.Size = new System.Drawing.Size(50, 20);
            this.cbSex.StyleController = this.layoutControl1;
            this.cbSex.TabIndex = 69;
            // 
            // snilsEdit2
            // 
            this.snilsEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSnils", true));
            this.snilsEdit2.Location = new System.Drawing.Point(581, -174);
            this.snilsEdit2.Name = "snilsEdit2";
            this.snilsEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit2.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit2.Size = new System.Drawing.Size(122, 20);
            this.snilsEdit2.StyleController = this.layoutControl1;
            this.snilsEdit2.TabIndex = 69;
            // 
            // addressControl10
            // 
            this.addressControl10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalFactAddress", true));
            this.addressControl10.IsEPGU = true;
            this.addressControl10.IsObject = true;
            this.addressControl10.IsPersonAddress = false;
            this.addressControl10.Location = new System.Drawing.Point(115, -102);
            this.addressControl10.Name = "addressControl10";
            this.addressControl10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.addressControl10.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl10.Size = new System.Drawing.Size(634, 20);
            this.addressControl10.StyleController = this.layoutControl1;
            this.addressControl10.TabIndex = 69;
            this.addressControl10.Value = null;
            // 
            // dataTextEdit54
            // 
            this.dataTextEdit54.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonType", true));
            this.dataTextEdit54.Location = new System.Drawing.Point(115, -54);
            this.dataTextEdit54.Name = "dataTextEdit54";
            this.dataTextEdit54.Size = new System.Drawing.Size(634, 20);
            this.dataTextEdit54.StyleController = this.layoutControl1;
            this.dataTextEdit54.TabIndex = 69;
            // 
            // dataTextEdit52
            // 
            this.dataTextEdit52.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPost", true));
            this.dataTextEdit52.Location = new System.Drawing.Point(98, 770);
            this.dataTextEdit52.Name = "dataTextEdit52";
            this.dataTextEdit52.Size = new System.Drawing.Size(627, 20);
            this.dataTextEdit52.StyleController = this.layoutControl1;
            this.dataTextEdit52.TabIndex = 71;

            // 
            // currentDateEdit18
            // 
            this.currentDateEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit18.EditValue = null;
            this.currentDateEdit18.Location = new System.Drawing.Point(582, 849);
            this.currentDateEdit18.Name = "currentDateEdit18";
            this.currentDateEdit18.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit18.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit18.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit18.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit18.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit18.Size = new System.Drawing.Size(131, 20);
            this.currentDateEdit18.StyleController = this.layoutControl1;
            this.currentDateEdit18.TabIndex = 70;
            // 
            // autoCompleteEdit20
            // 
            this.autoCompleteEdit20.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit20.Location = new System.Drawing.Point(108, 849);
            this.autoCompleteEdit20.Name = "autoCompleteEdit20";
            this.autoCompleteEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit20.Properties.Sorted = true;
            this.autoCompleteEdit20.Size = new System.Drawing.Size(397, 20);
            this.autoCompleteEdit20.StyleController = this.layoutControl1;
            this.autoCompleteEdit20.TabIndex = 70;
            // 
            // dataTextEdit51
            // 
            this.dataTextEdit51.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit51.Location = new System.Drawing.Point(582, 825);
            this.dataTextEdit51.Name = "dataTextEdit51";
            this.dataTextEdit51.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit51.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit51.Size = new System.Drawing.Size(131, 20);
            this.dataTextEdit51.StyleController = this.layoutControl1;
            this.dataTextEdit51.TabIndex = 70;
            // 
            // dataLookUpEdit12
            // 
            this.dataLookUpEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit12.Location = new System.Drawing.Point(108, 825);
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
            this.dataLookUpEdit12.StyleController = this.layoutControl1;
            this.dataLookUpEdit12.TabIndex = 70;
            // 
            // identityDocumentTypeBindingSource
            // 
            this.identityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
            // 
            // dataTextEdit49
            // 
            this.dataTextEdit49.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPhone", true));
            this.dataTextEdit49.Location = new System.Drawing.Point(615, 746);
            this.dataTextEdit49.Name = "dataTextEdit49";
            this.dataTextEdit49.Size = new System.Drawing.Size(110, 20);
            this.dataTextEdit49.StyleController = this.layoutControl1;
            this.dataTextEdit49.TabIndex = 72;
            // 
            // addressControl9
            // 
            this.addressControl9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalEmpoweredAddress", true));
            this.addressControl9.IsEPGU = true;
            this.addressControl9.IsObject = true;
            this.addressControl9.IsPersonAddress = false;
            this.addressControl9.Location = new System.Drawing.Point(85, 746);
            this.addressControl9.Name = "addressControl9";
            this.addressControl9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.addressControl9.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl9.Size = new System.Drawing.Size(461, 20);
            this.addressControl9.StyleController = this.layoutControl1;
            this.addressControl9.TabIndex = 72;
            this.addressControl9.Value = null;

            // 
            // currentDateEdit17
            // 
            this.currentDateEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredBirthDate", true));
            this.currentDateEdit17.EditValue = null;
            this.currentDateEdit17.Location = new System.Drawing.Point(615, 722);
            this.currentDateEdit17.Name = "currentDateEdit17";
            this.currentDateEdit17.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit17.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit17.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit17.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit17.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit17.Size = new System.Drawing.Size(110, 20);
            this.currentDateEdit17.StyleController = this.layoutControl1;
            this.currentDateEdit17.TabIndex = 70;
            // 
            // autoCompleteEdit19
            // 
            this.autoCompleteEdit19.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredMiddlename", true));
            this.autoCompleteEdit19.Location = new System.Drawing.Point(435, 722);
            this.autoCompleteEdit19.Name = "autoCompleteEdit19";
            this.autoCompleteEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit19.Properties.Sorted = true;
            this.autoCompleteEdit19.Size = new System.Drawing.Size(111, 20);
            this.autoCompleteEdit19.StyleController = this.layoutControl1;
            this.autoCompleteEdit19.TabIndex = 70;
            // 
            // autoCompleteEdit18
            // 
            this.autoCompleteEdit18.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredFirstname", true));
            this.autoCompleteEdit18.Location = new System.Drawing.Point(248, 722);
            this.autoCompleteEdit18.Name = "autoCompleteEdit18";
            this.autoCompleteEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit18.Properties.Sorted = true;
            this.autoCompleteEdit18.Size = new System.Drawing.Size(129, 20);
            this.autoCompleteEdit18.StyleController = this.layoutControl1;
            this.autoCompleteEdit18.TabIndex = 70;
            // 
            // autoCompleteEdit17
            // 
            this.autoCompleteEdit17.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredSurname", true));
            this.autoCompleteEdit17.Location = new System.Drawing.Point(85, 722);
            this.autoCompleteEdit17.Name = "autoCompleteEdit17";
            this.autoCompleteEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit17.Properties.Sorted = true;
            this.autoCompleteEdit17.Size = new System.Drawing.Size(135, 20);
            this.autoCompleteEdit17.StyleController = this.layoutControl1;
            this.autoCompleteEdit17.TabIndex = 70;
            // 
            // dataTextEdit48
            // 
            this.dataTextEdit48.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmail", true));
            this.dataTextEdit48.Location = new System.Drawing.Point(566, 667);
            this.dataTextEdit48.Name = "dataTextEdit48";
            this.dataTextEdit48.Size = new System.Drawing.Size(171, 20);
            this.dataTextEdit48.StyleController = this.layoutControl1;
            this.dataTextEdit48.TabIndex = 72;
            // 
            // dataTextEdit47
            // 
            this.dataTextEdit47.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalFax", true));
            this.dataTextEdit47.Location = new System.Drawing.Point(315, 667);
            this.dataTextEdit47.Name = "dataTextEdit47";
            this.dataTextEdit47.Size = new System.Drawing.Size(192, 20);
            this.dataTextEdit47.StyleController = this.layoutControl1;
            this.dataTextEdit47.TabIndex = 71;
            // 
            // dataTextEdit46
            // 
            this.dataTextEdit46.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalPhone", true));
            this.dataTextEdit46.Location = new System.Drawing.Point(102, 667);
            this.dataTextEdit46.Name = "dataTextEdit46";
            this.dataTextEdit46.Size = new System.Drawing.Size(179, 20);
            this.dataTextEdit46.StyleController = this.layoutControl1;
            this.dataTextEdit46.TabIndex = 70;
            // 
            // addressControl8
            // 
            this.addressControl8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalAddress", true));
            this.addressControl8.IsEPGU = true;
            this.addressControl8.IsObject = true;
            this.addressControl8.IsPersonAddress = false;
            this.addressControl8.Location = new System.Drawing.Point(102, 643);
            this.addressControl8.Name = "addressControl8";
            this.addressControl8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.addressControl8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl8.Size = new System.Drawing.Size(635, 20);
            this.addressControl8.StyleController = this.layoutControl1;
            this.addressControl8.TabIndex = 70;
            this.addressControl8.Value = null;

            // 
            // dataTextEdit45
            // 
            this.dataTextEdit45.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalName", true));
            this.dataTextEdit45.Location = new System.Drawing.Point(102, 619);
            this.dataTextEdit45.Name = "dataTextEdit45";
            this.dataTextEdit45.Size = new System.Drawing.Size(635, 20);
            this.dataTextEdit45.StyleController = this.layoutControl1;
            this.dataTextEdit45.TabIndex = 70;
            // 
            // dataTextEdit31
            // 
            this.dataTextEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredPhone", true));
            this.dataTextEdit31.Location = new System.Drawing.Point(629, 324);
            this.dataTextEdit31.Name = "dataTextEdit31";
            this.dataTextEdit31.Size = new System.Drawing.Size(108, 20);
            this.dataTextEdit31.StyleController = this.layoutControl1;
            this.dataTextEdit31.TabIndex = 69;
            // 
            // addressControl4
            // 
            this.addressControl4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredAddress", true));
            this.addressControl4.IsEPGU = true;
            this.addressControl4.IsObject = true;
            this.addressControl4.IsPersonAddress = false;
            this.addressControl4.Location = new System.Drawing.Point(73, 324);
            this.addressControl4.Name = "addressControl4";
            this.addressControl4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.addressControl4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl4.Size = new System.Drawing.Size(487, 20);
            this.addressControl4.StyleController = this.layoutControl1;
            this.addressControl4.TabIndex = 69;
            this.addressControl4.Value = null;

            // 
            // btnShowPerson
            // 
            this.btnShowPerson.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnShowPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson.Image")));
            this.btnShowPerson.Location = new System.Drawing.Point(707, -198);
            this.btnShowPerson.Name = "btnShowPerson";
            this.btnShowPerson.Size = new System.Drawing.Size(42, 44);
            this.btnShowPerson.StyleController = this.layoutControl1;
            this.btnShowPerson.TabIndex = 70;
            this.btnShowPerson.Click += new System.EventHandler(this.btnShowPerson_Click);
            // 
            // btnFNSPLSMEV
            // 
            this.btnFNSPLSMEV.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSPLSMEV.Image")));
            this.btnFNSPLSMEV.Location = new System.Drawing.Point(684, 87);
            this.btnFNSPLSMEV.Name = "btnFNSPLSMEV";
            this.btnFNSPLSMEV.Size = new System.Drawing.Size(65, 22);
            this.btnFNSPLSMEV.StyleController = this.layoutControl1;
            this.btnFNSPLSMEV.TabIndex = 50;
            this.btnFNSPLSMEV.Text = "СМЭВ";
            // 
            // teFNSPL
            // 
            this.teFNSPL.Location = new System.Drawing.Point(146, 87);
            this.teFNSPL.Name = "teFNSPL";
            this.teFNSPL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teFNSPL.Properties.ReadOnly = true;
            this.teFNSPL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.teFNSPL.Size = new System.Drawing.Size(534, 20);
            this.teFNSPL.StyleController = this.layoutControl1;
            this.teFNSPL.TabIndex = 68;
            this.teFNSPL.EditValueChanged += new System.EventHandler(this.teFNSPL_EditValueChanged);
            // 
            // btnAddExisting
            // 
            this.btnAddExisting.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting.Location = new System.Drawing.Point(707, -246);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(42, 44);
            this.btnAddExisting.StyleController = this.layoutControl1;
            this.btnAddExisting.TabIndex = 69;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            // 
            // imageControlEgrip
            // 
            this.imageControlEgrip.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEgrip.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrip", true));
            this.imageControlEgrip.Location = new System.Drawing.Point(116, 87);
            this.imageControlEgrip.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEgrip.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrip.Name = "imageControlEgrip";
            this.imageControlEgrip.Size = new System.Drawing.Size(26, 22);
            this.imageControlEgrip.TabIndex = 53;
            this.imageControlEgrip.ViewModel = null;
            // 
            // ogrnEdit3
            // 
            this.ogrnEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalOgrn", true));
            this.ogrnEdit3.Location = new System.Drawing.Point(286, -198);
            this.ogrnEdit3.MenuManager = this.dataBarManager1;
            this.ogrnEdit3.Name = "ogrnEdit3";
            this.ogrnEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit3.Properties.MaxLength = 15;
            this.ogrnEdit3.Size = new System.Drawing.Size(110, 20);
            this.ogrnEdit3.StyleController = this.layoutControl1;
            this.ogrnEdit3.TabIndex = 67;

            // 
            // dataBarManager1
            // 
            this.dataBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.dataBarManager1.BarsCollection = null;
            this.dataBarManager1.DockControls.Add(this.barDockControlTop);
            this.dataBarManager1.DockControls.Add(this.barDockControlBottom);
            this.dataBarManager1.DockControls.Add(this.barDockControlLeft);
            this.dataBarManager1.DockControls.Add(this.barDockControlRight);
            this.dataBarManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.dataBarManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.dataBarManager1.Form = this;
            this.dataBarManager1.MaxItemId = 0;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";

            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(12, 288);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(754, 29);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 702);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 702);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 702);
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(24, 323);
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(60, 29);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // innEdit3
            // 
            this.innEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalInn", true));
            this.innEdit3.Location = new System.Drawing.Point(115, -198);
            this.innEdit3.MenuManager = this.dataBarManager1;
            this.innEdit3.Name = "innEdit3";
            this.innEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit3.Properties.MaxLength = 12;
            this.innEdit3.Size = new System.Drawing.Size(121, 20);
            this.innEdit3.StyleController = this.layoutControl1;
            this.innEdit3.TabIndex = 66;
            // 
            // birthplaceControl1
            // 
            this.birthplaceControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalBirthplace", true));
            this.birthplaceControl1.EditValue = "";
            this.birthplaceControl1.Location = new System.Drawing.Point(115, -150);
            this.birthplaceControl1.Name = "birthplaceControl1";
            this.birthplaceControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.birthplaceControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.birthplaceControl1.Size = new System.Drawing.Size(634, 20);
            this.birthplaceControl1.StyleController = this.layoutControl1;
            this.birthplaceControl1.TabIndex = 65;
            this.birthplaceControl1.Value = "";

            // 
            // autoCompleteEdit8
            // 
            this.autoCompleteEdit8.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit8.Location = new System.Drawing.Point(139, 403);
            this.autoCompleteEdit8.Name = "autoCompleteEdit8";
            this.autoCompleteEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit8.Properties.Sorted = true;
            this.autoCompleteEdit8.Size = new System.Drawing.Size(321, 20);
            this.autoCompleteEdit8.StyleController = this.layoutControl1;
            this.autoCompleteEdit8.TabIndex = 64;
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(568, 379);
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit7.Size = new System.Drawing.Size(157, 20);
            this.dataTextEdit7.StyleController = this.layoutControl1;
            this.dataTextEdit7.TabIndex = 63;
            // 
            // dataLookUpEdit7
            // 
            this.dataLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit7.Location = new System.Drawing.Point(139, 379);
            this.dataLookUpEdit7.Name = "dataLookUpEdit7";
            this.dataLookUpEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit7.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit7.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit7.Properties.DisplayMember = "Name";
            this.dataLookUpEdit7.Properties.ShowHeader = false;
            this.dataLookUpEdit7.Properties.ValueMember = "Code";
            this.dataLookUpEdit7.Size = new System.Drawing.Size(322, 20);
            this.dataLookUpEdit7.StyleController = this.layoutControl1;
            this.dataLookUpEdit7.TabIndex = 62;
            // 
            // autoCompleteEdit7
            // 
            this.autoCompleteEdit7.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit7.Location = new System.Drawing.Point(426, 300);
            this.autoCompleteEdit7.Name = "autoCompleteEdit7";
            this.autoCompleteEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit7.Properties.Sorted = true;
            this.autoCompleteEdit7.Size = new System.Drawing.Size(134, 20);
            this.autoCompleteEdit7.StyleController = this.layoutControl1;
            this.autoCompleteEdit7.TabIndex = 61;
            // 
            // autoCompleteEdit6
            // 
            this.autoCompleteEdit6.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit6.Location = new System.Drawing.Point(233, 300);
            this.autoCompleteEdit6.Name = "autoCompleteEdit6";
            this.autoCompleteEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit6.Properties.Sorted = true;
            this.autoCompleteEdit6.Size = new System.Drawing.Size(135, 20);
            this.autoCompleteEdit6.StyleController = this.layoutControl1;
            this.autoCompleteEdit6.TabIndex = 60;
            // 
            // autoCompleteEdit5
            // 
            this.autoCompleteEdit5.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(73, 300);
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(132, 20);
            this.autoCompleteEdit5.StyleController = this.layoutControl1;
            this.autoCompleteEdit5.TabIndex = 59;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssued", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(127, 231);
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(332, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 58;
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentNumber", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(566, 207);
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit6.Size = new System.Drawing.Size(171, 20);
            this.dataTextEdit6.StyleController = this.layoutControl1;
            this.dataTextEdit6.TabIndex = 57;
            // 
            // dataLookUpEdit6
            // 
            this.dataLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentType", true));
            this.dataLookUpEdit6.Location = new System.Drawing.Point(127, 207);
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
            this.dataLookUpEdit6.Size = new System.Drawing.Size(332, 20);
            this.dataLookUpEdit6.StyleController = this.layoutControl1;
            this.dataLookUpEdit6.TabIndex = 56;
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalEmail", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(485, -78);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(264, 20);
            this.dataTextEdit5.StyleController = this.layoutControl1;
            this.dataTextEdit5.TabIndex = 55;
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPhone", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(115, -78);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Size = new System.Drawing.Size(263, 20);
            this.dataTextEdit4.StyleController = this.layoutControl1;
            this.dataTextEdit4.TabIndex = 54;
            // 
            // addressControl2
            // 
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = true;
            this.addressControl2.IsPersonAddress = false;
            this.addressControl2.Location = new System.Drawing.Point(115, -126);
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(634, 20);
            this.addressControl2.StyleController = this.layoutControl1;
            this.addressControl2.TabIndex = 53;
            this.addressControl2.Value = null;
            // 
            // dataLookUpEdit5
            // 
            this.dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalCitizenship", true));
            this.dataLookUpEdit5.Location = new System.Drawing.Point(115, -174);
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
            this.dataLookUpEdit5.Size = new System.Drawing.Size(359, 20);
            this.dataLookUpEdit5.StyleController = this.layoutControl1;
            this.dataLookUpEdit5.TabIndex = 51;
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Country);
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalMiddlename", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(580, -222);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(123, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 48;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalFirstname", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(342, -222);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(131, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 47;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSurname", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(115, -222);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(120, 20);
        }
    }
}
