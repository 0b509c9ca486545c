/*
 * Sets up part of the statement form's DevExpress layout. It covers the leasing-contract and
 * payment groups, several items hidden by default, and two tabs. One tab hosts a WPF control
 * through an element host; the other holds editors bound to the view-model and model binding
 * sources.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.ViewModels.Validation;
using IS.GTNExpert.UI.Common.WinForms.Controls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IS.GTNExpert.UI.Common.ViewModels.ToolbarControls;
using IS.GTNExpert.UI.Common.WinForms.Controls.Activity;
using IS.GTNExpert.UI.Common.WinForms.Controls.ActivityController;
using IS.GTNExpert.Core.Data;
using System.Windows.Controls.Primitives;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.BLL.GISGMP.Actions;
using IS.GTNExpert.UI.GISGMP.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;
using System.Windows.Interop;
using System.Windows.Media;
using IS.GTNExpert.Core.Data.EPGUStatemntsCAv01;
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm
    {
        /// <summary>
        /// Only assigns properties to items that already exist. Item locations are relative to the
        /// parent group, so a group placed at y 2090 still starts its children at 0, 0. Items set
        /// to LayoutVisibility.Never are not displayed.
        /// </summary>
        private void InitializeComponentPart20()
        {
            // 
            // layoutControlItem198
            // 
            this.layoutControlItem198.Location = new System.Drawing.Point(228, 0);
            this.layoutControlItem198.Name = "layoutControlItem198";
            this.layoutControlItem198.Size = new System.Drawing.Size(351, 44);
            this.layoutControlItem198.Text = "Кем выдано";
            this.layoutControlItem198.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem198.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem198.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem198.TextToControlDistance = 5;
            // 
            // layoutControlItem199
            // 
            this.layoutControlItem199.Control = this.currentDateEdit27;
            this.layoutControlItem199.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem199.Location = new System.Drawing.Point(579, 0);
            this.layoutControlItem199.Name = "layoutControlItem199";
            this.layoutControlItem199.Size = new System.Drawing.Size(112, 44);
            this.layoutControlItem199.Text = "Дата выдачи";
            this.layoutControlItem199.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem199.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem199.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem199.TextToControlDistance = 5;
            // 
            // layoutControlItem200
            // 
            this.layoutControlItem200.Control = this.imageControl8;
            this.layoutControlItem200.CustomizationFormText = " ";
            this.layoutControlItem200.Location = new System.Drawing.Point(691, 0);
            this.layoutControlItem200.Name = "layoutControlItem200";
            this.layoutControlItem200.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem200.Text = " ";
            this.layoutControlItem200.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem200.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem200.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem200.TextToControlDistance = 5;
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.CustomizationFormText = "Договор лизинга";
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem132,
            this.layoutControlItem133,
            this.layoutControlItem134,
            this.layoutControlItem135,
            this.layoutControlItem136,
            this.layoutControlItem113});
            this.layoutControlGroup22.Location = new System.Drawing.Point(0, 2090);
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.Size = new System.Drawing.Size(741, 117);
            this.layoutControlGroup22.Text = "Договор лизинга";
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.dataTextEdit22;
            this.layoutControlItem132.CustomizationFormText = "Номер";
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Size = new System.Drawing.Size(280, 26);
            this.layoutControlItem132.Text = "Номер";
            this.layoutControlItem132.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem132.TextSize = new System.Drawing.Size(110, 20);
            this.layoutControlItem132.TextToControlDistance = 5;
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.currentDateEdit6;
            this.layoutControlItem133.CustomizationFormText = "Дата начала";
            this.layoutControlItem133.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(199, 26);
            this.layoutControlItem133.Text = "Дата начала";
            this.layoutControlItem133.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem133.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem133.TextToControlDistance = 5;
            // 
            // layoutControlItem134
            // 
            this.layoutControlItem134.Control = this.currentDateEdit15;
            this.layoutControlItem134.CustomizationFormText = "Дата окончания";
            this.layoutControlItem134.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(211, 26);
            this.layoutControlItem134.Text = "Дата окончания";
            this.layoutControlItem134.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem134.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem134.TextToControlDistance = 5;
            // 
            // layoutControlItem135
            // 
            this.layoutControlItem135.Control = this.buttonEdit4;
            this.layoutControlItem135.CustomizationFormText = "Лизингодатель";
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem135.Text = "Лизингодатель";
            this.layoutControlItem135.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem135.TextSize = new System.Drawing.Size(110, 20);
            this.layoutControlItem135.TextToControlDistance = 5;
            // 
            // layoutControlItem136
            // 
            this.layoutControlItem136.Control = this.addressControl4;
            this.layoutControlItem136.CustomizationFormText = "Адрес лизингодателя";
            this.layoutControlItem136.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem136.Name = "layoutControlItem136";
            this.layoutControlItem136.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem136.Text = "Адрес лизингодателя";
            this.layoutControlItem136.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem136.TextSize = new System.Drawing.Size(110, 20);
            this.layoutControlItem136.TextToControlDistance = 5;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.imageControlLeasing;
            this.layoutControlItem113.CustomizationFormText = "Договор лизинга";
            this.layoutControlItem113.Location = new System.Drawing.Point(690, 0);
            this.layoutControlItem113.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem113.MinSize = new System.Drawing.Size(7, 26);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem113.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem113.Text = " ";
            this.layoutControlItem113.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextToControlDistance = 0;
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem224
            // 
            this.layoutControlItem224.Control = this.checkEdit9;
            this.layoutControlItem224.CustomizationFormText = "layoutControlItem224";
            this.layoutControlItem224.Location = new System.Drawing.Point(0, 2044);
            this.layoutControlItem224.Name = "layoutControlItem224";
            this.layoutControlItem224.Size = new System.Drawing.Size(741, 23);
            this.layoutControlItem224.Text = "layoutControlItem224";
            this.layoutControlItem224.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem224.TextToControlDistance = 0;
            this.layoutControlItem224.TextVisible = false;
            // 
            // layoutControlItem225
            // 
            this.layoutControlItem225.Control = this.checkEdit10;
            this.layoutControlItem225.CustomizationFormText = "layoutControlItem225";
            this.layoutControlItem225.Location = new System.Drawing.Point(0, 2067);
            this.layoutControlItem225.Name = "layoutControlItem225";
            this.layoutControlItem225.Size = new System.Drawing.Size(741, 23);
            this.layoutControlItem225.Text = "layoutControlItem225";
            this.layoutControlItem225.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem225.TextToControlDistance = 0;
            this.layoutControlItem225.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 2465);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup56
            // 
            this.layoutControlGroup56.CustomizationFormText = "Платежи";
            this.layoutControlGroup56.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem287,
            this.layoutControlItem288,
            this.layoutControlItem289,
            this.layoutControlItem290});
            this.layoutControlGroup56.Location = new System.Drawing.Point(0, 1913);
            this.layoutControlGroup56.Name = "layoutControlGroup56";
            this.layoutControlGroup56.Size = new System.Drawing.Size(741, 131);
            this.layoutControlGroup56.Text = "Платежи";
            // 
            // layoutControlItem287
            // 
            this.layoutControlItem287.Control = this.memoEdit6;
            this.layoutControlItem287.CustomizationFormText = "Сбор";
            this.layoutControlItem287.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem287.Name = "layoutControlItem287";
            this.layoutControlItem287.Size = new System.Drawing.Size(691, 44);
            this.layoutControlItem287.Text = "Сбор";
            this.layoutControlItem287.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem287.TextSize = new System.Drawing.Size(61, 20);
            this.layoutControlItem287.TextToControlDistance = 5;
            // 
            // layoutControlItem288
            // 
            this.layoutControlItem288.Control = this.memoEdit7;
            this.layoutControlItem288.CustomizationFormText = "Госпошлина";
            this.layoutControlItem288.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem288.Name = "layoutControlItem288";
            this.layoutControlItem288.Size = new System.Drawing.Size(691, 44);
            this.layoutControlItem288.Text = "Госпошлина";
            this.layoutControlItem288.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem288.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem288.TextToControlDistance = 5;
            // 
            // layoutControlItem289
            // 
            this.layoutControlItem289.Control = this.imageControl12;
            this.layoutControlItem289.CustomizationFormText = "layoutControlItem289";
            this.layoutControlItem289.Location = new System.Drawing.Point(691, 0);
            this.layoutControlItem289.Name = "layoutControlItem289";
            this.layoutControlItem289.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem289.Text = "layoutControlItem289";
            this.layoutControlItem289.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem289.TextToControlDistance = 0;
            this.layoutControlItem289.TextVisible = false;
            // 
            // layoutControlItem290
            // 
            this.layoutControlItem290.Control = this.imageControl13;
            this.layoutControlItem290.CustomizationFormText = "layoutControlItem290";
            this.layoutControlItem290.Location = new System.Drawing.Point(691, 44);
            this.layoutControlItem290.Name = "layoutControlItem290";
            this.layoutControlItem290.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem290.Text = "layoutControlItem290";
            this.layoutControlItem290.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem290.TextToControlDistance = 0;
            this.layoutControlItem290.TextVisible = false;
            // 
            // layoutIsPasportPayment
            // 
            this.layoutIsPasportPayment.Control = this.IsPassportInPayment;
            this.layoutIsPasportPayment.CustomizationFormText = "Я подтверждаю, что в разделе оплаты в поле Плательщик будут указаны паспортные д" +
    "анные Заявителя";
            this.layoutIsPasportPayment.Location = new System.Drawing.Point(0, 2207);
            this.layoutIsPasportPayment.Name = "layoutIsPasportPayment";
            this.layoutIsPasportPayment.Size = new System.Drawing.Size(741, 23);
            this.layoutIsPasportPayment.Text = "Я подтверждаю, что в разделе оплаты в поле Плательщик будут указаны паспортные д" +
    "анные Заявителя";
            this.layoutIsPasportPayment.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutIsPasportPayment.TextSize = new System.Drawing.Size(549, 13);
            this.layoutIsPasportPayment.TextToControlDistance = 5;
            this.layoutIsPasportPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutIsExistActGroup
            // 
            this.layoutIsExistActGroup.CustomizationFormText = "layoutIsExistActGroup";
            this.layoutIsExistActGroup.GroupBordersVisible = false;
            this.layoutIsExistActGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutIsExistAct,
            this.emptySpaceItem13});
            this.layoutIsExistActGroup.Location = new System.Drawing.Point(0, 2230);
            this.layoutIsExistActGroup.Name = "layoutIsExistActGroup";
            this.layoutIsExistActGroup.Size = new System.Drawing.Size(741, 24);
            this.layoutIsExistActGroup.Text = "layoutIsExistActGroup";
            this.layoutIsExistActGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutIsExistAct
            // 
            this.layoutIsExistAct.Control = this.comboBoxEdit3;
            this.layoutIsExistAct.CustomizationFormText = "Имеется Акт приема-передачи";
            this.layoutIsExistAct.Location = new System.Drawing.Point(0, 0);
            this.layoutIsExistAct.Name = "layoutIsExistAct";
            this.layoutIsExistAct.Size = new System.Drawing.Size(370, 24);
            this.layoutIsExistAct.Text = "Имеется Акт приема-передачи";
            this.layoutIsExistAct.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutIsExistAct.TextSize = new System.Drawing.Size(156, 13);
            this.layoutIsExistAct.TextToControlDistance = 5;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(370, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(371, 24);
            this.emptySpaceItem13.Text = "emptySpaceItem13";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutIsExistSvrGroup
            // 
            this.layoutIsExistSvrGroup.CustomizationFormText = "layoutIsExistSvrGroup";
            this.layoutIsExistSvrGroup.GroupBordersVisible = false;
            this.layoutIsExistSvrGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutIsExistSvr,
            this.emptySpaceItem14});
            this.layoutIsExistSvrGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutIsExistSvrGroup.Name = "layoutIsExistSvrGroup";
            this.layoutIsExistSvrGroup.Size = new System.Drawing.Size(741, 24);
            this.layoutIsExistSvrGroup.Text = "layoutIsExistSvrGroup";
            this.layoutIsExistSvrGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutIsExistSvr
            // 
            this.layoutIsExistSvr.Control = this.comboBoxEdit4;
            this.layoutIsExistSvr.CustomizationFormText = "Свидетельство о регистрации машины в наличии";
            this.layoutIsExistSvr.Location = new System.Drawing.Point(0, 0);
            this.layoutIsExistSvr.Name = "layoutIsExistSvr";
            this.layoutIsExistSvr.Size = new System.Drawing.Size(422, 24);
            this.layoutIsExistSvr.Text = "Свидетельство о регистрации машины в наличии";
            this.layoutIsExistSvr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutIsExistSvr.TextSize = new System.Drawing.Size(252, 13);
            this.layoutIsExistSvr.TextToControlDistance = 5;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(422, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(319, 24);
            this.emptySpaceItem14.Text = "emptySpaceItem14";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.CustomizationFormText = "Акт осмотра машины";
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem20});
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 1662);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Size = new System.Drawing.Size(741, 85);
            this.layoutControlGroup17.Text = "Акт осмотра машины";
            this.layoutControlGroup17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataTextEdit113;
            this.layoutControlItem2.CustomizationFormText = "Серия";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(90, 42);
            this.layoutControlItem2.Text = "Серия";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dataTextEdit114;
            this.layoutControlItem11.CustomizationFormText = "Номер";
            this.layoutControlItem11.Location = new System.Drawing.Point(90, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(141, 42);
            this.layoutControlItem11.Text = "Номер";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dataTextEdit115;
            this.layoutControlItem14.CustomizationFormText = "Кем выдан";
            this.layoutControlItem14.Location = new System.Drawing.Point(231, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(346, 42);
            this.layoutControlItem14.Text = "Кем выдан";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.currentDateEdit39;
            this.layoutControlItem20.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem20.Location = new System.Drawing.Point(577, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(140, 42);
            this.layoutControlItem20.Text = "Дата выдачи";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.imageControl24;
            this.layoutControlItem117.CustomizationFormText = "Документ, подтверждающий право собственности";
            this.layoutControlItem117.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem117.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem117.MinSize = new System.Drawing.Size(293, 26);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem117.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem117.Text = "Документ, подтверждающий право собственности";
            this.layoutControlItem117.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem117.TextSize = new System.Drawing.Size(262, 13);
            this.layoutControlItem117.TextToControlDistance = 5;
            this.layoutControlItem117.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem123
            // 
            this.layoutControlItem123.Control = this.imageControl25;
            this.layoutControlItem123.CustomizationFormText = "Паспорт самоходной машины";
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 412);
            this.layoutControlItem123.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem123.MinSize = new System.Drawing.Size(179, 26);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem123.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem123.Text = "Паспорт самоходной машины";
            this.layoutControlItem123.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem123.TextSize = new System.Drawing.Size(148, 13);
            this.layoutControlItem123.TextToControlDistance = 5;
            this.layoutControlItem123.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.imageControl26;
            this.layoutControlItem125.CustomizationFormText = "Открепленная УКЭП";
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem125.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem125.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem125.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem125.Text = "Открепленная УКЭП";
            this.layoutControlItem125.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem125.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem125.TextToControlDistance = 5;
            this.layoutControlItem125.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.imageControl27;
            this.layoutControlItem130.CustomizationFormText = "Открепленная УКЭП";
            this.layoutControlItem130.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem130.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem130.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem130.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem130.Text = "Открепленная УКЭП";
            this.layoutControlItem130.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem130.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem130.TextToControlDistance = 5;
            this.layoutControlItem130.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.imageControl28;
            this.layoutControlItem131.CustomizationFormText = "Доверенность при совместной собственности";
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItem131.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem131.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem131.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem131.Text = "Доверенность при совместной собственности";
            this.layoutControlItem131.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem131.TextSize = new System.Drawing.Size(233, 13);
            this.layoutControlItem131.TextToControlDistance = 5;
            this.layoutControlItem131.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem138
            // 
            this.layoutControlItem138.Control = this.imageControl29;
            this.layoutControlItem138.CustomizationFormText = "Выписка из устава ЮЛ об изменении названия или адреса";
            this.layoutControlItem138.Location = new System.Drawing.Point(0, 256);
            this.layoutControlItem138.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem138.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem138.Name = "layoutControlItem138";
            this.layoutControlItem138.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem138.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem138.Text = "Выписка из устава ЮЛ об изменении названия или адреса";
            this.layoutControlItem138.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem138.TextSize = new System.Drawing.Size(296, 13);
            this.layoutControlItem138.TextToControlDistance = 5;
            this.layoutControlItem138.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem142
            // 
            this.layoutControlItem142.Control = this.imageControl30;
            this.layoutControlItem142.CustomizationFormText = "Копия акта о списании самоходной машины для ЮЛ";
            this.layoutControlItem142.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem142.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem142.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem142.Name = "layoutControlItem142";
            this.layoutControlItem142.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem142.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem142.Text = "Акт о списании самоходной машины для ЮЛ";
            this.layoutControlItem142.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem142.TextSize = new System.Drawing.Size(225, 13);
            this.layoutControlItem142.TextToControlDistance = 5;
            this.layoutControlItem142.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem257
            // 
            this.layoutControlItem257.Control = this.imageControl31;
            this.layoutControlItem257.CustomizationFormText = "Заявление с отметкой органа МВД по месту утраты или справки органа МВД, в случаях" +
    " потери или кражи ПСМ";
            this.layoutControlItem257.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem257.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem257.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem257.Name = "layoutControlItem257";
            this.layoutControlItem257.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem257.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem257.Text = "Заявление с отметкой органа МВД по месту утраты или справки органа МВД, в случаях" +
    " потери или кражи ПСМ";
            this.layoutControlItem257.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem257.TextSize = new System.Drawing.Size(569, 13);
            this.layoutControlItem257.TextToControlDistance = 5;
            this.layoutControlItem257.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem258
            // 
            this.layoutControlItem258.Control = this.imageControl32;
            this.layoutControlItem258.CustomizationFormText = "Объяснительная записка с указанием обстоятельств утраты ПСМ/СВР";
            this.layoutControlItem258.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem258.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem258.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem258.Name = "layoutControlItem258";
            this.layoutControlItem258.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem258.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem258.Text = "Объяснительная записка с указанием обстоятельств утраты ПСМ/СВР";
            this.layoutControlItem258.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem258.TextSize = new System.Drawing.Size(361, 13);
            this.layoutControlItem258.TextToControlDistance = 5;
            this.layoutControlItem258.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem259
            // 
            this.layoutControlItem259.Control = this.imageControl33;
            this.layoutControlItem259.CustomizationFormText = "Объяснительная записка с указанием обстоятельств утраты ГРЗ";
            this.layoutControlItem259.Location = new System.Drawing.Point(0, 386);
            this.layoutControlItem259.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem259.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem259.Name = "layoutControlItem259";
            this.layoutControlItem259.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem259.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem259.Text = "Объяснительная записка с указанием обстоятельств утраты ГРЗ";
            this.layoutControlItem259.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem259.TextSize = new System.Drawing.Size(334, 13);
            this.layoutControlItem259.TextToControlDistance = 5;
            this.layoutControlItem259.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem312
            // 
            this.layoutControlItem312.Control = this.imageControl34;
            this.layoutControlItem312.CustomizationFormText = "Государственный регистрационный знак";
            this.layoutControlItem312.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem312.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem312.MinSize = new System.Drawing.Size(241, 26);
            this.layoutControlItem312.Name = "layoutControlItem312";
            this.layoutControlItem312.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem312.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem312.Text = "Государственный регистрационный знак";
            this.layoutControlItem312.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem312.TextSize = new System.Drawing.Size(210, 13);
            this.layoutControlItem312.TextToControlDistance = 5;
            this.layoutControlItem312.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem379
            // 
            this.layoutControlItem379.Control = this.imageControl40;
            this.layoutControlItem379.CustomizationFormText = "Свидетельство о государственной регистрации юридического лица и постановки на уч" +
    "ет в налоговые органы";
            this.layoutControlItem379.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItem379.Name = "layoutControlItem379";
            this.layoutControlItem379.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem379.Text = "Свидетельство о государственной регистрации юридического лица и постановки на уч" +
    "ет в налоговые органы";
            this.layoutControlItem379.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem379.TextSize = new System.Drawing.Size(570, 13);
            this.layoutControlItem379.TextToControlDistance = 5;
            this.layoutControlItem379.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem389
            // 
            this.layoutControlItem389.Control = this.dataTextEdit135;
            this.layoutControlItem389.CustomizationFormText = "Тип осмотра";
            this.layoutControlItem389.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem389.Name = "layoutControlItem389";
            this.layoutControlItem389.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem389.Text = "Тип осмотра";
            this.layoutControlItem389.TextSize = new System.Drawing.Size(136, 13);
            this.layoutControlItem389.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem410
            // 
            this.layoutControlItem410.Control = this.memoEdit14;
            this.layoutControlItem410.CustomizationFormText = "Прочие документы";
            this.layoutControlItem410.Location = new System.Drawing.Point(0, 2254);
            this.layoutControlItem410.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItem410.MinSize = new System.Drawing.Size(153, 64);
            this.layoutControlItem410.Name = "layoutControlItem410";
            this.layoutControlItem410.Size = new System.Drawing.Size(741, 64);
            this.layoutControlItem410.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem410.Text = "Прочие документы";
            this.layoutControlItem410.TextSize = new System.Drawing.Size(136, 13);
            this.layoutControlItem410.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.layoutControl6);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(778, 478);
            this.xtraTabPage5.Text = "Документы на агрегаты";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.elementHost2);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(584, 416, 250, 350);
            this.layoutControl6.Root = this.layoutControlGroup12;
            this.layoutControl6.Size = new System.Drawing.Size(778, 478);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // elementHost2
            // 
            this.elementHost2.Location = new System.Drawing.Point(12, 12);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new System.Drawing.Size(754, 454);
            this.elementHost2.TabIndex = 4;
            this.elementHost2.Text = "elementHost2";
            this.elementHost2.Child = this.epguAggregateDocumentItemsControl1;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem97});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(778, 478);
            this.layoutControlGroup12.Text = "layoutControlGroup12";
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.elementHost2;
            this.layoutControlItem97.CustomizationFormText = "layoutControlItem97";
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(758, 458);
            this.layoutControlItem97.Text = "layoutControlItem97";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextToControlDistance = 0;
            this.layoutControlItem97.TextVisible = false;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.layoutControl7);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(778, 478);
            this.xtraTabPage6.Text = "Документы дополнительно";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.imageControl7);
            this.layoutControl7.Controls.Add(this.imageControl6);
            this.layoutControl7.Controls.Add(this.currentDateEdit22);
            this.layoutControl7.Controls.Add(this.dataTextEdit39);
            this.layoutControl7.Controls.Add(this.checkEdit6);
            this.layoutControl7.Controls.Add(this.imageControl2);
            this.layoutControl7.Controls.Add(this.currentDateEdit21);
            this.layoutControl7.Controls.Add(this.dataTextEdit38);
            this.layoutControl7.Controls.Add(this.dataTextEdit37);
            this.layoutControl7.Controls.Add(this.dataTextEdit36);
            this.layoutControl7.Controls.Add(this.checkEdit5);
            this.layoutControl7.Controls.Add(this.currentDateEdit20);
            this.layoutControl7.Controls.Add(this.dataTextEdit35);
            this.layoutControl7.Controls.Add(this.checkEdit4);
            this.layoutControl7.Controls.Add(this.currentDateEdit19);
            this.layoutControl7.Controls.Add(this.dataTextEdit34);
            this.layoutControl7.Controls.Add(this.dataTextEdit33);
            this.layoutControl7.Controls.Add(this.dataTextEdit32);
            this.layoutControl7.Controls.Add(this.imageControl1);
            this.layoutControl7.Controls.Add(this.ceUploadData);
            this.layoutControl7.Controls.Add(this.currentDateEdit18);
            this.layoutControl7.Controls.Add(this.dataTextEdit31);
            this.layoutControl7.Controls.Add(this.dataTextEdit30);
            this.layoutControl7.Controls.Add(this.dataTextEdit29);
            this.layoutControl7.Controls.Add(this.dataTextEdit26);
            this.layoutControl7.Controls.Add(this.currentDateEdit16);
            this.layoutControl7.Controls.Add(this.dataTextEdit25);
            this.layoutControl7.Controls.Add(this.dataTextEdit24);
            this.layoutControl7.Controls.Add(this.dataTextEdit23);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(686, 72, 250, 350);
            this.layoutControl7.Root = this.layoutControlGroup51;
            this.layoutControl7.Size = new System.Drawing.Size(778, 478);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // imageControl7
            // 
            this.imageControl7.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl7.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControl7.Location = new System.Drawing.Point(731, 172);
            this.imageControl7.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl7.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl7.Name = "imageControl7";
            this.imageControl7.Size = new System.Drawing.Size(23, 22);
            this.imageControl7.TabIndex = 41;
            this.imageControl7.ViewModel = null;
            // 
            // imageControl6
            // 
            this.imageControl6.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl6.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControl6.Location = new System.Drawing.Point(731, 61);
            this.imageControl6.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl6.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl6.Name = "imageControl6";
            this.imageControl6.Size = new System.Drawing.Size(23, 22);
            this.imageControl6.TabIndex = 42;
            this.imageControl6.ViewModel = null;
            // 
            // currentDateEdit22
            // 
            this.currentDateEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EgrulScanDateRequest", true));
            this.currentDateEdit22.EditValue = null;
            this.currentDateEdit22.Location = new System.Drawing.Point(627, 444);
            this.currentDateEdit22.Name = "currentDateEdit22";
            this.currentDateEdit22.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }

    }
}
