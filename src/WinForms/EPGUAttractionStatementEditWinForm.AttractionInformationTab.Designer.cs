using DevExpress.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.MVVM.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using System;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public partial class EPGUAttractionStatementEditWinForm : FakeEPGUAttractionStatementEditWinForm, IEPGUAttractionStatementEditView
	{
		private void InitializeComponentPart9()
		{
			this.dataTextEdit4.Size = new System.Drawing.Size(179, 20);
			this.dataTextEdit4.StyleController = this.layoutControl2;
			this.dataTextEdit4.TabIndex = 24;
			
			this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartGrz", true));
			this.checkEdit1.Location = new System.Drawing.Point(363, 36);
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Properties.Caption = " ";
			this.checkEdit1.Size = new System.Drawing.Size(403, 19);
			this.checkEdit1.StyleController = this.layoutControl2;
			this.checkEdit1.TabIndex = 23;
			
			this.grzEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Grz", true));
			this.grzEdit1.Location = new System.Drawing.Point(122, 36);
			this.grzEdit1.Name = "grzEdit1";
			this.grzEdit1.Properties.Mask.EditMask = "[0-9][0-9] [0-9][0-9][0-9][0-9]";
			this.grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.grzEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.grzEdit1.Size = new System.Drawing.Size(135, 20);
			this.grzEdit1.StyleController = this.layoutControl2;
			this.grzEdit1.TabIndex = 22;
			
			this.carNumberEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InventoryNumber", true));
			this.carNumberEdit3.Location = new System.Drawing.Point(567, 216);
			this.carNumberEdit3.Name = "carNumberEdit3";
			this.carNumberEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
			this.carNumberEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.carNumberEdit3.Properties.NullText = "Отсутствует";
			this.carNumberEdit3.Size = new System.Drawing.Size(187, 20);
			this.carNumberEdit3.StyleController = this.layoutControl2;
			this.carNumberEdit3.TabIndex = 11;
			
			this.carNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
			this.carNumberEdit2.Location = new System.Drawing.Point(313, 216);
			this.carNumberEdit2.Name = "carNumberEdit2";
			this.carNumberEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
			this.carNumberEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.carNumberEdit2.Properties.NullText = "Отсутствует";
			this.carNumberEdit2.Size = new System.Drawing.Size(195, 20);
			this.carNumberEdit2.StyleController = this.layoutControl2;
			this.carNumberEdit2.TabIndex = 10;
			this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RegistrationNumber", true));
			this.carNumberEdit1.Location = new System.Drawing.Point(79, 216);
			this.carNumberEdit1.Name = "carNumberEdit1";
			this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
			this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.carNumberEdit1.Properties.NullText = "Отсутствует";
			this.carNumberEdit1.Size = new System.Drawing.Size(175, 20);
			this.carNumberEdit1.StyleController = this.layoutControl2;
			this.carNumberEdit1.TabIndex = 9;
			this.layoutControlGroup10.CustomizationFormText = "Root";
			this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup10.GroupBordersVisible = false;
			this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup52,
            this.emptySpaceItem1,
            this.layoutControlGroup39});
			this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup10.Name = "Root";
			this.layoutControlGroup10.Size = new System.Drawing.Size(778, 468);
			this.layoutControlGroup10.Text = "Root";
			this.layoutControlGroup10.TextVisible = false;
			this.layoutControlGroup52.CustomizationFormText = "layoutControlGroup52";
			this.layoutControlGroup52.GroupBordersVisible = false;
			this.layoutControlGroup52.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem218,
            this.layoutControlGroup50});
			this.layoutControlGroup52.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup52.Name = "layoutControlGroup52";
			this.layoutControlGroup52.Size = new System.Drawing.Size(758, 360);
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
			this.layoutControlItem218.TextSize = new System.Drawing.Size(185, 13);
			this.layoutControlGroup50.CustomizationFormText = "layoutControlGroup50";
			this.layoutControlGroup50.GroupBordersVisible = false;
			this.layoutControlGroup50.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup53,
            this.layoutControlGroup54,
            this.layoutControlItem75,
            this.layoutControlGroup12});
			this.layoutControlGroup50.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGroup50.Name = "layoutControlGroup50";
			this.layoutControlGroup50.Size = new System.Drawing.Size(758, 336);
			this.layoutControlGroup50.Text = "layoutControlGroup50";
			this.layoutControlGroup53.CustomizationFormText = "layoutControlGroup53";
			this.layoutControlGroup53.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem99,
            this.layoutControlItem101,
            this.layoutControlItem102,
            this.layoutControlItem103,
            this.layoutControlGroup60,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem89,
            this.layoutControlGroup22,
            this.layoutControlItem98,
            this.layoutControlGroup25});
			this.layoutControlGroup53.Location = new System.Drawing.Point(0, 72);
			this.layoutControlGroup53.Name = "layoutControlGroup53";
			this.layoutControlGroup53.Size = new System.Drawing.Size(758, 264);
			this.layoutControlGroup53.Text = "layoutControlGroup53";
			this.layoutControlGroup53.TextVisible = false;
			this.layoutControlItem40.Control = this.dataTextEdit4;
			this.layoutControlItem40.CustomizationFormText = "Наименование";
			this.layoutControlItem40.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Size = new System.Drawing.Size(293, 24);
			this.layoutControlItem40.Text = "Тип";
			this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem40.TextSize = new System.Drawing.Size(105, 13);
			this.layoutControlItem40.TextToControlDistance = 5;
			this.layoutControlItem41.Control = this.buttonEdit1;
			this.layoutControlItem41.CustomizationFormText = "Марка";
			this.layoutControlItem41.Location = new System.Drawing.Point(293, 24);
			this.layoutControlItem41.Name = "layoutControlItem41";
			this.layoutControlItem41.Size = new System.Drawing.Size(225, 24);
			this.layoutControlItem41.Text = "Марка";
			this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem41.TextSize = new System.Drawing.Size(32, 13);
			this.layoutControlItem41.TextToControlDistance = 5;
			this.layoutControlItem99.Control = this.dataTextEdit20;
			this.layoutControlItem99.CustomizationFormText = "Год выпуска";
			this.layoutControlItem99.Location = new System.Drawing.Point(518, 24);
			this.layoutControlItem99.Name = "layoutControlItem99";
			this.layoutControlItem99.Size = new System.Drawing.Size(216, 24);
			this.layoutControlItem99.Text = "Год выпуска";
			this.layoutControlItem99.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem99.TextSize = new System.Drawing.Size(70, 20);
			this.layoutControlItem99.TextToControlDistance = 5;
			this.layoutControlItem101.Control = this.carNumberEdit1;
			this.layoutControlItem101.CustomizationFormText = "VIN";
			this.layoutControlItem101.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem101.Name = "layoutControlItem101";
			this.layoutControlItem101.Size = new System.Drawing.Size(234, 24);
			this.layoutControlItem101.Text = "Рег. №";
			this.layoutControlItem101.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem101.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem101.TextToControlDistance = 5;
			this.layoutControlItem102.Control = this.carNumberEdit2;
			this.layoutControlItem102.CustomizationFormText = "Зав. №";
			this.layoutControlItem102.Location = new System.Drawing.Point(234, 96);
			this.layoutControlItem102.Name = "layoutControlItem102";
			this.layoutControlItem102.Size = new System.Drawing.Size(254, 24);
			this.layoutControlItem102.Text = "Зав. №";
			this.layoutControlItem102.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem102.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem102.TextToControlDistance = 5;
			this.layoutControlItem103.Control = this.carNumberEdit3;
			this.layoutControlItem103.CustomizationFormText = "№ двиг.";
			this.layoutControlItem103.Location = new System.Drawing.Point(488, 96);
			this.layoutControlItem103.Name = "layoutControlItem103";
			this.layoutControlItem103.Size = new System.Drawing.Size(246, 24);
			this.layoutControlItem103.Text = "Инв. № ";
			this.layoutControlItem103.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem103.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem103.TextToControlDistance = 5;
			this.layoutControlGroup60.CustomizationFormText = "layoutControlGroup60";
			this.layoutControlGroup60.GroupBordersVisible = false;
			this.layoutControlGroup60.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem230,
            this.layoutControlItem5});
			this.layoutControlGroup60.Location = new System.Drawing.Point(0, 48);
			this.layoutControlGroup60.Name = "layoutControlGroup60";
			this.layoutControlGroup60.Size = new System.Drawing.Size(734, 48);
			this.layoutControlGroup60.Text = "layoutControlGroup60";
			this.layoutControlItem230.Control = this.dataComboBoxEdit1;
			this.layoutControlItem230.CustomizationFormText = "Модель двигателя";
			this.layoutControlItem230.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem230.MaxSize = new System.Drawing.Size(0, 24);
			this.layoutControlItem230.MinSize = new System.Drawing.Size(155, 24);
			this.layoutControlItem230.Name = "layoutControlItem230";
			this.layoutControlItem230.Size = new System.Drawing.Size(734, 24);
			this.layoutControlItem230.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem230.Text = "Завод изготовитель";
			this.layoutControlItem230.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem230.TextSize = new System.Drawing.Size(104, 13);
			this.layoutControlItem230.TextToControlDistance = 5;
			this.layoutControlItem5.Control = this.dataComboBoxEdit3;
			this.layoutControlItem5.CustomizationFormText = "Сертификат";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(734, 24);
			this.layoutControlItem5.Text = "Сертификат";
			this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem5.TextSize = new System.Drawing.Size(104, 20);
			this.layoutControlItem5.TextToControlDistance = 5;
			this.layoutControlItem6.Control = this.dataLookUpEdit14;
			this.layoutControlItem6.CustomizationFormText = "Страна производитель";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(734, 24);
			this.layoutControlItem6.Text = "Страна производитель";
			this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(118, 13);
			this.layoutControlItem6.TextToControlDistance = 5;
			this.layoutControlItem7.Control = this.edPotentialBiomechRisk;
			this.layoutControlItem7.CustomizationFormText = "Степень потенциального биомеханического риска";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(734, 24);
			this.layoutControlItem7.Text = "Степень потенциального биомеханического риска";
			this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem7.TextSize = new System.Drawing.Size(258, 13);
			this.layoutControlItem7.TextToControlDistance = 5;
			this.layoutControlItem89.Control = this.dataTextEdit29;
			this.layoutControlItem89.CustomizationFormText = "Вид";
			this.layoutControlItem89.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem89.Name = "layoutControlItem89";
			this.layoutControlItem89.Size = new System.Drawing.Size(734, 24);
			this.layoutControlItem89.Text = "Вид";
			this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem89.TextSize = new System.Drawing.Size(104, 20);
			this.layoutControlItem89.TextToControlDistance = 5;
			this.layoutControlItem89.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.layoutControlGroup22.CustomizationFormText = "layoutControlGroup22";
			this.layoutControlGroup22.GroupBordersVisible = false;
			this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
			this.layoutControlGroup22.Location = new System.Drawing.Point(0, 168);
			this.layoutControlGroup22.Name = "layoutControlGroup22";
			this.layoutControlGroup22.Size = new System.Drawing.Size(734, 24);
			this.layoutControlGroup22.Text = "layoutControlGroup22";
			this.layoutControlItem8.Control = this.deExpiryDate;
			this.layoutControlItem8.CustomizationFormText = "Срок эксплуатации";
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(343, 24);
			this.layoutControlItem8.Text = "Срок эксплуатации";
			this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem8.TextSize = new System.Drawing.Size(98, 13);
			this.layoutControlItem8.TextToControlDistance = 5;
			this.layoutControlItem9.Control = this.deEndRegistrationDate;
			this.layoutControlItem9.CustomizationFormText = "Дата окончания права пользования";
			this.layoutControlItem9.Location = new System.Drawing.Point(343, 0);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(391, 24);
			this.layoutControlItem9.Text = "Дата окончания права пользования";
			this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(184, 13);
			this.layoutControlItem9.TextToControlDistance = 5;
			this.layoutControlItem98.Control = this.placementMetodComboBoxEdit;
			this.layoutControlItem98.CustomizationFormText = "Способ размещения";
			this.layoutControlItem98.Location = new System.Drawing.Point(0, 192);
			this.layoutControlItem98.Name = "layoutControlItem98";
			this.layoutControlItem98.Size = new System.Drawing.Size(734, 24);
			this.layoutControlItem98.Text = "Способ размещения";
			this.layoutControlItem98.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem98.TextSize = new System.Drawing.Size(101, 13);
			this.layoutControlItem98.TextToControlDistance = 5;
			this.layoutControlItem98.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.layoutControlGroup25.CustomizationFormText = "layoutControlGroup25";
			this.layoutControlGroup25.GroupBordersVisible = false;
			this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem104,
            this.layoutControlItem105});
			this.layoutControlGroup25.Location = new System.Drawing.Point(0, 216);
			this.layoutControlGroup25.Name = "layoutControlGroup25";
			this.layoutControlGroup25.Size = new System.Drawing.Size(734, 24);
			this.layoutControlGroup25.Text = "layoutControlGroup25";
			this.layoutControlItem104.Control = this.dataTextEdit34;
			this.layoutControlItem104.CustomizationFormText = "Широта";
			this.layoutControlItem104.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem104.Name = "layoutControlItem104";
			this.layoutControlItem104.Size = new System.Drawing.Size(353, 24);
			this.layoutControlItem104.Text = "Широта";
			this.layoutControlItem104.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem104.TextSize = new System.Drawing.Size(40, 13);
			this.layoutControlItem104.TextToControlDistance = 5;
			this.layoutControlItem105.Control = this.dataTextEdit35;
			this.layoutControlItem105.CustomizationFormText = "Долгота";
			this.layoutControlItem105.Location = new System.Drawing.Point(353, 0);
			this.layoutControlItem105.Name = "layoutControlItem105";
			this.layoutControlItem105.Size = new System.Drawing.Size(381, 24);
			this.layoutControlItem105.Text = "Долгота";
			this.layoutControlItem105.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem105.TextSize = new System.Drawing.Size(43, 13);
			this.layoutControlItem105.TextToControlDistance = 5;
			this.layoutControlGroup54.CustomizationFormText = "layoutControlGroup54";
			this.layoutControlGroup54.GroupBordersVisible = false;
			this.layoutControlGroup54.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem53,
            this.layoutControlItem47});
			this.layoutControlGroup54.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup54.Name = "layoutControlGroup54";
			this.layoutControlGroup54.Size = new System.Drawing.Size(758, 24);
			this.layoutControlGroup54.Text = "layoutControlGroup54";
			this.layoutControlItem53.Control = this.checkEdit1;
			this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
			this.layoutControlItem53.Location = new System.Drawing.Point(249, 0);
			this.layoutControlItem53.MaxSize = new System.Drawing.Size(0, 24);
			this.layoutControlItem53.MinSize = new System.Drawing.Size(132, 24);
			this.layoutControlItem53.Name = "layoutControlItem53";
			this.layoutControlItem53.Size = new System.Drawing.Size(509, 24);
			this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem53.Text = "Нестандартный ГРЗ";
			this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem53.TextSize = new System.Drawing.Size(102, 13);
			this.layoutControlItem53.TextToControlDistance = 0;
			this.layoutControlItem47.Control = this.grzEdit1;
			this.layoutControlItem47.CustomizationFormText = "Гос. рег. знак";
			this.layoutControlItem47.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem47.MaxSize = new System.Drawing.Size(0, 24);
			this.layoutControlItem47.MinSize = new System.Drawing.Size(164, 24);
			this.layoutControlItem47.Name = "layoutControlItem47";
			this.layoutControlItem47.Size = new System.Drawing.Size(249, 24);
			this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem47.Text = "Гос. рег. знак";
			this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem47.TextSize = new System.Drawing.Size(105, 13);
			this.layoutControlItem47.TextToControlDistance = 5;
			this.layoutControlItem75.Control = this.dataLookUpEdit15;
			this.layoutControlItem75.CustomizationFormText = "Причина снятия";
			this.layoutControlItem75.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem75.Name = "layoutControlItem75";
			this.layoutControlItem75.Size = new System.Drawing.Size(758, 24);
			this.layoutControlItem75.Text = "Причина снятия";
			this.layoutControlItem75.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem75.TextSize = new System.Drawing.Size(81, 13);
			this.layoutControlItem75.TextToControlDistance = 5;
			this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
			this.layoutControlGroup12.GroupBordersVisible = false;
			this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem63,
            this.layoutControlItem64});
			this.layoutControlGroup12.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGroup12.Name = "layoutControlGroup12";
			this.layoutControlGroup12.Size = new System.Drawing.Size(758, 24);
			this.layoutControlGroup12.Text = "layoutControlGroup12";
			this.layoutControlItem63.Control = this.grzEdit2;
			this.layoutControlItem63.CustomizationFormText = "Свид. о рег.";
			this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem63.Name = "layoutControlItem63";
			this.layoutControlItem63.Size = new System.Drawing.Size(249, 24);
			this.layoutControlItem63.Text = "Свид. о рег.";
			this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem63.TextSize = new System.Drawing.Size(105, 20);
			this.layoutControlItem63.TextToControlDistance = 5;
			this.layoutControlItem64.Control = this.checkEdit2;
			this.layoutControlItem64.CustomizationFormText = "Нестандартный СВР";
			this.layoutControlItem64.Location = new System.Drawing.Point(249, 0);
			this.layoutControlItem64.Name = "layoutControlItem64";
			this.layoutControlItem64.Size = new System.Drawing.Size(509, 24);
			this.layoutControlItem64.Text = "Нестандартный СВР";
			this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem64.TextSize = new System.Drawing.Size(103, 13);
			this.layoutControlItem64.TextToControlDistance = 0;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 419);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(758, 29);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlGroup39.CustomizationFormText = "layoutControlGroup39";
			this.layoutControlGroup39.GroupBordersVisible = false;
			this.layoutControlGroup39.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem72});
			this.layoutControlGroup39.Location = new System.Drawing.Point(0, 360);
			this.layoutControlGroup39.Name = "layoutControlGroup39";
			this.layoutControlGroup39.Size = new System.Drawing.Size(758, 59);
			this.layoutControlGroup39.Text = "layoutControlGroup39";
			this.layoutControlItem72.Control = this.memoEdit2;
			this.layoutControlItem72.CustomizationFormText = "Примечание";
			this.layoutControlItem72.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem72.Name = "layoutControlItem72";
			this.layoutControlItem72.Size = new System.Drawing.Size(758, 59);
			this.layoutControlItem72.Text = "Примечание";
			this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem72.TextSize = new System.Drawing.Size(61, 13);
			this.layoutControlItem72.TextToControlDistance = 5;
			this.xtraTabPage4.Controls.Add(this.layoutControl4);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(778, 468);
			this.xtraTabPage4.Text = "Документы";
			this.layoutControl4.Controls.Add(this.currentDateEdit15);
			this.layoutControl4.Controls.Add(this.dataTextEdit33);
			this.layoutControl4.Controls.Add(this.dataTextEdit32);
			this.layoutControl4.Controls.Add(this.dataTextEdit31);
			this.layoutControl4.Controls.Add(this.currentDateEdit6);
			this.layoutControl4.Controls.Add(this.dataTextEdit30);
			this.layoutControl4.Controls.Add(this.currentDateEdit5);
			this.layoutControl4.Controls.Add(this.dataTextEdit23);
			this.layoutControl4.Controls.Add(this.buttonEdit4);
			this.layoutControl4.Controls.Add(this.buttonEdit3);
			this.layoutControl4.Controls.Add(this.dataTextEdit22);
			this.layoutControl4.Controls.Add(this.buttonEdit2);
			this.layoutControl4.Controls.Add(this.currentDateEdit4);
			this.layoutControl4.Controls.Add(this.dataTextEdit14);
			this.layoutControl4.Controls.Add(this.currentDateEdit2);
			this.layoutControl4.Controls.Add(this.dataTextEdit13);
			this.layoutControl4.Controls.Add(this.dataTextEdit12);
			this.layoutControl4.Controls.Add(this.dataTextEdit11);
			this.layoutControl4.Controls.Add(this.dataTextEdit10);
			this.layoutControl4.Controls.Add(this.labelControl5);
			this.layoutControl4.Controls.Add(this.dataTextEdit16);
			this.layoutControl4.Controls.Add(this.dataTextEdit15);
			this.layoutControl4.Controls.Add(this.comboBoxEdit1);
			this.layoutControl4.Controls.Add(this.currentDateEdit14);
			this.layoutControl4.Controls.Add(this.currentDateEdit8);
			this.layoutControl4.Controls.Add(this.currentDateEdit7);
			this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl4.Location = new System.Drawing.Point(0, 0);
			this.layoutControl4.Name = "layoutControl4";
			this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(772, 295, 401, 350);
			this.layoutControl4.Root = this.layoutControlGroup7;
			this.layoutControl4.Size = new System.Drawing.Size(778, 468);
			this.layoutControl4.TabIndex = 0;
			this.layoutControl4.Text = "layoutControl4";
			this.currentDateEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrIssueDate", true));
			this.currentDateEdit15.EditValue = null;
			this.currentDateEdit15.Location = new System.Drawing.Point(643, 177);
			this.currentDateEdit15.Name = "currentDateEdit15";
			this.currentDateEdit15.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit15.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit15.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit15.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit15.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit15.Size = new System.Drawing.Size(111, 20);
			this.currentDateEdit15.StyleController = this.layoutControl4;
			this.currentDateEdit15.TabIndex = 44;
			this.dataTextEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrIssued", true));
			this.dataTextEdit33.Location = new System.Drawing.Point(326, 177);
			this.dataTextEdit33.Name = "dataTextEdit33";
			this.dataTextEdit33.Size = new System.Drawing.Size(240, 20);
			this.dataTextEdit33.StyleController = this.layoutControl4;
			this.dataTextEdit33.TabIndex = 76;
			this.dataTextEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrNumber", true));
			this.dataTextEdit32.Location = new System.Drawing.Point(178, 177);
			this.dataTextEdit32.Name = "dataTextEdit32";
			this.dataTextEdit32.Size = new System.Drawing.Size(100, 20);
			this.dataTextEdit32.StyleController = this.layoutControl4;
			this.dataTextEdit32.TabIndex = 75;
			this.dataTextEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrSerie", true));
			this.dataTextEdit31.Location = new System.Drawing.Point(60, 177);
			this.dataTextEdit31.Name = "dataTextEdit31";
			this.dataTextEdit31.Size = new System.Drawing.Size(78, 20);
			this.dataTextEdit31.StyleController = this.layoutControl4;
			this.dataTextEdit31.TabIndex = 74;
			this.currentDateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DeclarationOfConformityIssueDate", true));
			this.currentDateEdit6.EditValue = null;
			this.currentDateEdit6.Location = new System.Drawing.Point(604, 110);
			this.currentDateEdit6.Name = "currentDateEdit6";
			this.currentDateEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit6.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit6.Size = new System.Drawing.Size(150, 20);
			this.currentDateEdit6.StyleController = this.layoutControl4;
			this.currentDateEdit6.TabIndex = 43;
			this.dataTextEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DeclarationOfConformityNumber", true));
			this.dataTextEdit30.Location = new System.Drawing.Point(60, 110);
			this.dataTextEdit30.Name = "dataTextEdit30";
			this.dataTextEdit30.Size = new System.Drawing.Size(467, 20);
			this.dataTextEdit30.StyleController = this.layoutControl4;
			this.dataTextEdit30.TabIndex = 73;
			this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DateEndPlacement", true));
			this.currentDateEdit5.EditValue = null;
			this.currentDateEdit5.Location = new System.Drawing.Point(606, 501);
			this.currentDateEdit5.Name = "currentDateEdit5";
			this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit5.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit5.Size = new System.Drawing.Size(148, 20);
			this.currentDateEdit5.StyleController = this.layoutControl4;
			this.currentDateEdit5.TabIndex = 44;
			this.dataTextEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionInstallationPositionAddress", true));
			this.dataTextEdit23.Enabled = false;
			this.dataTextEdit23.Location = new System.Drawing.Point(60, 501);
			this.dataTextEdit23.Name = "dataTextEdit23";
			this.dataTextEdit23.Properties.ReadOnly = true;
			this.dataTextEdit23.Size = new System.Drawing.Size(431, 20);
			this.dataTextEdit23.StyleController = this.layoutControl4;
			this.dataTextEdit23.TabIndex = 75;
			this.buttonEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionInstallationPositionName", true));
			this.buttonEdit4.Location = new System.Drawing.Point(60, 477);
			this.buttonEdit4.Name = "buttonEdit4";
			this.buttonEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.buttonEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.buttonEdit4.Size = new System.Drawing.Size(694, 20);
			this.buttonEdit4.StyleController = this.layoutControl4;
			this.buttonEdit4.TabIndex = 49;
			this.buttonEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit4_ButtonClick);
			this.buttonEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Tenant", true));
			this.buttonEdit3.Location = new System.Drawing.Point(271, 410);
			this.buttonEdit3.Name = "buttonEdit3";
			this.buttonEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.buttonEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.buttonEdit3.Size = new System.Drawing.Size(483, 20);
			this.buttonEdit3.StyleController = this.layoutControl4;
			this.buttonEdit3.TabIndex = 48;
			this.buttonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit3_ButtonClick);
			this.dataTextEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LeaseContractNumber", true));
			this.dataTextEdit22.Location = new System.Drawing.Point(60, 410);
			this.dataTextEdit22.Name = "dataTextEdit22";
			this.dataTextEdit22.Size = new System.Drawing.Size(146, 20);
			this.dataTextEdit22.StyleController = this.layoutControl4;
			this.dataTextEdit22.TabIndex = 75;
			this.buttonEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionSupplier", true));
			this.buttonEdit2.Location = new System.Drawing.Point(86, 343);
			this.buttonEdit2.Name = "buttonEdit2";
			this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.buttonEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.buttonEdit2.Size = new System.Drawing.Size(668, 20);
			this.buttonEdit2.StyleController = this.layoutControl4;
			this.buttonEdit2.TabIndex = 47;
			this.buttonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_ButtonClick);
			this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ContractOfSaleDate", true));
			this.currentDateEdit4.EditValue = null;
			this.currentDateEdit4.Location = new System.Drawing.Point(586, 319);
			this.currentDateEdit4.Name = "currentDateEdit4";
			this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit4.Size = new System.Drawing.Size(168, 20);
			this.currentDateEdit4.StyleController = this.layoutControl4;
			this.currentDateEdit4.TabIndex = 43;
			this.dataTextEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ContractOfSaleNumber", true));
			this.dataTextEdit14.Location = new System.Drawing.Point(86, 319);
			this.dataTextEdit14.Name = "dataTextEdit14";
			this.dataTextEdit14.Size = new System.Drawing.Size(465, 20);
			this.dataTextEdit14.StyleController = this.layoutControl4;
			this.dataTextEdit14.TabIndex = 74;
			this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportIssueDate", true));
			this.currentDateEdit2.EditValue = null;
			this.currentDateEdit2.Location = new System.Drawing.Point(603, 43);
		}
	}
}
