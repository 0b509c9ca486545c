/*
 * Configures editors, their model bindings and the nested layout groups that place them.
 */
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms 
{
    public partial class EPGUTechnicalEstimationEditWinForm : FakeEPGUTechnicalEstimationEditWinForm , IEPGUTechnicalEstimationEditView 
    {
        /// <summary>
        /// Reads the two button images from the form's embedded resources.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUTechnicalEstimationEditWinForm));
            this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit9.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit9.Size = new System.Drawing.Size(131, 20);
            this.currentDateEdit9.StyleController = this.layoutControl1;
            this.currentDateEdit9.TabIndex = 28;
            // 
            // currentDateEdit3
            // 
            this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssueDate", true));
            this.currentDateEdit3.EditValue = null;
            this.currentDateEdit3.Location = new System.Drawing.Point(596, 329);
            this.currentDateEdit3.Name = "currentDateEdit3";
            this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit3.Size = new System.Drawing.Size(115, 20);
            this.currentDateEdit3.StyleController = this.layoutControl1;
            this.currentDateEdit3.TabIndex = 26;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9,
            this.layoutControlItem31,
            this.layoutControlGroup16,
            this.layoutControlItem92,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem54,
            this.layoutControlItem29,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem73,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem57,
            this.layoutControlItem9,
            this.layoutControlItem67,
            this.layoutControlItem87,
            this.layoutControlItem113,
            this.layoutControlItem129,
            this.layoutControlGroup22});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(761, 573);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem93,
            this.layoutControlItem19,
            this.layoutControlItem28,
            this.layoutControlItem34});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 246);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(741, 111);
            this.layoutControlGroup9.Text = "Удостоверение личности";
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.currentDateEdit3;
            this.layoutControlItem46.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem46.Location = new System.Drawing.Point(572, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(119, 44);
            this.layoutControlItem46.Text = "Дата выдачи";
            this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.imageControlIdentityDocument;
            this.layoutControlItem93.CustomizationFormText = " ";
            this.layoutControlItem93.Location = new System.Drawing.Point(691, 24);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem93.Text = " ";
            this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem93.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem93.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem93.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.dataLookUpEdit4;
            this.layoutControlItem19.CustomizationFormText = "Тип";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem19.Text = "Тип";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.autoCompleteEdit4;
            this.layoutControlItem28.CustomizationFormText = "Кем выдан";
            this.layoutControlItem28.Location = new System.Drawing.Point(150, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(422, 44);
            this.layoutControlItem28.Text = "Кем выдан";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.dataTextEdit3;
            this.layoutControlItem34.CustomizationFormText = "Номер";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(150, 44);
            this.layoutControlItem34.Text = "Номер";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.currentDateEdit9;
            this.layoutControlItem31.CustomizationFormText = "Дата рождения";
            this.layoutControlItem31.Location = new System.Drawing.Point(475, 48);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem31.Text = "Дата рождения";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.CustomizationFormText = "Представитель";
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem84,
            this.layoutControlGroup8,
            this.layoutControlItem89,
            this.emptySpaceItem2,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem74});
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 357);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Size = new System.Drawing.Size(741, 196);
            this.layoutControlGroup16.Text = "Представитель";
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.currentDateEdit10;
            this.layoutControlItem84.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem84.Location = new System.Drawing.Point(535, 0);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem84.Text = "Дата рожд.";
            this.layoutControlItem84.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem84.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem84.TextToControlDistance = 5;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem71,
            this.layoutControlItem25,
            this.layoutControlItem3,
            this.layoutControlItem39});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(717, 93);
            this.layoutControlGroup8.Text = "Удостоверение личности";
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.currentDateEdit11;
            this.layoutControlItem38.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem38.Location = new System.Drawing.Point(396, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(271, 26);
            this.layoutControlItem38.Text = "Дата выдачи";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.imageControlEmpoweredIdentityDocument;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItem71.Location = new System.Drawing.Point(667, 24);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem71.Text = "layoutControlItem71";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextToControlDistance = 0;
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.dataLookUpEdit5;
            this.layoutControlItem25.CustomizationFormText = "Тип";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem25.Text = "Тип";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.autoCompleteEdit8;
            this.layoutControlItem3.CustomizationFormText = "Кем выдан";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(396, 26);
            this.layoutControlItem3.Text = "Кем выдан";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.dataTextEdit9;
            this.layoutControlItem39.CustomizationFormText = "Номер";
            this.layoutControlItem39.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(297, 24);
            this.layoutControlItem39.Text = "Номер";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.imageControlEmpoweredPowerDocument;
            this.layoutControlItem89.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem89.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem89.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(717, 26);
            this.layoutControlItem89.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem89.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem89.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem89.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 143);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(717, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.autoCompleteEdit5;
            this.layoutControlItem44.CustomizationFormText = "Фамилия";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem44.Text = "Фамилия";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.autoCompleteEdit6;
            this.layoutControlItem45.CustomizationFormText = "Имя";
            this.layoutControlItem45.Location = new System.Drawing.Point(186, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem45.Text = "Имя";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.autoCompleteEdit7;
            this.layoutControlItem74.CustomizationFormText = "Отчество";
            this.layoutControlItem74.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem74.Text = "Отчество";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem74.TextToControlDistance = 5;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.imageControlPersonalData1;
            this.layoutControlItem92.CustomizationFormText = "Согласие на обработку персональных данных";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem92.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem92.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem92.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem92.Text = "Согласие на обработку персональных данных";
            this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(237, 13);
            this.layoutControlItem92.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dataLookUpEdit2;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(326, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem11.Text = "Вид деятельности";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dataLookUpEdit3;
            this.layoutControlItem12.CustomizationFormText = "Гражданство";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(475, 26);
            this.layoutControlItem12.Text = "Гражданство";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.birthplaceControl1;
            this.layoutControlItem15.CustomizationFormText = "Место рождения";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem15.Text = "Место рождения";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.addressControl1;
            this.layoutControlItem16.CustomizationFormText = "Место жительства";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem16.Text = "Место жительства";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.innEdit1;
            this.layoutControlItem54.CustomizationFormText = "ИНН";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(255, 24);
            this.layoutControlItem54.Text = "ИНН";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ogrnEdit1;
            this.layoutControlItem29.CustomizationFormText = "ОГРН";
            this.layoutControlItem29.Location = new System.Drawing.Point(255, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem29.Text = "ОГРНИП";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.autoCompleteEdit1;
            this.layoutControlItem65.CustomizationFormText = "Фамилия";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(255, 24);
            this.layoutControlItem65.Text = "Фамилия";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.autoCompleteEdit2;
            this.layoutControlItem66.CustomizationFormText = "Имя";
            this.layoutControlItem66.Location = new System.Drawing.Point(255, 24);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem66.Text = "Имя";
            this.layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem66.TextToControlDistance = 5;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.autoCompleteEdit3;
            this.layoutControlItem73.CustomizationFormText = "Отчество";
            this.layoutControlItem73.Location = new System.Drawing.Point(475, 24);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem73.Text = "Отчество";
            this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem73.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.dataTextEdit1;
            this.layoutControlItem26.CustomizationFormText = "Телефон";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem26.Text = "Телефон";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.dataTextEdit2;
            this.layoutControlItem27.CustomizationFormText = "Эл. почта";
            this.layoutControlItem27.Location = new System.Drawing.Point(278, 170);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(463, 24);
            this.layoutControlItem27.Text = "Эл. почта";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.dataLookUpEdit9;
            this.layoutControlItem57.CustomizationFormText = "Группа";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(326, 24);
            this.layoutControlItem57.Text = "Группа";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.snilsEdit1;
            this.layoutControlItem9.CustomizationFormText = "СНИЛС";
            this.layoutControlItem9.Location = new System.Drawing.Point(475, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(194, 26);
            this.layoutControlItem9.Text = "СНИЛС";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.btnAddExisting;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem67.Text = "layoutControlItem67";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextToControlDistance = 0;
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.btnShowPerson;
            this.layoutControlItem87.CustomizationFormText = "layoutControlItem87";
            this.layoutControlItem87.Location = new System.Drawing.Point(695, 48);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(46, 50);
            this.layoutControlItem87.Text = "layoutControlItem87";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextToControlDistance = 0;
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.imageControlSnils;
            this.layoutControlItem113.CustomizationFormText = "layoutControlItem113";
            this.layoutControlItem113.Location = new System.Drawing.Point(669, 72);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem113.Text = "layoutControlItem113";
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextToControlDistance = 0;
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Control = this.addressControl11;
            this.layoutControlItem129.CustomizationFormText = "Фактический адрес";
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem129.Text = "Фактический адрес";
            this.layoutControlItem129.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.CustomizationFormText = "layoutControlGroup22";
            this.layoutControlGroup22.GroupBordersVisible = false;
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem192,
            this.layoutControlItem61});
            this.layoutControlGroup22.Location = new System.Drawing.Point(0, 220);
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.Size = new System.Drawing.Size(741, 26);
            this.layoutControlGroup22.Text = "layoutControlGroup22";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.imageControlEgrip;
            this.layoutControlItem23.CustomizationFormText = "Сведения из ЕГРИП";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem23.Text = "Сведения из ЕГРИП";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem192
            // 
            this.layoutControlItem192.Control = this.teFNSPL;
            this.layoutControlItem192.CustomizationFormText = "layoutControlItem192";
            this.layoutControlItem192.Location = new System.Drawing.Point(130, 0);
            this.layoutControlItem192.Name = "layoutControlItem192";
            this.layoutControlItem192.Size = new System.Drawing.Size(549, 26);
            this.layoutControlItem192.Text = "layoutControlItem192";
            this.layoutControlItem192.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem192.TextToControlDistance = 0;
            this.layoutControlItem192.TextVisible = false;
            this.layoutControlItem192.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.btnFNSPL;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(679, 0);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem61.Text = "layoutControlItem61";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            this.layoutControlItem61.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(778, 445);
            this.xtraTabPage3.Text = "Заявитель";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.simpleButton1);
            this.layoutControl3.Controls.Add(this.btnAddExisting2);
            this.layoutControl3.Controls.Add(this.teFNSUL);
            this.layoutControl3.Controls.Add(this.imageControlEgrul);
            this.layoutControl3.Controls.Add(this.dataTextEdit11);
            this.layoutControl3.Controls.Add(this.btnFNSUL);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit12);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit11);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit10);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit9);
            this.layoutControl3.Controls.Add(this.dataTextEdit8);
            this.layoutControl3.Controls.Add(this.dataTextEdit7);
            this.layoutControl3.Controls.Add(this.dataTextEdit6);
            this.layoutControl3.Controls.Add(this.dataTextEdit5);
            this.layoutControl3.Controls.Add(this.ogrnEdit2);
            this.layoutControl3.Controls.Add(this.innEdit2);
            this.layoutControl3.Controls.Add(this.addressControl3);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit7);
            this.layoutControl3.Controls.Add(this.addressControl2);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit6);
            this.layoutControl3.Controls.Add(this.imageControlPersonalData2);
            this.layoutControl3.Controls.Add(this.imageControlMortgageeEmpoweredPower2);
            this.layoutControl3.Controls.Add(this.imageControlMortgageeEmpoweredIdentityDocument2);
            this.layoutControl3.Controls.Add(this.currentDateEdit13);
            this.layoutControl3.Controls.Add(this.currentDateEdit12);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(766, 340, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup6;
            this.layoutControl3.Size = new System.Drawing.Size(778, 445);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // simpleButton1
            // 
            this.simpleButton1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(724, 60);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(42, 38);
            this.simpleButton1.StyleController = this.layoutControl3;
            this.simpleButton1.TabIndex = 74;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAddExisting2
            // 
            this.btnAddExisting2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting2.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting2.Location = new System.Drawing.Point(724, 12);
            this.btnAddExisting2.Name = "btnAddExisting2";
            this.btnAddExisting2.Size = new System.Drawing.Size(42, 38);
            this.btnAddExisting2.StyleController = this.layoutControl3;
            this.btnAddExisting2.TabIndex = 53;
            this.btnAddExisting2.Click += new System.EventHandler(this.btnAddExisting2_Click);
            // 
            // teFNSUL
            // 
            this.teFNSUL.Location = new System.Drawing.Point(143, 158);
            this.teFNSUL.MenuManager = this.bmEPGUOwnershipDocument;
            this.teFNSUL.Name = "teFNSUL";
            this.teFNSUL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teFNSUL.Properties.ReadOnly = true;
            this.teFNSUL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.teFNSUL.Size = new System.Drawing.Size(561, 20);
            this.teFNSUL.StyleController = this.layoutControl3;
            this.teFNSUL.TabIndex = 52;
            this.teFNSUL.EditValueChanged += new System.EventHandler(this.teFNSUL_EditValueChanged);
            // 
            // imageControlEgrul
            // 
            this.imageControlEgrul.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEgrul.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrul", true));
            this.imageControlEgrul.Location = new System.Drawing.Point(117, 158);
            this.imageControlEgrul.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEgrul.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrul.Name = "imageControlEgrul";
            this.imageControlEgrul.Size = new System.Drawing.Size(22, 22);
            this.imageControlEgrul.TabIndex = 51;
            this.imageControlEgrul.ViewModel = null;
            // 
            // dataTextEdit11
            // 
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(586, 270);
            this.dataTextEdit11.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit11.Size = new System.Drawing.Size(156, 20);
            this.dataTextEdit11.StyleController = this.layoutControl3;
            this.dataTextEdit11.TabIndex = 50;
            // 
            // btnFNSUL
            // 
            this.btnFNSUL.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSUL.Image")));
            this.btnFNSUL.Location = new System.Drawing.Point(708, 158);
            this.btnFNSUL.Name = "btnFNSUL";
            this.btnFNSUL.Size = new System.Drawing.Size(58, 22);
            this.btnFNSUL.StyleController = this.layoutControl3;
            this.btnFNSUL.TabIndex = 48;
            this.btnFNSUL.Text = "СМЭВ";
            // 
            // autoCompleteEdit12
            // 
            this.autoCompleteEdit12.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit12.Location = new System.Drawing.Point(141, 294);
            this.autoCompleteEdit12.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit12.Name = "autoCompleteEdit12";
            this.autoCompleteEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit12.Properties.Sorted = true;
            this.autoCompleteEdit12.Size = new System.Drawing.Size(336, 20);
            this.autoCompleteEdit12.StyleController = this.layoutControl3;
            this.autoCompleteEdit12.TabIndex = 45;
            // 
            // autoCompleteEdit11
            // 
            this.autoCompleteEdit11.AutoCompleteTypeCode = null;
            this.autoCompleteEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit11.Location = new System.Drawing.Point(429, 215);
            this.autoCompleteEdit11.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit11.Name = "autoCompleteEdit11";
            this.autoCompleteEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit11.Properties.Sorted = true;
            this.autoCompleteEdit11.Size = new System.Drawing.Size(145, 20);
            this.autoCompleteEdit11.StyleController = this.layoutControl3;
            this.autoCompleteEdit11.TabIndex = 44;
            // 
            // autoCompleteEdit10
            // 
            this.autoCompleteEdit10.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit10.Location = new System.Drawing.Point(245, 215);
            this.autoCompleteEdit10.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit10.Name = "autoCompleteEdit10";
            this.autoCompleteEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit10.Properties.Sorted = true;
            this.autoCompleteEdit10.Size = new System.Drawing.Size(126, 20);
            this.autoCompleteEdit10.StyleController = this.layoutControl3;
            this.autoCompleteEdit10.TabIndex = 43;
            // 
            // autoCompleteEdit9
            // 
            this.autoCompleteEdit9.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit9.Location = new System.Drawing.Point(73, 215);
            this.autoCompleteEdit9.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit9.Name = "autoCompleteEdit9";
            this.autoCompleteEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit9.Properties.Sorted = true;
            this.autoCompleteEdit9.Size = new System.Drawing.Size(144, 20);
            this.autoCompleteEdit9.StyleController = this.layoutControl3;
            this.autoCompleteEdit9.TabIndex = 42;
            // 
            // dataTextEdit8
            // 
            this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalEmail", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(481, 108);
            this.dataTextEdit8.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Size = new System.Drawing.Size(285, 20);
            this.dataTextEdit8.StyleController = this.layoutControl3;
            this.dataTextEdit8.TabIndex = 41;
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalPhone", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(117, 108);
            this.dataTextEdit7.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Size = new System.Drawing.Size(255, 20);
            this.dataTextEdit7.StyleController = this.layoutControl3;
            this.dataTextEdit7.TabIndex = 40;
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalKpp", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(563, 36);
            this.dataTextEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit6.Name = "dataTextEdit6";
        }
    }
}
