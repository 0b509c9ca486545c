/*
 * Lays out the form's captioned fields for the representative, identity document, state-fee
 * payment and pledge certificate, and binds the header editors to the model and view-model.
 */
#region

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;

#endregion

namespace IS.GTNExpert.UI.EPGU.WinForms
{ 
    public partial class EPGUMortgageStatementEditWinForm : FakeEPGUMortgageStatementEditWinForm
    {
        /// <summary>
        /// The MFC code and note edits are enabled only while the view-model's MFCNotNull is true.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Представитель";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 48);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(734, 17);
            this.simpleLabelItem1.Text = "Представитель";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(384, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.autoCompleteEdit13;
            this.layoutControlItem5.CustomizationFormText = "Фамилия";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem5.Text = "Фамилия";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.autoCompleteEdit14;
            this.layoutControlItem63.CustomizationFormText = "Имя";
            this.layoutControlItem63.Location = new System.Drawing.Point(184, 65);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItem63.Text = "Имя";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.autoCompleteEdit15;
            this.layoutControlItem66.CustomizationFormText = "Отчество";
            this.layoutControlItem66.Location = new System.Drawing.Point(356, 65);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem66.Text = "Отчество";
            this.layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem66.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.currentDateEdit4;
            this.layoutControlItem10.CustomizationFormText = "Дата родж.";
            this.layoutControlItem10.Location = new System.Drawing.Point(540, 65);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem10.Text = "Дата рожд.";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.CustomizationFormText = "Удостоверение личности";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 89);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(734, 17);
            this.simpleLabelItem2.Text = "Удостоверение личности";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(384, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dataLookUpEdit10;
            this.layoutControlItem6.CustomizationFormText = "Тип";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(444, 26);
            this.layoutControlItem6.Text = "Тип";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dataTextEdit16;
            this.layoutControlItem8.CustomizationFormText = "Номер";
            this.layoutControlItem8.Location = new System.Drawing.Point(444, 106);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(263, 26);
            this.layoutControlItem8.Text = "Номер";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.autoCompleteEdit16;
            this.layoutControlItem7.CustomizationFormText = "Кем выдан";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(532, 24);
            this.layoutControlItem7.Text = "Кем выдан";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.currentDateEdit11;
            this.layoutControlItem14.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem14.Location = new System.Drawing.Point(532, 132);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem14.Text = "Дата выдачи";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.imageControlMortgageeEmpoweredIdentityDocument;
            this.layoutControlItem84.CustomizationFormText = "layoutControlItem84";
            this.layoutControlItem84.Location = new System.Drawing.Point(707, 106);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem84.Text = "layoutControlItem84";
            this.layoutControlItem84.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem84.TextToControlDistance = 0;
            this.layoutControlItem84.TextVisible = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.imageControlMortgageeEmpoweredPower;
            this.layoutControlItem85.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem85.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem85.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(734, 26);
            this.layoutControlItem85.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem85.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem85.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem85.TextToControlDistance = 5;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.standaloneBarDockControl1;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 482);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(758, 33);
            this.layoutControlItem71.Text = "layoutControlItem71";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextToControlDistance = 0;
            this.layoutControlItem71.TextVisible = false;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.CustomizationFormText = "Машины";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 465);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(758, 17);
            this.simpleLabelItem3.Text = "Машины";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(384, 13);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem5.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 396);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(758, 17);
            this.simpleLabelItem5.Text = "Документ, подтверждающий уплату государственной пошлины";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(384, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.comboBoxEdit1;
            this.layoutControlItem9.CustomizationFormText = "Тип";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 413);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(77, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(203, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Тип";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.currentDateEdit12;
            this.layoutControlItem69.CustomizationFormText = "Дата";
            this.layoutControlItem69.Location = new System.Drawing.Point(564, 413);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(156, 26);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(156, 26);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(156, 26);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "Дата";
            this.layoutControlItem69.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem69.TextToControlDistance = 5;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.imageControlPayment;
            this.layoutControlItem83.CustomizationFormText = " ";
            this.layoutControlItem83.Location = new System.Drawing.Point(720, 413);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem83.Text = " ";
            this.layoutControlItem83.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem83.TextToControlDistance = 0;
            this.layoutControlItem83.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.imageControlRemovalConstraint;
            this.layoutControlItem98.CustomizationFormText = "Постановление судебного пристава-исполнителя о снятии ограничений";
            this.layoutControlItem98.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem98.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem98.MinSize = new System.Drawing.Size(399, 26);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem98.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem98.Text = "Постановление судебного пристава-исполнителя о снятии ограничений";
            this.layoutControlItem98.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem98.TextSize = new System.Drawing.Size(368, 13);
            this.layoutControlItem98.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Свидетельство о регистрации залога";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem99,
            this.layoutControlItem100,
            this.layoutControlItem101,
            this.layoutControlItem102,
            this.layoutControlItem107});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 100);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(758, 87);
            this.layoutControlGroup2.Text = "Свидетельство о регистрации залога";
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.dataTextEdit19;
            this.layoutControlItem99.CustomizationFormText = "Серия";
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(147, 44);
            this.layoutControlItem99.Text = "Серия";
            this.layoutControlItem99.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem99.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem99.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem99.TextToControlDistance = 5;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.dataTextEdit20;
            this.layoutControlItem100.CustomizationFormText = "Номер";
            this.layoutControlItem100.Location = new System.Drawing.Point(147, 0);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(229, 44);
            this.layoutControlItem100.Text = "Номер";
            this.layoutControlItem100.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem100.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem100.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem100.TextToControlDistance = 5;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.dataTextEdit21;
            this.layoutControlItem101.CustomizationFormText = "Кем выдано";
            this.layoutControlItem101.Location = new System.Drawing.Point(376, 0);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(201, 44);
            this.layoutControlItem101.Text = "Кем выдано";
            this.layoutControlItem101.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem101.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem101.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem101.TextToControlDistance = 5;
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.currentDateEdit13;
            this.layoutControlItem102.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem102.Location = new System.Drawing.Point(577, 0);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(130, 44);
            this.layoutControlItem102.Text = "Дата выдачи";
            this.layoutControlItem102.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem102.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem102.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem102.TextToControlDistance = 5;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.imageControlMortgageCertificate;
            this.layoutControlItem107.CustomizationFormText = " ";
            this.layoutControlItem107.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem107.Text = " ";
            this.layoutControlItem107.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem107.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem107.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem107.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem80,
            this.layoutControlItem2,
            this.layoutControlItem64,
            this.layoutControlItem58,
            this.layoutControlItem65,
            this.layoutControlItem59,
            this.layoutControlItem3,
            this.emptySpaceItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(758, 74);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.imageControlMortgageAgreement;
            this.layoutControlItem80.CustomizationFormText = "layoutControlItem80";
            this.layoutControlItem80.Location = new System.Drawing.Point(730, 0);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(28, 26);
            this.layoutControlItem80.Text = "layoutControlItem80";
            this.layoutControlItem80.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextToControlDistance = 0;
            this.layoutControlItem80.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.currentDateEdit2;
            this.layoutControlItem2.CustomizationFormText = "Дата окончания";
            this.layoutControlItem2.Location = new System.Drawing.Point(505, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem2.Text = "Дата окончания";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.currentDateEdit8;
            this.layoutControlItem64.CustomizationFormText = "Дата составления";
            this.layoutControlItem64.Location = new System.Drawing.Point(274, 0);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(231, 26);
            this.layoutControlItem64.Text = "Дата составления";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem64.TextToControlDistance = 5;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.dataTextEdit13;
            this.layoutControlItem58.CustomizationFormText = "Номер договора";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(274, 26);
            this.layoutControlItem58.Text = "Номер договора";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItem58.TextToControlDistance = 5;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.checkEdit2;
            this.layoutControlItem65.CustomizationFormText = "Совместная собственность";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem65.Text = "Совместная собственность";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(138, 13);
            this.layoutControlItem65.TextToControlDistance = 5;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.dataTextEdit14;
            this.layoutControlItem59.CustomizationFormText = "Срок (в месяцах)";
            this.layoutControlItem59.Location = new System.Drawing.Point(180, 26);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(173, 24);
            this.layoutControlItem59.Text = "Срок (в месяцах)";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(86, 13);
            this.layoutControlItem59.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dataTextEdit15;
            this.layoutControlItem3.CustomizationFormText = "Собственники";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem3.Text = "Собственники";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(353, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(405, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dataTextEdit17;
            this.layoutControlItem12.CustomizationFormText = "Номер";
            this.layoutControlItem12.Location = new System.Drawing.Point(203, 413);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(221, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(221, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(221, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Номер";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.dataTextEdit18;
            this.layoutControlItem13.CustomizationFormText = "Сумма";
            this.layoutControlItem13.Location = new System.Drawing.Point(424, 413);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Сумма";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.elementHost1;
            this.layoutControlItem103.CustomizationFormText = "layoutControlItem103";
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 556);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem103.Text = "layoutControlItem103";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextToControlDistance = 0;
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.labelControl2;
            this.layoutControlItem104.CustomizationFormText = "layoutControlItem104";
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 539);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(758, 17);
            this.layoutControlItem104.Text = "layoutControlItem104";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextToControlDistance = 0;
            this.layoutControlItem104.TextVisible = false;
            // 
            // lcGisGmpPayment
            // 
            this.lcGisGmpPayment.CustomizationFormText = "lcGisGmpPayment";
            this.lcGisGmpPayment.GroupBordersVisible = false;
            this.lcGisGmpPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem108,
            this.layoutControlItem109});
            this.lcGisGmpPayment.Location = new System.Drawing.Point(0, 439);
            this.lcGisGmpPayment.Name = "lcGisGmpPayment";
            this.lcGisGmpPayment.Size = new System.Drawing.Size(758, 26);
            this.lcGisGmpPayment.Text = "lcGisGmpPayment";
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.tePayment;
            this.layoutControlItem108.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem108.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(666, 26);
            this.layoutControlItem108.Text = "Платежи ГИС ГМП";
            this.layoutControlItem108.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem108.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem108.TextToControlDistance = 5;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.btnPayment;
            this.layoutControlItem109.CustomizationFormText = "layoutControlItem109";
            this.layoutControlItem109.Location = new System.Drawing.Point(666, 0);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(92, 26);
            this.layoutControlItem109.Text = "layoutControlItem109";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem109.TextToControlDistance = 0;
            this.layoutControlItem109.TextVisible = false;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 697);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 13;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl5.Controls.Add(this.label4);
            this.layoutControl5.Controls.Add(this.dataTextEdit42);
            this.layoutControl5.Controls.Add(this.checkEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit41);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit11);
            this.layoutControl5.Controls.Add(this.linkLabel2);
            this.layoutControl5.Controls.Add(this.linkLabel1);
            this.layoutControl5.Controls.Add(this.labelControl1);
            this.layoutControl5.Controls.Add(this.label2);
            this.layoutControl5.Controls.Add(this.label1);
            this.layoutControl5.Controls.Add(this.dataTextEdit3);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl5.Controls.Add(this.dataTextEdit2);
            this.layoutControl5.Controls.Add(this.dataTextEdit1);
            this.layoutControl5.Controls.Add(this.currentDateEdit1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1066, 192, 250, 350);
            this.layoutControl5.Root = this.layoutControlGroup11;
            this.layoutControl5.Size = new System.Drawing.Size(784, 179);
            this.layoutControl5.TabIndex = 22;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(93, 84);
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
            this.dataLookUpEdit13.Size = new System.Drawing.Size(679, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl5;
            this.dataLookUpEdit13.TabIndex = 73;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 20);
            this.label4.TabIndex = 73;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(446, 132);
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(326, 20);
            this.dataTextEdit42.StyleController = this.layoutControl5;
            this.dataTextEdit42.TabIndex = 46;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(147, 132);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(27, 19);
            this.checkEdit18.StyleController = this.layoutControl5;
            this.checkEdit18.TabIndex = 39;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(230, 132);
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(140, 20);
            this.dataTextEdit41.StyleController = this.layoutControl5;
            this.dataTextEdit41.TabIndex = 45;
            // 
            // dataLookUpEdit11
            // 
            this.dataLookUpEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit11.Location = new System.Drawing.Point(151, 108);
            this.dataLookUpEdit11.Name = "dataLookUpEdit11";
            this.dataLookUpEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit11.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitNumber", " ")});
            this.dataLookUpEdit11.Properties.DataSource = this.ePGUOfficeWorkBindingSource;
            this.dataLookUpEdit11.Properties.DisplayMember = "UnitNumber";
            this.dataLookUpEdit11.Properties.ShowHeader = false;
            this.dataLookUpEdit11.Properties.ValueMember = "UnitNumber";
            this.dataLookUpEdit11.Size = new System.Drawing.Size(54, 20);
            this.dataLookUpEdit11.StyleController = this.layoutControl5;
            this.dataLookUpEdit11.TabIndex = 55;
            // 
            // ePGUOfficeWorkBindingSource
            // 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOfficeWork);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(471, 156);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(301, 20);
            this.linkLabel2.TabIndex = 44;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 2";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(114, 156);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(256, 20);
            this.linkLabel1.TabIndex = 44;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 20);
            this.labelControl1.StyleController = this.layoutControl5;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Заявление на ПГУ №";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(359, 108);
            this.dataTextEdit3.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(413, 20);
            this.dataTextEdit3.StyleController = this.layoutControl5;
            this.dataTextEdit3.TabIndex = 14;
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit2.Enabled = false;
            this.dataLookUpEdit2.Location = new System.Drawing.Point(93, 60);
            this.dataLookUpEdit2.MenuManager = this.bmMortgagedCar;
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit2.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit2.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit2.Properties.ReadOnly = true;
            this.dataLookUpEdit2.Properties.ShowHeader = false;
            this.dataLookUpEdit2.Properties.ValueMember = "Code";
            this.dataLookUpEdit2.Size = new System.Drawing.Size(679, 20);
            this.dataLookUpEdit2.StyleController = this.layoutControl5;
            this.dataLookUpEdit2.TabIndex = 13;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(93, 36);
            this.dataLookUpEdit1.MenuManager = this.bmMortgagedCar;
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
        }
    }
}
