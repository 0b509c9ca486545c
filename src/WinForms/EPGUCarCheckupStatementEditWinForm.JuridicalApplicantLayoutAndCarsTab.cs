/*
 * Continues the designer-style setup of the statement edit form. It sizes and labels the layout
 * items for the legal-entity applicant and its representative, then fills the "Машины" tab's
 * layoutControl2, binding its image controls to viewModelBindingSource and its editors to
 * modelBindingSource.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.ViewModels.WinForms;
using IS.GTNExpert.UI.Common.WinForms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using System.Windows.Media.Animation;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.DataSources;
using IS.GTNExpert.UI.EPGU.ViewModels;


namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Реализация представления редактирования заявки на техосмотр ЕПГУ
    /// </summary>
    public partial class EPGUCarCheckupStatementEditWinForm : FakeEPGUCarCheckupStatementEditWinForm, IEPGUCarCheckupStatementEditView
    {
/// <summary>
/// Items set to LayoutVisibility.OnlyInCustomization stay off the form and appear only in the
/// layout customization window, so they can be brought back without code changes.
/// </summary>
private void InitializeComponentPart7()
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).Name = "layoutControlItem136";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).Size = new System.Drawing.Size(273, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).Text = "Адрес";
            this.layoutControlItem136.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).TextSize = new System.Drawing.Size(44, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).TextToControlDistance = 5;
            this.layoutControlItem137.Control = this.dataTextEdit40;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem137)).CustomizationFormText = "Телефон";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem137)).Location = new System.Drawing.Point(273, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem137)).Name = "layoutControlItem137";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem137)).Size = new System.Drawing.Size(218, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem137)).Text = "Телефон";
            this.layoutControlItem137.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem137)).TextSize = new System.Drawing.Size(60, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem137)).TextToControlDistance = 5;
            this.layoutControlItem211.Control = this.dataTextEdit65;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem211)).CustomizationFormText = "Эл. почта";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem211)).Location = new System.Drawing.Point(491, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem211)).Name = "layoutControlItem211";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem211)).Size = new System.Drawing.Size(226, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem211)).Text = "Эл. почта";
            this.layoutControlItem211.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem211)).TextSize = new System.Drawing.Size(50, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem211)).TextToControlDistance = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem211)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup34)).CustomizationFormText = "Документ, подтверждающий полномочия";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup34.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem201,
            this.layoutControlItem202,
            this.layoutControlItem203,
            this.layoutControlItem204,
            this.layoutControlItem205});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup34)).Location = new System.Drawing.Point(0, 167);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup34)).Name = "layoutControlGroup34";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup34)).Size = new System.Drawing.Size(717, 109);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup34)).Text = "Документ, подтверждающий полномочия";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup34)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            this.layoutControlItem201.Control = this.dataTextEdit62;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem201)).CustomizationFormText = "Тип";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem201)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem201)).Name = "layoutControlItem201";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem201)).Size = new System.Drawing.Size(369, 42);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem201)).Text = "Тип";
            this.layoutControlItem201.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem201)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem201)).TextSize = new System.Drawing.Size(18, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem201)).TextToControlDistance = 5;
            this.layoutControlItem202.Control = this.dataTextEdit63;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem202)).CustomizationFormText = "Номер";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem202)).Location = new System.Drawing.Point(369, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem202)).Name = "layoutControlItem202";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem202)).Size = new System.Drawing.Size(196, 42);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem202)).Text = "Номер";
            this.layoutControlItem202.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem202)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem202)).TextSize = new System.Drawing.Size(31, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem202)).TextToControlDistance = 5;
            this.layoutControlItem203.Control = this.currentDateEdit19;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem203)).CustomizationFormText = "Дата выдачи";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem203)).Location = new System.Drawing.Point(565, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem203)).Name = "layoutControlItem203";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem203)).Size = new System.Drawing.Size(128, 42);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem203)).Text = "Дата выдачи";
            this.layoutControlItem203.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem203)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem203)).TextSize = new System.Drawing.Size(68, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem203)).TextToControlDistance = 5;
            this.layoutControlItem204.Control = this.dataTextEdit64;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem204)).CustomizationFormText = "Кем выдан";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem204)).Location = new System.Drawing.Point(0, 42);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem204)).Name = "layoutControlItem204";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem204)).Size = new System.Drawing.Size(483, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem204)).Text = "Кем выдан";
            this.layoutControlItem204.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem204)).TextSize = new System.Drawing.Size(55, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem204)).TextToControlDistance = 5;
            this.layoutControlItem205.Control = this.currentDateEdit20;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem205)).CustomizationFormText = "Срок действия";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem205)).Location = new System.Drawing.Point(483, 42);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem205)).Name = "layoutControlItem205";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem205)).Size = new System.Drawing.Size(210, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem205)).Text = "Срок действия";
            this.layoutControlItem205.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem205)).TextSize = new System.Drawing.Size(76, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem205)).TextToControlDistance = 5;
            this.liPhotocopyPersonalData2.Control = this.imageControlPersonalData2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).CustomizationFormText = "Согласие на обработку персональных данных";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).Location = new System.Drawing.Point(0, 242);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).MaxSize = new System.Drawing.Size(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).MinSize = new System.Drawing.Size(268, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).Name = "liPhotocopyPersonalData2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).Size = new System.Drawing.Size(741, 26);
            this.liPhotocopyPersonalData2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).Text = "Согласие на обработку персональных данных";
            this.liPhotocopyPersonalData2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).TextSize = new System.Drawing.Size(237, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyPersonalData2)).TextToControlDistance = 5;
            this.liPhotocopyDriversCertificate2.Control = this.imageControlDriversCertificate2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).CustomizationFormText = "Удостоверение личности";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).Location = new System.Drawing.Point(0, 268);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).MaxSize = new System.Drawing.Size(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).MinSize = new System.Drawing.Size(178, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).Name = "liPhotocopyDriversCertificate2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).Size = new System.Drawing.Size(741, 26);
            this.liPhotocopyDriversCertificate2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).Text = "Удостоверение тракториста";
            this.liPhotocopyDriversCertificate2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).TextSize = new System.Drawing.Size(147, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyDriversCertificate2)).TextToControlDistance = 5;
            this.layoutControlItem21.Control = this.dataLookUpEdit8;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).CustomizationFormText = "Вид деятельности";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).Name = "layoutControlItem21";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).Size = new System.Drawing.Size(264, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).Text = "Вид деятельности";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem23.Control = this.dataTextEdit8;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).CustomizationFormText = "Наименование";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Location = new System.Drawing.Point(264, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Name = "layoutControlItem23";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Size = new System.Drawing.Size(415, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Text = "Наименование";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem35.Control = this.innEdit2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).CustomizationFormText = "layoutControlItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Name = "layoutControlItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Size = new System.Drawing.Size(264, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Text = "ИНН";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem47.Control = this.ogrnEdit2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).CustomizationFormText = "layoutControlItem47";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).Location = new System.Drawing.Point(264, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).Name = "layoutControlItem47";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).Size = new System.Drawing.Size(254, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).Text = "ОГРН";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem48.Control = this.dataTextEdit9;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).CustomizationFormText = "КПП";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Location = new System.Drawing.Point(518, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Name = "layoutControlItem48";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Size = new System.Drawing.Size(161, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Text = "КПП";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).TextSize = new System.Drawing.Size(21, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).TextToControlDistance = 5;
            this.layoutControlItem29.Control = this.addressControl1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).CustomizationFormText = "Адрес";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).Name = "layoutControlItem29";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).Size = new System.Drawing.Size(679, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).Text = "Адрес";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem50.Control = this.addressControl3;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).CustomizationFormText = "Факт. адрес";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Name = "layoutControlItem50";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Size = new System.Drawing.Size(679, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).Text = "Факт. адрес";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)).TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem5.Control = this.dataTextEdit10;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem5)).CustomizationFormText = "Телефон";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem5)).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem5)).Name = "layoutControlItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem5)).Size = new System.Drawing.Size(435, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem5)).Text = "Телефон";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem5)).TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem51.Control = this.dataTextEdit11;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem51)).CustomizationFormText = "Эл. почта";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem51)).Location = new System.Drawing.Point(435, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem51)).Name = "layoutControlItem51";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem51)).Size = new System.Drawing.Size(306, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem51)).Text = "Эл. почта";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem51)).TextSize = new System.Drawing.Size(50, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem51)).TextToControlDistance = 5;
            this.layoutControlItem107.Control = this.simpleButton1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).CustomizationFormText = "layoutControlItem107";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Location = new System.Drawing.Point(679, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Name = "layoutControlItem107";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Size = new System.Drawing.Size(62, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Text = "layoutControlItem107";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).TextVisible = false;
            this.layoutControlItem124.Control = this.btnShowPerson2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).CustomizationFormText = "layoutControlItem124";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).Location = new System.Drawing.Point(679, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).Name = "layoutControlItem124";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).Size = new System.Drawing.Size(62, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).Text = "layoutControlItem124";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem124)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).CustomizationFormText = "Представитель ЮЛ";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup17.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem128,
            this.layoutControlItem132,
            this.layoutControlItem133,
            this.layoutControlItem134,
            this.layoutControlItem135,
            this.layoutControlGroup18});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Location = new System.Drawing.Point(0, 639);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Name = "layoutControlGroup17";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Size = new System.Drawing.Size(741, 321);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup17)).Text = "Представитель ЮЛ";
            this.layoutControlItem128.Control = this.dataTextEdit33;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem128)).CustomizationFormText = "Наименование";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem128)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem128)).Name = "layoutControlItem128";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem128)).Size = new System.Drawing.Size(717, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem128)).Text = "Наименование";
            this.layoutControlItem128.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem128)).TextSize = new System.Drawing.Size(73, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem128)).TextToControlDistance = 5;
            this.layoutControlItem132.Control = this.addressControl5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem132)).CustomizationFormText = "Адрес";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem132)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem132)).Name = "layoutControlItem132";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem132)).Size = new System.Drawing.Size(717, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem132)).Text = "Адрес";
            this.layoutControlItem132.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem132)).TextSize = new System.Drawing.Size(73, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem132)).TextToControlDistance = 5;
            this.layoutControlItem133.Control = this.dataTextEdit37;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem133)).CustomizationFormText = "Телефон";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem133)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem133)).Name = "layoutControlItem133";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem133)).Size = new System.Drawing.Size(271, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem133)).Text = "Телефон";
            this.layoutControlItem133.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem133)).TextSize = new System.Drawing.Size(73, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem133)).TextToControlDistance = 5;
            this.layoutControlItem134.Control = this.dataTextEdit38;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).CustomizationFormText = "Факс";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Location = new System.Drawing.Point(271, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Name = "layoutControlItem134";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Size = new System.Drawing.Size(209, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Text = "Факс";
            this.layoutControlItem134.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).TextSize = new System.Drawing.Size(25, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).TextToControlDistance = 5;
            this.layoutControlItem135.Control = this.dataTextEdit39;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).CustomizationFormText = "Эл. почта";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Location = new System.Drawing.Point(480, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Name = "layoutControlItem135";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Size = new System.Drawing.Size(237, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Text = "Эл. почта";
            this.layoutControlItem135.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).TextSize = new System.Drawing.Size(50, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).TextToControlDistance = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup18)).CustomizationFormText = "Представитель";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup18.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem138,
            this.layoutControlItem139,
            this.layoutControlItem140,
            this.layoutControlItem141,
            this.layoutControlItem142,
            this.layoutControlItem143,
            this.layoutControlGroup19,
            this.layoutControlItem164});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup18)).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup18)).Name = "layoutControlGroup18";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup18)).Size = new System.Drawing.Size(717, 206);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup18)).Text = "Представитель";
            this.layoutControlItem138.Control = this.autoCompleteEdit13;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).CustomizationFormText = "Фамилия";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).Name = "layoutControlItem138";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).Size = new System.Drawing.Size(165, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).Text = "Фамилия";
            this.layoutControlItem138.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).TextSize = new System.Drawing.Size(44, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem138)).TextToControlDistance = 5;
            this.layoutControlItem139.Control = this.autoCompleteEdit14;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem139)).CustomizationFormText = "Имя";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem139)).Location = new System.Drawing.Point(165, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem139)).Name = "layoutControlItem139";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem139)).Size = new System.Drawing.Size(158, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem139)).Text = "Имя";
            this.layoutControlItem139.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem139)).TextSize = new System.Drawing.Size(19, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem139)).TextToControlDistance = 5;
            this.layoutControlItem140.Control = this.autoCompleteEdit15;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem140)).CustomizationFormText = "Отчество";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem140)).Location = new System.Drawing.Point(323, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem140)).Name = "layoutControlItem140";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem140)).Size = new System.Drawing.Size(187, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem140)).Text = "Отчество";
            this.layoutControlItem140.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem140)).TextSize = new System.Drawing.Size(49, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem140)).TextToControlDistance = 5;
            this.layoutControlItem141.Control = this.currentDateEdit13;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem141)).CustomizationFormText = "Дата рожд.";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem141)).Location = new System.Drawing.Point(510, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem141)).Name = "layoutControlItem141";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem141)).Size = new System.Drawing.Size(183, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem141)).Text = "Дата рожд.";
            this.layoutControlItem141.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem141)).TextSize = new System.Drawing.Size(60, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem141)).TextToControlDistance = 5;
            this.layoutControlItem142.Control = this.addressControl7;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem142)).CustomizationFormText = "Адрес";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem142)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem142)).Name = "layoutControlItem142";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem142)).Size = new System.Drawing.Size(510, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem142)).Text = "Адрес";
            this.layoutControlItem142.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem142)).TextSize = new System.Drawing.Size(44, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem142)).TextToControlDistance = 5;
            this.layoutControlItem143.Control = this.dataTextEdit43;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem143)).CustomizationFormText = "Телефон";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem143)).Location = new System.Drawing.Point(510, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem143)).Name = "layoutControlItem143";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem143)).Size = new System.Drawing.Size(183, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem143)).Text = "Телефон";
            this.layoutControlItem143.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem143)).TextSize = new System.Drawing.Size(60, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem143)).TextToControlDistance = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).CustomizationFormText = "Удостоверение личности";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup19.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem144,
            this.layoutControlItem145,
            this.layoutControlItem146,
            this.layoutControlItem147});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Name = "layoutControlGroup19";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Size = new System.Drawing.Size(693, 91);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Text = "Удостоверение личности";
            this.layoutControlItem144.Control = this.dataLookUpEdit11;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem144)).CustomizationFormText = "Тип";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem144)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem144)).Name = "layoutControlItem144";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem144)).Size = new System.Drawing.Size(432, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem144)).Text = "Тип";
            this.layoutControlItem144.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem144)).TextSize = new System.Drawing.Size(55, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem144)).TextToControlDistance = 5;
            this.layoutControlItem145.Control = this.dataTextEdit44;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem145)).CustomizationFormText = "Номер";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem145)).Location = new System.Drawing.Point(432, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem145)).Name = "layoutControlItem145";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem145)).Size = new System.Drawing.Size(237, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem145)).Text = "Номер";
            this.layoutControlItem145.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem145)).TextSize = new System.Drawing.Size(68, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem145)).TextToControlDistance = 5;
            this.layoutControlItem146.Control = this.autoCompleteEdit16;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem146)).CustomizationFormText = "Кем выдан";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem146)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem146)).Name = "layoutControlItem146";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem146)).Size = new System.Drawing.Size(432, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem146)).Text = "Кем выдан";
            this.layoutControlItem146.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem146)).TextSize = new System.Drawing.Size(55, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem146)).TextToControlDistance = 5;
            this.layoutControlItem147.Control = this.currentDateEdit15;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem147)).CustomizationFormText = "Дата выдачи";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem147)).Location = new System.Drawing.Point(432, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem147)).Name = "layoutControlItem147";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem147)).Size = new System.Drawing.Size(237, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem147)).Text = "Дата выдачи";
            this.layoutControlItem147.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem147)).TextSize = new System.Drawing.Size(68, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem147)).TextToControlDistance = 5;
            this.layoutControlItem164.Control = this.dataTextEdit53;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).CustomizationFormText = "Должность";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).Name = "layoutControlItem164";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).Size = new System.Drawing.Size(693, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).Text = "Должность";
            this.layoutControlItem164.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).TextSize = new System.Drawing.Size(57, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).TextToControlDistance = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).CustomizationFormText = "layoutControlGroup25";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup25)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup25.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem127,
            this.layoutControlItem129,
            this.layoutControlGroup31});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Location = new System.Drawing.Point(0, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Name = "layoutControlGroup25";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Size = new System.Drawing.Size(741, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Text = "layoutControlGroup25";
            this.layoutControlItem127.Control = this.dataTextEdit32;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem127)).CustomizationFormText = "ФИО руководителя";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem127)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem127)).Name = "layoutControlItem127";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem127)).Size = new System.Drawing.Size(445, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem127)).Text = "ФИО руководителя";
            this.layoutControlItem127.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem127)).TextSize = new System.Drawing.Size(135, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem127)).TextToControlDistance = 5;
            this.layoutControlItem129.Control = this.dataTextEdit34;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).CustomizationFormText = "Должность руководителя";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Location = new System.Drawing.Point(445, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Name = "layoutControlItem129";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Size = new System.Drawing.Size(296, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).Text = "Должность руководителя";
            this.layoutControlItem129.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).TextSize = new System.Drawing.Size(156, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem129)).TextToControlDistance = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup31)).CustomizationFormText = "layoutControlGroup31";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup31)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup31.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem130,
            this.layoutControlItem131});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup31)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup31)).Name = "layoutControlGroup31";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup31)).Size = new System.Drawing.Size(741, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup31)).Text = "layoutControlGroup31";
            this.layoutControlItem130.Control = this.dataTextEdit35;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem130)).CustomizationFormText = "ФИО ответственного лица";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem130)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem130)).Name = "layoutControlItem130";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem130)).Size = new System.Drawing.Size(445, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem130)).Text = "ФИО ответственного лица";
            this.layoutControlItem130.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem130)).TextSize = new System.Drawing.Size(135, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem130)).TextToControlDistance = 5;
            this.layoutControlItem131.Control = this.dataTextEdit36;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem131)).CustomizationFormText = "Телефон ответственного лица";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem131)).Location = new System.Drawing.Point(445, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem131)).Name = "layoutControlItem131";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem131)).Size = new System.Drawing.Size(296, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem131)).Text = "Телефон ответственного лица";
            this.layoutControlItem131.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem131)).TextSize = new System.Drawing.Size(156, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem131)).TextToControlDistance = 5;
            this.layoutControlItem170.Control = this.dataTextEdit55;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).CustomizationFormText = "Тип заявителя";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).Location = new System.Drawing.Point(0, 144);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).Name = "layoutControlItem170";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).Size = new System.Drawing.Size(741, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).Text = "Тип заявителя";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).TextSize = new System.Drawing.Size(94, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup29)).CustomizationFormText = "layoutControlGroup29";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup29)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup29.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liPhotocopyEgrul,
            this.layoutControlItem112});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup29)).Location = new System.Drawing.Point(0, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup29)).Name = "layoutControlGroup29";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup29)).Size = new System.Drawing.Size(741, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup29)).Text = "layoutControlGroup29";
            this.liPhotocopyEgrul.Control = this.imageControlEgrul;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).CustomizationFormText = "Сведения из ЕГРЮЛ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).MaxSize = new System.Drawing.Size(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).MinSize = new System.Drawing.Size(133, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).Name = "liPhotocopyEgrul";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).Size = new System.Drawing.Size(135, 26);
            this.liPhotocopyEgrul.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).Text = "Сведения из ЕГРЮЛ";
            this.liPhotocopyEgrul.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).TextSize = new System.Drawing.Size(102, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.liPhotocopyEgrul)).TextToControlDistance = 5;
            this.layoutControlItem112.Control = this.teFNSUL;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).CustomizationFormText = "layoutControlItem112";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).Location = new System.Drawing.Point(135, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).Name = "layoutControlItem112";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).Size = new System.Drawing.Size(606, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).Text = "layoutControlItem112";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem112)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            this.layoutControlItem207.Control = this.dataTextEdit146;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem207)).CustomizationFormText = "Организационно-правовая форма";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem207)).Location = new System.Drawing.Point(0, 120);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem207)).Name = "layoutControlItem207";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem207)).Size = new System.Drawing.Size(741, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem207)).Text = "Организационно-правовая форма";
            this.layoutControlItem207.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem207)).TextSize = new System.Drawing.Size(171, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem207)).TextToControlDistance = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem207)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            this.layoutControlItem208.Control = this.imageControl10;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).CustomizationFormText = "Прикрепленные документы";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).Location = new System.Drawing.Point(0, 294);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).MaxSize = new System.Drawing.Size(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).MinSize = new System.Drawing.Size(172, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).Name = "layoutControlItem208";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem208.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).Text = "Прикрепленные документы";
            this.layoutControlItem208.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).TextSize = new System.Drawing.Size(141, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).TextToControlDistance = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem208)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            ((System.Windows.Forms.Control)(this.xtraTabPage1)).Controls.Add(this.layoutControl2);
            ((System.Windows.Forms.Control)(this.xtraTabPage1)).Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 410);
            ((System.Windows.Forms.Control)(this.xtraTabPage1)).Text = "Машины";

            //
            // layoutControl2
            //
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.imageControl13);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.imageControl12);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.imageControl11);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.dataTextEdit58);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.dataTextEdit57);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.imageControl9);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.imageControl8);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.imageControl7);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.currentDateWithTimeEdit1);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.dataTextEdit28);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.standaloneBarDockControl1);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.dataGridControl1);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Controls.Add(this.dataTextEdit557);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.layoutControl2)).Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(827, 361, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(778, 410);
            ((System.Windows.Forms.Control)(this.layoutControl2)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.layoutControl2)).Text = "layoutControl2";
            // 
            // imageControl13
            // 
            ((System.Windows.Forms.ContainerControl)(this.imageControl13)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;

            ((System.Windows.Forms.Control)(this.imageControl13)).DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTrakMashStatement", true));
            ((System.Windows.Forms.Control)(this.imageControl13)).Location = new System.Drawing.Point(345, 116);
            ((System.Windows.Forms.Control)(this.imageControl13)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.imageControl13)).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)(this.imageControl13)).Name = "imageControl13";
            ((System.Windows.Forms.Control)(this.imageControl13)).Size = new System.Drawing.Size(421, 22);
            ((System.Windows.Forms.Control)(this.imageControl13)).TabIndex = 71;
            this.imageControl13.ViewModel = null;
            // 
            // imageControl12
            // 
            ((System.Windows.Forms.ContainerControl)(this.imageControl12)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;

            ((System.Windows.Forms.Control)(this.imageControl12)).DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTransitStatement", true));
            ((System.Windows.Forms.Control)(this.imageControl12)).Location = new System.Drawing.Point(191, 90);
            ((System.Windows.Forms.Control)(this.imageControl12)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.imageControl12)).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)(this.imageControl12)).Name = "imageControl12";
            ((System.Windows.Forms.Control)(this.imageControl12)).Size = new System.Drawing.Size(575, 22);
            ((System.Windows.Forms.Control)(this.imageControl12)).TabIndex = 71;
            this.imageControl12.ViewModel = null;
            // 
            // imageControl11
            // 
            ((System.Windows.Forms.ContainerControl)(this.imageControl11)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;

            ((System.Windows.Forms.Control)(this.imageControl11)).DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPsmStatement", true));
            ((System.Windows.Forms.Control)(this.imageControl11)).Location = new System.Drawing.Point(165, 38);
            ((System.Windows.Forms.Control)(this.imageControl11)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.imageControl11)).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)(this.imageControl11)).Name = "imageControl11";
            ((System.Windows.Forms.Control)(this.imageControl11)).Size = new System.Drawing.Size(601, 22);
            ((System.Windows.Forms.Control)(this.imageControl11)).TabIndex = 71;
            this.imageControl11.ViewModel = null;
            // 
            // dataTextEdit58
            // 
            ((System.Windows.Forms.Control)(this.dataTextEdit58)).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DesiredDateAndTimeOfCheckup", true));
            ((System.Windows.Forms.Control)(this.dataTextEdit58)).Location = new System.Drawing.Point(220, 264);
            ((System.Windows.Forms.Control)(this.dataTextEdit58)).Name = "dataTextEdit58";
            ((System.Windows.Forms.Control)(this.dataTextEdit58)).Size = new System.Drawing.Size(546, 20);
            this.dataTextEdit58.StyleController = this.layoutControl2;
            ((System.Windows.Forms.Control)(this.dataTextEdit58)).TabIndex = 69;
            // 
            // dataTextEdit57
            // 
            ((System.Windows.Forms.Control)(this.dataTextEdit57)).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupType", true));
            ((System.Windows.Forms.Control)(this.dataTextEdit57)).Location = new System.Drawing.Point(127, 216);
            ((System.Windows.Forms.Control)(this.dataTextEdit57)).Name = "dataTextEdit57";
            ((System.Windows.Forms.Control)(this.dataTextEdit57)).Size = new System.Drawing.Size(639, 20);
            this.dataTextEdit57.StyleController = this.layoutControl2;
            ((System.Windows.Forms.Control)(this.dataTextEdit57)).TabIndex = 70;
            // 
            // imageControl9
            // 
            ((System.Windows.Forms.ContainerControl)(this.imageControl9)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;

            ((System.Windows.Forms.Control)(this.imageControl9)).DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelOsagoStatement", true));
            ((System.Windows.Forms.Control)(this.imageControl9)).Location = new System.Drawing.Point(153, 142);
            ((System.Windows.Forms.Control)(this.imageControl9)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.imageControl9)).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)(this.imageControl9)).Name = "imageControl9";
            ((System.Windows.Forms.Control)(this.imageControl9)).Size = new System.Drawing.Size(613, 22);
            ((System.Windows.Forms.Control)(this.imageControl9)).TabIndex = 71;
            this.imageControl9.ViewModel = null;
            // 
            // imageControl8
            // 
            ((System.Windows.Forms.ContainerControl)(this.imageControl8)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;

            ((System.Windows.Forms.Control)(this.imageControl8)).DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelSvrStatement", true));
            ((System.Windows.Forms.Control)(this.imageControl8)).Location = new System.Drawing.Point(207, 64);
            ((System.Windows.Forms.Control)(this.imageControl8)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.imageControl8)).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)(this.imageControl8)).Name = "imageControl8";
            ((System.Windows.Forms.Control)(this.imageControl8)).Size = new System.Drawing.Size(559, 22);
            ((System.Windows.Forms.Control)(this.imageControl8)).TabIndex = 70;
            this.imageControl8.ViewModel = null;
            // 
            // imageControl7
            // 
            ((System.Windows.Forms.ContainerControl)(this.imageControl7)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;

            ((System.Windows.Forms.Control)(this.imageControl7)).DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDocumentConfirmingAgreementToDriveStatement", true));
            ((System.Windows.Forms.Control)(this.imageControl7)).Location = new System.Drawing.Point(390, 12);
            ((System.Windows.Forms.Control)(this.imageControl7)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.imageControl7)).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)(this.imageControl7)).Name = "imageControl7";
            ((System.Windows.Forms.Control)(this.imageControl7)).Size = new System.Drawing.Size(376, 22);
            ((System.Windows.Forms.Control)(this.imageControl7)).TabIndex = 69;
            this.imageControl7.ViewModel = null;
            // 
            // currentDateWithTimeEdit1
            // 
            ((System.Windows.Forms.Control)(this.currentDateWithTimeEdit1)).DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "CheckupDate", true));
        }
    }
}
