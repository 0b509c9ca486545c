namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using System;
    using System.Collections.Generic;

    using DevExpress.Utils;

    using DevExpress.XtraEditors;

    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.UI.Common.Reports.WinForms;
    using IS.GTNExpert.UI.DXControls;
  
    public partial class EPGUTempCertificateIssueStatementEditWinForm
    {
        /// <summary>
        /// Инциализиация компонентов
        /// </summary>
        private void InitializeComponentPart3()
        {
            layoutControlItem32.Control = this.dataTextEdit5;
            layoutControlItem32.CustomizationFormText = "Эл. почта";
            layoutControlItem32.Location = new System.Drawing.Point(333, 168);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(408, 24);
            layoutControlItem32.Text = "Эл. почта";
            layoutControlItem32.TextSize = new System.Drawing.Size(100, 13);

            this.layoutControlItem62.Control = this.snilsEdit1;
            this.layoutControlItem62.CustomizationFormText = "СНИЛС";
            this.layoutControlItem62.Location = new System.Drawing.Point(447, 72);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(238, 24);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(238, 24);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.Text = "СНИЛС";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem62.TextToControlDistance = 5;

            this.layoutControlItem80.Control = this.btnAddExisting;
            this.layoutControlItem80.CustomizationFormText = "layoutControlItem80";
            this.layoutControlItem80.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem80.MaxSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem80.MinSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem80.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem80.Text = "layoutControlItem80";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextToControlDistance = 0;
            this.layoutControlItem80.TextVisible = false;


            layoutControlItem89.Control = imageControlPersonalData1;
            layoutControlItem89.CustomizationFormText = "Согласие на обработку персональных данных";
            layoutControlItem89.Location = new System.Drawing.Point(0, 242);
            layoutControlItem89.MaxSize = new System.Drawing.Size(0, 26);
            layoutControlItem89.MinSize = new System.Drawing.Size(268, 26);
            layoutControlItem89.Name = "layoutControlItem89";
            layoutControlItem89.Size = new System.Drawing.Size(741, 26);
            layoutControlItem89.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem89.Text = "Согласие на обработку персональных данных";
            layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem89.TextSize = new System.Drawing.Size(237, 13);
            layoutControlItem89.TextToControlDistance = 5;

            layoutControlItem96.Control = btnShowPerson;
            layoutControlItem96.CustomizationFormText = "layoutControlItem96";
            layoutControlItem96.Location = new System.Drawing.Point(695, 48);
            layoutControlItem96.MaxSize = new System.Drawing.Size(46, 48);
            layoutControlItem96.MinSize = new System.Drawing.Size(46, 48);
            layoutControlItem96.Name = "layoutControlItem96";
            layoutControlItem96.Size = new System.Drawing.Size(46, 48);
            layoutControlItem96.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem96.Text = "layoutControlItem96";
            layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem96.TextToControlDistance = 0;
            layoutControlItem96.TextVisible = false;
            
            layoutControlGroup14.CustomizationFormText = "layoutControlGroup14";
            layoutControlGroup14.GroupBordersVisible = false;
            layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem69});
            layoutControlGroup14.Location = new System.Drawing.Point(0, 216);
            layoutControlGroup14.Name = "layoutControlGroup14";
            layoutControlGroup14.Size = new System.Drawing.Size(741, 26);
            layoutControlGroup14.Text = "layoutControlGroup14";

            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = imageControlDeprivationInfo;
            this.layoutControlItem19.CustomizationFormText = "Сведения об отсутствии у заявителя лишения права управления самоходными машинами";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(489, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(489, 26);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Сведения об отсутствии у заявителя лишения права управления самоходными машинами";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(458, 13);
            this.layoutControlItem19.TextToControlDistance = 5;

            //
            // layoutControlItem69
            //
            this.layoutControlItem69.Control = teDeprivationInfo;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(489, 0);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(252, 26);
            this.layoutControlItem69.Text = "layoutControlItem69";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextToControlDistance = 0;
            this.layoutControlItem69.TextVisible = false;
            this.layoutControlItem69.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.dataTextEdit54;
            this.layoutControlItem100.CustomizationFormText = "Тип заявителя";
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem100.Text = "Тип заявителя";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(100, 13);


            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.addressControl11;
            this.layoutControlItem108.CustomizationFormText = "Фактический адрес";
            this.layoutControlItem108.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem108.Text = "Фактический адрес";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(100, 13);

            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(447, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(685, 72);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //Layout 
            this.layoutControlItem115.Control = imageControl43;
            this.layoutControlItem115.CustomizationFormText = "Прикрепленные документы";
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 268);
            this.layoutControlItem115.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem115.MinSize = new System.Drawing.Size(172, 26);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem115.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem115.Text = "Прикрепленные документы";
            this.layoutControlItem115.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem115.TextSize = new System.Drawing.Size(141, 13);
            this.layoutControlItem115.TextToControlDistance = 5;
            this.layoutControlItem115.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 418);
            this.xtraTabPage1.Text = "Информация";


            layoutControl2.Controls.Add(this.currentDateEdit20);
            layoutControl2.Controls.Add(this.checkEdit12);
            layoutControl2.Controls.Add(this.checkEdit11);
            layoutControl2.Controls.Add(this.comboBoxEdit2);
            layoutControl2.Controls.Add(this.issueReasonComboBoxEdit2);
            layoutControl2.Controls.Add(this.teEducationLicense);
            layoutControl2.Controls.Add(this.memoEdit1);
            layoutControl2.Controls.Add(this.imageControlExamRegister);
            layoutControl2.Controls.Add(this.addressControl2);
            layoutControl2.Controls.Add(this.dataTextEdit17);
            layoutControl2.Controls.Add(this.dataTextEdit16);
            layoutControl2.Controls.Add(this.dataTextEdit15);
            layoutControl2.Controls.Add(this.dataTextEdit14);
            layoutControl2.Controls.Add(this.dataTextEdit13);
            layoutControl2.Controls.Add(this.dataTextEdit12);
            layoutControl2.Controls.Add(this.dataTextEdit11);
            layoutControl2.Controls.Add(this.dataTextEdit10);
            layoutControl2.Controls.Add(this.dataTextEdit9);
            layoutControl2.Controls.Add(this.dataTextEdit8);
            layoutControl2.Controls.Add(this.dataTextEdit7);
            layoutControl2.Controls.Add(this.currentDateEdit2);
            layoutControl2.Controls.Add(this.currentDateEdit1);
            layoutControl2.Controls.Add(this.checkEdit9);
            layoutControl2.Controls.Add(this.checkEdit8);
            layoutControl2.Controls.Add(this.checkEdit7);
            layoutControl2.Controls.Add(this.checkEdit6);
            layoutControl2.Controls.Add(this.checkEdit5);
            layoutControl2.Controls.Add(this.checkEdit4);
            layoutControl2.Controls.Add(this.checkEdit3);
            layoutControl2.Controls.Add(this.checkEdit2);
            layoutControl2.Controls.Add(this.checkEdit1);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(766, 340, 250, 350);
            layoutControl2.Root = this.layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(778, 418);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // currentDateEdit20
            // 
            this.currentDateEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamDate", true));
            this.currentDateEdit20.EditValue = null;
            this.currentDateEdit20.Location = new System.Drawing.Point(191, 457);
            this.currentDateEdit20.Name = "currentDateEdit20";
            this.currentDateEdit20.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit20.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit20.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit20.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit20.Size = new System.Drawing.Size(546, 20);
            this.currentDateEdit20.StyleController = this.layoutControl2;
            this.currentDateEdit20.TabIndex = 48;

            // 
            // checkEdit12
            // 
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamPractice", true));
            this.checkEdit12.Location = new System.Drawing.Point(610, 574);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "Практическая часть";
            this.checkEdit12.Size = new System.Drawing.Size(127, 19);
            this.checkEdit12.StyleController = this.layoutControl2;
            this.checkEdit12.TabIndex = 34;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamTheory", true));
            this.checkEdit11.Location = new System.Drawing.Point(474, 574);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "Теоретическая часть";
            this.checkEdit11.Size = new System.Drawing.Size(132, 19);
            this.checkEdit11.StyleController = this.layoutControl2;
            this.checkEdit11.TabIndex = 34;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InitiallyAgain", true));
            this.comboBoxEdit2.Location = new System.Drawing.Point(130, 574);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[]{"Первично", "Повторно"
            });
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(340, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl2;
            this.comboBoxEdit2.TabIndex = 46;
            // 
            // issueReasonComboBoxEdit2
            // 
            this.issueReasonComboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueReason", true));
            this.issueReasonComboBoxEdit2.Location = new System.Drawing.Point(100, 12);
            this.issueReasonComboBoxEdit2.Name = "issueReasonComboBoxEdit2";
            this.issueReasonComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.issueReasonComboBoxEdit2.Size = new System.Drawing.Size(649, 20);
            this.issueReasonComboBoxEdit2.StyleController = this.layoutControl2;
            this.issueReasonComboBoxEdit2.TabIndex = 48;
            // 
            // teEducationLicense
            // 
            this.teEducationLicense.Location = new System.Drawing.Point(301, 507);
            this.teEducationLicense.Name = "teEducationLicense";
            this.teEducationLicense.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teEducationLicense.Properties.ReadOnly = true;
            this.teEducationLicense.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.teEducationLicense.Size = new System.Drawing.Size(436, 20);
            this.teEducationLicense.StyleController = this.layoutControl2;
            this.teEducationLicense.TabIndex = 63;
            this.teEducationLicense.EditValueChanged += new System.EventHandler(this.teEducationLicense_EditValueChanged);
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotes", true));
            this.memoEdit1.Location = new System.Drawing.Point(113, 282);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(624, 56);
            this.memoEdit1.StyleController = this.layoutControl2;
            this.memoEdit1.TabIndex = 60;
            // 
            // imageControlExamRegister
            // 
            this.imageControlExamRegister.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlExamRegister.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelExamRegister", true));
            this.imageControlExamRegister.Location = new System.Drawing.Point(466, 481);
            this.imageControlExamRegister.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlExamRegister.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlExamRegister.Name = "imageControlExamRegister";
            this.imageControlExamRegister.Size = new System.Drawing.Size(271, 22);
            this.imageControlExamRegister.TabIndex = 59;
            this.imageControlExamRegister.ViewModel = null;
            // 
            // addressControl2
            // 
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "EducationAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = false;
            this.addressControl2.IsPersonAddress = false;
            this.addressControl2.Location = new System.Drawing.Point(439, 409);
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(298, 20);
            this.addressControl2.StyleController = this.layoutControl2;
            this.addressControl2.TabIndex = 58;
            this.addressControl2.Value = null;
            // 
            // dataTextEdit17
            // 
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EducationName", true));
            this.dataTextEdit17.Location = new System.Drawing.Point(112, 409);
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Size = new System.Drawing.Size(235, 20);
            this.dataTextEdit17.StyleController = this.layoutControl2;
            this.dataTextEdit17.TabIndex = 57;
            // 
            // dataTextEdit16
            // 
            this.dataTextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueReason", true));
            this.dataTextEdit16.Location = new System.Drawing.Point(112, 342);
            this.dataTextEdit16.Name = "dataTextEdit16";
            this.dataTextEdit16.Size = new System.Drawing.Size(625, 20);
            this.dataTextEdit16.StyleController = this.layoutControl2;
            this.dataTextEdit16.TabIndex = 56;
            // 
            // dataTextEdit15
            // 
            this.dataTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesF", true));
            this.dataTextEdit15.Location = new System.Drawing.Point(86, 258);
            this.dataTextEdit15.Name = "dataTextEdit15";
            this.dataTextEdit15.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit15.StyleController = this.layoutControl2;
            this.dataTextEdit15.TabIndex = 55;
            // 
            // dataTextEdit14
            // 
            this.dataTextEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesE", true));
            this.dataTextEdit14.Location = new System.Drawing.Point(86, 234);
            this.dataTextEdit14.Name = "dataTextEdit14";
            this.dataTextEdit14.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit14.StyleController = this.layoutControl2;
            this.dataTextEdit14.TabIndex = 54;
            // 
            // dataTextEdit13
            // 
            this.dataTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesD", true));
            this.dataTextEdit13.Location = new System.Drawing.Point(86, 210);
            this.dataTextEdit13.Name = "dataTextEdit13";
            this.dataTextEdit13.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit13.StyleController = this.layoutControl2;
            this.dataTextEdit13.TabIndex = 53;
            // 
            // dataTextEdit12
            // 
            this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesC", true));
            this.dataTextEdit12.Location = new System.Drawing.Point(86, 186);
            this.dataTextEdit12.Name = "dataTextEdit12";
            this.dataTextEdit12.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit12.StyleController = this.layoutControl2;
            this.dataTextEdit12.TabIndex = 52;
            // 
            // dataTextEdit11
            // 
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesB", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(86, 162);
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit11.StyleController = this.layoutControl2;
            this.dataTextEdit11.TabIndex = 51;
            // 
            // dataTextEdit10
            // 
            this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesAIV", true));
            this.dataTextEdit10.Location = new System.Drawing.Point(86, 138);
            this.dataTextEdit10.Name = "dataTextEdit10";
            this.dataTextEdit10.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit10.StyleController = this.layoutControl2;
            this.dataTextEdit10.TabIndex = 50;
            // 
            // dataTextEdit9
            // 
            this.dataTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesAIII", true));
            this.dataTextEdit9.Location = new System.Drawing.Point(86, 114);
            this.dataTextEdit9.Name = "dataTextEdit9";
            this.dataTextEdit9.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit9.StyleController = this.layoutControl2;
            this.dataTextEdit9.TabIndex = 49;
            // 
            // dataTextEdit8
            // 
            this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesAII", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(86, 90);
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit8.StyleController = this.layoutControl2;
            this.dataTextEdit8.TabIndex = 48;
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesAI", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(86, 66);
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Size = new System.Drawing.Size(651, 20);
            this.dataTextEdit7.StyleController = this.layoutControl2;
            this.dataTextEdit7.TabIndex = 47;
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EducationDateTo", true));
            this.currentDateEdit2.EditValue = null;
            this.currentDateEdit2.Location = new System.Drawing.Point(528, 433);
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(209, 20);
            this.currentDateEdit2.StyleController = this.layoutControl2;
            this.currentDateEdit2.TabIndex = 46;
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EducationDateFrom", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(112, 433);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(324, 20);
            this.currentDateEdit1.StyleController = this.layoutControl2;
            this.currentDateEdit1.TabIndex = 45;
            // 
            // checkEdit9
            // 
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "F", true));
            this.checkEdit9.Location = new System.Drawing.Point(24, 258);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "F";
            this.checkEdit9.Size = new System.Drawing.Size(58, 19);
            this.checkEdit9.StyleController = this.layoutControl2;
            this.checkEdit9.TabIndex = 40;
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "E", true));
            this.checkEdit8.Location = new System.Drawing.Point(24, 234);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "E";
            this.checkEdit8.Size = new System.Drawing.Size(58, 19);
            this.checkEdit8.StyleController = this.layoutControl2;
            this.checkEdit8.TabIndex = 38;
            // 
            // checkEdit7
            // 
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "D", true));
            this.checkEdit7.Location = new System.Drawing.Point(24, 210);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "D";
            this.checkEdit7.Size = new System.Drawing.Size(58, 19);
            this.checkEdit7.StyleController = this.layoutControl2;
            this.checkEdit7.TabIndex = 36;
            // 
            // checkEdit6
            // 
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "C", true));
            this.checkEdit6.Location = new System.Drawing.Point(24, 186);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "C";
            this.checkEdit6.Size = new System.Drawing.Size(58, 19);
            this.checkEdit6.StyleController = this.layoutControl2;
            this.checkEdit6.TabIndex = 34;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "B", true));
            this.checkEdit5.Location = new System.Drawing.Point(24, 162);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "B";
            this.checkEdit5.Size = new System.Drawing.Size(58, 19);
            this.checkEdit5.StyleController = this.layoutControl2;
            this.checkEdit5.TabIndex = 32;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIV", true));
            this.checkEdit4.Location = new System.Drawing.Point(24, 138);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "AIV";
            this.checkEdit4.Size = new System.Drawing.Size(58, 19);
            this.checkEdit4.StyleController = this.layoutControl2;
            this.checkEdit4.TabIndex = 30;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIII", true));
            this.checkEdit3.Location = new System.Drawing.Point(24, 114);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "AIII";
            this.checkEdit3.Size = new System.Drawing.Size(58, 19);
            this.checkEdit3.StyleController = this.layoutControl2;
            this.checkEdit3.TabIndex = 28;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AII", true));
            this.checkEdit2.Location = new System.Drawing.Point(24, 90);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "AII";
            this.checkEdit2.Size = new System.Drawing.Size(58, 19);
            this.checkEdit2.StyleController = this.layoutControl2;
            this.checkEdit2.TabIndex = 26;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AI", true));
            this.checkEdit1.Location = new System.Drawing.Point(24, 66);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "AI";
            this.checkEdit1.Size = new System.Drawing.Size(58, 19);
            this.checkEdit1.StyleController = this.layoutControl2;
            this.checkEdit1.TabIndex = 24;

            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlGroup1,
            this.layoutControlGroup7,
            this.layoutControlItem88,
            this.layoutControlGroup13});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(761, 628);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 598);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem23,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem40,
            this.layoutControlItem42,
            this.layoutControlItem44,
            this.layoutControlItem43,
            this.layoutControlItem45,
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.layoutControlItem10,
            this.layoutControlItem68});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(741, 342);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit1;
            this.layoutControlItem3.CustomizationFormText = "Категория";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(62, 42);
            this.layoutControlItem3.Text = "Категория";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEdit2;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.checkEdit3;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkEdit4;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkEdit5;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.checkEdit6;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem36.Text = "layoutControlItem36";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.checkEdit7;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.checkEdit8;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem40.Text = "layoutControlItem40";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextToControlDistance = 0;
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.checkEdit9;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.dataTextEdit8;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(62, 42);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(655, 24);
            this.layoutControlItem44.Text = "layoutControlItem44";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextToControlDistance = 0;
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.dataTextEdit7;
            this.layoutControlItem43.CustomizationFormText = "Особые отметки";
            this.layoutControlItem43.Location = new System.Drawing.Point(62, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(655, 42);
            this.layoutControlItem43.Text = "Особые отметки";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        }

    }
}
