/*
 * Lays out the legal-entity representative, identity-document and sole-proprietor groups, then
 * builds the applicant tab, binding its editors to model properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IS.GTNExpert.UI.Common.ViewModels.Controls;

using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUCarCheckupStatementEditWinForm
    {
        #region Создание компонентов

        /// <summary>
        /// Items with equal MinSize and MaxSize under Custom size constraints keep a fixed size.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.layoutControlItem106.Text = "layoutControlItem106";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem106.TextToControlDistance = 0;
            this.layoutControlItem106.TextVisible = false;

            this.layoutControlItem123.Control = this.btnShowPerson;
            this.layoutControlItem123.CustomizationFormText = "layoutControlItem123";
            this.layoutControlItem123.Location = new System.Drawing.Point(695, 48);
            this.layoutControlItem123.MaxSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem123.MinSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem123.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem123.Text = "layoutControlItem123";
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextToControlDistance = 0;
            this.layoutControlItem123.TextVisible = false;

            this.layoutControlGroup20.CustomizationFormText = "Представитель ЮЛ";
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem148,
            this.layoutControlItem149,
            this.layoutControlItem150,
            this.layoutControlItem151,
            this.layoutControlItem152,
            this.layoutControlGroup21});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 834);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Size = new System.Drawing.Size(741, 321);
            this.layoutControlGroup20.Text = "Представитель ЮЛ";

            this.layoutControlItem148.Control = this.dataTextEdit45;
            this.layoutControlItem148.CustomizationFormText = "layoutControlItem148";
            this.layoutControlItem148.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem148.Name = "layoutControlItem148";
            this.layoutControlItem148.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem148.Text = "Наименование";
            this.layoutControlItem148.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem148.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem148.TextToControlDistance = 5;

            this.layoutControlItem149.Control = this.addressControl8;
            this.layoutControlItem149.CustomizationFormText = "layoutControlItem149";
            this.layoutControlItem149.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem149.Name = "layoutControlItem149";
            this.layoutControlItem149.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem149.Text = "Адрес";
            this.layoutControlItem149.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem149.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem149.TextToControlDistance = 5;

            this.layoutControlItem150.Control = this.dataTextEdit46;
            this.layoutControlItem150.CustomizationFormText = "layoutControlItem150";
            this.layoutControlItem150.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem150.Name = "layoutControlItem150";
            this.layoutControlItem150.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem150.Text = "Телефон";
            this.layoutControlItem150.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem150.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem150.TextToControlDistance = 5;

            this.layoutControlItem151.Control = this.dataTextEdit47;
            this.layoutControlItem151.CustomizationFormText = "layoutControlItem151";
            this.layoutControlItem151.Location = new System.Drawing.Point(261, 48);
            this.layoutControlItem151.Name = "layoutControlItem151";
            this.layoutControlItem151.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItem151.Text = "Факс";
            this.layoutControlItem151.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem151.TextSize = new System.Drawing.Size(25, 13);
            this.layoutControlItem151.TextToControlDistance = 5;

            this.layoutControlItem152.Control = this.dataTextEdit48;
            this.layoutControlItem152.CustomizationFormText = "layoutControlItem152";
            this.layoutControlItem152.Location = new System.Drawing.Point(487, 48);
            this.layoutControlItem152.Name = "layoutControlItem152";
            this.layoutControlItem152.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem152.Text = "Эл. почта";
            this.layoutControlItem152.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem152.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem152.TextToControlDistance = 5;

            this.layoutControlGroup21.CustomizationFormText = "Представитель";
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem153,
            this.layoutControlItem154,
            this.layoutControlItem155,
            this.layoutControlItem156,
            this.layoutControlItem157,
            this.layoutControlItem158,
            this.layoutControlGroup22,
            this.layoutControlItem163});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(717, 206);
            this.layoutControlGroup21.Text = "Представитель";

            this.layoutControlItem153.Control = this.autoCompleteEdit17;
            this.layoutControlItem153.CustomizationFormText = "layoutControlItem153";
            this.layoutControlItem153.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem153.Name = "layoutControlItem153";
            this.layoutControlItem153.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem153.Text = "Фамилия";
            this.layoutControlItem153.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem153.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem153.TextToControlDistance = 5;

            this.layoutControlItem154.Control = this.autoCompleteEdit18;
            this.layoutControlItem154.CustomizationFormText = "layoutControlItem154";
            this.layoutControlItem154.Location = new System.Drawing.Point(188, 0);
            this.layoutControlItem154.Name = "layoutControlItem154";
            this.layoutControlItem154.Size = new System.Drawing.Size(157, 24);
            this.layoutControlItem154.Text = "Имя";
            this.layoutControlItem154.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem154.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem154.TextToControlDistance = 5;

            this.layoutControlItem155.Control = this.autoCompleteEdit19;
            this.layoutControlItem155.CustomizationFormText = "layoutControlItem155";
            this.layoutControlItem155.Location = new System.Drawing.Point(345, 0);
            this.layoutControlItem155.Name = "layoutControlItem155";
            this.layoutControlItem155.Size = new System.Drawing.Size(169, 24);
            this.layoutControlItem155.Text = "Отчество";
            this.layoutControlItem155.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem155.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem155.TextToControlDistance = 5;

            this.layoutControlItem156.Control = this.currentDateEdit17;
            this.layoutControlItem156.CustomizationFormText = "layoutControlItem156";
            this.layoutControlItem156.Location = new System.Drawing.Point(514, 0);
            this.layoutControlItem156.Name = "layoutControlItem156";
            this.layoutControlItem156.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem156.Text = "Дата рожд.";
            this.layoutControlItem156.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem156.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem156.TextToControlDistance = 5;

            this.layoutControlItem157.Control = this.addressControl9;
            this.layoutControlItem157.CustomizationFormText = "layoutControlItem157";
            this.layoutControlItem157.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem157.Name = "layoutControlItem157";
            this.layoutControlItem157.Size = new System.Drawing.Size(514, 24);
            this.layoutControlItem157.Text = "Адрес";
            this.layoutControlItem157.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem157.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem157.TextToControlDistance = 5;

            this.layoutControlItem158.Control = this.dataTextEdit49;
            this.layoutControlItem158.CustomizationFormText = "layoutControlItem158";
            this.layoutControlItem158.Location = new System.Drawing.Point(514, 24);
            this.layoutControlItem158.Name = "layoutControlItem158";
            this.layoutControlItem158.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem158.Text = "Телефон";
            this.layoutControlItem158.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem158.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem158.TextToControlDistance = 5;

            this.layoutControlGroup22.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem159,
            this.layoutControlItem160,
            this.layoutControlItem161,
            this.layoutControlItem162});
            this.layoutControlGroup22.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.Size = new System.Drawing.Size(693, 91);
            this.layoutControlGroup22.Text = "Удостоверение личности";

            this.layoutControlItem159.Control = this.dataLookUpEdit12;
            this.layoutControlItem159.CustomizationFormText = "layoutControlItem159";
            this.layoutControlItem159.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem159.Name = "layoutControlItem159";
            this.layoutControlItem159.Size = new System.Drawing.Size(461, 24);
            this.layoutControlItem159.Text = "Тип";
            this.layoutControlItem159.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem159.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem159.TextToControlDistance = 5;

            this.layoutControlItem160.Control = this.dataTextEdit51;
            this.layoutControlItem160.CustomizationFormText = "layoutControlItem160";
            this.layoutControlItem160.Location = new System.Drawing.Point(461, 0);
            this.layoutControlItem160.Name = "layoutControlItem160";
            this.layoutControlItem160.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem160.Text = "Номер";
            this.layoutControlItem160.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem160.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem160.TextToControlDistance = 5;

            this.layoutControlItem161.Control = this.autoCompleteEdit20;
            this.layoutControlItem161.CustomizationFormText = "layoutControlItem161";
            this.layoutControlItem161.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem161.Name = "layoutControlItem161";
            this.layoutControlItem161.Size = new System.Drawing.Size(461, 24);
            this.layoutControlItem161.Text = "Кем выдан";
            this.layoutControlItem161.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem161.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem161.TextToControlDistance = 5;

            this.layoutControlItem162.Control = this.currentDateEdit18;
            this.layoutControlItem162.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem162.Location = new System.Drawing.Point(461, 24);
            this.layoutControlItem162.Name = "layoutControlItem162";
            this.layoutControlItem162.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem162.Text = "Дата выдачи";
            this.layoutControlItem162.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem162.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem162.TextToControlDistance = 5;

            this.layoutControlItem163.Control = this.dataTextEdit52;
            this.layoutControlItem163.CustomizationFormText = "Должность";
            this.layoutControlItem163.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem163.Name = "layoutControlItem163";
            this.layoutControlItem163.Size = new System.Drawing.Size(693, 24);
            this.layoutControlItem163.Text = "Должность";
            this.layoutControlItem163.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem163.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem163.TextToControlDistance = 5;

            this.layoutControlItem165.Control = this.dataTextEdit54;
            this.layoutControlItem165.CustomizationFormText = "Тип заявителя";
            this.layoutControlItem165.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem165.Name = "layoutControlItem165";
            this.layoutControlItem165.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem165.Text = "Тип заявителя";
            this.layoutControlItem165.TextSize = new System.Drawing.Size(100, 13);

            this.layoutControlItem175.Control = this.addressControl10;
            this.layoutControlItem175.CustomizationFormText = "Фактический адрес";
            this.layoutControlItem175.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem175.Name = "layoutControlItem175";
            this.layoutControlItem175.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem175.Text = "Фактический адрес";
            this.layoutControlItem175.TextSize = new System.Drawing.Size(100, 13);

            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 412);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(466, 48);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlItem80.Control = this.snilsEdit2;
            this.layoutControlItem80.CustomizationFormText = "СНИЛС";
            this.layoutControlItem80.Location = new System.Drawing.Point(466, 72);
            this.layoutControlItem80.MaxSize = new System.Drawing.Size(229, 24);
            this.layoutControlItem80.MinSize = new System.Drawing.Size(229, 24);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem80.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem80.Text = "СНИЛС";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(100, 13);

            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liPhotocopyEgrip,
            this.layoutControlItem110,
            this.layoutControlItem111});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 333);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(741, 26);
            this.layoutControlGroup8.Text = "layoutControlGroup8";

            this.liPhotocopyEgrip.Control = this.imageControlEgrip;
            this.liPhotocopyEgrip.CustomizationFormText = "Сведения из ЕГРИП";
            this.liPhotocopyEgrip.Location = new System.Drawing.Point(0, 0);
            this.liPhotocopyEgrip.MaxSize = new System.Drawing.Size(0, 26);
            this.liPhotocopyEgrip.MinSize = new System.Drawing.Size(130, 26);
            this.liPhotocopyEgrip.Name = "liPhotocopyEgrip";
            this.liPhotocopyEgrip.Size = new System.Drawing.Size(134, 26);
            this.liPhotocopyEgrip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyEgrip.Text = "Сведения из ЕГРИП";
            this.liPhotocopyEgrip.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyEgrip.TextSize = new System.Drawing.Size(99, 13);
            this.liPhotocopyEgrip.TextToControlDistance = 5;

            this.layoutControlItem110.Control = this.teFNSPL;
            this.layoutControlItem110.CustomizationFormText = "layoutControlItem110";
            this.layoutControlItem110.Location = new System.Drawing.Point(134, 0);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(538, 26);
            this.layoutControlItem110.Text = "layoutControlItem110";
            this.layoutControlItem110.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem110.TextToControlDistance = 0;
            this.layoutControlItem110.TextVisible = false;
            this.layoutControlItem110.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlItem111.Control = this.btnFNSPLSMEV;
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(672, 0);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(69, 26);
            this.layoutControlItem111.Text = "layoutControlItem111";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextToControlDistance = 0;
            this.layoutControlItem111.TextVisible = false;
            this.layoutControlItem111.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlItem195.Control = this.cbSex;
            this.layoutControlItem195.CustomizationFormText = "Пол";
            this.layoutControlItem195.Location = new System.Drawing.Point(388, 48);
            this.layoutControlItem195.MaxSize = new System.Drawing.Size(78, 24);
            this.layoutControlItem195.MinSize = new System.Drawing.Size(78, 24);
            this.layoutControlItem195.Name = "layoutControlItem195";
            this.layoutControlItem195.Size = new System.Drawing.Size(78, 24);
            this.layoutControlItem195.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem195.Text = "Пол";
            this.layoutControlItem195.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem195.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem195.TextToControlDistance = 5;
            this.layoutControlItem195.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlItem206.Control = this.imageControl43;
            this.layoutControlItem206.CustomizationFormText = "Прикрепленные документы";
            this.layoutControlItem206.Location = new System.Drawing.Point(0, 307);
            this.layoutControlItem206.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem206.MinSize = new System.Drawing.Size(172, 26);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem206.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem206.Text = "Прикрепленные документы";
            this.layoutControlItem206.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem206.TextSize = new System.Drawing.Size(141, 13);
            this.layoutControlItem206.TextToControlDistance = 5;
            this.layoutControlItem206.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlGroup32.CustomizationFormText = "ИП";
            this.layoutControlGroup32.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem190,
            this.layoutControlItem191,
            this.layoutControlItem192});
            this.layoutControlGroup32.Location = new System.Drawing.Point(0, 216);
            this.layoutControlGroup32.Name = "layoutControlGroup32";
            this.layoutControlGroup32.Size = new System.Drawing.Size(741, 91);
            this.layoutControlGroup32.Text = "ИП";
            this.layoutControlGroup32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlItem190.Control = this.dataTextEdit133;
            this.layoutControlItem190.CustomizationFormText = "Наименование";
            this.layoutControlItem190.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem190.Name = "layoutControlItem190";
            this.layoutControlItem190.Size = new System.Drawing.Size(456, 24);
            this.layoutControlItem190.Text = "Наименование";
            this.layoutControlItem190.TextSize = new System.Drawing.Size(100, 13);

            this.layoutControlItem191.Control = this.currentDateEdit42;
            this.layoutControlItem191.CustomizationFormText = "Дата регистрации";
            this.layoutControlItem191.Location = new System.Drawing.Point(456, 0);
            this.layoutControlItem191.Name = "layoutControlItem191";
            this.layoutControlItem191.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem191.Text = "Дата регистрации";
            this.layoutControlItem191.TextSize = new System.Drawing.Size(100, 13);

            this.layoutControlItem192.Control = this.dataTextEdit134;
            this.layoutControlItem192.CustomizationFormText = "Адрес регистрации";
            this.layoutControlItem192.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem192.Name = "layoutControlItem192";
            this.layoutControlItem192.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem192.Text = "Адрес регистрации";
            this.layoutControlItem192.TextSize = new System.Drawing.Size(100, 13);

            #region Страница "Заявитель"

            this.xtraTabPage3.Controls.Add(this.layoutControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(778, 410);
            this.xtraTabPage3.Text = "Заявитель";
            //
            // layoutControl3
            //
            this.layoutControl3.Controls.Add(this.dataTextEdit65);
            this.layoutControl3.Controls.Add(this.imageControl10);
            this.layoutControl3.Controls.Add(this.dataTextEdit146);
            this.layoutControl3.Controls.Add(this.currentDateEdit20);
            this.layoutControl3.Controls.Add(this.dataTextEdit64);
            this.layoutControl3.Controls.Add(this.currentDateEdit19);
            this.layoutControl3.Controls.Add(this.dataTextEdit63);
            this.layoutControl3.Controls.Add(this.dataTextEdit62);
            this.layoutControl3.Controls.Add(this.dataTextEdit55);
            this.layoutControl3.Controls.Add(this.dataTextEdit53);
            this.layoutControl3.Controls.Add(this.currentDateEdit15);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit16);
            this.layoutControl3.Controls.Add(this.dataTextEdit44);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit11);
            this.layoutControl3.Controls.Add(this.dataTextEdit43);
            this.layoutControl3.Controls.Add(this.addressControl7);
            this.layoutControl3.Controls.Add(this.currentDateEdit13);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit15);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit14);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit13);
            this.layoutControl3.Controls.Add(this.dataTextEdit40);
            this.layoutControl3.Controls.Add(this.addressControl6);
            this.layoutControl3.Controls.Add(this.dataTextEdit39);
            this.layoutControl3.Controls.Add(this.dataTextEdit38);
            this.layoutControl3.Controls.Add(this.dataTextEdit37);
            this.layoutControl3.Controls.Add(this.addressControl5);
            this.layoutControl3.Controls.Add(this.dataTextEdit33);
            this.layoutControl3.Controls.Add(this.dataTextEdit36);
            this.layoutControl3.Controls.Add(this.dataTextEdit35);
            this.layoutControl3.Controls.Add(this.dataTextEdit34);
            this.layoutControl3.Controls.Add(this.dataTextEdit32);
            this.layoutControl3.Controls.Add(this.btnShowPerson2);
            this.layoutControl3.Controls.Add(this.teFNSUL);
            this.layoutControl3.Controls.Add(this.simpleButton1);
            this.layoutControl3.Controls.Add(this.imageControlEgrul);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit12);
            this.layoutControl3.Controls.Add(this.dataTextEdit12);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit9);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit11);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit10);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit9);
            this.layoutControl3.Controls.Add(this.dataTextEdit11);
            this.layoutControl3.Controls.Add(this.dataTextEdit10);
            this.layoutControl3.Controls.Add(this.addressControl3);
            this.layoutControl3.Controls.Add(this.addressControl1);
            this.layoutControl3.Controls.Add(this.dataTextEdit9);
            this.layoutControl3.Controls.Add(this.ogrnEdit2);
            this.layoutControl3.Controls.Add(this.innEdit2);
            this.layoutControl3.Controls.Add(this.dataTextEdit8);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit8);
            this.layoutControl3.Controls.Add(this.imageControlDriversCertificate2);
            this.layoutControl3.Controls.Add(this.imageControlPersonalData2);
            this.layoutControl3.Controls.Add(this.imageControlEmpoweredPowerDocument2);
            this.layoutControl3.Controls.Add(this.imageControlEmpoweredIdentityDocument2);
            this.layoutControl3.Controls.Add(this.currentDateEdit2);
            this.layoutControl3.Controls.Add(this.currentDateEdit1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(865, 316, 510, 478);
            this.layoutControl3.Root = this.layoutControlGroup6;
            this.layoutControl3.Size = new System.Drawing.Size(778, 410);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            //
            // dataTextEdit65
            //
            this.dataTextEdit65.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredEmail", true));
            this.dataTextEdit65.Location = new System.Drawing.Point(570, 387);
            this.dataTextEdit65.Name = "dataTextEdit65";
            this.dataTextEdit65.Size = new System.Drawing.Size(167, 20);
            this.dataTextEdit65.StyleController = this.layoutControl3;
            this.dataTextEdit65.TabIndex = 71;
            //
            // imageControl10
            //
            this.imageControl10.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl10.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTotal", true));
            this.imageControl10.Location = new System.Drawing.Point(158, 306);
            this.imageControl10.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl10.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl10.Name = "imageControl10";
            this.imageControl10.Size = new System.Drawing.Size(591, 22);
            this.imageControl10.TabIndex = 70;
            this.imageControl10.ViewModel = null;
            //
            // dataTextEdit146
            //
            this.dataTextEdit146.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LegalForm", true));
            this.dataTextEdit146.Location = new System.Drawing.Point(188, 132);
            this.dataTextEdit146.Name = "dataTextEdit146";
            this.dataTextEdit146.Size = new System.Drawing.Size(561, 20);
            this.dataTextEdit146.StyleController = this.layoutControl3;
            this.dataTextEdit146.TabIndex = 69;
            //
            // currentDateEdit20
            //
            this.currentDateEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityEndData", true));
            this.currentDateEdit20.EditValue = null;
            this.currentDateEdit20.Location = new System.Drawing.Point(600, 603);
            this.currentDateEdit20.Name = "currentDateEdit20";
            this.currentDateEdit20.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit20.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit20.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit20.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit20.Size = new System.Drawing.Size(125, 20);
            this.currentDateEdit20.StyleController = this.layoutControl3;
            this.currentDateEdit20.TabIndex = 69;
            //
            // dataTextEdit64
            //
            this.dataTextEdit64.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityIssued", true));
            this.dataTextEdit64.Location = new System.Drawing.Point(96, 603);
            this.dataTextEdit64.Name = "dataTextEdit64";
            this.dataTextEdit64.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit64.Size = new System.Drawing.Size(419, 20);
            this.dataTextEdit64.StyleController = this.layoutControl3;
            this.dataTextEdit64.TabIndex = 69;
            //
            // currentDateEdit19
            //
            this.currentDateEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityData", true));
            this.currentDateEdit19.EditValue = null;
            this.currentDateEdit19.Location = new System.Drawing.Point(601, 579);
            this.currentDateEdit19.Name = "currentDateEdit19";
            this.currentDateEdit19.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit19.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit19.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit19.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit19.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit19.Size = new System.Drawing.Size(124, 20);
            this.currentDateEdit19.StyleController = this.layoutControl3;
            this.currentDateEdit19.TabIndex = 69;
            //
            // dataTextEdit63
            //
            this.dataTextEdit63.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityNumber", true));
            this.dataTextEdit63.Location = new System.Drawing.Point(405, 579);
            this.dataTextEdit63.Name = "dataTextEdit63";
            this.dataTextEdit63.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit63.Size = new System.Drawing.Size(192, 20);
            this.dataTextEdit63.StyleController = this.layoutControl3;
            this.dataTextEdit63.TabIndex = 69;
            //
            // dataTextEdit62
            //
            this.dataTextEdit62.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthority", true));
            this.dataTextEdit62.Location = new System.Drawing.Point(36, 579);
            this.dataTextEdit62.Name = "dataTextEdit62";
            this.dataTextEdit62.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit62.Size = new System.Drawing.Size(365, 20);
            this.dataTextEdit62.StyleController = this.layoutControl3;
            this.dataTextEdit62.TabIndex = 70;
            //
            // dataTextEdit55
            //
            this.dataTextEdit55.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonType", true));
            this.dataTextEdit55.Location = new System.Drawing.Point(109, 156);
            this.dataTextEdit55.Name = "dataTextEdit55";
            this.dataTextEdit55.Size = new System.Drawing.Size(640, 20);
            this.dataTextEdit55.StyleController = this.layoutControl3;
            this.dataTextEdit55.TabIndex = 70;
            //
            // dataTextEdit53
            //
            this.dataTextEdit53.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPost", true));
            this.dataTextEdit53.Location = new System.Drawing.Point(98, 833);
            this.dataTextEdit53.Name = "dataTextEdit53";
            this.dataTextEdit53.Size = new System.Drawing.Size(627, 20);
            this.dataTextEdit53.StyleController = this.layoutControl3;
            this.dataTextEdit53.TabIndex = 72;
            //
            // currentDateEdit15
            //
            this.currentDateEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit15.EditValue = null;
            this.currentDateEdit15.Location = new System.Drawing.Point(553, 912);
            this.currentDateEdit15.Name = "currentDateEdit15";
            this.currentDateEdit15.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit15.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit15.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit15.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit15.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit15.Size = new System.Drawing.Size(160, 20);
            this.currentDateEdit15.StyleController = this.layoutControl3;
            this.currentDateEdit15.TabIndex = 69;
            //
            // autoCompleteEdit16
            //
            this.autoCompleteEdit16.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit16.Location = new System.Drawing.Point(108, 912);
            this.autoCompleteEdit16.Name = "autoCompleteEdit16";
            this.autoCompleteEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit16.Properties.Sorted = true;
            this.autoCompleteEdit16.Size = new System.Drawing.Size(368, 20);
            this.autoCompleteEdit16.StyleController = this.layoutControl3;
            this.autoCompleteEdit16.TabIndex = 69;
            //
            // dataTextEdit44
            //
            this.dataTextEdit44.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit44.Location = new System.Drawing.Point(553, 888);
            this.dataTextEdit44.Name = "dataTextEdit44";
            this.dataTextEdit44.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit44.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit44.Size = new System.Drawing.Size(160, 20);
            this.dataTextEdit44.StyleController = this.layoutControl3;
            this.dataTextEdit44.TabIndex = 69;
            //
            // dataLookUpEdit11
            //
            this.dataLookUpEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit11.Location = new System.Drawing.Point(108, 888);
            this.dataLookUpEdit11.Name = "dataLookUpEdit11";
            this.dataLookUpEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit11.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit11.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit11.Properties.DisplayMember = "Name";
            this.dataLookUpEdit11.Properties.ShowHeader = false;
            this.dataLookUpEdit11.Properties.ValueMember = "Code";
            this.dataLookUpEdit11.Size = new System.Drawing.Size(368, 20);
            this.dataLookUpEdit11.StyleController = this.layoutControl3;
            this.dataLookUpEdit11.TabIndex = 69;
            //
            // dataTextEdit43
            //
            this.dataTextEdit43.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredJuridicalEmpoweredPhone", true));
            this.dataTextEdit43.Location = new System.Drawing.Point(611, 809);
            this.dataTextEdit43.Name = "dataTextEdit43";
            this.dataTextEdit43.Size = new System.Drawing.Size(114, 20);
            this.dataTextEdit43.StyleController = this.layoutControl3;
            this.dataTextEdit43.TabIndex = 71;
            //
            // addressControl7
            //
            this.addressControl7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "EmpoweredJuridicalEmpoweredAddress", true));
            this.addressControl7.IsEPGU = true;
            this.addressControl7.IsObject = true;
            this.addressControl7.IsPersonAddress = false;
            this.addressControl7.Location = new System.Drawing.Point(85, 809);
            this.addressControl7.Name = "addressControl7";
        }
        #endregion

        #endregion
    }
}
