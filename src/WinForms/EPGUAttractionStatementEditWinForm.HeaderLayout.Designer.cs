using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUAttractionStatementEditWinForm
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUAttractionStatementEditWinForm));
            this.layoutControlItem60.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.Text = "layoutControlItem60";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextToControlDistance = 0;
            this.layoutControlItem60.TextVisible = false;
            this.layoutControlItem337.Control = this.label5;
            this.layoutControlItem337.CustomizationFormText = "layoutControlItem337";
            this.layoutControlItem337.Location = new System.Drawing.Point(30, 0);
            this.layoutControlItem337.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem337.MinSize = new System.Drawing.Size(24, 26);
            this.layoutControlItem337.Name = "layoutControlItem337";
            this.layoutControlItem337.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem337.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem337.Text = "layoutControlItem337";
            this.layoutControlItem337.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem337.TextToControlDistance = 0;
            this.layoutControlItem337.TextVisible = false;
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 62);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup78.CustomizationFormText = "layoutControlGroup78";
            this.layoutControlGroup78.GroupBordersVisible = false;
            this.layoutControlGroup78.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem228,
            this.layoutControlItem227,
            this.layoutControlItem229});
            this.layoutControlGroup78.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup78.Name = "layoutControlGroup78";
            this.layoutControlGroup78.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup78.Text = "layoutControlGroup78";
            this.layoutControlItem228.Control = this.checkEdit18;
            this.layoutControlItem228.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem228.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem228.Name = "layoutControlItem228";
            this.layoutControlItem228.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem228.Text = "Документ из МФЦ принят";
            this.layoutControlItem228.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem228.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem228.TextToControlDistance = 5;
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(147, 180);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(23, 19);
            this.checkEdit18.StyleController = this.layoutControl5;
            this.checkEdit18.TabIndex = 46;

            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.dataTextEdit116);
            this.layoutControl5.Controls.Add(this.label6);
            this.layoutControl5.Controls.Add(this.imageStatus1);
            this.layoutControl5.Controls.Add(this.currentDateWithTimeEdit2);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl5.Controls.Add(this.label4);
            this.layoutControl5.Controls.Add(this.dataTextEdit63);
            this.layoutControl5.Controls.Add(this.checkEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit62);
            this.layoutControl5.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit10);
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
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(847, 71, 250, 350);
            this.layoutControl5.Root = this.layoutControlGroup15;
            this.layoutControl5.Size = new System.Drawing.Size(784, 230);
            this.layoutControl5.TabIndex = 22;
            this.layoutControl5.Text = "layoutControl5";
            this.dataTextEdit116.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GoalText", true));
            this.dataTextEdit116.Enabled = false;
            this.dataTextEdit116.Location = new System.Drawing.Point(90, 60);
            this.dataTextEdit116.Name = "dataTextEdit116";
            this.dataTextEdit116.Size = new System.Drawing.Size(665, 20);
            this.dataTextEdit116.StyleController = this.layoutControl5;
            this.dataTextEdit116.TabIndex = 47;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 22);
            this.label6.TabIndex = 71;
            this.label6.Text = "Сведения из ЕГ***";
            // 
            // imageStatus1
            // 
            this.imageStatus1.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus1.Image")));
            this.imageStatus1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.imageStatus1.Location = new System.Drawing.Point(123, 228);
            this.imageStatus1.Name = "imageStatus1";
            this.imageStatus1.Size = new System.Drawing.Size(26, 22);
            this.imageStatus1.StyleController = this.layoutControl5;
            this.imageStatus1.TabIndex = 50;
            // 
            // currentDateWithTimeEdit2
            // 
            this.currentDateWithTimeEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "SlotDatetime", true));
            this.currentDateWithTimeEdit2.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit2.Location = new System.Drawing.Point(170, 204);
            this.currentDateWithTimeEdit2.Name = "currentDateWithTimeEdit2";
            this.currentDateWithTimeEdit2.Size = new System.Drawing.Size(585, 20);
            this.currentDateWithTimeEdit2.TabIndex = 70;
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(92, 108);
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
            this.dataLookUpEdit13.Size = new System.Drawing.Size(663, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl5;
            this.dataLookUpEdit13.TabIndex = 70;
            // 
            // inspectorateBindingSource

            // 
            this.inspectorateBindingSource.DataSource = typeof(Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 20);
            this.label4.TabIndex = 70;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit63
            // 
            this.dataTextEdit63.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit63.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit63.Location = new System.Drawing.Point(439, 180);
            this.dataTextEdit63.Name = "dataTextEdit63";
            this.dataTextEdit63.Size = new System.Drawing.Size(316, 20);
            this.dataTextEdit63.StyleController = this.layoutControl5;
            this.dataTextEdit63.TabIndex = 46;
            // 
            // dataTextEdit62
            // 
            this.dataTextEdit62.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit62.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit62.Location = new System.Drawing.Point(226, 180);
            this.dataTextEdit62.Name = "dataTextEdit62";
            this.dataTextEdit62.Size = new System.Drawing.Size(137, 20);
            this.dataTextEdit62.StyleController = this.layoutControl5;
            this.dataTextEdit62.TabIndex = 46;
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
            this.issueReasonComboBoxEdit.Size = new System.Drawing.Size(606, 20);
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl5;
            this.issueReasonComboBoxEdit.TabIndex = 52;
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(151, 132);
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
            this.dataLookUpEdit10.Size = new System.Drawing.Size(50, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl5;
            this.dataLookUpEdit10.TabIndex = 53;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(118, 20);
            this.labelControl6.StyleController = this.layoutControl5;
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Заявление №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit19
            // 
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit19.Location = new System.Drawing.Point(355, 132);
            this.dataTextEdit19.Name = "dataTextEdit19";
            this.dataTextEdit19.Size = new System.Drawing.Size(400, 20);
            this.dataTextEdit19.StyleController = this.layoutControl5;
            this.dataTextEdit19.TabIndex = 14;
            // 
            // dataTextEdit18
            // 
            this.dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit18.Location = new System.Drawing.Point(436, 12);
            this.dataTextEdit18.Name = "dataTextEdit18";
            this.dataTextEdit18.Size = new System.Drawing.Size(126, 20);
            this.dataTextEdit18.StyleController = this.layoutControl5;
            this.dataTextEdit18.TabIndex = 13;
            // 
            // dataTextEdit17
            // 
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit17.Enabled = false;
            this.dataTextEdit17.Location = new System.Drawing.Point(134, 12);
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit17.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit17.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit17.Size = new System.Drawing.Size(139, 20);
            this.dataTextEdit17.StyleController = this.layoutControl5;
            this.dataTextEdit17.TabIndex = 12;
            // 
            // dataLookUpEdit8
            // 
            this.dataLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit8.Enabled = false;
            this.dataLookUpEdit8.Location = new System.Drawing.Point(92, 84);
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
            this.dataLookUpEdit8.Size = new System.Drawing.Size(663, 20);
            this.dataLookUpEdit8.StyleController = this.layoutControl5;
            this.dataLookUpEdit8.TabIndex = 11;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(92, 36);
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
            this.dataLookUpEdit1.Size = new System.Drawing.Size(663, 20);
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
            this.currentDateEdit1.Location = new System.Drawing.Point(653, 12);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentDateEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentDateEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.currentDateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(102, 20);
            this.currentDateEdit1.StyleController = this.layoutControl5;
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
            this.layoutControlItem222,
            this.layoutGroupMFC,
            this.layoutControlGroup57,
            this.layoutControlGroup63,
            this.layoutControlItem338,
            this.layoutControlItem344,
            this.layoutControlItem260,
            this.layoutControlItem56,
            this.emptySpaceItem30});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "Root";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup15.Size = new System.Drawing.Size(767, 252);
            this.layoutControlGroup15.Text = "Root";
            this.layoutControlGroup15.TextVisible = false;
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.dataLookUpEdit1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(80, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(667, 24);
            this.layoutControlItem10.Text = "Услуга";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem43.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem43.Control = this.dataLookUpEdit8;
            this.layoutControlItem43.CustomizationFormText = "Инспекция";
            this.layoutControlItem43.Location = new System.Drawing.Point(80, 72);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(667, 24);
            this.layoutControlItem43.Text = "Инспекция";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextToControlDistance = 0;
            this.layoutControlItem43.TextVisible = false;
            this.layoutControlItem58.Control = this.dataTextEdit17;
            this.layoutControlItem58.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem58.Location = new System.Drawing.Point(122, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(143, 24);
            this.layoutControlItem58.Text = "Заявление на ПГУ №";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            this.layoutControlItem69.Control = this.dataTextEdit18;
            this.layoutControlItem69.CustomizationFormText = "Личный кабинет заявителя №";
            this.layoutControlItem69.Location = new System.Drawing.Point(265, 0);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(213, 24);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(289, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "Личный кабинет заявителя №";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem13.Control = this.currentDateEdit1;
            this.layoutControlItem13.CustomizationFormText = "Дата заявления";
            this.layoutControlItem13.Location = new System.Drawing.Point(554, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem13.Text = "Дата заявления";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            this.layoutControlItem82.Control = this.label1;
            this.layoutControlItem82.CustomizationFormText = "layoutControlItem82";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(80, 24);
            this.layoutControlItem82.Text = "layoutControlItem82";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextToControlDistance = 0;
            this.layoutControlItem82.TextVisible = false;
            this.layoutControlItem96.Control = this.label2;
            this.layoutControlItem96.CustomizationFormText = "layoutControlItem96";
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(80, 24);
            this.layoutControlItem96.Text = "layoutControlItem96";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextToControlDistance = 0;
            this.layoutControlItem96.TextVisible = false;
            this.layoutControlItem119.Control = this.labelControl6;
            this.layoutControlItem119.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem119.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem119.MinSize = new System.Drawing.Size(112, 17);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem119.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem119.Text = "layoutControlItem119";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextToControlDistance = 0;
            this.layoutControlItem119.TextVisible = false;
            this.layoutControlItem222.Control = this.issueReasonComboBoxEdit;
            this.layoutControlItem222.CustomizationFormText = "Способ подачи заявления";
            this.layoutControlItem222.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem222.Name = "layoutControlItem222";
            this.layoutControlItem222.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem222.Text = "Способ подачи заявления";
            this.layoutControlItem222.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem222.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem222.TextToControlDistance = 5;
            this.layoutGroupMFC.CustomizationFormText = "layoutControlGroup13";
            this.layoutGroupMFC.GroupBordersVisible = false;
            this.layoutGroupMFC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup78});
            this.layoutGroupMFC.Location = new System.Drawing.Point(0, 168);
            this.layoutGroupMFC.Name = "layoutGroupMFC";
            this.layoutGroupMFC.Size = new System.Drawing.Size(747, 24);
            this.layoutGroupMFC.Text = "layoutGroupMFC";
            this.layoutControlGroup57.CustomizationFormText = "layoutControlGroup57";
            this.layoutControlGroup57.GroupBordersVisible = false;
            this.layoutControlGroup57.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem295,
            this.layoutControlItem296});
            this.layoutControlGroup57.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup57.Name = "layoutControlGroup57";
            this.layoutControlGroup57.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup57.Text = "layoutControlGroup57";
            this.layoutControlItem295.Control = this.label4;
            this.layoutControlItem295.CustomizationFormText = "layoutControlItem295";
            this.layoutControlItem295.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem295.Name = "layoutControlItem295";
            this.layoutControlItem295.Size = new System.Drawing.Size(80, 24);
            this.layoutControlItem295.Text = "layoutControlItem295";
            this.layoutControlItem295.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem295.TextToControlDistance = 0;
            this.layoutControlItem295.TextVisible = false;
            this.layoutControlItem296.Control = this.dataLookUpEdit13;
            this.layoutControlItem296.CustomizationFormText = "layoutControlItem296";
            this.layoutControlItem296.Location = new System.Drawing.Point(80, 0);
            this.layoutControlItem296.Name = "layoutControlItem296";
            this.layoutControlItem296.Size = new System.Drawing.Size(667, 24);
            this.layoutControlItem296.Text = "layoutControlItem296";
            this.layoutControlItem296.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem296.TextToControlDistance = 0;
            this.layoutControlItem296.TextVisible = false;
            this.layoutControlGroup63.CustomizationFormText = "layoutControlGroup63";
            this.layoutControlGroup63.GroupBordersVisible = false;
            this.layoutControlGroup63.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem219,
            this.layoutControlItem70});
            this.layoutControlGroup63.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup63.Name = "layoutControlGroup63";
            this.layoutControlGroup63.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup63.Text = "layoutControlGroup63";
            this.layoutControlItem219.Control = this.dataLookUpEdit10;
            this.layoutControlItem219.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem219.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem219.MaxSize = new System.Drawing.Size(193, 24);
            this.layoutControlItem219.MinSize = new System.Drawing.Size(193, 24);
            this.layoutControlItem219.Name = "layoutControlItem219";
            this.layoutControlItem219.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem219.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem219.Text = "Код по делопроизводству";
            this.layoutControlItem219.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem219.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem219.TextToControlDistance = 5;
            this.layoutControlItem70.Control = this.dataTextEdit19;
            this.layoutControlItem70.CustomizationFormText = "Тип текущего пользователя";
            this.layoutControlItem70.Location = new System.Drawing.Point(193, 0);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(554, 24);
            this.layoutControlItem70.Text = "Тип текущего пользователя";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem70.TextToControlDistance = 5;
            this.layoutControlItem70.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem338.Control = this.imageStatus1;
            this.layoutControlItem338.CustomizationFormText = "layoutControlItem338";
            this.layoutControlItem338.Location = new System.Drawing.Point(111, 216);
            this.layoutControlItem338.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem338.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem338.Name = "layoutControlItem338";
            this.layoutControlItem338.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem338.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem338.Text = "layoutControlItem338";
            this.layoutControlItem338.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem338.TextToControlDistance = 0;
            this.layoutControlItem338.TextVisible = false;
            this.layoutControlItem344.Control = this.label6;
            this.layoutControlItem344.CustomizationFormText = "layoutControlItem344";
            this.layoutControlItem344.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem344.Name = "layoutControlItem344";
            this.layoutControlItem344.Size = new System.Drawing.Size(111, 26);
            this.layoutControlItem344.Text = "layoutControlItem344";
            this.layoutControlItem344.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem344.TextToControlDistance = 0;
            this.layoutControlItem344.TextVisible = false;
            this.layoutControlItem260.Control = this.dataTextEdit116;
            this.layoutControlItem260.CustomizationFormText = "Цель услуги";
            this.layoutControlItem260.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem260.Name = "layoutControlItem260";
            this.layoutControlItem260.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem260.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem260.Text = "Цель услуги";
            this.layoutControlItem260.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem260.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItem260.TextToControlDistance = 5;
            this.layoutControlItem260.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem56.Control = this.currentDateWithTimeEdit2;
            this.layoutControlItem56.CustomizationFormText = "Дата и время записи на прием";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "Дата и время записи на прием";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(153, 13);
            this.layoutControlItem56.TextToControlDistance = 5;
            this.emptySpaceItem30.AllowHotTrack = false;
            this.emptySpaceItem30.CustomizationFormText = "emptySpaceItem30";
            this.emptySpaceItem30.Location = new System.Drawing.Point(141, 216);
            this.emptySpaceItem30.Name = "emptySpaceItem30";
            this.emptySpaceItem30.Size = new System.Drawing.Size(606, 26);
            this.emptySpaceItem30.Text = "emptySpaceItem30";
            this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem227.Control = this.dataTextEdit62;
            this.layoutControlItem227.CustomizationFormText = "Код МФЦ";
            this.layoutControlItem227.Location = new System.Drawing.Point(162, 0);
            this.layoutControlItem227.Name = "layoutControlItem227";
            this.layoutControlItem227.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem227.Text = "Код МФЦ";
            this.layoutControlItem227.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem227.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem227.TextToControlDistance = 5;
            this.layoutControlItem229.Control = this.dataTextEdit63;
            this.layoutControlItem229.CustomizationFormText = "Комментарий";
            this.layoutControlItem229.Location = new System.Drawing.Point(355, 0);
            this.layoutControlItem229.Name = "layoutControlItem229";
            this.layoutControlItem229.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItem229.Text = "Комментарий";
            this.layoutControlItem229.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem229.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem229.TextToControlDistance = 5;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(778, 540);
            this.Root.Text = "Root";
            this.editFormButtonsControl1.Dock = DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 726);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
        }
    }
}
