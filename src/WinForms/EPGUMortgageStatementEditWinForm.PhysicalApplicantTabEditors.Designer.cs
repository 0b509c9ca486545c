namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUMortgageStatementEditWinForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IS.GTNExpert.UI.EPGU.WinForms.EPGUMortgageStatementEditWinForm));
            this.layoutControl1.Controls.Add(this.autoCompleteEdit5);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit4);
            this.layoutControl1.Controls.Add(this.dataTextEdit6);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit6);
            this.layoutControl1.Controls.Add(this.dataTextEdit5);
            this.layoutControl1.Controls.Add(this.dataTextEdit4);
            this.layoutControl1.Controls.Add(this.addressControl1);
            this.layoutControl1.Controls.Add(this.birthplaceControl1);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit5);
            this.layoutControl1.Controls.Add(this.ogrnEdit1);
            this.layoutControl1.Controls.Add(this.innEdit1);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit4);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit3);
            this.layoutControl1.Controls.Add(this.checkEdit3);
            this.layoutControl1.Controls.Add(this.imageControlMortgageAcceptance1);
            this.layoutControl1.Controls.Add(this.imageControlIdentityDocument);
            this.layoutControl1.Controls.Add(this.imageControlPersonalData1);
            this.layoutControl1.Controls.Add(this.imageControlEmpoweredPowerDocument1);
            this.layoutControl1.Controls.Add(this.imageControlEmpoweredIdentityDocument1);
            this.layoutControl1.Controls.Add(this.currentDateEdit6);
            this.layoutControl1.Controls.Add(this.currentDateEdit5);
            this.layoutControl1.Controls.Add(this.currentDateEdit9);
            this.layoutControl1.Controls.Add(this.currentDateEdit3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1142, 164, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup5;
            this.layoutControl1.Size = new System.Drawing.Size(778, 490);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // addressControl11
            // 
            this.addressControl11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalFactAddress", true));
            this.addressControl11.IsEPGU = true;
            this.addressControl11.IsObject = true;
            this.addressControl11.Location = new System.Drawing.Point(115, 156);
            this.addressControl11.Name = "addressControl11";
            this.addressControl11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl11.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl11.Size = new System.Drawing.Size(634, 20);
            this.addressControl11.StyleController = this.layoutControl1;
            this.addressControl11.TabIndex = 74;
            this.addressControl11.Value = null;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.GTNExpert.UI.EPGU.ViewModels.EPGUMortgageStatementEditViewModel);
            // 
            // btnShowPerson
            // 
            this.btnShowPerson.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnShowPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson.Image")));
            this.btnShowPerson.Location = new System.Drawing.Point(707, 60);
            this.btnShowPerson.Name = "btnShowPerson";
            this.btnShowPerson.Size = new System.Drawing.Size(42, 38);
            this.btnShowPerson.StyleController = this.layoutControl1;
            this.btnShowPerson.TabIndex = 72;
            this.btnShowPerson.Click += new System.EventHandler(btnShowPerson_Click);
            // 
            // btnAddExisting
            // 
            this.btnAddExisting.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting.Location = new System.Drawing.Point(707, 12);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(42, 38);
            this.btnAddExisting.StyleController = this.layoutControl1;
            this.btnAddExisting.TabIndex = 73;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            // 
            // imageControlFSSP
            // 
            this.imageControlFSSP.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlFSSP.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelFSSPConstraint", true));
            this.imageControlFSSP.Location = new System.Drawing.Point(116, 306);
            this.imageControlFSSP.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlFSSP.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlFSSP.Name = "imageControlFSSP";
            this.imageControlFSSP.Size = new System.Drawing.Size(633, 22);
            this.imageControlFSSP.TabIndex = 72;
            this.imageControlFSSP.ViewModel = null;
            // 
            // btnFNSPL
            // 
            this.btnFNSPL.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnFNSPL.Location = new System.Drawing.Point(691, 280);
            this.btnFNSPL.Name = "btnFNSPL";
            this.btnFNSPL.Size = new System.Drawing.Size(58, 22);
            this.btnFNSPL.StyleController = this.layoutControl1;
            this.btnFNSPL.TabIndex = 71;
            this.btnFNSPL.Text = "СМЭВ";
            // 
            // teFNSPL
            // 
            this.teFNSPL.Location = new System.Drawing.Point(146, 280);
            this.teFNSPL.MenuManager = this.bmMortgagedCar;
            this.teFNSPL.Name = "teFNSPL";
            this.teFNSPL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teFNSPL.Properties.ReadOnly = true;
            this.teFNSPL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.teFNSPL.Size = new System.Drawing.Size(541, 20);
            this.teFNSPL.StyleController = this.layoutControl1;
            this.teFNSPL.TabIndex = 70;
            this.teFNSPL.EditValueChanged += new System.EventHandler(this.teFNSPL_EditValueChanged);
            // 
            // bmMortgagedCar
            // 
            this.bmMortgagedCar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.bmMortgagedCar.BarsCollection = null;
            this.bmMortgagedCar.DockControls.Add(this.barDockControlTop);
            this.bmMortgagedCar.DockControls.Add(this.barDockControlBottom);
            this.bmMortgagedCar.DockControls.Add(this.barDockControlLeft);
            this.bmMortgagedCar.DockControls.Add(this.barDockControlRight);
            this.bmMortgagedCar.DockControls.Add(this.standaloneBarDockControl1);
            this.bmMortgagedCar.Form = this;
            this.bmMortgagedCar.MaxItemId = 0;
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
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(12, 494);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(60, 29);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 733);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 733);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 733);
            // 
            // imageControlEgrip
            // 
            this.imageControlEgrip.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEgrip.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelWriteOffEGRIP", true));
            this.imageControlEgrip.Location = new System.Drawing.Point(116, 280);
            this.imageControlEgrip.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEgrip.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrip.Name = "imageControlEgrip";
            this.imageControlEgrip.Size = new System.Drawing.Size(26, 22);
            this.imageControlEgrip.TabIndex = 69;
            this.imageControlEgrip.ViewModel = null;
            // 
            // snilsEdit2
            // 
            this.snilsEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSnils", true));
            this.snilsEdit2.Location = new System.Drawing.Point(574, 84);
            this.snilsEdit2.MenuManager = this.bmMortgagedCar;
            this.snilsEdit2.Name = "snilsEdit2";
            this.snilsEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit2.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit2.Size = new System.Drawing.Size(129, 20);
            this.snilsEdit2.StyleController = this.layoutControl1;
            this.snilsEdit2.TabIndex = 68;
            // 
            // autoCompleteEdit8
            // 
            this.autoCompleteEdit8.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit8.Location = new System.Drawing.Point(139, 553);
            this.autoCompleteEdit8.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit8.Name = "autoCompleteEdit8";
            this.autoCompleteEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit8.Properties.Sorted = true;
            this.autoCompleteEdit8.Size = new System.Drawing.Size(354, 20);
            this.autoCompleteEdit8.StyleController = this.layoutControl1;
            this.autoCompleteEdit8.TabIndex = 65;
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(600, 529);
            this.dataTextEdit7.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.dataTextEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit7.Size = new System.Drawing.Size(125, 20);
            this.dataTextEdit7.StyleController = this.layoutControl1;
            this.dataTextEdit7.TabIndex = 64;
            // 
            // dataLookUpEdit7
            // 
            this.dataLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit7.Location = new System.Drawing.Point(139, 529);
            this.dataLookUpEdit7.MenuManager = this.bmMortgagedCar;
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
            this.dataLookUpEdit7.Size = new System.Drawing.Size(354, 20);
            this.dataLookUpEdit7.StyleController = this.layoutControl1;
            this.dataLookUpEdit7.TabIndex = 63;
            // 
            // identityDocumentTypeBindingSource
            // 
            this.identityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
            // 
            // autoCompleteEdit7
            // 
            this.autoCompleteEdit7.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit7.Location = new System.Drawing.Point(418, 474);
            this.autoCompleteEdit7.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit7.Name = "autoCompleteEdit7";
            this.autoCompleteEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit7.Properties.Sorted = true;
            this.autoCompleteEdit7.Size = new System.Drawing.Size(123, 20);
            this.autoCompleteEdit7.StyleController = this.layoutControl1;
            this.autoCompleteEdit7.TabIndex = 62;
            // 
            // autoCompleteEdit6
            // 
            this.autoCompleteEdit6.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit6.Location = new System.Drawing.Point(229, 474);
            this.autoCompleteEdit6.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit6.Name = "autoCompleteEdit6";
            this.autoCompleteEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit6.Properties.Sorted = true;
            this.autoCompleteEdit6.Size = new System.Drawing.Size(131, 20);
            this.autoCompleteEdit6.StyleController = this.layoutControl1;
            this.autoCompleteEdit6.TabIndex = 61;
            // 
            // autoCompleteEdit5
            // 
            this.autoCompleteEdit5.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(73, 474);
            this.autoCompleteEdit5.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(128, 20);
            this.autoCompleteEdit5.StyleController = this.layoutControl1;
            this.autoCompleteEdit5.TabIndex = 60;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssued", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(174, 405);
            this.autoCompleteEdit4.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(398, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 59;
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentNumber", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(24, 405);
            this.dataTextEdit6.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.dataTextEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit6.Size = new System.Drawing.Size(146, 20);
            this.dataTextEdit6.StyleController = this.layoutControl1;
            this.dataTextEdit6.TabIndex = 58;
            // 
            // dataLookUpEdit6
            // 
            this.dataLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentType", true));
            this.dataLookUpEdit6.Location = new System.Drawing.Point(47, 363);
            this.dataLookUpEdit6.MenuManager = this.bmMortgagedCar;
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
            this.dataLookUpEdit6.TabIndex = 57;
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalEmail", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(385, 180);
            this.dataTextEdit5.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(364, 20);
            this.dataTextEdit5.StyleController = this.layoutControl1;
            this.dataTextEdit5.TabIndex = 56;
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPhone", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(115, 180);
            this.dataTextEdit4.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Size = new System.Drawing.Size(163, 20);
            this.dataTextEdit4.StyleController = this.layoutControl1;
            this.dataTextEdit4.TabIndex = 55;
            // 
            // addressControl1
            // 
            this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalAddress", true));
            this.addressControl1.IsEPGU = true;
            this.addressControl1.IsObject = true;
            this.addressControl1.Location = new System.Drawing.Point(115, 132);
            this.addressControl1.MenuManager = this.bmMortgagedCar;
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl1.Size = new System.Drawing.Size(634, 20);
            this.addressControl1.StyleController = this.layoutControl1;
            this.addressControl1.TabIndex = 54;
            this.addressControl1.Value = null;
            // 
            // birthplaceControl1
            // 
            this.birthplaceControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalBirthplace", true));
            this.birthplaceControl1.EditValue = "";
            this.birthplaceControl1.Location = new System.Drawing.Point(115, 108);
            this.birthplaceControl1.MenuManager = this.bmMortgagedCar;
            this.birthplaceControl1.Name = "birthplaceControl1";
            this.birthplaceControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.birthplaceControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.birthplaceControl1.Size = new System.Drawing.Size(634, 20);
            this.birthplaceControl1.StyleController = this.layoutControl1;
            this.birthplaceControl1.TabIndex = 53;
            this.birthplaceControl1.Value = "";
            // 
            // dataLookUpEdit5
            // 
            this.dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalCitizenship", true));
            this.dataLookUpEdit5.Location = new System.Drawing.Point(115, 84);
            this.dataLookUpEdit5.MenuManager = this.bmMortgagedCar;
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
            this.dataLookUpEdit5.Size = new System.Drawing.Size(352, 20);
            this.dataLookUpEdit5.StyleController = this.layoutControl1;
            this.dataLookUpEdit5.TabIndex = 52;
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Country);
            // 
            // ogrnEdit1
            // 
            this.ogrnEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalOgrn", true));
            this.ogrnEdit1.Location = new System.Drawing.Point(316, 60);
            this.ogrnEdit1.MenuManager = this.bmMortgagedCar;
            this.ogrnEdit1.Name = "ogrnEdit1";
            this.ogrnEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit1.Properties.MaxLength = 15;
            this.ogrnEdit1.Size = new System.Drawing.Size(151, 20);
            this.ogrnEdit1.StyleController = this.layoutControl1;
            this.ogrnEdit1.TabIndex = 51;
            // 
            // innEdit1
            // 
            this.innEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalInn", true));
            this.innEdit1.Location = new System.Drawing.Point(115, 60);
            this.innEdit1.MenuManager = this.bmMortgagedCar;
            this.innEdit1.Name = "innEdit1";
            this.innEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit1.Properties.MaxLength = 12;
            this.innEdit1.Size = new System.Drawing.Size(151, 20);
            this.innEdit1.StyleController = this.layoutControl1;
            this.innEdit1.TabIndex = 50;
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalMiddlename", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(574, 36);
            this.autoCompleteEdit3.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(129, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 49;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalFirstname", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(316, 36);
            this.autoCompleteEdit2.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(151, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 48;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSurname", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(115, 36);
            this.autoCompleteEdit1.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(151, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 47;
            // 
            // dataLookUpEdit4
            // 
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalActivityType", true));
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsIP", true));
            this.dataLookUpEdit4.Location = new System.Drawing.Point(474, 12);
            this.dataLookUpEdit4.MenuManager = this.bmMortgagedCar;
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
            this.dataLookUpEdit4.Size = new System.Drawing.Size(229, 20);
            this.dataLookUpEdit4.StyleController = this.layoutControl1;
            this.dataLookUpEdit4.TabIndex = 46;
            // 
            // physicalActivityTypeBindingSource
            // 
            this.physicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
            // 
            // dataLookUpEdit3
            // 
            this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPersonGroup", true));
            this.dataLookUpEdit3.Location = new System.Drawing.Point(115, 12);
            this.dataLookUpEdit3.MenuManager = this.bmMortgagedCar;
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
            this.dataLookUpEdit3.Size = new System.Drawing.Size(252, 20);
            this.dataLookUpEdit3.StyleController = this.layoutControl1;
            this.dataLookUpEdit3.TabIndex = 45;
            // 
            // physicalPersonTypeBindingSource
            // 
            this.physicalPersonTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.PhysicalPersonType);
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "HasEmpoweredPerson", true));
            this.checkEdit3.Location = new System.Drawing.Point(12, 204);
            this.checkEdit3.MenuManager = this.bmMortgagedCar;
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Интересы заявителя представляет доверенное лицо";
            this.checkEdit3.Size = new System.Drawing.Size(737, 19);
            this.checkEdit3.StyleController = this.layoutControl1;
            this.checkEdit3.TabIndex = 44;
            // 
            // imageControlMortgageAcceptance1
            // 
            this.imageControlMortgageAcceptance1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageAcceptance1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMortgageAcceptance", true));
            this.imageControlMortgageAcceptance1.Location = new System.Drawing.Point(124, 254);
            this.imageControlMortgageAcceptance1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageAcceptance1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageAcceptance1.Name = "imageControlMortgageAcceptance1";
            this.imageControlMortgageAcceptance1.Size = new System.Drawing.Size(625, 22);
            this.imageControlMortgageAcceptance1.TabIndex = 43;
            this.imageControlMortgageAcceptance1.ViewModel = null;
            // 
            // imageControlIdentityDocument
            // 
            this.imageControlIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true));
            this.imageControlIdentityDocument.Location = new System.Drawing.Point(708, 405);
            this.imageControlIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlIdentityDocument.Name = "imageControlIdentityDocument";
            this.imageControlIdentityDocument.Size = new System.Drawing.Size(29, 22);
            this.imageControlIdentityDocument.TabIndex = 42;
            this.imageControlIdentityDocument.ViewModel = null;
            // 
            // imageControlPersonalData1
            // 
            this.imageControlPersonalData1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonalData1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData1.Location = new System.Drawing.Point(254, 227);
            this.imageControlPersonalData1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData1.Name = "imageControlPersonalData1";
            this.imageControlPersonalData1.Size = new System.Drawing.Size(495, 23);
            this.imageControlPersonalData1.TabIndex = 41;
            this.imageControlPersonalData1.ViewModel = null;
            // 
            // imageControlEmpoweredPowerDocument1
            // 
            this.imageControlEmpoweredPowerDocument1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEmpoweredPowerDocument1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControlEmpoweredPowerDocument1.Location = new System.Drawing.Point(243, 591);
            this.imageControlEmpoweredPowerDocument1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEmpoweredPowerDocument1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredPowerDocument1.Name = "imageControlEmpoweredPowerDocument1";
            this.imageControlEmpoweredPowerDocument1.Size = new System.Drawing.Size(494, 22);
            this.imageControlEmpoweredPowerDocument1.TabIndex = 40;
            this.imageControlEmpoweredPowerDocument1.ViewModel = null;
            // 
            // imageControlEmpoweredIdentityDocument1
            // 
            this.imageControlEmpoweredIdentityDocument1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEmpoweredIdentityDocument1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            this.imageControlEmpoweredIdentityDocument1.Location = new System.Drawing.Point(703, 553);
            this.imageControlEmpoweredIdentityDocument1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEmpoweredIdentityDocument1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredIdentityDocument1.Name = "imageControlEmpoweredIdentityDocument1";
            this.imageControlEmpoweredIdentityDocument1.Size = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredIdentityDocument1.TabIndex = 39;
            this.imageControlEmpoweredIdentityDocument1.ViewModel = null;
            // 
            // currentDateEdit6
            // 
            this.currentDateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit6.EditValue = null;
            this.currentDateEdit6.Location = new System.Drawing.Point(600, 553);
            this.currentDateEdit6.Name = "currentDateEdit6";
            this.currentDateEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit6.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit6.Size = new System.Drawing.Size(99, 20);
            this.currentDateEdit6.StyleController = this.layoutControl1;
            this.currentDateEdit6.TabIndex = 38;
            // 
            // currentDateEdit5
            // 
            this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit5.EditValue = null;
            this.currentDateEdit5.Location = new System.Drawing.Point(610, 474);
            this.currentDateEdit5.Name = "currentDateEdit5";
            this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit5.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit5.Size = new System.Drawing.Size(127, 20);
            this.currentDateEdit5.StyleController = this.layoutControl1;
            this.currentDateEdit5.TabIndex = 34;
            // 
            // currentDateEdit9
            // 
            this.currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true));
            this.currentDateEdit9.EditValue = null;
            this.currentDateEdit9.Location = new System.Drawing.Point(574, 60);
            this.currentDateEdit9.Name = "currentDateEdit9";
            this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }
    }
}
