namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUTechnicalEstimationEditWinForm : FakeEPGUTechnicalEstimationEditWinForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUTechnicalEstimationEditWinForm));
            this.dataLookUpEdit10.Size = new System.Drawing.Size(162, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl5;
            this.dataLookUpEdit10.TabIndex = 53;
            // 
            // ePGUOfficeWorkBindingSource
            // 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOfficeWork);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(520, 180);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(252, 20);
            this.linkLabel2.TabIndex = 53;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 2";
            // 
            // btnPaymentGISGMP
            // 
            this.btnPaymentGISGMP.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentGISGMP.Image")));
            this.btnPaymentGISGMP.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPaymentGISGMP.Location = new System.Drawing.Point(392, 180);
            this.btnPaymentGISGMP.Name = "btnPaymentGISGMP";
            this.btnPaymentGISGMP.Size = new System.Drawing.Size(27, 22);
            this.btnPaymentGISGMP.StyleController = this.layoutControl5;
            this.btnPaymentGISGMP.TabIndex = 82;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(158, 180);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(230, 20);
            this.linkLabel1.TabIndex = 53;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // btnFNSULSMEV
            // 
            this.btnFNSULSMEV.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSULSMEV.Image")));
            this.btnFNSULSMEV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFNSULSMEV.Location = new System.Drawing.Point(12, 180);
            this.btnFNSULSMEV.Name = "btnFNSULSMEV";
            this.btnFNSULSMEV.Size = new System.Drawing.Size(40, 22);
            this.btnFNSULSMEV.StyleController = this.layoutControl5;
            this.btnFNSULSMEV.TabIndex = 53;
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(125, 84);
            this.dataLookUpEdit13.Name = "dataLookUpEdit13";
            this.dataLookUpEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit13.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit13.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit13.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit13.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit13.Properties.ShowHeader = false;
            this.dataLookUpEdit13.Properties.ValueMember = "Code";
            this.dataLookUpEdit13.Size = new System.Drawing.Size(647, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl5;
            this.dataLookUpEdit13.TabIndex = 75;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 20);
            this.label4.TabIndex = 75;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(602, 156);
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(170, 20);
            this.dataTextEdit42.StyleController = this.layoutControl5;
            this.dataTextEdit42.TabIndex = 46;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(147, 156);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(100, 19);
            this.checkEdit18.StyleController = this.layoutControl5;
            this.checkEdit18.TabIndex = 39;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(303, 156);
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(223, 20);
            this.dataTextEdit41.StyleController = this.layoutControl5;
            this.dataTextEdit41.TabIndex = 45;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(156, 20);
            this.labelControl6.StyleController = this.layoutControl5;
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Заявление на ПГУ №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit19
            // 
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit19.Location = new System.Drawing.Point(467, 108);
            this.dataTextEdit19.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit19.Name = "dataTextEdit19";
            this.dataTextEdit19.Size = new System.Drawing.Size(305, 20);
            this.dataTextEdit19.StyleController = this.layoutControl5;
            this.dataTextEdit19.TabIndex = 14;
            // 
            // dataTextEdit18
            // 
            this.dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit18.Location = new System.Drawing.Point(428, 12);
            this.dataTextEdit18.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit18.Name = "dataTextEdit18";
            this.dataTextEdit18.Size = new System.Drawing.Size(142, 20);
            this.dataTextEdit18.StyleController = this.layoutControl5;
            this.dataTextEdit18.TabIndex = 13;
            // 
            // dataTextEdit17
            // 
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit17.EditValue = "";
            this.dataTextEdit17.Enabled = false;
            this.dataTextEdit17.Location = new System.Drawing.Point(172, 12);
            this.dataTextEdit17.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit17.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit17.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit17.Size = new System.Drawing.Size(93, 20);
            this.dataTextEdit17.StyleController = this.layoutControl5;
            this.dataTextEdit17.TabIndex = 12;
            // 
            // dataLookUpEdit8
            // 
            this.dataLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit8.Enabled = false;
            this.dataLookUpEdit8.Location = new System.Drawing.Point(125, 60);
            this.dataLookUpEdit8.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit8.Name = "dataLookUpEdit8";
            this.dataLookUpEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit8.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit8.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit8.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit8.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit8.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit8.Properties.ReadOnly = true;
            this.dataLookUpEdit8.Properties.ShowHeader = false;
            this.dataLookUpEdit8.Properties.ValueMember = "Code";
            this.dataLookUpEdit8.Size = new System.Drawing.Size(647, 20);
            this.dataLookUpEdit8.StyleController = this.layoutControl5;
            this.dataLookUpEdit8.TabIndex = 11;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(125, 36);
            this.dataLookUpEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", " ")});
            this.dataLookUpEdit1.Properties.DataSource = this.ePGUServiceTypeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Description";
            this.dataLookUpEdit1.Properties.ReadOnly = true;
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Properties.ValueMember = "ServiceCode";
            this.dataLookUpEdit1.Size = new System.Drawing.Size(647, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl5;
            this.dataLookUpEdit1.TabIndex = 10;
            // 
            // ePGUServiceTypeBindingSource
            // 
            this.ePGUServiceTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUServiceType);
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatementDate", true));
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(661, 12);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(111, 20);
            this.currentDateEdit1.StyleController = this.layoutControl5;
            this.currentDateEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentDateEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentDateEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.currentDateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.currentDateEdit1.TabIndex = 8;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.CustomizationFormText = "layoutControlGroup15";
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem43,
            this.layoutControlItem58,
            this.layoutControlItem69,
            this.layoutControlItem13,
            this.layoutControlItem82,
            this.layoutControlItem96,
            this.layoutControlItem119,
            this.layoutControlGroup12,
            this.layoutControlItem100,
            this.layoutControlItem107,
            this.layoutControlItem112,
            this.layoutControlGroup2,
            this.lcGisGmpPayment,
            this.layoutControlGroup21});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup15.Size = new System.Drawing.Size(784, 204);
            this.layoutControlGroup15.Text = "layoutControlGroup15";
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.dataLookUpEdit1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(113, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(651, 24);
            this.layoutControlItem10.Text = "Услуга";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem43.Control = this.dataLookUpEdit8;
            this.layoutControlItem43.CustomizationFormText = "Инспекция";
            this.layoutControlItem43.Location = new System.Drawing.Point(113, 48);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(651, 24);
            this.layoutControlItem43.Text = "Инспекция";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextToControlDistance = 0;
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.dataTextEdit17;
            this.layoutControlItem58.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem58.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(97, 24);
            this.layoutControlItem58.Text = "Заявление на ПГУ №";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.dataTextEdit18;
            this.layoutControlItem69.CustomizationFormText = "Личный кабинет заявителя №";
            this.layoutControlItem69.Location = new System.Drawing.Point(257, 0);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(213, 24);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "Личный кабинет заявителя №";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(156, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.currentDateEdit1;
            this.layoutControlItem13.CustomizationFormText = "Дата заявления";
            this.layoutControlItem13.Location = new System.Drawing.Point(562, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem13.Text = "Дата заявления";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.label1;
            this.layoutControlItem82.CustomizationFormText = "layoutControlItem82";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(113, 24);
            this.layoutControlItem82.Text = "layoutControlItem82";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextToControlDistance = 0;
            this.layoutControlItem82.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.label2;
            this.layoutControlItem96.CustomizationFormText = "layoutControlItem96";
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(113, 24);
            this.layoutControlItem96.Text = "layoutControlItem96";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextToControlDistance = 0;
            this.layoutControlItem96.TextVisible = false;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.labelControl6;
            this.layoutControlItem119.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem119.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem119.MinSize = new System.Drawing.Size(112, 17);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem119.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem119.Text = "layoutControlItem119";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextToControlDistance = 0;
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem97,
            this.layoutControlItem98});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup12.Text = "layoutControlGroup12";
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.label4;
            this.layoutControlItem97.CustomizationFormText = "layoutControlItem97";
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(113, 24);
            this.layoutControlItem97.Text = "layoutControlItem97";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextToControlDistance = 0;
            this.layoutControlItem97.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.dataLookUpEdit13;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem98";
            this.layoutControlItem98.Location = new System.Drawing.Point(113, 0);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(651, 24);
            this.layoutControlItem98.Text = "layoutControlItem98";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextToControlDistance = 0;
            this.layoutControlItem98.TextVisible = false;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.btnFNSULSMEV;
            this.layoutControlItem100.CustomizationFormText = "layoutControlItem100";
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem100.Text = "layoutControlItem100";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextToControlDistance = 0;
            this.layoutControlItem100.TextVisible = false;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.linkLabel1;
            this.layoutControlItem107.CustomizationFormText = "Сведения из ЕГ***";
            this.layoutControlItem107.Location = new System.Drawing.Point(44, 168);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(336, 26);
            this.layoutControlItem107.Text = "Сведения из ЕГ***";
            this.layoutControlItem107.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem107.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem107.TextToControlDistance = 5;
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.issueReasonComboBoxEdit;
            this.layoutControlItem112.CustomizationFormText = "Способ подачи заявления";
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(764, 24);
            this.layoutControlItem112.Text = "Способ подачи заявления";
            this.layoutControlItem112.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem112.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem112.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup20});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.CustomizationFormText = "layoutControlGroup20";
            this.layoutControlGroup20.GroupBordersVisible = false;
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem83,
            this.layoutControlItem76,
            this.layoutControlItem77});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup20.Text = "layoutControlGroup20";
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.dataTextEdit42;
            this.layoutControlItem83.CustomizationFormText = "Комментарий";
            this.layoutControlItem83.Location = new System.Drawing.Point(518, 0);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItem83.Text = "Комментарий";
            this.layoutControlItem83.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem83.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem83.TextToControlDistance = 5;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.dataTextEdit41;
            this.layoutControlItem76.CustomizationFormText = "Код МФЦ";
            this.layoutControlItem76.Location = new System.Drawing.Point(239, 0);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem76.Text = "Код МФЦ";
            this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem76.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem76.TextToControlDistance = 5;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.checkEdit18;
            this.layoutControlItem77.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem77.Text = "Документ из МФЦ принят";
            this.layoutControlItem77.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem77.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem77.TextToControlDistance = 5;
            // 
            // lcGisGmpPayment
            // 
            this.lcGisGmpPayment.CustomizationFormText = "lcGisGmpPayment";
            this.lcGisGmpPayment.GroupBordersVisible = false;
            this.lcGisGmpPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem108,
            this.layoutControlItem109});
            this.lcGisGmpPayment.Location = new System.Drawing.Point(380, 168);
            this.lcGisGmpPayment.Name = "lcGisGmpPayment";
            this.lcGisGmpPayment.Size = new System.Drawing.Size(384, 26);
            this.lcGisGmpPayment.Text = "lcGisGmpPayment";
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.btnPaymentGISGMP;
            this.layoutControlItem108.CustomizationFormText = "layoutControlItem108";
            this.layoutControlItem108.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(31, 26);
            this.layoutControlItem108.Text = "layoutControlItem108";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextToControlDistance = 0;
            this.layoutControlItem108.TextVisible = false;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.linkLabel2;
            this.layoutControlItem109.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem109.Location = new System.Drawing.Point(31, 0);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(353, 26);
            this.layoutControlItem109.Text = "Платежи ГИС ГМП";
            this.layoutControlItem109.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem109.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem109.TextToControlDistance = 5;
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.CustomizationFormText = "layoutControlGroup21";
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem110,
            this.layoutControlItem70});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup21.Text = "layoutControlGroup21";
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.dataLookUpEdit10;
            this.layoutControlItem110.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem110.Text = "Код по делопроизводству";
            this.layoutControlItem110.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem110.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem110.TextToControlDistance = 5;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.dataTextEdit19;
            this.layoutControlItem70.CustomizationFormText = "Тип текущего пользователя";
            this.layoutControlItem70.Location = new System.Drawing.Point(305, 0);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem70.Text = "Тип текущего пользователя";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem70.TextToControlDistance = 5;
            this.layoutControlItem70.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnFinish.Location = new System.Drawing.Point(617, 684);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(162, 23);
            this.btnFinish.TabIndex = 27;
            this.btnFinish.Text = "Завершить ввод";
            this.btnFinish.Visible = false;
            // 
            // printPopupMenu
            // 
            this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintNumber)});
            this.printPopupMenu.Manager = this.barManager1;
            this.printPopupMenu.Name = "printPopupMenu";
            // 
            // biPrintStatement
            // 
            this.biPrintStatement.Caption = "Печать заявления";
            this.biPrintStatement.Id = 26;
            this.biPrintStatement.Name = "biPrintStatement";
            this.biPrintStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // biPrintNumber
            // 
            this.biPrintNumber.Caption = "Номер заявления";
            this.biPrintNumber.Id = 27;
            this.biPrintNumber.Name = "biPrintNumber";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrintStatement2,
            this.btnPrintPsm,
            this.barSubItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.btnPrintStatement,
            this.biPsm,
            this.btnPrintPsm1,
            this.btnPrintPsm2,
            this.btnPrintPsm3,
            this.btnPrintPsm4,
            this.btnPrintPsm5,
            this.btnPrintPsm6,
            this.biPrintSvr,
            this.biPrintPsm,
            this.btnPrintCard,
            this.btnPrintDeregistration,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.biPrintStatement,
            this.biPrintNumber,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14});
            this.barManager1.MaxItemId = 33;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 713);
            this.barDockControl2.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 713);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(784, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 713);
            // 
            // btnPrintStatement2
            // 
            this.btnPrintStatement2.Caption = "Печать заявления";
            this.btnPrintStatement2.Id = 1;
            this.btnPrintStatement2.Name = "btnPrintStatement2";
            // 
            // btnPrintPsm
            // 
            this.btnPrintPsm.Caption = "Печать ПСМ";
            this.btnPrintPsm.Id = 2;
            this.btnPrintPsm.Name = "btnPrintPsm";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Печать ПСМ";
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Запись №1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Запись №2";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Запись №3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Запись №4";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Запись №5";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Запись №6";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // btnPrintStatement
            // 
            this.btnPrintStatement.Caption = "Печать заявления";
            this.btnPrintStatement.Id = 10;
            this.btnPrintStatement.Name = "btnPrintStatement";
            // 
            // biPsm
            // 
            this.biPsm.Caption = "Печать ПСМ";
            this.biPsm.Id = 11;
            this.biPsm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintPsm),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm4),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm5),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm6)});
            this.biPsm.Name = "biPsm";
            // 
            // biPrintPsm
            // 
            this.biPrintPsm.Caption = "Новый";
            this.biPrintPsm.Id = 19;
            this.biPrintPsm.Name = "biPrintPsm";
            // 
            // btnPrintPsm1
            // 
            this.btnPrintPsm1.Caption = "Запись №1";
            this.btnPrintPsm1.Id = 12;
            this.btnPrintPsm1.Name = "btnPrintPsm1";
            // 
            // btnPrintPsm2
            // 
            this.btnPrintPsm2.Caption = "Запись №2";
            this.btnPrintPsm2.Id = 13;
            this.btnPrintPsm2.Name = "btnPrintPsm2";
            // 
            // btnPrintPsm3
            // 
            this.btnPrintPsm3.Caption = "Запись №3";
            this.btnPrintPsm3.Id = 14;
            this.btnPrintPsm3.Name = "btnPrintPsm3";
            // 
            // btnPrintPsm4
            // 
            this.btnPrintPsm4.Caption = "Запись №4";
            this.btnPrintPsm4.Id = 15;
            this.btnPrintPsm4.Name = "btnPrintPsm4";
            // 
            // btnPrintPsm5
            // 
            this.btnPrintPsm5.Caption = "Запись №5";
            this.btnPrintPsm5.Id = 16;
            this.btnPrintPsm5.Name = "btnPrintPsm5";
            // 
            // btnPrintPsm6
            // 
            this.btnPrintPsm6.Caption = "Запись №6";
            this.btnPrintPsm6.Id = 17;
            this.btnPrintPsm6.Name = "btnPrintPsm6";
            // 
            // biPrintSvr
            // 
            this.biPrintSvr.Caption = "Печать СВР";
            this.biPrintSvr.Id = 18;
            this.biPrintSvr.Name = "biPrintSvr";
            // 
            // btnPrintCard
            // 
            this.btnPrintCard.Caption = "Печать карточки";
            this.btnPrintCard.Id = 20;
            this.btnPrintCard.Name = "btnPrintCard";
            // 
            // btnPrintDeregistration
            // 
            this.btnPrintDeregistration.Caption = "Печать заявления на снятие с учёта";
            this.btnPrintDeregistration.Id = 19;
            this.btnPrintDeregistration.Name = "btnPrintDeregistration";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Талон допуска";
            this.barButtonItem7.Id = 21;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Свидетельство о прохождении ТО";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Бланк акта ТО";
            this.barButtonItem9.Id = 23;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Печать уведомления";
            this.barButtonItem10.Id = 28;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Печать заявления";
            this.barButtonItem11.Id = 29;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Печать уведомления";
            this.barButtonItem12.Id = 30;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Печать заявления";
            this.barButtonItem13.Id = 31;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Печать уведомления";
            this.barButtonItem14.Id = 32;
            this.barButtonItem14.Name = "barButtonItem14";
        }
    }
}
