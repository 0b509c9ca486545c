using IS.GTNExpert.UI.EPGU.Presenters;
using IS.GTNExpert.UI.EPGU.Views;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm : FakeEPGUCertificateIssueStatementEditWinForm, IEPGUCertificateIssueStatementEditView
    {
        /// <summary>
        /// Инициализация компонент
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.layoutControl2.Controls.Add(this.checkEdit4);
            this.layoutControl2.Controls.Add(this.checkEdit3);
            this.layoutControl2.Controls.Add(this.checkEdit2);
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit47);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(875, 194, 395, 570);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(778, 512);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            //
            // currentDateEdit20
            //
            this.currentDateEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamDate", true));
            this.currentDateEdit20.EditValue = null;
            this.currentDateEdit20.Location = new System.Drawing.Point(191, 446);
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
            this.currentDateEdit20.TabIndex = 47;
            //
            // dataTextEdit52
            //
            this.dataTextEdit52.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Resale", true));
            this.dataTextEdit52.Location = new System.Drawing.Point(141, -690);
            this.dataTextEdit52.MenuManager = this.bmEducationDocument;
            this.dataTextEdit52.Name = "dataTextEdit52";
            this.dataTextEdit52.Size = new System.Drawing.Size(608, 20);
            this.dataTextEdit52.StyleController = this.layoutControl2;
            this.dataTextEdit52.TabIndex = 48;
            //
            // checkEdit48
            //
            this.checkEdit48.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsEducation", true));
            this.checkEdit48.Location = new System.Drawing.Point(495, -566);
            this.checkEdit48.Name = "checkEdit48";
            this.checkEdit48.Properties.Caption = "";
            this.checkEdit48.Size = new System.Drawing.Size(242, 19);
            this.checkEdit48.StyleController = this.layoutControl2;
            this.checkEdit48.TabIndex = 52;
            //
            // checkEdit47
            //
            this.checkEdit47.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsEditFio", true));
            this.checkEdit47.Location = new System.Drawing.Point(317, -589);
            this.checkEdit47.Name = "checkEdit47";
            this.checkEdit47.Properties.Caption = "";
            this.checkEdit47.Size = new System.Drawing.Size(420, 19);
            this.checkEdit47.StyleController = this.layoutControl2;
            this.checkEdit47.TabIndex = 52;
            //
            // checkEdit30
            //
            this.checkEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsLost", true));
            this.checkEdit30.Location = new System.Drawing.Point(373, -612);
            this.checkEdit30.Name = "checkEdit30";
            this.checkEdit30.Properties.Caption = "";
            this.checkEdit30.Size = new System.Drawing.Size(364, 19);
            this.checkEdit30.StyleController = this.layoutControl2;
            this.checkEdit30.TabIndex = 52;
            //
            // checkEdit21
            //
            this.checkEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsEndTerm", true));
            this.checkEdit21.Location = new System.Drawing.Point(263, -635);
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Caption = "";
            this.checkEdit21.Size = new System.Drawing.Size(474, 19);
            this.checkEdit21.StyleController = this.layoutControl2;
            this.checkEdit21.TabIndex = 51;
            //
            // checkEdit46
            //
            this.checkEdit46.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeElectricDrive", true));
            this.checkEdit46.Location = new System.Drawing.Point(358, -101);
            this.checkEdit46.Name = "checkEdit46";
            this.checkEdit46.Properties.Caption = "Электропривод";
            this.checkEdit46.Size = new System.Drawing.Size(379, 19);
            this.checkEdit46.StyleController = this.layoutControl2;
            this.checkEdit46.TabIndex = 47;
            //
            // checkEdit45
            //
            this.checkEdit45.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeF", true));
            this.checkEdit45.Location = new System.Drawing.Point(358, -124);
            this.checkEdit45.Name = "checkEdit45";
            this.checkEdit45.Properties.Caption = "F";
            this.checkEdit45.Size = new System.Drawing.Size(379, 19);
            this.checkEdit45.StyleController = this.layoutControl2;
            this.checkEdit45.TabIndex = 47;
            //
            // checkEdit44
            //
            this.checkEdit44.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeE", true));
            this.checkEdit44.Location = new System.Drawing.Point(358, -147);
            this.checkEdit44.Name = "checkEdit44";
            this.checkEdit44.Properties.Caption = "E";
            this.checkEdit44.Size = new System.Drawing.Size(379, 19);
            this.checkEdit44.StyleController = this.layoutControl2;
            this.checkEdit44.TabIndex = 47;
            //
            // checkEdit43
            //
            this.checkEdit43.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeD", true));
            this.checkEdit43.Location = new System.Drawing.Point(358, -170);
            this.checkEdit43.Name = "checkEdit43";
            this.checkEdit43.Properties.Caption = "D";
            this.checkEdit43.Size = new System.Drawing.Size(379, 19);
            this.checkEdit43.StyleController = this.layoutControl2;
            this.checkEdit43.TabIndex = 47;
            //
            // checkEdit42
            //
            this.checkEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeC", true));
            this.checkEdit42.Location = new System.Drawing.Point(358, -193);
            this.checkEdit42.Name = "checkEdit42";
            this.checkEdit42.Properties.Caption = "C";
            this.checkEdit42.Size = new System.Drawing.Size(379, 19);
            this.checkEdit42.StyleController = this.layoutControl2;
            this.checkEdit42.TabIndex = 47;
            //
            // checkEdit41
            //
            this.checkEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeB", true));
            this.checkEdit41.Location = new System.Drawing.Point(24, -101);
            this.checkEdit41.Name = "checkEdit41";
            this.checkEdit41.Properties.Caption = "B";
            this.checkEdit41.Size = new System.Drawing.Size(330, 19);
            this.checkEdit41.StyleController = this.layoutControl2;
            this.checkEdit41.TabIndex = 47;
            //
            // checkEdit40
            //
            this.checkEdit40.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeAIV", true));
            this.checkEdit40.Location = new System.Drawing.Point(24, -124);
            this.checkEdit40.Name = "checkEdit40";
            this.checkEdit40.Properties.Caption = "AIV";
            this.checkEdit40.Size = new System.Drawing.Size(330, 19);
            this.checkEdit40.StyleController = this.layoutControl2;
            this.checkEdit40.TabIndex = 47;
            //
            // checkEdit39
            //
            this.checkEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeAIII", true));
            this.checkEdit39.Location = new System.Drawing.Point(24, -147);
            this.checkEdit39.Name = "checkEdit39";
            this.checkEdit39.Properties.Caption = "AIII";
            this.checkEdit39.Size = new System.Drawing.Size(330, 19);
            this.checkEdit39.StyleController = this.layoutControl2;
            this.checkEdit39.TabIndex = 47;
            //
            // checkEdit38
            //
            this.checkEdit38.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeAII", true));
            this.checkEdit38.Location = new System.Drawing.Point(24, -170);
            this.checkEdit38.Name = "checkEdit38";
            this.checkEdit38.Properties.Caption = "AII";
            this.checkEdit38.Size = new System.Drawing.Size(330, 19);
            this.checkEdit38.StyleController = this.layoutControl2;
            this.checkEdit38.TabIndex = 47;
            //
            // checkEdit37
            //
            this.checkEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PracticeAI", true));
            this.checkEdit37.Location = new System.Drawing.Point(24, -193);
            this.checkEdit37.Name = "checkEdit37";
            this.checkEdit37.Properties.Caption = "AI";
            this.checkEdit37.Size = new System.Drawing.Size(330, 19);
            this.checkEdit37.StyleController = this.layoutControl2;
            this.checkEdit37.TabIndex = 47;
            //
            // checkEdit36
            //
            this.checkEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryCOperationOfCar", true));
            this.checkEdit36.Location = new System.Drawing.Point(24, -233);
            this.checkEdit36.Name = "checkEdit36";
            this.checkEdit36.Properties.Caption = "C (Эксплуатация машин и оборудования)";
            this.checkEdit36.Size = new System.Drawing.Size(330, 19);
            this.checkEdit36.StyleController = this.layoutControl2;
            this.checkEdit36.TabIndex = 51;
            //
            // checkEdit35
            //
            this.checkEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryCSafeExploitation", true));
            this.checkEdit35.Location = new System.Drawing.Point(24, -256);
            this.checkEdit35.Name = "checkEdit35";
            this.checkEdit35.Properties.Caption = "C (Безопасная эксплуатация)";
            this.checkEdit35.Size = new System.Drawing.Size(330, 19);
            this.checkEdit35.StyleController = this.layoutControl2;
            this.checkEdit35.TabIndex = 51;
            //
            // checkEdit34
            //
            this.checkEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryBOperationOfCar", true));
            this.checkEdit34.Location = new System.Drawing.Point(24, -279);
            this.checkEdit34.Name = "checkEdit34";
            this.checkEdit34.Properties.Caption = "B (Эксплуатация машин и оборудования)";
            this.checkEdit34.Size = new System.Drawing.Size(330, 19);
            this.checkEdit34.StyleController = this.layoutControl2;
            this.checkEdit34.TabIndex = 51;
            //
            // checkEdit33
            //
            this.checkEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryBSafeExploitation", true));
            this.checkEdit33.Location = new System.Drawing.Point(24, -302);
            this.checkEdit33.Name = "checkEdit33";
            this.checkEdit33.Properties.Caption = "B (Безопасная эксплуатация)";
            this.checkEdit33.Size = new System.Drawing.Size(330, 19);
            this.checkEdit33.StyleController = this.layoutControl2;
            this.checkEdit33.TabIndex = 51;
            //
            // checkEdit32
            //
            this.checkEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryAIV", true));
            this.checkEdit32.Location = new System.Drawing.Point(24, -325);
            this.checkEdit32.Name = "checkEdit32";
            this.checkEdit32.Properties.Caption = "AIV";
            this.checkEdit32.Size = new System.Drawing.Size(330, 19);
            this.checkEdit32.StyleController = this.layoutControl2;
            this.checkEdit32.TabIndex = 51;
            //
            // checkEdit31
            //
            this.checkEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryAIII", true));
            this.checkEdit31.Location = new System.Drawing.Point(24, -348);
            this.checkEdit31.Name = "checkEdit31";
            this.checkEdit31.Properties.Caption = "AIII";
            this.checkEdit31.Size = new System.Drawing.Size(330, 19);
            this.checkEdit31.StyleController = this.layoutControl2;
            this.checkEdit31.TabIndex = 50;
            //
            // checkEdit29
            //
            this.checkEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryAII", true));
            this.checkEdit29.Location = new System.Drawing.Point(24, -371);
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Caption = "AII";
            this.checkEdit29.Size = new System.Drawing.Size(330, 19);
            this.checkEdit29.StyleController = this.layoutControl2;
            this.checkEdit29.TabIndex = 50;
            //
            // checkEdit28
            //
            this.checkEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryAI", true));
            this.checkEdit28.Location = new System.Drawing.Point(24, -394);
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Caption = "AI";
            this.checkEdit28.Size = new System.Drawing.Size(330, 19);
            this.checkEdit28.StyleController = this.layoutControl2;
            this.checkEdit28.TabIndex = 50;
            //
            // checkEdit27
            //
            this.checkEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryPDD", true));
            this.checkEdit27.Location = new System.Drawing.Point(358, -233);
            this.checkEdit27.Name = "checkEdit27";
            this.checkEdit27.Properties.Caption = "Правила дорожного движения";
            this.checkEdit27.Size = new System.Drawing.Size(379, 19);
            this.checkEdit27.StyleController = this.layoutControl2;
            this.checkEdit27.TabIndex = 50;
            //
            // checkEdit26
            //
            this.checkEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryElectricDrive", true));
            this.checkEdit26.Location = new System.Drawing.Point(358, -256);
            this.checkEdit26.Name = "checkEdit26";
            this.checkEdit26.Properties.Caption = "Электропривод";
            this.checkEdit26.Size = new System.Drawing.Size(379, 19);
            this.checkEdit26.StyleController = this.layoutControl2;
            this.checkEdit26.TabIndex = 50;
            //
            // checkEdit25
            //
            this.checkEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryFOperationOfCar", true));
            this.checkEdit25.Location = new System.Drawing.Point(358, -279);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "F (Эксплуатация машин и оборудования)";
            this.checkEdit25.Size = new System.Drawing.Size(379, 19);
            this.checkEdit25.StyleController = this.layoutControl2;
            this.checkEdit25.TabIndex = 50;
            //
            // checkEdit24
            //
            this.checkEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryFSafeExploitation", true));
            this.checkEdit24.Location = new System.Drawing.Point(358, -302);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "F (Безопасная эксплуатация)";
            this.checkEdit24.Size = new System.Drawing.Size(379, 19);
            this.checkEdit24.StyleController = this.layoutControl2;
            this.checkEdit24.TabIndex = 50;
            //
            // checkEdit23
            //
            this.checkEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryEOperationOfCar", true));
            this.checkEdit23.Location = new System.Drawing.Point(358, -325);
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Caption = "E (Эксплуатация машин и оборудования)";
            this.checkEdit23.Size = new System.Drawing.Size(379, 19);
            this.checkEdit23.StyleController = this.layoutControl2;
            this.checkEdit23.TabIndex = 49;
            //
            // checkEdit22
            //
            this.checkEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryESafeExploitation", true));
            this.checkEdit22.Location = new System.Drawing.Point(358, -348);
            this.checkEdit22.Name = "checkEdit22";
            this.checkEdit22.Properties.Caption = "E (Безопасная эксплуатация)";
            this.checkEdit22.Size = new System.Drawing.Size(379, 19);
            this.checkEdit22.StyleController = this.layoutControl2;
            this.checkEdit22.TabIndex = 49;
            //
            // checkEdit20
            //
            this.checkEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryDOperationOfCar", true));
            this.checkEdit20.Location = new System.Drawing.Point(358, -371);
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Caption = "D (Эксплуатация машин и оборудования)";
            this.checkEdit20.Size = new System.Drawing.Size(379, 19);
            this.checkEdit20.StyleController = this.layoutControl2;
            this.checkEdit20.TabIndex = 48;
            //
            // checkEdit19
            //
            this.checkEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TheoryDSafeExploitation", true));
            this.checkEdit19.Location = new System.Drawing.Point(358, -394);
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Caption = "D (Безопасная эксплуатация)";
            this.checkEdit19.Size = new System.Drawing.Size(379, 19);
            this.checkEdit19.StyleController = this.layoutControl2;
            this.checkEdit19.TabIndex = 47;
            //
            // dataTextEdit46
            //
            this.dataTextEdit46.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BasisForCertificate", true));
            this.dataTextEdit46.Location = new System.Drawing.Point(141, -738);
            this.dataTextEdit46.MenuManager = this.bmEducationDocument;
            this.dataTextEdit46.Name = "dataTextEdit46";
            this.dataTextEdit46.Size = new System.Drawing.Size(608, 20);
            this.dataTextEdit46.StyleController = this.layoutControl2;
            this.dataTextEdit46.TabIndex = 47;
            //
            // cbSpecialNote
            //
            this.cbSpecialNote.EditValue = "<Null>";
            this.cbSpecialNote.Location = new System.Drawing.Point(113, 271);
            this.cbSpecialNote.Name = "cbSpecialNote";
            this.cbSpecialNote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSpecialNote.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbSpecialNote.Properties.DataSource = this.SpecialNoteBindingSource;
            this.cbSpecialNote.Properties.DisplayMember = "Name";
            this.cbSpecialNote.Size = new System.Drawing.Size(624, 20);
            this.cbSpecialNote.StyleController = this.layoutControl2;
            this.cbSpecialNote.TabIndex = 47;
            this.cbSpecialNote.EditValueChanged += new System.EventHandler(this.cbSpecialNote_EditValueChanged);
            //
            // SpecialNoteBindingSource
            //
            this.SpecialNoteBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.CertificateSpecialMark);
            //
            // currentDateEdit18
            //
            this.currentDateEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamDate", true));
            this.currentDateEdit18.EditValue = null;
            this.currentDateEdit18.Location = new System.Drawing.Point(130, -35);
            this.currentDateEdit18.Name = "currentDateEdit18";
            this.currentDateEdit18.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit18.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit18.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit18.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit18.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit18.Size = new System.Drawing.Size(110, 20);
            this.currentDateEdit18.StyleController = this.layoutControl2;
            this.currentDateEdit18.TabIndex = 47;
            //
            // issueReasonComboBoxEdit2
            //
            this.issueReasonComboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueReason", true));
            this.issueReasonComboBoxEdit2.Location = new System.Drawing.Point(141, -714);
            this.issueReasonComboBoxEdit2.MenuManager = this.bmEducationDocument;
            this.issueReasonComboBoxEdit2.Name = "issueReasonComboBoxEdit2";
            this.issueReasonComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.issueReasonComboBoxEdit2.Size = new System.Drawing.Size(608, 20);
            this.issueReasonComboBoxEdit2.StyleController = this.layoutControl2;
            this.issueReasonComboBoxEdit2.TabIndex = 47;
            this.issueReasonComboBoxEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.issueReasonComboBoxEdit_EditValueChanging);
            //
            // memoEdit1
            //
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotes", true));
            this.memoEdit1.Location = new System.Drawing.Point(113, 295);
            this.memoEdit1.MenuManager = this.bmEducationDocument;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.memoEdit1.Size = new System.Drawing.Size(624, 56);
            this.memoEdit1.StyleController = this.layoutControl2;
            this.memoEdit1.TabIndex = 46;
            //
            // comboBoxEdit1
            //
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InitiallyAgain", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(130, -11);
            this.comboBoxEdit1.MenuManager = this.bmEducationDocument;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Первично",
            "Повторно"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(186, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl2;
            this.comboBoxEdit1.TabIndex = 45;
            //
            // addressControl2
            //
            this.addressControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "EducationAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = false;
            this.addressControl2.IsPersonAddress = false;
            this.addressControl2.Location = new System.Drawing.Point(420, 422);
            this.addressControl2.MenuManager = this.bmEducationDocument;
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(317, 20);
            this.addressControl2.StyleController = this.layoutControl2;
            this.addressControl2.TabIndex = 44;
            this.addressControl2.Value = null;
            //
            // dataTextEdit18
            //
            this.dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EducationName", true));
            this.dataTextEdit18.Location = new System.Drawing.Point(102, 422);
            this.dataTextEdit18.MenuManager = this.bmEducationDocument;
            this.dataTextEdit18.Name = "dataTextEdit18";
            this.dataTextEdit18.Size = new System.Drawing.Size(244, 20);
            this.dataTextEdit18.StyleController = this.layoutControl2;
            this.dataTextEdit18.TabIndex = 43;
            //
            // dataTextEdit17
            //
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TrainingType", true));
            this.dataTextEdit17.Location = new System.Drawing.Point(124, 398);
            this.dataTextEdit17.MenuManager = this.bmEducationDocument;
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Size = new System.Drawing.Size(211, 20);
            this.dataTextEdit17.StyleController = this.layoutControl2;
            this.dataTextEdit17.TabIndex = 42;
            //
            // dataTextEdit15
            //
            this.dataTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesF", true));
            this.dataTextEdit15.Location = new System.Drawing.Point(84, 247);
            this.dataTextEdit15.MenuManager = this.bmEducationDocument;
            this.dataTextEdit15.Name = "dataTextEdit15";
            this.dataTextEdit15.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit15.StyleController = this.layoutControl2;
            this.dataTextEdit15.TabIndex = 40;
            //
            // dataTextEdit14
            //
            this.dataTextEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesE", true));
            this.dataTextEdit14.Location = new System.Drawing.Point(84, 223);
            this.dataTextEdit14.MenuManager = this.bmEducationDocument;
            this.dataTextEdit14.Name = "dataTextEdit14";
            this.dataTextEdit14.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit14.StyleController = this.layoutControl2;
            this.dataTextEdit14.TabIndex = 39;
            //
            // dataTextEdit13
            //
            this.dataTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesD", true));
            this.dataTextEdit13.Location = new System.Drawing.Point(84, 199);
            this.dataTextEdit13.MenuManager = this.bmEducationDocument;
            this.dataTextEdit13.Name = "dataTextEdit13";
            this.dataTextEdit13.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit13.StyleController = this.layoutControl2;
            this.dataTextEdit13.TabIndex = 38;
            //
            // dataTextEdit12
            //
            this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesC", true));
            this.dataTextEdit12.Location = new System.Drawing.Point(84, 175);
            this.dataTextEdit12.MenuManager = this.bmEducationDocument;
            this.dataTextEdit12.Name = "dataTextEdit12";
            this.dataTextEdit12.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit12.StyleController = this.layoutControl2;
            this.dataTextEdit12.TabIndex = 37;
            //
            // dataTextEdit11
            //
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesB", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(84, 151);
            this.dataTextEdit11.MenuManager = this.bmEducationDocument;
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit11.StyleController = this.layoutControl2;
            this.dataTextEdit11.TabIndex = 36;
            //
            // dataTextEdit10
            //
            this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesAIV", true));
            this.dataTextEdit10.Location = new System.Drawing.Point(84, 127);
            this.dataTextEdit10.MenuManager = this.bmEducationDocument;
            this.dataTextEdit10.Name = "dataTextEdit10";
            this.dataTextEdit10.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit10.StyleController = this.layoutControl2;
            this.dataTextEdit10.TabIndex = 35;
            //
            // dataTextEdit9
            //
            this.dataTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesAIII", true));
            this.dataTextEdit9.Location = new System.Drawing.Point(84, 103);
            this.dataTextEdit9.MenuManager = this.bmEducationDocument;
            this.dataTextEdit9.Name = "dataTextEdit9";
            this.dataTextEdit9.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit9.StyleController = this.layoutControl2;
            this.dataTextEdit9.TabIndex = 34;
            //
            // dataTextEdit8
            //
            this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesAII", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(84, 79);
            this.dataTextEdit8.MenuManager = this.bmEducationDocument;
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit8.StyleController = this.layoutControl2;
            this.dataTextEdit8.TabIndex = 33;
            //
            // dataTextEdit7
            //
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotesAI", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(84, 55);
            this.dataTextEdit7.MenuManager = this.bmEducationDocument;
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Size = new System.Drawing.Size(653, 20);
            this.dataTextEdit7.StyleController = this.layoutControl2;
            this.dataTextEdit7.TabIndex = 32;
            //
            // checkEdit12
            //
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamPractice", true));
            this.checkEdit12.Location = new System.Drawing.Point(461, -11);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "Практическая часть";
            this.checkEdit12.Size = new System.Drawing.Size(276, 19);
            this.checkEdit12.StyleController = this.layoutControl2;
            this.checkEdit12.TabIndex = 30;
            //
            // checkEdit11
            //
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamTheory", true));
            this.checkEdit11.Location = new System.Drawing.Point(320, -11);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "Теоретическая часть";
            this.checkEdit11.Size = new System.Drawing.Size(137, 19);
            this.checkEdit11.StyleController = this.layoutControl2;
            this.checkEdit11.TabIndex = 29;
            //
            // currentDateEdit8
            //
            this.currentDateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EducationDateTo", true));
            this.currentDateEdit8.EditValue = null;
            this.currentDateEdit8.Location = new System.Drawing.Point(623, 398);
            this.currentDateEdit8.Name = "currentDateEdit8";
            this.currentDateEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit8.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit8.Size = new System.Drawing.Size(93, 20);
            this.currentDateEdit8.StyleController = this.layoutControl2;
            this.currentDateEdit8.TabIndex = 26;
            //
            // currentDateEdit4
            //
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EducationDateFrom", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Location = new System.Drawing.Point(419, 398);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(112, 20);
            this.currentDateEdit4.StyleController = this.layoutControl2;
            this.currentDateEdit4.TabIndex = 25;
            //
            // checkEdit9
            //
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "F", true));
            this.checkEdit9.Location = new System.Drawing.Point(24, 247);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "F";
            this.checkEdit9.Size = new System.Drawing.Size(56, 19);
            this.checkEdit9.StyleController = this.layoutControl2;
            this.checkEdit9.TabIndex = 20;
            //
            // checkEdit8
            //
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "E", true));
            this.checkEdit8.Location = new System.Drawing.Point(24, 223);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "E";
            this.checkEdit8.Size = new System.Drawing.Size(56, 19);
            this.checkEdit8.StyleController = this.layoutControl2;
            this.checkEdit8.TabIndex = 18;
            //
            // checkEdit7
            //
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "D", true));
            this.checkEdit7.Location = new System.Drawing.Point(24, 199);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "D";
            this.checkEdit7.Size = new System.Drawing.Size(56, 19);
            this.checkEdit7.StyleController = this.layoutControl2;
            this.checkEdit7.TabIndex = 16;
            //
            // checkEdit6
            //
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "C", true));
            this.checkEdit6.Location = new System.Drawing.Point(24, 175);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "C";
            this.checkEdit6.Size = new System.Drawing.Size(56, 19);
            this.checkEdit6.StyleController = this.layoutControl2;
            this.checkEdit6.TabIndex = 14;
            //
            // checkEdit5
            //
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "B", true));
            this.checkEdit5.Location = new System.Drawing.Point(24, 151);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "B";
            this.checkEdit5.Size = new System.Drawing.Size(56, 19);
            this.checkEdit5.StyleController = this.layoutControl2;
            this.checkEdit5.TabIndex = 12;
            //
            // checkEdit4
            //
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIV", true));
            this.checkEdit4.Location = new System.Drawing.Point(24, 127);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "AIV";
            this.checkEdit4.Size = new System.Drawing.Size(56, 19);
            this.checkEdit4.StyleController = this.layoutControl2;
            this.checkEdit4.TabIndex = 10;
            //
            // checkEdit3
            //
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIII", true));
            this.checkEdit3.Location = new System.Drawing.Point(24, 103);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "AIII";
            this.checkEdit3.Size = new System.Drawing.Size(56, 19);
            this.checkEdit3.StyleController = this.layoutControl2;
            this.checkEdit3.TabIndex = 8;
            //
            // checkEdit2
            //
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AII", true));
            this.checkEdit2.Location = new System.Drawing.Point(24, 79);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "AII";
            this.checkEdit2.Size = new System.Drawing.Size(56, 19);
            this.checkEdit2.StyleController = this.layoutControl2;
            this.checkEdit2.TabIndex = 6;
            //
            // checkEdit1
            //
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AI", true));
            this.checkEdit1.Location = new System.Drawing.Point(24, 55);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "AI";
            this.checkEdit1.Size = new System.Drawing.Size(56, 19);
            this.checkEdit1.StyleController = this.layoutControl2;
            this.checkEdit1.TabIndex = 5;
            //
            // dataTextEdit47
            //
            this.dataTextEdit47.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EducationalInstitutionName", true));
            this.dataTextEdit47.Location = new System.Drawing.Point(24, -475);
            this.dataTextEdit47.MenuManager = this.bmEducationDocument;
            this.dataTextEdit47.MinimumSize = new System.Drawing.Size(0, 60);
            this.dataTextEdit47.Name = "dataTextEdit47";
            this.dataTextEdit47.Size = new System.Drawing.Size(713, 60);
            this.dataTextEdit47.StyleController = this.layoutControl2;
            this.dataTextEdit47.TabIndex = 48;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlGroup4,
            this.layoutControlGroup12});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, -750);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(761, 1262);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            //
            // emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1220);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 22);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.emptySpaceItem3.Size = new System.Drawing.Size(741, 22);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.CustomizationFormText = "Образовательное учреждение";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup14,
            this.layoutControlGroup45});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 1105);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(741, 115);
            this.layoutControlGroup4.Text = "Образовательное учреждение";
            //
            // layoutControlGroup14
            //
            this.layoutControlGroup14.CustomizationFormText = "layoutControlGroup14";
        }
    }
}
