using DevExpress.Data;
using DevExpress.Utils;
using IS.GTNExpert.UI.Common.UserControls;
using IS.GTNExpert.UI.EPGU.Views;
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUPretentionComissionEditWinForm:
        FakeEPGUPretentionComissionEditWinForm, IEPGUPretentionComissionEditView
    {

        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUPretentionComissionEditWinForm));
            #region [Компоновка]
          
            #region [p7]

            this.layoutControlItem131.MinSize = new System.Drawing.Size(259, 26);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem131.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem131.Text = "Инструкция по техническому обслуживанию";
            this.layoutControlItem131.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem131.TextSize = new System.Drawing.Size(228, 13);
            this.layoutControlItem131.TextToControlDistance = 5;
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.imageControl4;
            this.layoutControlItem132.CustomizationFormText = "Сервисная книжка";
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem132.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem132.MinSize = new System.Drawing.Size(126, 26);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem132.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem132.Text = "Сервисная книжка";
            this.layoutControlItem132.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem132.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem132.TextToControlDistance = 5;
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.checkEdit1;
            this.layoutControlItem133.CustomizationFormText = "layoutControlItem133";
            this.layoutControlItem133.Location = new System.Drawing.Point(0, 103);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(758, 23);
            this.layoutControlItem133.Text = "layoutControlItem133";
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextToControlDistance = 0;
            this.layoutControlItem133.TextVisible = false;
            #endregion

            this.ePGUOwnershipDocumentDataViewModelBindingSource.DataSource = typeof(Core.Data.EPGUOwnershipComissionDocument);
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 677);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 13;
            this.layoutControl5.Controls.Add(this.linkLabel2);
            this.layoutControl5.Controls.Add(this.btnPaymentGISGMP);
            this.layoutControl5.Controls.Add(this.linkLabel1);
            this.layoutControl5.Controls.Add(this.btnFNSULSMEV);
            this.layoutControl5.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl5.Controls.Add(this.label4);
            this.layoutControl5.Controls.Add(this.dataTextEdit42);
            this.layoutControl5.Controls.Add(this.checkEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit41);
            this.layoutControl5.Controls.Add(this.labelControl6);
            this.layoutControl5.Controls.Add(this.label2);
            this.layoutControl5.Controls.Add(this.label1);
            this.layoutControl5.Controls.Add(this.dataTextEdit19);
            this.layoutControl5.Controls.Add(this.dataTextEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit17);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit8);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl5.Controls.Add(this.currentDateEdit1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(589, 8, 250, 350);
            this.layoutControl5.Root = this.layoutControlGroup15;
            this.layoutControl5.Size = new System.Drawing.Size(784, 206);
            this.layoutControl5.TabIndex = 22;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(510, 180);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(262, 20);
            this.linkLabel2.TabIndex = 54;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 2";
            // 
            // btnPaymentGISGMP
            // 
            this.btnPaymentGISGMP.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentGISGMP.Image")));
            this.btnPaymentGISGMP.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPaymentGISGMP.Location = new System.Drawing.Point(382, 180);
            this.btnPaymentGISGMP.Name = "btnPaymentGISGMP";
            this.btnPaymentGISGMP.Size = new System.Drawing.Size(27, 22);
            this.btnPaymentGISGMP.StyleController = this.layoutControl5;
            this.btnPaymentGISGMP.TabIndex = 83;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(145, 180);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(233, 20);
            this.linkLabel1.TabIndex = 54;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // btnFNSULSMEV
            // 
            this.btnFNSULSMEV.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSULSMEV.Image")));
            this.btnFNSULSMEV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFNSULSMEV.Location = new System.Drawing.Point(12, 180);
            this.btnFNSULSMEV.Name = "btnFNSULSMEV";
            this.btnFNSULSMEV.Size = new System.Drawing.Size(27, 22);
            this.btnFNSULSMEV.StyleController = this.layoutControl5;
            this.btnFNSULSMEV.TabIndex = 54;
            // 
            // issueReasonComboBoxEdit
            // 
            this.issueReasonComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseSupplyMethod", true));
            this.issueReasonComboBoxEdit.Location = new System.Drawing.Point(149, 156);
            this.issueReasonComboBoxEdit.Name = "issueReasonComboBoxEdit";
            this.issueReasonComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.issueReasonComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации",
            "С использованием электронной предварительной записи на прием",
            "Через МФЦ",
            "В электронной форме через ЕПГУ",
            "В электронной форме через официальный сайт органа",
            "В электронной форме через иные интернет порталы",
            "В электронной форме через инфоматы (терминалы самообслуживания)",
            "По электронной почте",
            "По почте",
            "Иным способом"});
            this.issueReasonComboBoxEdit.Size = new System.Drawing.Size(623, 20);
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl5;
            this.issueReasonComboBoxEdit.TabIndex = 75;
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(151, 108);
            this.dataLookUpEdit10.Name = "dataLookUpEdit10";
            this.dataLookUpEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit10.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitNumber", " ")});
            this.dataLookUpEdit10.Properties.DataSource = this.ePGUOfficeWorkBindingSource;
            this.dataLookUpEdit10.Properties.DisplayMember = "UnitNumber";
            this.dataLookUpEdit10.Properties.ShowHeader = false;
            this.dataLookUpEdit10.Properties.ValueMember = "UnitNumber";
            this.dataLookUpEdit10.Size = new System.Drawing.Size(82, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl5;
            this.dataLookUpEdit10.TabIndex = 54;
            // 
            // ePGUOfficeWorkBindingSource
            // 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(Core.Data.EPGUOfficeWork);
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(94, 84);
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
            this.dataLookUpEdit13.Size = new System.Drawing.Size(678, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl5;
            this.dataLookUpEdit13.TabIndex = 74;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 20);
            this.label4.TabIndex = 74;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(460, 132);
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(312, 20);
            this.dataTextEdit42.StyleController = this.layoutControl5;
            this.dataTextEdit42.TabIndex = 46;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(147, 132);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(27, 19);
            this.checkEdit18.StyleController = this.layoutControl5;
            this.checkEdit18.TabIndex = 39;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(230, 132);
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(154, 20);
            this.dataTextEdit41.StyleController = this.layoutControl5;
            this.dataTextEdit41.TabIndex = 45;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(111, 20);
            this.labelControl6.StyleController = this.layoutControl5;
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Заявление на ПГУ №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit19
            // 
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit19.Location = new System.Drawing.Point(387, 108);
            this.dataTextEdit19.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit19.Name = "dataTextEdit19";
            this.dataTextEdit19.Size = new System.Drawing.Size(385, 20);
            this.dataTextEdit19.StyleController = this.layoutControl5;
            this.dataTextEdit19.TabIndex = 14;
            // 
            // dataTextEdit18
            // 
            this.dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit18.Location = new System.Drawing.Point(423, 12);
            this.dataTextEdit18.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit18.Name = "dataTextEdit18";
            this.dataTextEdit18.Size = new System.Drawing.Size(117, 20);
            this.dataTextEdit18.StyleController = this.layoutControl5;
            this.dataTextEdit18.TabIndex = 13;
            // 
            // dataTextEdit17
            // 
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit17.EditValue = "";
            this.dataTextEdit17.Enabled = false;
            this.dataTextEdit17.Location = new System.Drawing.Point(127, 12);
            this.dataTextEdit17.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit17.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit17.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit17.Size = new System.Drawing.Size(133, 20);
            this.dataTextEdit17.StyleController = this.layoutControl5;
            this.dataTextEdit17.TabIndex = 12;
            // 
            // dataLookUpEdit8
            // 
            this.dataLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit8.Enabled = false;
            this.dataLookUpEdit8.Location = new System.Drawing.Point(94, 60);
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
            this.dataLookUpEdit8.Size = new System.Drawing.Size(678, 20);
            this.dataLookUpEdit8.StyleController = this.layoutControl5;
            this.dataLookUpEdit8.TabIndex = 11;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(94, 36);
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
            this.dataLookUpEdit1.Size = new System.Drawing.Size(678, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl5;
            this.dataLookUpEdit1.TabIndex = 10;
            // 
            // ePGUServiceTypeBindingSource
            // 
            this.ePGUServiceTypeBindingSource.DataSource = typeof(Core.Data.EPGUServiceType);
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatementDate", true));
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(631, 12);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(141, 20);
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
            this.layoutControlItem70,
            this.layoutControlItem82,
            this.layoutControlItem96,
            this.layoutControlItem119,
            this.layoutControlGroup2,
            this.layoutControlGroup12,
            this.layoutControlItem109,
            this.layoutControlItem110,
            this.layoutControlItem112,
            this.layoutControlItem113,           
            this.lcGisGmpPayment});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup15.Size = new System.Drawing.Size(784, 206);
            this.layoutControlGroup15.Text = "layoutControlGroup15";
            this.layoutControlGroup15.TextVisible = false;
         
            
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;            
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.dataLookUpEdit1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(82, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(682, 24);
            this.layoutControlItem10.Text = "Услуга";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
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
            this.layoutControlItem43.Location = new System.Drawing.Point(82, 48);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(682, 24);
            this.layoutControlItem43.Text = "Инспекция";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextToControlDistance = 0;
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.dataTextEdit17;
            this.layoutControlItem58.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem58.Location = new System.Drawing.Point(115, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(137, 24);
            this.layoutControlItem58.Text = "Заявление на ПГУ №";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.dataTextEdit18;
            this.layoutControlItem69.CustomizationFormText = "Личный кабинет заявителя №";
            this.layoutControlItem69.Location = new System.Drawing.Point(252, 0);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(213, 24);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "Личный кабинет заявителя №";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(156, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.currentDateEdit1;
            this.layoutControlItem13.CustomizationFormText = "Дата заявления";
            this.layoutControlItem13.Location = new System.Drawing.Point(532, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItem13.Text = "Дата заявления";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.dataTextEdit19;
            this.layoutControlItem70.CustomizationFormText = "Тип текущего пользователя";
            this.layoutControlItem70.Location = new System.Drawing.Point(225, 96);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(539, 24);
            this.layoutControlItem70.Text = "Тип текущего пользователя";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem70.TextToControlDistance = 5;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.label1;
            this.layoutControlItem82.CustomizationFormText = "layoutControlItem82";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(82, 24);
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
            this.layoutControlItem96.Size = new System.Drawing.Size(82, 24);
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
            this.layoutControlItem119.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem119.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem119.Text = "layoutControlItem119";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextToControlDistance = 0;
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem103,
            this.layoutControlItem104,
            this.layoutControlItem101});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.checkEdit18;
            this.layoutControlItem103.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem103.Text = "Документ из МФЦ принят";
            this.layoutControlItem103.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem103.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem103.TextToControlDistance = 5;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.dataTextEdit42;
            this.layoutControlItem104.CustomizationFormText = "Комментарий";
            this.layoutControlItem104.Location = new System.Drawing.Point(376, 0);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem104.Text = "Комментарий";
            this.layoutControlItem104.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem104.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem104.TextToControlDistance = 5;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.dataTextEdit41;
            this.layoutControlItem101.CustomizationFormText = "Код МФЦ";
            this.layoutControlItem101.Location = new System.Drawing.Point(166, 0);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem101.Text = "Код МФЦ";
            this.layoutControlItem101.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem101.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem101.TextToControlDistance = 5;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem107,
            this.layoutControlItem108});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup12.Text = "layoutControlGroup12";
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.label4;
            this.layoutControlItem107.CustomizationFormText = "layoutControlItem107";
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem107.Text = "layoutControlItem107";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem107.TextToControlDistance = 0;
            this.layoutControlItem107.TextVisible = false;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.dataLookUpEdit13;
            this.layoutControlItem108.CustomizationFormText = "layoutControlItem108";
            this.layoutControlItem108.Location = new System.Drawing.Point(82, 0);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(682, 24);
            this.layoutControlItem108.Text = "layoutControlItem108";
            this.layoutControlItem108.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextToControlDistance = 0;
            this.layoutControlItem108.TextVisible = false;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.dataLookUpEdit10;
            this.layoutControlItem109.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem109.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem109.Text = "Код по делопроизводству";
            this.layoutControlItem109.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem109.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem109.TextToControlDistance = 5;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.issueReasonComboBoxEdit;
            this.layoutControlItem110.CustomizationFormText = "Способ подачи заявления";
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(764, 24);
            this.layoutControlItem110.Text = "Способ подачи заявления";
            this.layoutControlItem110.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem110.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem110.TextToControlDistance = 5;
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.btnFNSULSMEV;
            this.layoutControlItem112.CustomizationFormText = "layoutControlItem112";
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(31, 28);
            this.layoutControlItem112.Text = "layoutControlItem112";
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextToControlDistance = 0;
            this.layoutControlItem112.TextVisible = false;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.linkLabel1;
            this.layoutControlItem113.CustomizationFormText = "Сведения из ЕГ***";
            this.layoutControlItem113.Location = new System.Drawing.Point(31, 168);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(339, 28);
            this.layoutControlItem113.Text = "Сведения из ЕГ***";
            this.layoutControlItem113.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem113.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem113.TextToControlDistance = 5;
            // 
            // lcGisGmpPayment
            // 
            this.lcGisGmpPayment.CustomizationFormText = "lcGisGmpPayment";
            this.lcGisGmpPayment.GroupBordersVisible = false;
            this.lcGisGmpPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem114,
            this.layoutControlItem115});
            this.lcGisGmpPayment.Location = new System.Drawing.Point(370, 168);
            this.lcGisGmpPayment.Name = "lcGisGmpPayment";
            this.lcGisGmpPayment.Size = new System.Drawing.Size(394, 28);
            this.lcGisGmpPayment.Text = "lcGisGmpPayment";
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.btnPaymentGISGMP;
            this.layoutControlItem114.CustomizationFormText = "layoutControlItem114";
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(31, 28);
            this.layoutControlItem114.Text = "layoutControlItem114";
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextToControlDistance = 0;
            this.layoutControlItem114.TextVisible = false;
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.linkLabel2;
            this.layoutControlItem115.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem115.Location = new System.Drawing.Point(31, 0);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(363, 28);
            this.layoutControlItem115.Text = "Платежи ГИС ГМП";
            this.layoutControlItem115.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem115.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem115.TextToControlDistance = 5;
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.biPrintStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem11_ItemClick);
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
            this.barButtonItem12});
            this.barManager1.MaxItemId = 31;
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
            #endregion
        }
    }
}
