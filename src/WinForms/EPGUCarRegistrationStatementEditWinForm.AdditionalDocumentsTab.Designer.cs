namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Customization;

    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, Views.IEPGUCarRegistrationStatementEditView
    {
        private void InitializeComponentPart21()
        {
            this.currentDateEdit22.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit22.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit22.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit22.Size = new System.Drawing.Size(127, 20);
            this.currentDateEdit22.StyleController = this.layoutControl7;
            this.currentDateEdit22.TabIndex = 42;
            // 
            // dataTextEdit39
            // 
            this.dataTextEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanNumberRequest", true));
            this.dataTextEdit39.Location = new System.Drawing.Point(246, 444);
            this.dataTextEdit39.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit39.Name = "dataTextEdit39";
            this.dataTextEdit39.Size = new System.Drawing.Size(303, 20);
            this.dataTextEdit39.StyleController = this.layoutControl7;
            this.dataTextEdit39.TabIndex = 68;
            // 
            // checkEdit6
            // 
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanIsExecuted", true));
            this.checkEdit6.EditValue = true;
            this.checkEdit6.Location = new System.Drawing.Point(24, 444);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "Запрос выполнен";
            this.checkEdit6.Size = new System.Drawing.Size(139, 19);
            this.checkEdit6.StyleController = this.layoutControl7;
            this.checkEdit6.TabIndex = 39;
            // 
            // imageControl2
            // 
            this.imageControl2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrul", true));
            this.imageControl2.Location = new System.Drawing.Point(731, 376);
            this.imageControl2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl2.Name = "imageControl2";
            this.imageControl2.Size = new System.Drawing.Size(23, 22);
            this.imageControl2.TabIndex = 53;
            this.imageControl2.ViewModel = null;
            // 
            // currentDateEdit21
            // 
            this.currentDateEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanIssueDate", true));
            this.currentDateEdit21.EditValue = null;
            this.currentDateEdit21.Location = new System.Drawing.Point(629, 420);
            this.currentDateEdit21.Name = "currentDateEdit21";
            this.currentDateEdit21.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit21.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit21.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit21.Size = new System.Drawing.Size(125, 20);
            this.currentDateEdit21.StyleController = this.layoutControl7;
            this.currentDateEdit21.TabIndex = 41;
            // 
            // dataTextEdit38
            // 
            this.dataTextEdit38.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanIssued", true));
            this.dataTextEdit38.Location = new System.Drawing.Point(246, 420);
            this.dataTextEdit38.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit38.Name = "dataTextEdit38";
            this.dataTextEdit38.Size = new System.Drawing.Size(379, 20);
            this.dataTextEdit38.StyleController = this.layoutControl7;
            this.dataTextEdit38.TabIndex = 68;
            // 
            // dataTextEdit37
            // 
            this.dataTextEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanNumber", true));
            this.dataTextEdit37.Location = new System.Drawing.Point(119, 420);
            this.dataTextEdit37.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit37.Name = "dataTextEdit37";
            this.dataTextEdit37.Size = new System.Drawing.Size(123, 20);
            this.dataTextEdit37.StyleController = this.layoutControl7;
            this.dataTextEdit37.TabIndex = 67;
            // 
            // dataTextEdit36
            // 
            this.dataTextEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanSerie", true));
            this.dataTextEdit36.Location = new System.Drawing.Point(24, 420);
            this.dataTextEdit36.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit36.Name = "dataTextEdit36";
            this.dataTextEdit36.Size = new System.Drawing.Size(91, 20);
            this.dataTextEdit36.StyleController = this.layoutControl7;
            this.dataTextEdit36.TabIndex = 66;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanDocReceived", true));
            this.checkEdit5.EditValue = true;
            this.checkEdit5.Location = new System.Drawing.Point(24, 376);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "Документ принесен заявителем";
            this.checkEdit5.Size = new System.Drawing.Size(703, 19);
            this.checkEdit5.StyleController = this.layoutControl7;
            this.checkEdit5.TabIndex = 38;
            // 
            // currentDateEdit20
            // 
            this.currentDateEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterDateRequest", true));
            this.currentDateEdit20.EditValue = null;
            this.currentDateEdit20.Location = new System.Drawing.Point(615, 309);
            this.currentDateEdit20.Name = "currentDateEdit20";
            this.currentDateEdit20.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit20.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit20.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit20.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit20.Size = new System.Drawing.Size(139, 20);
            this.currentDateEdit20.StyleController = this.layoutControl7;
            this.currentDateEdit20.TabIndex = 41;
            // 
            // dataTextEdit35
            // 
            this.dataTextEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterNumberRequest", true));
            this.dataTextEdit35.Location = new System.Drawing.Point(243, 309);
            this.dataTextEdit35.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit35.Name = "dataTextEdit35";
            this.dataTextEdit35.Size = new System.Drawing.Size(294, 20);
            this.dataTextEdit35.StyleController = this.layoutControl7;
            this.dataTextEdit35.TabIndex = 67;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterIsExecuted", true));
            this.checkEdit4.EditValue = true;
            this.checkEdit4.Location = new System.Drawing.Point(24, 309);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "Запрос выполнен";
            this.checkEdit4.Size = new System.Drawing.Size(136, 19);
            this.checkEdit4.StyleController = this.layoutControl7;
            this.checkEdit4.TabIndex = 38;
            // 
            // currentDateEdit19
            // 
            this.currentDateEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterIssueDate", true));
            this.currentDateEdit19.EditValue = null;
            this.currentDateEdit19.Location = new System.Drawing.Point(617, 285);
            this.currentDateEdit19.Name = "currentDateEdit19";
            this.currentDateEdit19.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit19.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit19.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit19.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit19.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit19.Size = new System.Drawing.Size(137, 20);
            this.currentDateEdit19.StyleController = this.layoutControl7;
            this.currentDateEdit19.TabIndex = 40;
            // 
            // dataTextEdit34
            // 
            this.dataTextEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterIssued", true));
            this.dataTextEdit34.Location = new System.Drawing.Point(243, 285);
            this.dataTextEdit34.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit34.Name = "dataTextEdit34";
            this.dataTextEdit34.Size = new System.Drawing.Size(370, 20);
            this.dataTextEdit34.StyleController = this.layoutControl7;
            this.dataTextEdit34.TabIndex = 67;
            // 
            // dataTextEdit33
            // 
            this.dataTextEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterNumber", true));
            this.dataTextEdit33.Location = new System.Drawing.Point(121, 285);
            this.dataTextEdit33.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit33.Name = "dataTextEdit33";
            this.dataTextEdit33.Size = new System.Drawing.Size(118, 20);
            this.dataTextEdit33.StyleController = this.layoutControl7;
            this.dataTextEdit33.TabIndex = 66;
            // 
            // dataTextEdit32
            // 
            this.dataTextEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterSerie", true));
            this.dataTextEdit32.Location = new System.Drawing.Point(24, 285);
            this.dataTextEdit32.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit32.Name = "dataTextEdit32";
            this.dataTextEdit32.Size = new System.Drawing.Size(93, 20);
            this.dataTextEdit32.StyleController = this.layoutControl7;
            this.dataTextEdit32.TabIndex = 65;
            // 
            // imageControl1
            // 
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrip", true));
            this.imageControl1.Location = new System.Drawing.Point(731, 241);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(23, 22);
            this.imageControl1.TabIndex = 53;
            this.imageControl1.ViewModel = null;
            // 
            // ceUploadData
            // 
            this.ceUploadData.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExtractFromRegisterDocReceived", true));
            this.ceUploadData.EditValue = true;
            this.ceUploadData.Location = new System.Drawing.Point(24, 241);
            this.ceUploadData.Name = "ceUploadData";
            this.ceUploadData.Properties.Caption = "Документ принесен заявителем";
            this.ceUploadData.Size = new System.Drawing.Size(703, 19);
            this.ceUploadData.StyleController = this.layoutControl7;
            this.ceUploadData.TabIndex = 37;
            // 
            // currentDateEdit18
            // 
            this.currentDateEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesIssueDate", true));
            this.currentDateEdit18.EditValue = null;
            this.currentDateEdit18.Location = new System.Drawing.Point(619, 172);
            this.currentDateEdit18.Name = "currentDateEdit18";
            this.currentDateEdit18.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit18.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit18.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit18.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit18.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit18.Size = new System.Drawing.Size(108, 20);
            this.currentDateEdit18.StyleController = this.layoutControl7;
            this.currentDateEdit18.TabIndex = 40;
            // 
            // dataTextEdit31
            // 
            this.dataTextEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesIssued", true));
            this.dataTextEdit31.Location = new System.Drawing.Point(242, 172);
            this.dataTextEdit31.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit31.Name = "dataTextEdit31";
            this.dataTextEdit31.Size = new System.Drawing.Size(373, 20);
            this.dataTextEdit31.StyleController = this.layoutControl7;
            this.dataTextEdit31.TabIndex = 68;
            // 
            // dataTextEdit30
            // 
            this.dataTextEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesNumber", true));
            this.dataTextEdit30.Location = new System.Drawing.Point(122, 172);
            this.dataTextEdit30.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit30.Name = "dataTextEdit30";
            this.dataTextEdit30.Size = new System.Drawing.Size(116, 20);
            this.dataTextEdit30.StyleController = this.layoutControl7;
            this.dataTextEdit30.TabIndex = 67;
            // 
            // dataTextEdit29
            // 
            this.dataTextEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesSerie", true));
            this.dataTextEdit29.Location = new System.Drawing.Point(24, 172);
            this.dataTextEdit29.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit29.Name = "dataTextEdit29";
            this.dataTextEdit29.Size = new System.Drawing.Size(94, 20);
            this.dataTextEdit29.StyleController = this.layoutControl7;
            this.dataTextEdit29.TabIndex = 66;
            // 
            // dataTextEdit26
            // 
            this.dataTextEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CompetencesType", true));
            this.dataTextEdit26.Location = new System.Drawing.Point(45, 130);
            this.dataTextEdit26.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit26.Name = "dataTextEdit26";
            this.dataTextEdit26.Size = new System.Drawing.Size(709, 20);
            this.dataTextEdit26.StyleController = this.layoutControl7;
            this.dataTextEdit26.TabIndex = 65;
            // 
            // currentDateEdit16
            // 
            this.currentDateEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConsentPersonalDataIssueDate", true));
            this.currentDateEdit16.EditValue = null;
            this.currentDateEdit16.Location = new System.Drawing.Point(619, 61);
            this.currentDateEdit16.Name = "currentDateEdit16";
            this.currentDateEdit16.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit16.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit16.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit16.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit16.Size = new System.Drawing.Size(108, 20);
            this.currentDateEdit16.StyleController = this.layoutControl7;
            this.currentDateEdit16.TabIndex = 39;
            // 
            // dataTextEdit25
            // 
            this.dataTextEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConsentPersonalDataIssued", true));
            this.dataTextEdit25.Location = new System.Drawing.Point(244, 61);
            this.dataTextEdit25.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit25.Name = "dataTextEdit25";
            this.dataTextEdit25.Size = new System.Drawing.Size(371, 20);
            this.dataTextEdit25.StyleController = this.layoutControl7;
            this.dataTextEdit25.TabIndex = 66;
            // 
            // dataTextEdit24
            // 
            this.dataTextEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConsentPersonalDataNumber", true));
            this.dataTextEdit24.Location = new System.Drawing.Point(121, 61);
            this.dataTextEdit24.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit24.Name = "dataTextEdit24";
            this.dataTextEdit24.Size = new System.Drawing.Size(119, 20);
            this.dataTextEdit24.StyleController = this.layoutControl7;
            this.dataTextEdit24.TabIndex = 65;
            // 
            // dataTextEdit23
            // 
            this.dataTextEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConsentPersonalDataSerie", true));
            this.dataTextEdit23.Location = new System.Drawing.Point(24, 61);
            this.dataTextEdit23.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit23.Name = "dataTextEdit23";
            this.dataTextEdit23.Size = new System.Drawing.Size(93, 20);
            this.dataTextEdit23.StyleController = this.layoutControl7;
            this.dataTextEdit23.TabIndex = 64;
            // 
            // layoutControlGroup51
            // 
            this.layoutControlGroup51.CustomizationFormText = "layoutControlGroup51";
            this.layoutControlGroup51.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup51.GroupBordersVisible = false;
            this.layoutControlGroup51.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup23,
            this.emptySpaceItem3,
            this.layoutControlGroup25,
            this.layoutControlGroup26,
            this.layoutControlGroup27,
            this.emptySpaceItem2});
            this.layoutControlGroup51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup51.Name = "Root";
            this.layoutControlGroup51.Size = new System.Drawing.Size(778, 508);
            this.layoutControlGroup51.Text = "Root";
            this.layoutControlGroup51.TextVisible = false;
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.CustomizationFormText = "Согласие на обработку персональных данных заявителя";
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem144,
            this.layoutControlItem145,
            this.layoutControlItem146,
            this.layoutControlItem147,
            this.layoutControlItem192});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Size = new System.Drawing.Size(758, 87);
            this.layoutControlGroup23.Text = "Согласие на обработку персональных данных заявителя";
            // 
            // layoutControlItem144
            // 
            this.layoutControlItem144.Control = this.dataTextEdit23;
            this.layoutControlItem144.CustomizationFormText = "Серия";
            this.layoutControlItem144.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem144.Name = "layoutControlItem144";
            this.layoutControlItem144.Size = new System.Drawing.Size(97, 44);
            this.layoutControlItem144.Text = "Серия";
            this.layoutControlItem144.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem144.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem144.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem144.TextToControlDistance = 5;
            // 
            // layoutControlItem145
            // 
            this.layoutControlItem145.Control = this.dataTextEdit24;
            this.layoutControlItem145.CustomizationFormText = "Номер";
            this.layoutControlItem145.Location = new System.Drawing.Point(97, 0);
            this.layoutControlItem145.Name = "layoutControlItem145";
            this.layoutControlItem145.Size = new System.Drawing.Size(123, 44);
            this.layoutControlItem145.Text = "Номер";
            this.layoutControlItem145.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem145.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem145.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem145.TextToControlDistance = 5;
            // 
            // layoutControlItem146
            // 
            this.layoutControlItem146.Control = this.dataTextEdit25;
            this.layoutControlItem146.CustomizationFormText = "Кем выдано";
            this.layoutControlItem146.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem146.Name = "layoutControlItem146";
            this.layoutControlItem146.Size = new System.Drawing.Size(375, 44);
            this.layoutControlItem146.Text = "Кем выдано";
            this.layoutControlItem146.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem146.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem146.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem146.TextToControlDistance = 5;
            // 
            // layoutControlItem147
            // 
            this.layoutControlItem147.Control = this.currentDateEdit16;
            this.layoutControlItem147.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem147.Location = new System.Drawing.Point(595, 0);
            this.layoutControlItem147.Name = "layoutControlItem147";
            this.layoutControlItem147.Size = new System.Drawing.Size(112, 44);
            this.layoutControlItem147.Text = "Дата выдачи";
            this.layoutControlItem147.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem147.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem147.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem147.TextToControlDistance = 5;
            // 
            // layoutControlItem192
            // 
            this.layoutControlItem192.Control = this.imageControl6;
            this.layoutControlItem192.CustomizationFormText = " ";
            this.layoutControlItem192.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem192.Name = "layoutControlItem192";
            this.layoutControlItem192.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem192.Text = " ";
            this.layoutControlItem192.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem192.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem192.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem192.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 468);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup25
            // 
            this.layoutControlGroup25.CustomizationFormText = "Документ, подтверждающий полномочия представителя";
            this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem152,
            this.layoutControlItem153,
            this.layoutControlItem154,
            this.layoutControlItem156,
            this.layoutControlItem155,
            this.layoutControlItem195});
            this.layoutControlGroup25.Location = new System.Drawing.Point(0, 87);
            this.layoutControlGroup25.Name = "layoutControlGroup25";
            this.layoutControlGroup25.Size = new System.Drawing.Size(758, 111);
            this.layoutControlGroup25.Text = "Документ, подтверждающий полномочия представителя";
            // 
            // layoutControlItem152
            // 
            this.layoutControlItem152.Control = this.dataTextEdit26;
            this.layoutControlItem152.CustomizationFormText = "Тип";
            this.layoutControlItem152.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem152.Name = "layoutControlItem152";
            this.layoutControlItem152.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem152.Text = "Тип";
            this.layoutControlItem152.TextSize = new System.Drawing.Size(18, 13);
            // 
            // layoutControlItem153
            // 
            this.layoutControlItem153.Control = this.dataTextEdit29;
            this.layoutControlItem153.CustomizationFormText = "Серия";
            this.layoutControlItem153.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem153.Name = "layoutControlItem153";
            this.layoutControlItem153.Size = new System.Drawing.Size(98, 44);
            this.layoutControlItem153.Text = "Серия";
            this.layoutControlItem153.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem153.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem153.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem153.TextToControlDistance = 5;
            // 
            // layoutControlItem154
            // 
            this.layoutControlItem154.Control = this.dataTextEdit30;
            this.layoutControlItem154.CustomizationFormText = "Номер";
            this.layoutControlItem154.Location = new System.Drawing.Point(98, 24);
            this.layoutControlItem154.Name = "layoutControlItem154";
            this.layoutControlItem154.Size = new System.Drawing.Size(120, 44);
            this.layoutControlItem154.Text = "Номер";
            this.layoutControlItem154.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem154.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem154.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem154.TextToControlDistance = 5;
            // 
            // layoutControlItem156
            // 
            this.layoutControlItem156.Control = this.currentDateEdit18;
            this.layoutControlItem156.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem156.Location = new System.Drawing.Point(595, 24);
            this.layoutControlItem156.Name = "layoutControlItem156";
            this.layoutControlItem156.Size = new System.Drawing.Size(112, 44);
            this.layoutControlItem156.Text = "Дата выдачи";
            this.layoutControlItem156.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem156.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem156.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem156.TextToControlDistance = 5;
            // 
            // layoutControlItem155
            // 
            this.layoutControlItem155.Control = this.dataTextEdit31;
            this.layoutControlItem155.CustomizationFormText = "Кем выдано";
            this.layoutControlItem155.Location = new System.Drawing.Point(218, 24);
            this.layoutControlItem155.Name = "layoutControlItem155";
            this.layoutControlItem155.Size = new System.Drawing.Size(377, 44);
            this.layoutControlItem155.Text = "Кем выдано";
            this.layoutControlItem155.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem155.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem155.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem155.TextToControlDistance = 5;
            // 
            // layoutControlItem195
            // 
            this.layoutControlItem195.Control = this.imageControl7;
            this.layoutControlItem195.CustomizationFormText = " ";
            this.layoutControlItem195.Location = new System.Drawing.Point(707, 24);
            this.layoutControlItem195.Name = "layoutControlItem195";
            this.layoutControlItem195.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem195.Text = " ";
            this.layoutControlItem195.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem195.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem195.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem195.TextToControlDistance = 5;
            // 
            // layoutControlGroup26
            // 
            this.layoutControlGroup26.CustomizationFormText = "Выписка из ЕГРИП";
            this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem157,
            this.layoutControlItem158,
            this.layoutControlItem159,
            this.layoutControlItem160,
            this.layoutControlItem161,
            this.layoutControlItem162,
            this.layoutControlItem163,
            this.layoutControlItem164,
            this.layoutControlItem165});
            this.layoutControlGroup26.Location = new System.Drawing.Point(0, 198);
            this.layoutControlGroup26.Name = "layoutControlGroup26";
            this.layoutControlGroup26.Size = new System.Drawing.Size(758, 135);
            this.layoutControlGroup26.Text = "Выписка из ЕГРИП";
            // 
            // layoutControlItem157
            // 
            this.layoutControlItem157.Control = this.ceUploadData;
            this.layoutControlItem157.CustomizationFormText = "layoutControlItem157";
            this.layoutControlItem157.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem157.Name = "layoutControlItem157";
            this.layoutControlItem157.Size = new System.Drawing.Size(707, 26);
            this.layoutControlItem157.Text = "layoutControlItem157";
            this.layoutControlItem157.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem157.TextToControlDistance = 0;
            this.layoutControlItem157.TextVisible = false;
            // 
            // layoutControlItem158
            // 
            this.layoutControlItem158.Control = this.imageControl1;
            this.layoutControlItem158.CustomizationFormText = "layoutControlItem158";
            this.layoutControlItem158.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem158.Name = "layoutControlItem158";
            this.layoutControlItem158.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem158.Text = "layoutControlItem158";
            this.layoutControlItem158.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem158.TextToControlDistance = 0;
            this.layoutControlItem158.TextVisible = false;
            // 
            // layoutControlItem159
            // 
            this.layoutControlItem159.Control = this.dataTextEdit32;
            this.layoutControlItem159.CustomizationFormText = "Серия";
            this.layoutControlItem159.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem159.Name = "layoutControlItem159";
            this.layoutControlItem159.Size = new System.Drawing.Size(97, 42);
            this.layoutControlItem159.Text = "Серия";
            this.layoutControlItem159.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem159.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem159.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem159.TextToControlDistance = 5;
            // 
            // layoutControlItem160
            // 
            this.layoutControlItem160.Control = this.dataTextEdit33;
            this.layoutControlItem160.CustomizationFormText = "Номер";
            this.layoutControlItem160.Location = new System.Drawing.Point(97, 26);
            this.layoutControlItem160.Name = "layoutControlItem160";
            this.layoutControlItem160.Size = new System.Drawing.Size(122, 42);
            this.layoutControlItem160.Text = "Номер";
            this.layoutControlItem160.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem160.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem160.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem160.TextToControlDistance = 5;
            // 
            // layoutControlItem161
            // 
            this.layoutControlItem161.Control = this.dataTextEdit34;
            this.layoutControlItem161.CustomizationFormText = "Кем выдано";
            this.layoutControlItem161.Location = new System.Drawing.Point(219, 26);
            this.layoutControlItem161.Name = "layoutControlItem161";
            this.layoutControlItem161.Size = new System.Drawing.Size(374, 42);
            this.layoutControlItem161.Text = "Кем выдано";
            this.layoutControlItem161.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem161.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem161.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem161.TextToControlDistance = 5;
            // 
            // layoutControlItem162
            // 
            this.layoutControlItem162.Control = this.currentDateEdit19;
            this.layoutControlItem162.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem162.Location = new System.Drawing.Point(593, 26);
            this.layoutControlItem162.Name = "layoutControlItem162";
            this.layoutControlItem162.Size = new System.Drawing.Size(141, 42);
            this.layoutControlItem162.Text = "Дата выдачи";
            this.layoutControlItem162.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem162.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem162.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem162.TextToControlDistance = 5;
            // 
            // layoutControlItem163
            // 
            this.layoutControlItem163.Control = this.checkEdit4;
            this.layoutControlItem163.CustomizationFormText = "layoutControlItem163";
            this.layoutControlItem163.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem163.Name = "layoutControlItem163";
            this.layoutControlItem163.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem163.Text = "layoutControlItem163";
            this.layoutControlItem163.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem163.TextToControlDistance = 0;
            this.layoutControlItem163.TextVisible = false;
            // 
            // layoutControlItem164
            // 
            this.layoutControlItem164.Control = this.dataTextEdit35;
            this.layoutControlItem164.CustomizationFormText = "Номер запроса";
            this.layoutControlItem164.Location = new System.Drawing.Point(140, 68);
            this.layoutControlItem164.Name = "layoutControlItem164";
            this.layoutControlItem164.Size = new System.Drawing.Size(377, 24);
            this.layoutControlItem164.Text = "Номер запроса";
            this.layoutControlItem164.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem164.TextSize = new System.Drawing.Size(74, 13);
            this.layoutControlItem164.TextToControlDistance = 5;
            // 
            // layoutControlItem165
            // 
            this.layoutControlItem165.Control = this.currentDateEdit20;
            this.layoutControlItem165.CustomizationFormText = "Дата запроса";
            this.layoutControlItem165.Location = new System.Drawing.Point(517, 68);
            this.layoutControlItem165.Name = "layoutControlItem165";
            this.layoutControlItem165.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem165.Text = "Дата запроса";
            this.layoutControlItem165.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem165.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItem165.TextToControlDistance = 5;
            // 
            // layoutControlGroup27
            // 
            this.layoutControlGroup27.CustomizationFormText = "Выписка из ЕГРЮЛ";
            this.layoutControlGroup27.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem166,
            this.layoutControlItem167,
            this.layoutControlItem168,
            this.layoutControlItem169,
            this.layoutControlItem170,
            this.layoutControlItem171,
            this.layoutControlItem172,
            this.layoutControlItem173,
            this.layoutControlItem174});
            this.layoutControlGroup27.Location = new System.Drawing.Point(0, 333);
            this.layoutControlGroup27.Name = "layoutControlGroup27";
            this.layoutControlGroup27.Size = new System.Drawing.Size(758, 135);
            this.layoutControlGroup27.Text = "Выписка из ЕГРЮЛ";
            // 
            // layoutControlItem166
            // 
            this.layoutControlItem166.Control = this.checkEdit5;
            this.layoutControlItem166.CustomizationFormText = "layoutControlItem166";
            this.layoutControlItem166.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem166.Name = "layoutControlItem166";
            this.layoutControlItem166.Size = new System.Drawing.Size(707, 26);
            this.layoutControlItem166.Text = "layoutControlItem166";
            this.layoutControlItem166.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem166.TextToControlDistance = 0;
            this.layoutControlItem166.TextVisible = false;
            // 
            // layoutControlItem167
            // 
            this.layoutControlItem167.Control = this.dataTextEdit36;
            this.layoutControlItem167.CustomizationFormText = "Серия";
            this.layoutControlItem167.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem167.Name = "layoutControlItem167";
            this.layoutControlItem167.Size = new System.Drawing.Size(95, 42);
            this.layoutControlItem167.Text = "Серия";
            this.layoutControlItem167.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem167.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem167.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem167.TextToControlDistance = 5;
            // 
            // layoutControlItem168
            // 
            this.layoutControlItem168.Control = this.dataTextEdit37;
            this.layoutControlItem168.CustomizationFormText = "Номер";
            this.layoutControlItem168.Location = new System.Drawing.Point(95, 26);
            this.layoutControlItem168.Name = "layoutControlItem168";
            this.layoutControlItem168.Size = new System.Drawing.Size(127, 42);
            this.layoutControlItem168.Text = "Номер";
            this.layoutControlItem168.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem168.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem168.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem168.TextToControlDistance = 5;
            // 
            // layoutControlItem169
            // 
            this.layoutControlItem169.Control = this.dataTextEdit38;
            this.layoutControlItem169.CustomizationFormText = "Кем выдано";
            this.layoutControlItem169.Location = new System.Drawing.Point(222, 26);
            this.layoutControlItem169.Name = "layoutControlItem169";
            this.layoutControlItem169.Size = new System.Drawing.Size(383, 42);
            this.layoutControlItem169.Text = "Кем выдано";
            this.layoutControlItem169.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem169.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem169.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem169.TextToControlDistance = 5;
            // 
            // layoutControlItem170
            // 
            this.layoutControlItem170.Control = this.currentDateEdit21;
            this.layoutControlItem170.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem170.Location = new System.Drawing.Point(605, 26);
            this.layoutControlItem170.Name = "layoutControlItem170";
            this.layoutControlItem170.Size = new System.Drawing.Size(129, 42);
            this.layoutControlItem170.Text = "Дата выдачи";
            this.layoutControlItem170.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem170.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem170.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem170.TextToControlDistance = 5;
            // 
            // layoutControlItem171
            // 
            this.layoutControlItem171.Control = this.imageControl2;
        }
    }
}
