/*
 * Binds the form's text, lookup, date and address editors to the model and view-model binding
 * sources, then places them in layout groups.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinControls;


namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUTechnicalEstimationEditWinForm
    {
        /// <summary>
        /// Every control and layout item it touches must already be constructed, or the property
        /// assignments here would throw.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.Size = new System.Drawing.Size(157, 20);
            this.dataTextEdit6.StyleController = this.layoutControl3;
            this.dataTextEdit6.TabIndex = 39;
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalName", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(457, 12);
            this.dataTextEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(263, 20);
            this.dataTextEdit5.StyleController = this.layoutControl3;
            this.dataTextEdit5.TabIndex = 38;
            // 
            // ogrnEdit2
            // 
            this.ogrnEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalOgrn", true));
            this.ogrnEdit2.Location = new System.Drawing.Point(349, 36);
            this.ogrnEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.ogrnEdit2.Name = "ogrnEdit2";
            this.ogrnEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit2.Properties.MaxLength = 15;
            this.ogrnEdit2.Size = new System.Drawing.Size(184, 20);
            this.ogrnEdit2.StyleController = this.layoutControl3;
            this.ogrnEdit2.TabIndex = 37;
            // 
            // innEdit2
            // 
            this.innEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalInn", true));
            this.innEdit2.Location = new System.Drawing.Point(117, 36);
            this.innEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.innEdit2.Name = "innEdit2";
            this.innEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit2.Properties.MaxLength = 12;
            this.innEdit2.Size = new System.Drawing.Size(196, 20);
            this.innEdit2.StyleController = this.layoutControl3;
            this.innEdit2.TabIndex = 36;
            // 
            // addressControl3
            // 
            this.addressControl3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalFactAddress", true));
            this.addressControl3.IsEPGU = true;
            this.addressControl3.IsObject = true;
            this.addressControl3.Location = new System.Drawing.Point(117, 84);
            this.addressControl3.MenuManager = this.bmEPGUOwnershipDocument;
            this.addressControl3.Name = "addressControl3";
            this.addressControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl3.Size = new System.Drawing.Size(603, 20);
            this.addressControl3.StyleController = this.layoutControl3;
            this.addressControl3.TabIndex = 35;
            this.addressControl3.Value = null;
            // 
            // dataLookUpEdit7
            // 
            this.dataLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit7.Location = new System.Drawing.Point(141, 270);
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
            this.dataLookUpEdit7.Size = new System.Drawing.Size(336, 20);
            this.dataLookUpEdit7.StyleController = this.layoutControl3;
            this.dataLookUpEdit7.TabIndex = 34;
            // 
            // addressControl2
            // 
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "JuridicalAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = true;
            this.addressControl2.Location = new System.Drawing.Point(117, 60);
            this.addressControl2.MenuManager = this.bmEPGUOwnershipDocument;
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(603, 20);
            this.addressControl2.StyleController = this.layoutControl3;
            this.addressControl2.TabIndex = 33;
            this.addressControl2.Value = null;
            // 
            // dataLookUpEdit6
            // 
            this.dataLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalActivityType", true));
            this.dataLookUpEdit6.Location = new System.Drawing.Point(117, 12);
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
            this.dataLookUpEdit6.Size = new System.Drawing.Size(231, 20);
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
            this.imageControlPersonalData2.Location = new System.Drawing.Point(254, 132);
            this.imageControlPersonalData2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData2.Name = "imageControlPersonalData2";
            this.imageControlPersonalData2.Size = new System.Drawing.Size(512, 22);
            this.imageControlPersonalData2.TabIndex = 31;
            this.imageControlPersonalData2.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredPower2
            // 
            this.imageControlMortgageeEmpoweredPower2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredPower2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControlMortgageeEmpoweredPower2.Location = new System.Drawing.Point(243, 332);
            this.imageControlMortgageeEmpoweredPower2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageeEmpoweredPower2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredPower2.Name = "imageControlMortgageeEmpoweredPower2";
            this.imageControlMortgageeEmpoweredPower2.Size = new System.Drawing.Size(511, 22);
            this.imageControlMortgageeEmpoweredPower2.TabIndex = 30;
            this.imageControlMortgageeEmpoweredPower2.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredIdentityDocument2
            // 
            this.imageControlMortgageeEmpoweredIdentityDocument2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredIdentityDocument2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            this.imageControlMortgageeEmpoweredIdentityDocument2.Location = new System.Drawing.Point(720, 294);
            this.imageControlMortgageeEmpoweredIdentityDocument2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageeEmpoweredIdentityDocument2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredIdentityDocument2.Name = "imageControlMortgageeEmpoweredIdentityDocument2";
            this.imageControlMortgageeEmpoweredIdentityDocument2.Size = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredIdentityDocument2.TabIndex = 29;
            this.imageControlMortgageeEmpoweredIdentityDocument2.ViewModel = null;
            // 
            // currentDateEdit13
            // 
            this.currentDateEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit13.EditValue = null;
            this.currentDateEdit13.Location = new System.Drawing.Point(586, 294);
            this.currentDateEdit13.Name = "currentDateEdit13";
            this.currentDateEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit13.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit13.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit13.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit13.Size = new System.Drawing.Size(130, 20);
            this.currentDateEdit13.StyleController = this.layoutControl3;
            this.currentDateEdit13.TabIndex = 24;
            // 
            // currentDateEdit12
            // 
            this.currentDateEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit12.EditValue = null;
            this.currentDateEdit12.Location = new System.Drawing.Point(643, 215);
            this.currentDateEdit12.Name = "currentDateEdit12";
            this.currentDateEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit12.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit12.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit12.Size = new System.Drawing.Size(111, 20);
            this.currentDateEdit12.StyleController = this.layoutControl3;
            this.currentDateEdit12.TabIndex = 23;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlGroup17,
            this.layoutControlItem91,
            this.layoutControlItem2,
            this.layoutControlItem32,
            this.layoutControlItem20,
            this.layoutControlItem30,
            this.layoutControlItem55,
            this.layoutControlItem4,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem48,
            this.layoutControlItem75,
            this.layoutControlItem88,
            this.layoutControlGroup23});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(778, 445);
            this.layoutControlGroup6.Text = "Root";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 358);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(758, 67);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.CustomizationFormText = "Представитель";
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem85,
            this.layoutControlGroup18,
            this.layoutControlItem90,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem78});
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 172);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Size = new System.Drawing.Size(758, 186);
            this.layoutControlGroup17.Text = "Представитель";
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.currentDateEdit12;
            this.layoutControlItem85.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem85.Location = new System.Drawing.Point(554, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem85.Text = "Дата рожд.";
            this.layoutControlItem85.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem85.TextToControlDistance = 5;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem86,
            this.layoutControlItem72,
            this.layoutControlItem33,
            this.layoutControlItem1,
            this.layoutControlItem8});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(734, 93);
            this.layoutControlGroup18.Text = "Удостоверение личности";
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.currentDateEdit13;
            this.layoutControlItem86.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem86.Location = new System.Drawing.Point(445, 24);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(239, 26);
            this.layoutControlItem86.Text = "Дата выдачи";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.imageControlMortgageeEmpoweredIdentityDocument2;
            this.layoutControlItem72.CustomizationFormText = "layoutControlItem72";
            this.layoutControlItem72.Location = new System.Drawing.Point(684, 24);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem72.Text = "layoutControlItem72";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextToControlDistance = 0;
            this.layoutControlItem72.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dataLookUpEdit7;
            this.layoutControlItem33.CustomizationFormText = "Тип";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem33.Text = "Тип";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.autoCompleteEdit12;
            this.layoutControlItem1.CustomizationFormText = "Кем выдан";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(445, 26);
            this.layoutControlItem1.Text = "Кем выдан";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dataTextEdit11;
            this.layoutControlItem8.CustomizationFormText = "Номер";
            this.layoutControlItem8.Location = new System.Drawing.Point(445, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem8.Text = "Номер";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.imageControlMortgageeEmpoweredPower2;
            this.layoutControlItem90.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem90.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem90.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(734, 26);
            this.layoutControlItem90.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem90.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem90.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.autoCompleteEdit9;
            this.layoutControlItem51.CustomizationFormText = "Фамилия";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem51.Text = "Фамилия";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.autoCompleteEdit10;
            this.layoutControlItem52.CustomizationFormText = "Имя";
            this.layoutControlItem52.Location = new System.Drawing.Point(197, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem52.Text = "Имя";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.autoCompleteEdit11;
            this.layoutControlItem78.CustomizationFormText = "Отчество";
            this.layoutControlItem78.Location = new System.Drawing.Point(351, 0);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem78.Text = "Отчество";
            this.layoutControlItem78.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem78.TextToControlDistance = 5;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.imageControlPersonalData2;
            this.layoutControlItem91.CustomizationFormText = "Согласие на обработку персональных данных";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem91.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem91.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem91.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem91.Text = "Согласие на обработку персональных данных";
            this.layoutControlItem91.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(237, 13);
            this.layoutControlItem91.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataLookUpEdit6;
            this.layoutControlItem2.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem2.Text = "Вид деятельности";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.addressControl2;
            this.layoutControlItem32.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(712, 24);
            this.layoutControlItem32.Text = "Адрес";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.addressControl3;
            this.layoutControlItem20.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(712, 24);
            this.layoutControlItem20.Text = "Факт. адрес";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.innEdit2;
            this.layoutControlItem30.CustomizationFormText = "ИНН";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem30.Text = "ИНН";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.ogrnEdit2;
            this.layoutControlItem55.CustomizationFormText = "ОГРН";
            this.layoutControlItem55.Location = new System.Drawing.Point(305, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem55.Text = "ОГРН";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dataTextEdit5;
            this.layoutControlItem4.CustomizationFormText = "Наименование";
            this.layoutControlItem4.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem4.Text = "Наименование";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.dataTextEdit6;
            this.layoutControlItem36.CustomizationFormText = "КПП";
            this.layoutControlItem36.Location = new System.Drawing.Point(525, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(187, 24);
            this.layoutControlItem36.Text = "КПП";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(21, 13);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.dataTextEdit7;
            this.layoutControlItem37.CustomizationFormText = "Телефон";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(364, 24);
            this.layoutControlItem37.Text = "Телефон";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.dataTextEdit8;
            this.layoutControlItem48.CustomizationFormText = "Эл. почта";
            this.layoutControlItem48.Location = new System.Drawing.Point(364, 96);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(394, 24);
            this.layoutControlItem48.Text = "Эл. почта";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.btnAddExisting2;
            this.layoutControlItem75.CustomizationFormText = "layoutControlItem75";
            this.layoutControlItem75.Location = new System.Drawing.Point(712, 0);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem75.Text = "layoutControlItem75";
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextToControlDistance = 0;
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.simpleButton1;
            this.layoutControlItem88.CustomizationFormText = "layoutControlItem88";
            this.layoutControlItem88.Location = new System.Drawing.Point(712, 48);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem88.Text = "layoutControlItem88";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextToControlDistance = 0;
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.CustomizationFormText = "layoutControlGroup23";
            this.layoutControlGroup23.GroupBordersVisible = false;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem62,
            this.layoutControlItem111});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 146);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Size = new System.Drawing.Size(758, 26);
            this.layoutControlGroup23.Text = "layoutControlGroup23";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.imageControlEgrul;
            this.layoutControlItem24.CustomizationFormText = "Сведения из ЕГРЮЛ";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(131, 26);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(131, 26);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Сведения из ЕГРЮЛ";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(102, 13);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.teFNSUL;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(131, 0);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(565, 26);
            this.layoutControlItem62.Text = "layoutControlItem62";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextToControlDistance = 0;
            this.layoutControlItem62.TextVisible = false;
            this.layoutControlItem62.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.btnFNSUL;
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(696, 0);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem111.Text = "layoutControlItem111";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextToControlDistance = 0;
            this.layoutControlItem111.TextVisible = false;
            this.layoutControlItem111.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 445);
            this.xtraTabPage1.Text = "Информация";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.currentDateWithTimeEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit10);
            this.layoutControl2.Controls.Add(this.dataTextEdit20);
            this.layoutControl2.Controls.Add(this.autoCompleteEdit13);
            this.layoutControl2.Controls.Add(this.buttonEdit2);
            this.layoutControl2.Controls.Add(this.buttonEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit4);
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Controls.Add(this.grzEdit1);
            this.layoutControl2.Controls.Add(this.carNumberEdit6);
            this.layoutControl2.Controls.Add(this.carNumberEdit5);
            this.layoutControl2.Controls.Add(this.carNumberEdit4);
            this.layoutControl2.Controls.Add(this.carNumberEdit3);
            this.layoutControl2.Controls.Add(this.carNumberEdit2);
            this.layoutControl2.Controls.Add(this.carNumberEdit1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(763, 312, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup10;
            this.layoutControl2.Size = new System.Drawing.Size(778, 445);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // currentDateWithTimeEdit1
            //
            this.currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "EstimationDate", true));
            this.currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit1.Location = new System.Drawing.Point(122, 12);
            this.currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
            this.currentDateWithTimeEdit1.Size = new System.Drawing.Size(644, 20);
            this.currentDateWithTimeEdit1.TabIndex = 53;
            // 
            // dataTextEdit10
            // 
            this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EstimationPurpose", true));
            this.dataTextEdit10.Location = new System.Drawing.Point(122, 36);
            this.dataTextEdit10.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit10.Name = "dataTextEdit10";
            this.dataTextEdit10.Size = new System.Drawing.Size(644, 20);
            this.dataTextEdit10.StyleController = this.layoutControl2;
            this.dataTextEdit10.TabIndex = 35;
            // 
            // dataTextEdit20
            // 
            this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueYear", true));
            this.dataTextEdit20.Location = new System.Drawing.Point(632, 60);
            this.dataTextEdit20.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit20.Name = "dataTextEdit20";
            this.dataTextEdit20.Size = new System.Drawing.Size(134, 20);
            this.dataTextEdit20.StyleController = this.layoutControl2;
            this.dataTextEdit20.TabIndex = 32;
            // 
            // autoCompleteEdit13
            // 
            this.autoCompleteEdit13.AutoCompleteTypeCode = "Color";
            this.autoCompleteEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Color", true));
            this.autoCompleteEdit13.Location = new System.Drawing.Point(632, 84);
            this.autoCompleteEdit13.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit13.Name = "autoCompleteEdit13";
            this.autoCompleteEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit13.Properties.Sorted = true;
            this.autoCompleteEdit13.Size = new System.Drawing.Size(134, 20);
            this.autoCompleteEdit13.StyleController = this.layoutControl2;
            this.autoCompleteEdit13.TabIndex = 27;
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OriginFactory", true));
            this.buttonEdit2.Location = new System.Drawing.Point(122, 84);
            this.buttonEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEdit2.Size = new System.Drawing.Size(421, 20);
            this.buttonEdit2.StyleController = this.layoutControl2;
            this.buttonEdit2.TabIndex = 26;
            this.buttonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_ButtonClick);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true));
            this.buttonEdit1.Location = new System.Drawing.Point(352, 60);
            this.buttonEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEdit1.Size = new System.Drawing.Size(191, 20);
            this.buttonEdit1.StyleController = this.layoutControl2;
            this.buttonEdit1.TabIndex = 25;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(122, 60);
            this.dataTextEdit4.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Size = new System.Drawing.Size(189, 20);
            this.dataTextEdit4.StyleController = this.layoutControl2;
            this.dataTextEdit4.TabIndex = 24;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartGrz", true));
            this.checkEdit1.Location = new System.Drawing.Point(314, 156);
            this.checkEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(452, 19);
            this.checkEdit1.StyleController = this.layoutControl2;
            this.checkEdit1.TabIndex = 23;
            // 
            // grzEdit1
            // 
            this.grzEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Grz", true));
            this.grzEdit1.Location = new System.Drawing.Point(88, 156);
            this.grzEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.grzEdit1.Name = "grzEdit1";
            this.grzEdit1.Properties.Mask.EditMask = "\\d{4} [А-Я]{2} \\d{2}\\d?";
            this.grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.grzEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.grzEdit1.Size = new System.Drawing.Size(120, 20);
            this.grzEdit1.StyleController = this.layoutControl2;
            this.grzEdit1.TabIndex = 22;
            // 
            // carNumberEdit6
            // 
            this.carNumberEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TransmissionNumber", true));
            this.carNumberEdit6.Location = new System.Drawing.Point(579, 132);
            this.carNumberEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit6.Name = "carNumberEdit6";
            this.carNumberEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.carNumberEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit6.Properties.NullText = "Отсутствует";
            this.carNumberEdit6.Size = new System.Drawing.Size(187, 20);
            this.carNumberEdit6.StyleController = this.layoutControl2;
            this.carNumberEdit6.TabIndex = 14;
            // 
            // carNumberEdit5
            // 
            this.carNumberEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OtherAxleNumbers", true));
            this.carNumberEdit5.Location = new System.Drawing.Point(297, 132);
            this.carNumberEdit5.MenuManager = this.bmEPGUOwnershipDocument;
        }
    }
}
