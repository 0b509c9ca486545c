/*
 * Continues the form's designer-style setup: it sizes and places the layout items for the document
 * groups, then builds the top-docked header panel, whose editors bind to modelBindingSource or
 * viewModelBindingSource.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.Common.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using IS.GTNExpert.UI.Payment.WinForms;
using IS.GTNExpert.UI.Payment.ViewModels;
using IS.GTNExpert.UI.Payment.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUIssueBlankToManufacturerEditWinForm : FakeEPGUIssueBlankToManufacturerEditWinForm, IEPGUIssueBlankToManufacturerEditView
    {
        /// <summary>
        /// Every control and layout item set here must already be constructed when this runs; the
        /// resource manager is used only to load the two header button images.
        /// </summary>
        private void InitializeComponentPart5()
        {            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUIssueBlankToManufacturerEditWinForm));
            this.layoutControlItem80.Size = new System.Drawing.Size(54, 44);
            this.layoutControlItem80.Text = " ";
            this.layoutControlItem80.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem80.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem80.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem80.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem81,
            this.layoutControlItem118});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 44);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(717, 26);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.tePayment;
            this.layoutControlItem81.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(556, 26);
            this.layoutControlItem81.Text = "Платежи ГИС ГМП";
            this.layoutControlItem81.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem81.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem81.TextToControlDistance = 5;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.btnPayment;
            this.layoutControlItem118.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem118.Location = new System.Drawing.Point(556, 0);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Size = new System.Drawing.Size(161, 26);
            this.layoutControlItem118.Text = "layoutControlItem118";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextToControlDistance = 0;
            this.layoutControlItem118.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.imageControl2;
            this.layoutControlItem18.CustomizationFormText = "Решение руководителя о постановке на производство";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(311, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Решение руководителя о постановке на производство";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(280, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.spinEdit2;
            this.layoutControlItem24.CustomizationFormText = "Количество бланков";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItem24.Text = "Количество бланков";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(190, 52);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(551, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Выписка из единого реестра уполномоченных органов";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem47,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 248);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(741, 67);
            this.layoutControlGroup10.Text = "Выписка из единого реестра уполномоченных органов";
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.dataTextEdit10;
            this.layoutControlItem47.CustomizationFormText = "№";
            this.layoutControlItem47.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem47.Text = "№";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(26, 20);
            this.layoutControlItem47.TextToControlDistance = 0;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.dataTextEdit11;
            this.layoutControlItem49.CustomizationFormText = "Серия";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(314, 24);
            this.layoutControlItem49.Text = "Серия";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(40, 20);
            this.layoutControlItem49.TextToControlDistance = 0;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.currentDateEdit4;
            this.layoutControlItem50.CustomizationFormText = "Дата";
            this.layoutControlItem50.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem50.Text = "Дата";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(26, 20);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(667, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(50, 24);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(314, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(21, 24);
            this.emptySpaceItem12.Text = "emptySpaceItem12";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(521, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(31, 24);
            this.emptySpaceItem13.Text = "emptySpaceItem13";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Сертификат соответствия или декларация о соответствии";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem53,
            this.layoutControlItem56,
            this.layoutControlItem60,
            this.emptySpaceItem14,
            this.emptySpaceItem15,
            this.layoutControlItem61,
            this.layoutControlItem62});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 315);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(741, 91);
            this.layoutControlGroup11.Text = "Сертификат соответствия или декларация о соответствии";
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.comboBoxEdit2;
            this.layoutControlItem53.CustomizationFormText = "Тип";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem53.Text = "Тип";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.dataTextEdit12;
            this.layoutControlItem56.CustomizationFormText = "Серия";
            this.layoutControlItem56.Location = new System.Drawing.Point(337, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem56.Text = "Серия";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(40, 20);
            this.layoutControlItem56.TextToControlDistance = 0;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.dataTextEdit13;
            this.layoutControlItem60.CustomizationFormText = "№";
            this.layoutControlItem60.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem60.Text = "№";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(26, 20);
            this.layoutControlItem60.TextToControlDistance = 0;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(316, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(21, 24);
            this.emptySpaceItem14.Text = "emptySpaceItem14";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new System.Drawing.Point(531, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(21, 24);
            this.emptySpaceItem15.Text = "emptySpaceItem15";
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.currentDateEdit5;
            this.layoutControlItem61.CustomizationFormText = "Дата";
            this.layoutControlItem61.Location = new System.Drawing.Point(602, 24);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem61.Text = "Дата";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.dataTextEdit20;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(602, 24);
            this.layoutControlItem62.Text = "Кем выдан";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup13";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem42,
            this.layoutControlItem41,
            this.emptySpaceItem4});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 173);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(741, 75);
            this.layoutControlGroup13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlGroup13.Text = "Отчёт о расходовании (порче, утрате) бланков ПСМ";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(320, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(397, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.dataTextEdit4;
            this.layoutControlItem42.CustomizationFormText = "№";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(173, 24);
            this.layoutControlItem42.Text = "№";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem42.TextToControlDistance = 0;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.currentDateEdit2;
            this.layoutControlItem41.CustomizationFormText = "Дата";
            this.layoutControlItem41.Location = new System.Drawing.Point(205, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem41.Text = "Дата";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(173, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(32, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.imageControl3;
            this.layoutControlItem23.CustomizationFormText = "Документы об оценке (подтверждении) соответствия в форме декларирования соответств" +
    "ия или сертификации на изготовление";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(699, 26);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Документы об оценке (подтверждении) соответствия в форме декларирования соответств" +
    "ия или сертификации на изготовление";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(668, 13);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcSpList,
            this.layoutControlItem63});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 406);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(741, 172);
            this.layoutControlGroup4.Text = "Испорченные бланки ПСМ";
            // 
            // lcSpList
            // 
            this.lcSpList.Control = this.gcData;
            this.lcSpList.CustomizationFormText = "layoutControlItem7";
            this.lcSpList.Location = new System.Drawing.Point(0, 29);
            this.lcSpList.MinSize = new System.Drawing.Size(104, 100);
            this.lcSpList.Name = "lcSpList";
            this.lcSpList.Size = new System.Drawing.Size(717, 100);
            this.lcSpList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcSpList.Text = "lcSpList";
            this.lcSpList.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcSpList.TextSize = new System.Drawing.Size(0, 0);
            this.lcSpList.TextToControlDistance = 0;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.standaloneBarDockControl2;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem63.Size = new System.Drawing.Size(717, 29);
            this.layoutControlItem63.Text = "layoutControlItem63";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextToControlDistance = 0;
            this.layoutControlItem63.TextVisible = false;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 677);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 13;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.linkLabel2);
            this.layoutControl5.Controls.Add(this.btnPaymentGISGMP);
            this.layoutControl5.Controls.Add(this.linkLabel1);
            this.layoutControl5.Controls.Add(this.btnFNSULSMEV);
            this.layoutControl5.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl5.Controls.Add(this.label4);
            this.layoutControl5.Controls.Add(this.dataTextEdit42);
            this.layoutControl5.Controls.Add(this.checkEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit41);
            this.layoutControl5.Controls.Add(this.labelControl6);
            this.layoutControl5.Controls.Add(this.label2);
            this.layoutControl5.Controls.Add(this.label1);
            this.layoutControl5.Controls.Add(this.dataTextEdit19);
            this.layoutControl5.Controls.Add(this.dataTextEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit17);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit8);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl5.Controls.Add(this.currentDateEdit1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(589, 7, 250, 350);
            this.layoutControl5.Root = this.layoutControlGroup15;
            this.layoutControl5.Size = new System.Drawing.Size(784, 205);
            this.layoutControl5.TabIndex = 22;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(488, 180);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(284, 20);
            this.linkLabel2.TabIndex = 55;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 2";
            // 
            // btnPaymentGISGMP
            // 
            this.btnPaymentGISGMP.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentGISGMP.Image")));
            this.btnPaymentGISGMP.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPaymentGISGMP.Location = new System.Drawing.Point(359, 180);
            this.btnPaymentGISGMP.Name = "btnPaymentGISGMP";
            this.btnPaymentGISGMP.Size = new System.Drawing.Size(28, 22);
            this.btnPaymentGISGMP.StyleController = this.layoutControl5;
            this.btnPaymentGISGMP.TabIndex = 84;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(159, 180);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(196, 20);
            this.linkLabel1.TabIndex = 55;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // btnFNSULSMEV
            // 
            this.btnFNSULSMEV.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSULSMEV.Image")));
            this.btnFNSULSMEV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFNSULSMEV.Location = new System.Drawing.Point(12, 180);
            this.btnFNSULSMEV.Name = "btnFNSULSMEV";
            this.btnFNSULSMEV.Size = new System.Drawing.Size(41, 22);
            this.btnFNSULSMEV.StyleController = this.layoutControl5;
            this.btnFNSULSMEV.TabIndex = 55;
            // 
            // issueReasonComboBoxEdit
            // 
            this.issueReasonComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseSupplyMethod", true));
            this.issueReasonComboBoxEdit.Location = new System.Drawing.Point(149, 156);
            this.issueReasonComboBoxEdit.Name = "issueReasonComboBoxEdit";
            this.issueReasonComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.issueReasonComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации",
            "С использованием электронной предварительной записи на прием",
            "Через МФЦ",
            "В электронной форме через ЕПГУ",
            "В электронной форме через официальный сайт органа",
            "В электронной форме через иные интернет порталы",
            "В электронной форме через инфоматы (терминалы самообслуживания)",
            "По электронной почте",
            "По почте",
            "Иным способом"});
            this.issueReasonComboBoxEdit.Size = new System.Drawing.Size(623, 20);
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl5;
            this.issueReasonComboBoxEdit.TabIndex = 76;
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(151, 108);
            this.dataLookUpEdit10.Name = "dataLookUpEdit10";
            this.dataLookUpEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit10.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitNumber", " ")});
            this.dataLookUpEdit10.Properties.DataSource = this.ePGUOfficeWorkBindingSource;
            this.dataLookUpEdit10.Properties.DisplayMember = "UnitNumber";
            this.dataLookUpEdit10.Properties.ShowHeader = false;
            this.dataLookUpEdit10.Properties.ValueMember = "UnitNumber";
            this.dataLookUpEdit10.Size = new System.Drawing.Size(169, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl5;
            this.dataLookUpEdit10.TabIndex = 55;
            // 
            // ePGUOfficeWorkBindingSource
            // 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOfficeWork);
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(127, 84);
            this.dataLookUpEdit13.Name = "dataLookUpEdit13";
            this.dataLookUpEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit13.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit13.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit13.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit13.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit13.Properties.ShowHeader = false;
            this.dataLookUpEdit13.Properties.ValueMember = "Code";
            this.dataLookUpEdit13.Size = new System.Drawing.Size(645, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl5;
            this.dataLookUpEdit13.TabIndex = 74;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 20);
            this.label4.TabIndex = 74;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(617, 132);
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(155, 20);
            this.dataTextEdit42.StyleController = this.layoutControl5;
            this.dataTextEdit42.TabIndex = 46;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(147, 132);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(101, 19);
            this.checkEdit18.StyleController = this.layoutControl5;
            this.checkEdit18.TabIndex = 39;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(304, 132);
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(237, 20);
            this.dataTextEdit41.StyleController = this.layoutControl5;
            this.dataTextEdit41.TabIndex = 45;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(157, 20);
            this.labelControl6.StyleController = this.layoutControl5;
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Заявление на ПГУ №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit19
            // 
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit19.Location = new System.Drawing.Point(474, 108);
            this.dataTextEdit19.Name = "dataTextEdit19";
            this.dataTextEdit19.Size = new System.Drawing.Size(298, 20);
            this.dataTextEdit19.StyleController = this.layoutControl5;
            this.dataTextEdit19.TabIndex = 14;
            // 
            // dataTextEdit18
            // 
            this.dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit18.Location = new System.Drawing.Point(427, 12);
            this.dataTextEdit18.Name = "dataTextEdit18";
            this.dataTextEdit18.Size = new System.Drawing.Size(143, 20);
            this.dataTextEdit18.StyleController = this.layoutControl5;
            this.dataTextEdit18.TabIndex = 13;
            // 
            // dataTextEdit17
            // 
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit17.EditValue = "";
            this.dataTextEdit17.Enabled = false;
            this.dataTextEdit17.Location = new System.Drawing.Point(173, 12);
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit17.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit17.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit17.Size = new System.Drawing.Size(91, 20);
            this.dataTextEdit17.StyleController = this.layoutControl5;
            this.dataTextEdit17.TabIndex = 12;
            // 
            // dataLookUpEdit8
            // 
            this.dataLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit8.Enabled = false;
            this.dataLookUpEdit8.Location = new System.Drawing.Point(127, 60);
            this.dataLookUpEdit8.Name = "dataLookUpEdit8";
            this.dataLookUpEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit8.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit8.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit8.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit8.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit8.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit8.Properties.ReadOnly = true;
            this.dataLookUpEdit8.Properties.ShowHeader = false;
            this.dataLookUpEdit8.Properties.ValueMember = "Code";
            this.dataLookUpEdit8.Size = new System.Drawing.Size(645, 20);
            this.dataLookUpEdit8.StyleController = this.layoutControl5;
            this.dataLookUpEdit8.TabIndex = 11;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(127, 36);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", " ")});
            this.dataLookUpEdit1.Properties.DataSource = this.ePGUServiceTypeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Description";
            this.dataLookUpEdit1.Properties.ReadOnly = true;
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Properties.ValueMember = "ServiceCode";
            this.dataLookUpEdit1.Size = new System.Drawing.Size(645, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl5;
            this.dataLookUpEdit1.TabIndex = 10;
            // 
            // ePGUServiceTypeBindingSource
            // 
            this.ePGUServiceTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUServiceType);
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatementDate", true));
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(661, 12);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(111, 20);
            this.currentDateEdit1.StyleController = this.layoutControl5;
            this.currentDateEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentDateEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentDateEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.currentDateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.currentDateEdit1.TabIndex = 8;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.CustomizationFormText = "layoutControlGroup15";
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem43,
            this.layoutControlItem58,
            this.layoutControlItem69,
            this.layoutControlItem13,
            this.layoutControlItem70,
            this.layoutControlItem82,
            this.layoutControlItem96,
            this.layoutControlItem119,
            this.layoutControlGroup12,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlGroup2,
            this.lcGisGmpPayment});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup15.Size = new System.Drawing.Size(784, 205);
            this.layoutControlGroup15.Text = "layoutControlGroup15";
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.dataLookUpEdit1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(115, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(649, 24);
            this.layoutControlItem10.Text = "Услуга";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem43.Control = this.dataLookUpEdit8;
            this.layoutControlItem43.CustomizationFormText = "Инспекция";
            this.layoutControlItem43.Location = new System.Drawing.Point(115, 48);
            this.layoutControlItem43.Name = "layoutControlItem43";
        }
    }
}
