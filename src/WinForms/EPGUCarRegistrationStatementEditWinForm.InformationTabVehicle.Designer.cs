namespace IS.GTNExpert.UI.EPGU.WinForms
{

    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IS.GTNExpert.UI.EPGU.Views.IEPGUCarRegistrationStatementEditView, IS.GTNExpert.UI.Common.ViewModels.IEditView, IS.GTNExpert.UI.Common.ViewModels.IView, IS.GTNExpert.UI.Common.ViewModels.IDataView<IS.GTNExpert.Core.Data.EPGUOwnershipDocument>
    {

        private void InitializeComponentPart13()
        {
            this.dataTextEdit28.StyleController = this.layoutControl2;
            this.dataTextEdit28.TabIndex = 67;
            this.dataTextEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TranzitNumber", true));
            this.dataTextEdit27.Location = new System.Drawing.Point(24, 963);
            this.dataTextEdit27.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit27.Name = "dataTextEdit27";
            this.dataTextEdit27.Size = new System.Drawing.Size(205, 20);
            this.dataTextEdit27.StyleController = this.layoutControl2;
            this.dataTextEdit27.TabIndex = 66;
            this.imageControlTransit.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlTransit.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTransit", true));
            this.imageControlTransit.Location = new System.Drawing.Point(743, 770);
            this.imageControlTransit.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlTransit.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlTransit.Name = "imageControlTransit";
            this.imageControlTransit.Size = new System.Drawing.Size(23, 44);
            this.imageControlTransit.TabIndex = 37;
            this.imageControlTransit.ViewModel = null;
            this.checkEdit3.Location = new System.Drawing.Point(12, 83);
            this.checkEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Ранее стоявшее на учете ТС";
            this.checkEdit3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit3.Properties.RadioGroupIndex = 1;
            this.checkEdit3.Size = new System.Drawing.Size(713, 19);
            this.checkEdit3.StyleController = this.layoutControl2;
            this.checkEdit3.TabIndex = 36;
            this.checkEdit3.TabStop = false;
            this.checkEdit3.CheckedChanged += new System.EventHandler(this.checkEdit3_CheckedChanged);
            this.checkEdit2.EditValue = true;
            this.checkEdit2.Location = new System.Drawing.Point(12, 60);
            this.checkEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Новое ТС";
            this.checkEdit2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit2.Properties.RadioGroupIndex = 1;
            this.checkEdit2.Size = new System.Drawing.Size(713, 19);
            this.checkEdit2.StyleController = this.layoutControl2;
            this.checkEdit2.TabIndex = 35;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueYear", true));
            this.dataTextEdit20.Location = new System.Drawing.Point(617, 166);
            this.dataTextEdit20.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit20.Name = "dataTextEdit20";
            this.dataTextEdit20.Properties.Mask.EditMask = "n0";
            this.dataTextEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit20.Size = new System.Drawing.Size(137, 20);
            this.dataTextEdit20.StyleController = this.layoutControl2;
            this.dataTextEdit20.TabIndex = 32;
            this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TranzitNumber", true));
            this.dataTextEdit12.Location = new System.Drawing.Point(171, 770);
            this.dataTextEdit12.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit12.Name = "dataTextEdit12";
            this.dataTextEdit12.Size = new System.Drawing.Size(568, 20);
            this.dataTextEdit12.StyleController = this.layoutControl2;
            this.dataTextEdit12.TabIndex = 30;
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ImportType", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(177, 262);
            this.dataTextEdit11.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Size = new System.Drawing.Size(577, 20);
            this.dataTextEdit11.StyleController = this.layoutControl2;
            this.dataTextEdit11.TabIndex = 29;
            this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PurchaseType", true));
            this.dataTextEdit10.Location = new System.Drawing.Point(134, 214);
            this.dataTextEdit10.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit10.Name = "dataTextEdit10";
            this.dataTextEdit10.Size = new System.Drawing.Size(620, 20);
            this.dataTextEdit10.StyleController = this.layoutControl2;
            this.dataTextEdit10.TabIndex = 28;
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true));
            this.buttonEdit1.Location = new System.Drawing.Point(354, 166);
            this.buttonEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                 new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEdit1.Size = new System.Drawing.Size(184, 20);
            this.buttonEdit1.StyleController = this.layoutControl2;
            this.buttonEdit1.TabIndex = 25;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(134, 166);
            this.dataTextEdit4.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Size = new System.Drawing.Size(179, 20);
            this.dataTextEdit4.StyleController = this.layoutControl2;
            this.dataTextEdit4.TabIndex = 24;
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartGrz", true));
            this.checkEdit1.Location = new System.Drawing.Point(363, 106);
            this.checkEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = " ";
            this.checkEdit1.Size = new System.Drawing.Size(403, 19);
            this.checkEdit1.StyleController = this.layoutControl2;
            this.checkEdit1.TabIndex = 23;
            this.grzEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Grz", true));
            this.grzEdit1.Location = new System.Drawing.Point(122, 106);
            this.grzEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.grzEdit1.Name = "grzEdit1";
            this.grzEdit1.Properties.Mask.EditMask = "\\d{4} [А-Я]{2} \\d{2}\\d?";
            this.grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.grzEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.grzEdit1.Size = new System.Drawing.Size(135, 20);
            this.grzEdit1.StyleController = this.layoutControl2;
            this.grzEdit1.TabIndex = 22;
            this.carNumberEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TransmissionNumber", true));
            this.carNumberEdit6.Location = new System.Drawing.Point(79, 382);
            this.carNumberEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit6.Name = "carNumberEdit6";
            this.carNumberEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton(
                                                                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                                                                            Ellipsis)});
            this.carNumberEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit6.Properties.NullText = "Отсутствует";
            this.carNumberEdit6.Size = new System.Drawing.Size(175, 20);
            this.carNumberEdit6.StyleController = this.layoutControl2;
            this.carNumberEdit6.TabIndex = 14;
            this.carNumberEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OtherAxleNumbers", true));
            this.carNumberEdit5.Location = new System.Drawing.Point(567, 382);
            this.carNumberEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit5.Name = "carNumberEdit5";
            this.carNumberEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton(
                                                                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                                                                            Ellipsis)});
            this.carNumberEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit5.Properties.NullText = "Отсутствует";
            this.carNumberEdit5.Size = new System.Drawing.Size(187, 20);
            this.carNumberEdit5.StyleController = this.layoutControl2;
            this.carNumberEdit5.TabIndex = 13;
            this.carNumberEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MainAxleNumber", true));
            this.carNumberEdit4.Location = new System.Drawing.Point(313, 382);
            this.carNumberEdit4.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit4.Name = "carNumberEdit4";
            this.carNumberEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton(
                                                                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                                                                            Ellipsis)});
            this.carNumberEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit4.Properties.NullText = "Отсутствует";
            this.carNumberEdit4.Size = new System.Drawing.Size(195, 20);
            this.carNumberEdit4.StyleController = this.layoutControl2;
            this.carNumberEdit4.TabIndex = 12;
            this.carNumberEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineNumber", true));
            this.carNumberEdit3.Location = new System.Drawing.Point(567, 358);
            this.carNumberEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit3.Name = "carNumberEdit3";
            this.carNumberEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton(
                                                                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                                                                            Ellipsis)});
            this.carNumberEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit3.Properties.NullText = "Отсутствует";
            this.carNumberEdit3.Size = new System.Drawing.Size(187, 20);
            this.carNumberEdit3.StyleController = this.layoutControl2;
            this.carNumberEdit3.TabIndex = 11;
            this.carNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.carNumberEdit2.Location = new System.Drawing.Point(313, 358);
            this.carNumberEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit2.Name = "carNumberEdit2";
            this.carNumberEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton(
                                                                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                                                                            Ellipsis)});
            this.carNumberEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit2.Properties.NullText = "Отсутствует";
            this.carNumberEdit2.Size = new System.Drawing.Size(195, 20);
            this.carNumberEdit2.StyleController = this.layoutControl2;
            this.carNumberEdit2.TabIndex = 10;
            this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VIN", true));
            this.carNumberEdit1.Location = new System.Drawing.Point(79, 358);
            this.carNumberEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.carNumberEdit1.Name = "carNumberEdit1";
            this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                   new DevExpress.XtraEditors.Controls.EditorButton(
                                                                                                                       DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                                                                           Ellipsis)});
            this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit1.Properties.NullText = "Отсутствует";
            this.carNumberEdit1.Size = new System.Drawing.Size(175, 20);
            this.carNumberEdit1.StyleController = this.layoutControl2;
            this.carNumberEdit1.TabIndex = 9;
            this.dataTextEdit97.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "ThereIsBeacon", true));
            this.dataTextEdit97.Location = new System.Drawing.Point(364, 334);
            this.dataTextEdit97.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit97.Name = "dataTextEdit97";
            this.dataTextEdit97.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                   new DevExpress.XtraEditors.Controls.EditorButton(
                                                                                                                       DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                                                                           Combo)});
            this.dataTextEdit97.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dataTextEdit97.Properties.Items.AddRange(new object[] {
                                                                           "Не имеется",
                                                                           "Имеется"});
            this.dataTextEdit97.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dataTextEdit97.Size = new System.Drawing.Size(143, 20);
            this.dataTextEdit97.StyleController = this.layoutControl2;
            this.dataTextEdit97.TabIndex = 46;
            this.currentDateEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Color", true));
            this.currentDateEdit35.Location = new System.Drawing.Point(90, 334);
            this.currentDateEdit35.Name = "currentDateEdit35";
            this.currentDateEdit35.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit35.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                      new DevExpress.XtraEditors.Controls.EditorButton(
                                                                                                                          DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                                                                              Combo)});
            this.currentDateEdit35.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.currentDateEdit35.Size = new System.Drawing.Size(165, 20);
            this.currentDateEdit35.StyleController = this.layoutControl2;
            this.currentDateEdit35.TabIndex = 46;
            this.layoutControlGroup10.CustomizationFormText = "Root";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlGroup36,
                                                                                                    this.layoutControlGroup38,
                                                                                                    this.layoutGroupEngine,
                                                                                                    this.layoutControlGroup52,
                                                                                                    this.layoutControlItem279,
                                                                                                    this.layoutControlItem280,
                                                                                                    this.layoutControlItem281,
                                                                                                    this.layoutControlItem282,
                                                                                                    this.layoutControlItem283,
                                                                                                    this.emptySpaceItem1,
                                                                                                    this.layoutControlItem226,
                                                                                                    this.layoutControlItem284,
                                                                                                    this.layoutControlItem292,
                                                                                                    this.layoutControlItem293,
                                                                                                    this.layoutControlItem294,
                                                                                                    this.layoutControlItem368,
                                                                                                    this.layoutControlItem369,
                                                                                                    this.layoutControlItem366,
                                                                                                    this.layoutControlItem372,
                                                                                                    this.layoutControlGroup39,
                                                                                                    this.lcUtil,
                                                                                                    this.layoutControlGroup582,
                                                                                                    this.layoutControlItem404,
                                                                                                    this.layoutControlItem227,
                                                                                                    this.layoutControlItem228,
                                                                                                    this.layoutControlItem229,
                                                                                                    this.layoutControlItem409});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(778, 2103);
            this.layoutControlGroup10.Text = "Root";
            this.layoutControlGroup10.TextVisible = false;
            this.layoutControlGroup36.CustomizationFormText = "layoutControlGroup36";
            this.layoutControlGroup36.GroupBordersVisible = false;
            this.layoutControlGroup36.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlGroup24,
                                                                                                    this.layoutControlGroup28,
                                                                                                    this.layoutControlGroup32,
                                                                                                    this.layoutControlItem285,
                                                                                                    this.emptySpaceItem12});
            this.layoutControlGroup36.Location = new System.Drawing.Point(0, 902);
            this.layoutControlGroup36.Name = "layoutControlGroup36";
            this.layoutControlGroup36.Size = new System.Drawing.Size(758, 278);
            this.layoutControlGroup36.Text = "layoutControlGroup36";
            this.layoutControlGroup24.CustomizationFormText = "Номерной знак \"Транзит\"";
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlItem149,
                                                                                                    this.layoutControlItem150,
                                                                                                    this.layoutControlItem151,
                                                                                                    this.layoutControlItem148});
            this.layoutControlGroup24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup24.Name = "layoutControlGroup24";
            this.layoutControlGroup24.Size = new System.Drawing.Size(758, 87);
            this.layoutControlGroup24.Text = "Номерной знак \"Транзит\"";
            this.layoutControlItem149.Control = this.dataTextEdit27;
            this.layoutControlItem149.CustomizationFormText = "Номер";
            this.layoutControlItem149.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem149.Name = "layoutControlItem149";
            this.layoutControlItem149.Size = new System.Drawing.Size(209, 44);
            this.layoutControlItem149.Text = "Номер";
            this.layoutControlItem149.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem149.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem149.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem149.TextToControlDistance = 5;
            this.layoutControlItem150.Control = this.dataTextEdit28;
            this.layoutControlItem150.CustomizationFormText = "Кем выдан";
            this.layoutControlItem150.Location = new System.Drawing.Point(209, 0);
            this.layoutControlItem150.Name = "layoutControlItem150";
            this.layoutControlItem150.Size = new System.Drawing.Size(367, 44);
            this.layoutControlItem150.Text = "Кем выдан";
            this.layoutControlItem150.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem150.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem150.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem150.TextToControlDistance = 5;
            this.layoutControlItem151.Control = this.currentDateEdit17;
            this.layoutControlItem151.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem151.Location = new System.Drawing.Point(576, 0);
            this.layoutControlItem151.Name = "layoutControlItem151";
            this.layoutControlItem151.Size = new System.Drawing.Size(130, 44);
            this.layoutControlItem151.Text = "Дата выдачи";
            this.layoutControlItem151.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem151.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem151.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem151.TextToControlDistance = 5;
            this.layoutControlItem148.Control = this.imageControlTransit2;
            this.layoutControlItem148.CustomizationFormText = " ";
            this.layoutControlItem148.Location = new System.Drawing.Point(706, 0);
            this.layoutControlItem148.Name = "layoutControlItem148";
            this.layoutControlItem148.Size = new System.Drawing.Size(28, 44);
            this.layoutControlItem148.Text = " ";
            this.layoutControlItem148.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem148.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem148.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem148.TextToControlDistance = 5;
            this.layoutControlGroup28.CustomizationFormText = "Документ (акт) с результатами осмотра механического транспортного средства (прицепа)";
            this.layoutControlGroup28.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlItem175,
                                                                                                    this.layoutControlItem176,
                                                                                                    this.layoutControlItem177,
                                                                                                    this.layoutControlItem178,
                                                                                                    this.layoutControlItem179});
            this.layoutControlGroup28.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroup28.Name = "layoutControlGroup28";
            this.layoutControlGroup28.Size = new System.Drawing.Size(758, 87);
            this.layoutControlGroup28.Text = "Документ (акт) с результатами осмотра механического транспортного средства (прицепа)";
            this.layoutControlItem175.Control = this.dataTextEdit40;
            this.layoutControlItem175.CustomizationFormText = "Серия";
            this.layoutControlItem175.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem175.Name = "layoutControlItem175";
            this.layoutControlItem175.Size = new System.Drawing.Size(83, 44);
            this.layoutControlItem175.Text = "Серия";
            this.layoutControlItem175.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem175.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem175.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem175.TextToControlDistance = 5;
            this.layoutControlItem176.Control = this.dataTextEdit41;
            this.layoutControlItem176.CustomizationFormText = "Номер";
            this.layoutControlItem176.Location = new System.Drawing.Point(83, 0);
            this.layoutControlItem176.Name = "layoutControlItem176";
            this.layoutControlItem176.Size = new System.Drawing.Size(126, 44);
            this.layoutControlItem176.Text = "Номер";
            this.layoutControlItem176.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem176.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem176.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem176.TextToControlDistance = 5;
            this.layoutControlItem177.Control = this.dataTextEdit42;
            this.layoutControlItem177.CustomizationFormText = "Кем выдан";
            this.layoutControlItem177.Location = new System.Drawing.Point(209, 0);
            this.layoutControlItem177.Name = "layoutControlItem177";
            this.layoutControlItem177.Size = new System.Drawing.Size(366, 44);
            this.layoutControlItem177.Text = "Кем выдан";
            this.layoutControlItem177.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem177.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem177.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem177.TextToControlDistance = 5;
            this.layoutControlItem178.Control = this.currentDateEdit23;
            this.layoutControlItem178.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem178.Location = new System.Drawing.Point(575, 0);
            this.layoutControlItem178.Name = "layoutControlItem178";
            this.layoutControlItem178.Size = new System.Drawing.Size(131, 44);
            this.layoutControlItem178.Text = "Дата выдачи";
            this.layoutControlItem178.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem178.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem178.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem178.TextToControlDistance = 5;
            this.layoutControlItem179.Control = this.imageControl3;
            this.layoutControlItem179.CustomizationFormText = " ";
            this.layoutControlItem179.Location = new System.Drawing.Point(706, 0);
            this.layoutControlItem179.Name = "layoutControlItem179";
            this.layoutControlItem179.Size = new System.Drawing.Size(28, 44);
            this.layoutControlItem179.Text = " ";
            this.layoutControlItem179.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem179.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem179.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem179.TextToControlDistance = 5;
            this.layoutControlGroup32.CustomizationFormText = "Талон (допуск на эксплуатацию)";
            this.layoutControlGroup32.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlItem201,
                                                                                                    this.layoutControlItem202,
                                                                                                    this.layoutControlItem203,
                                                                                                    this.layoutControlItem204,
                                                                                                    this.layoutControlItem205});
            this.layoutControlGroup32.Location = new System.Drawing.Point(0, 184);
            this.layoutControlGroup32.Name = "layoutControlGroup32";
            this.layoutControlGroup32.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 5, 3);
            this.layoutControlGroup32.Size = new System.Drawing.Size(758, 77);
            this.layoutControlGroup32.Text = "Талон (допуск на эксплуатацию)";
            this.layoutControlItem201.Control = this.dataTextEdit53;
            this.layoutControlItem201.CustomizationFormText = "Серия";
            this.layoutControlItem201.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new System.Drawing.Size(84, 44);
            this.layoutControlItem201.Text = "Серия";
            this.layoutControlItem201.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem201.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem201.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem201.TextToControlDistance = 5;
            this.layoutControlItem202.Control = this.dataTextEdit54;
            this.layoutControlItem202.CustomizationFormText = "Номер";
            this.layoutControlItem202.Location = new System.Drawing.Point(84, 0);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Size = new System.Drawing.Size(126, 44);
            this.layoutControlItem202.Text = "Номер";
            this.layoutControlItem202.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem202.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem202.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem202.TextToControlDistance = 5;
            this.layoutControlItem203.Control = this.dataTextEdit55;
            this.layoutControlItem203.CustomizationFormText = "Кем выдан";
            this.layoutControlItem203.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Size = new System.Drawing.Size(364, 44);
            this.layoutControlItem203.Text = "Кем выдан";
            this.layoutControlItem203.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem203.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem203.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem203.TextToControlDistance = 5;
            this.layoutControlItem204.Control = this.currentDateEdit28;
            this.layoutControlItem204.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem204.Location = new System.Drawing.Point(574, 0);
            this.layoutControlItem204.Name = "layoutControlItem204";
            this.layoutControlItem204.Size = new System.Drawing.Size(132, 44);
            this.layoutControlItem204.Text = "Дата выдачи";
            this.layoutControlItem204.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem204.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem204.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem204.TextToControlDistance = 5;
            this.layoutControlItem205.Control = this.imageControl9;
            this.layoutControlItem205.CustomizationFormText = " ";
            this.layoutControlItem205.Location = new System.Drawing.Point(706, 0);
            this.layoutControlItem205.Name = "layoutControlItem205";
            this.layoutControlItem205.Size = new System.Drawing.Size(28, 44);
            this.layoutControlItem205.Text = " ";
            this.layoutControlItem205.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem205.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem205.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem205.TextToControlDistance = 5;
            this.layoutControlItem285.Control = this.labelControl9;
            this.layoutControlItem285.CustomizationFormText = "layoutControlItem285";
            this.layoutControlItem285.Location = new System.Drawing.Point(0, 261);
            this.layoutControlItem285.Name = "layoutControlItem285";
            this.layoutControlItem285.Size = new System.Drawing.Size(758, 17);
            this.layoutControlItem285.Text = "layoutControlItem285";
            this.layoutControlItem285.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem285.TextToControlDistance = 0;
            this.layoutControlItem285.TextVisible = false;
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 87);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem12.Text = "emptySpaceItem12";
            this.emptySpaceItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup38.CustomizationFormText = "layoutControlGroup38";
            this.layoutControlGroup38.GroupBordersVisible = false;
            this.layoutControlGroup38.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlItem5,
                                                                                                    this.layoutControlItem122,
                                                                                                    this.layoutControlItem367});
            this.layoutControlGroup38.Location = new System.Drawing.Point(0, 758);
            this.layoutControlGroup38.Name = "layoutControlGroup38";
            this.layoutControlGroup38.Size = new System.Drawing.Size(758, 48);
            this.layoutControlGroup38.Text = "layoutControlGroup38";
            this.layoutControlItem5.Control = this.dataTextEdit12;
            this.layoutControlItem5.CustomizationFormText = "Номерной знак \"Транзит\"";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(731, 24);
            this.layoutControlItem5.Text = "Номерной знак \"Транзит\"";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(154, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            this.layoutControlItem122.Control = this.imageControlTransit;
            this.layoutControlItem122.CustomizationFormText = "layoutControlItem122";
            this.layoutControlItem122.Location = new System.Drawing.Point(731, 0);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(27, 48);
            this.layoutControlItem122.Text = "layoutControlItem122";
            this.layoutControlItem122.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem122.TextToControlDistance = 0;
            this.layoutControlItem122.TextVisible = false;
            this.layoutControlItem367.Control = this.dataTextEdit105;
            this.layoutControlItem367.CustomizationFormText = "Выдавался ли ранее номерной знак \"Транзит\"";
            this.layoutControlItem367.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem367.Name = "layoutControlItem367";
            this.layoutControlItem367.Size = new System.Drawing.Size(731, 24);
            this.layoutControlItem367.Text = "Выдавался ли ранее номерной знак \"Транзит\"";
            this.layoutControlItem367.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem367.TextSize = new System.Drawing.Size(233, 13);
            this.layoutControlItem367.TextToControlDistance = 5;
            this.layoutControlItem367.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutGroupEngine.CustomizationFormText = "Двигатель";
            this.layoutGroupEngine.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                 this.layoutControlItem230,
                                                                                                 this.layoutControlItem232,
                                                                                                 this.layoutControlItem233,
                                                                                                 this.layoutControlItem234,
                                                                                                 this.layoutControlItem231,
                                                                                                 this.layoutControlItem235});
            this.layoutGroupEngine.Location = new System.Drawing.Point(0, 570);
            this.layoutGroupEngine.Name = "layoutGroupEngine";
            this.layoutGroupEngine.Size = new System.Drawing.Size(758, 93);
            this.layoutGroupEngine.Text = "Двигатель";
            this.layoutControlItem230.Control = this.dataComboBoxEdit1;
            this.layoutControlItem230.CustomizationFormText = "Модель двигателя";
            this.layoutControlItem230.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem230.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem230.MinSize = new System.Drawing.Size(155, 24);
            this.layoutControlItem230.Name = "layoutControlItem230";
            this.layoutControlItem230.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem230.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem230.Text = "Модель двигателя";
            this.layoutControlItem230.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem230.TextSize = new System.Drawing.Size(96, 13);
            this.layoutControlItem230.TextToControlDistance = 5;
            this.layoutControlItem232.Control = this.calcEdit1;
            this.layoutControlItem232.CustomizationFormText = "Мощность, кВт";
            this.layoutControlItem232.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem232.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem232.MinSize = new System.Drawing.Size(155, 26);
            this.layoutControlItem232.Name = "layoutControlItem232";
            this.layoutControlItem232.Size = new System.Drawing.Size(205, 26);
            this.layoutControlItem232.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem232.Text = "Мощность, кВт";
            this.layoutControlItem232.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem232.TextSize = new System.Drawing.Size(96, 20);
            this.layoutControlItem232.TextToControlDistance = 5;
            this.layoutControlItem233.Control = this.checkButton1;
            this.layoutControlItem233.CustomizationFormText = "layoutControlItem233";
            this.layoutControlItem233.Location = new System.Drawing.Point(205, 24);
            this.layoutControlItem233.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem233.MinSize = new System.Drawing.Size(35, 26);
            this.layoutControlItem233.Name = "layoutControlItem233";
            this.layoutControlItem233.Size = new System.Drawing.Size(46, 26);
            this.layoutControlItem233.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem233.Text = "layoutControlItem233";
            this.layoutControlItem233.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem233.TextToControlDistance = 0;
            this.layoutControlItem233.TextVisible = false;
            this.layoutControlItem234.Control = this.edEnginePowerLS;
            this.layoutControlItem234.CustomizationFormText = "Мощность, л.с.";
            this.layoutControlItem234.Location = new System.Drawing.Point(251, 24);
            this.layoutControlItem234.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem234.MinSize = new System.Drawing.Size(137, 26);
            this.layoutControlItem234.Name = "layoutControlItem234";
            this.layoutControlItem234.Size = new System.Drawing.Size(181, 26);
            this.layoutControlItem234.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem234.Text = "Мощность, л.с.";
            this.layoutControlItem234.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem234.TextSize = new System.Drawing.Size(78, 13);
            this.layoutControlItem234.TextToControlDistance = 5;
            this.layoutControlItem231.Control = this.calcEdit3;
            this.layoutControlItem231.CustomizationFormText = "Объем, см3";
            this.layoutControlItem231.Location = new System.Drawing.Point(432, 24);
            this.layoutControlItem231.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem231.MinSize = new System.Drawing.Size(116, 26);
            this.layoutControlItem231.Name = "layoutControlItem231";
            this.layoutControlItem231.Size = new System.Drawing.Size(153, 26);
            this.layoutControlItem231.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem231.Text = "Объем, см3";
            this.layoutControlItem231.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem231.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem231.TextToControlDistance = 5;
            this.layoutControlItem235.Control = this.lookUpEdit5;
            this.layoutControlItem235.CustomizationFormText = "Категория";
            this.layoutControlItem235.Location = new System.Drawing.Point(585, 24);
            this.layoutControlItem235.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem235.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem235.Name = "layoutControlItem235";
            this.layoutControlItem235.Size = new System.Drawing.Size(149, 26);
            this.layoutControlItem235.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem235.Text = "Категория";
            this.layoutControlItem235.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem235.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem235.TextToControlDistance = 5;
            this.layoutControlGroup52.CustomizationFormText = "layoutControlGroup52";
            this.layoutControlGroup52.GroupBordersVisible = false;
            this.layoutControlGroup52.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlItem218,
                                                                                                    this.layoutControlGroup49,
                                                                                                    this.layoutControlGroup50});
            this.layoutControlGroup52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup52.Name = "layoutControlGroup52";
            this.layoutControlGroup52.Size = new System.Drawing.Size(758, 546);
            this.layoutControlGroup52.Text = "layoutControlGroup52";
            this.layoutControlItem218.Control = this.currentDateWithTimeEdit1;
            this.layoutControlItem218.CustomizationFormText = "Дата проверки номерных агрегатов";
            this.layoutControlItem218.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem218.MaxSize = new System.Drawing.Size(741, 24);
            this.layoutControlItem218.MinSize = new System.Drawing.Size(741, 24);
            this.layoutControlItem218.Name = "layoutControlItem218";
            this.layoutControlItem218.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem218.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem218.Text = "Дата проверки номерных агрегатов";
            this.layoutControlItem218.TextSize = new System.Drawing.Size(224, 13);
            this.layoutControlGroup49.CustomizationFormText = "layoutControlGroup49";
            this.layoutControlGroup49.GroupBordersVisible = false;
            this.layoutControlGroup49.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlItem223,
                                                                                                    this.layoutControlItem88,
                                                                                                    this.layoutControlItem121});
            this.layoutControlGroup49.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup49.Name = "layoutControlGroup49";
        }
    }
}
