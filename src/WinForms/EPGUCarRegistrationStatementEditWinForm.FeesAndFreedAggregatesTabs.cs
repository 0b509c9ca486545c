/*
 * Continues the edit form's layout setup: the leasing item, the hidden tax-office status rows, a
 * hidden tab hosting a WPF control, and the fee tab's bound checkboxes and cost fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.EPGU.Controls;
using IS.GTNExpert.UI.EPGU.Controls.WPF;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView
    {
        /// <summary>
        /// Fee flags, costs and discount bind to modelBindingSource, while the three charge amounts
        /// bind to viewModelBindingSource.
        /// </summary>
        private void InitializeComponentPart23()
        {
            #region Фнс_Лизинг

            liButtonLeasing.TextVisible = false;

            liLeasing.Control = llLeasing;
            liLeasing.CustomizationFormText = "Лизинг";
            liLeasing.Location = new System.Drawing.Point(30, 26);
            liLeasing.Name = "liLeasing";
            liLeasing.Size = new System.Drawing.Size(728, 26);
            liLeasing.Text = "Лизинг";
            liLeasing.TextSize = new System.Drawing.Size(140, 13);

            #endregion

            #region Предоставлены сведения о

            // 
            // lgFnsDivision
            //
            lgFnsDivision.CustomizationFormText = "lgFnsDevision";
            lgFnsDivision.GroupBordersVisible = false;
            lgFnsDivision.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            liButtonFnsDivision,
            lcStatusFnsDivision,
            liButtonFnsDivisionDeregistration,
            lcStatusFnsDivisionDeregistration});
            lgFnsDivision.Location = new System.Drawing.Point(0, 368);
            lgFnsDivision.Name = "lgFnsDivision";
            lgFnsDivision.Size = new System.Drawing.Size(758, 52);
            lgFnsDivision.Text = "lgFnsDivision";
            lgFnsDivision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liButtonFnsDivision
            // 
            liButtonFnsDivision.Control = bFnsDivision;
            liButtonFnsDivision.CustomizationFormText = "liButtonFnsDevision";
            liButtonFnsDivision.Location = new System.Drawing.Point(0, 0);
            liButtonFnsDivision.Name = "liButtonFnsDivision";
            liButtonFnsDivision.Size = new System.Drawing.Size(32, 26);
            liButtonFnsDivision.Text = "liButtonFnsDivision";
            liButtonFnsDivision.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            liButtonFnsDivision.TextSize = new System.Drawing.Size(0, 0);
            liButtonFnsDivision.TextToControlDistance = 0;
            liButtonFnsDivision.TextVisible = false;
            // 
            // lcStatusFnsDivision
            // 
            lcStatusFnsDivision.Control = lStatusFnsDivision;
            lcStatusFnsDivision.CustomizationFormText = "ФНС ОП";
            lcStatusFnsDivision.Location = new System.Drawing.Point(32, 0);
            lcStatusFnsDivision.Name = "lcStatusFnsDivision";
            lcStatusFnsDivision.Size = new System.Drawing.Size(726, 26);
            lcStatusFnsDivision.Text = "ФНС ОП о постановке на учет";
            lcStatusFnsDivision.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcStatusFnsDivision.TextSize = new System.Drawing.Size(160, 13);
            lcStatusFnsDivision.TextToControlDistance = 5;
            // 
            // liButtonFnsDivisionDeregistration
            // 
            liButtonFnsDivisionDeregistration.Control = bFnsDivisionDeregistration;
            liButtonFnsDivisionDeregistration.CustomizationFormText = "liButtonFnsDevisionDeregistration";
            liButtonFnsDivisionDeregistration.Location = new System.Drawing.Point(0, 26);
            liButtonFnsDivisionDeregistration.Name = "liButtonFnsDivisionDeregistration";
            liButtonFnsDivisionDeregistration.Size = new System.Drawing.Size(32, 26);
            liButtonFnsDivisionDeregistration.Text = "liButtonFnsDivisionDeregistration";
            liButtonFnsDivisionDeregistration.TextSize = new System.Drawing.Size(0, 0);
            liButtonFnsDivisionDeregistration.TextToControlDistance = 0;
            liButtonFnsDivisionDeregistration.TextVisible = false;
            // 
            // lcStatusFnsDivisionDeregistration
            // 
            lcStatusFnsDivisionDeregistration.Control = lStatusFnsDivisionDeregistration;
            lcStatusFnsDivisionDeregistration.CustomizationFormText = "ФНС ОП о снятии с учета";
            lcStatusFnsDivisionDeregistration.Location = new System.Drawing.Point(32, 26);
            lcStatusFnsDivisionDeregistration.Name = "lcStatusFnsDivisionDeregistration";
            lcStatusFnsDivisionDeregistration.Size = new System.Drawing.Size(726, 26);
            lcStatusFnsDivisionDeregistration.Text = "ФНС ОП о снятии с учета";
            lcStatusFnsDivisionDeregistration.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcStatusFnsDivisionDeregistration.TextSize = new System.Drawing.Size(160, 13);
            lcStatusFnsDivisionDeregistration.TextToControlDistance = 5;

            #endregion

            #region Высвободившиеся агрегаты

            //
            // xtraTabPage8
            // 
            xtraTabPage8.Controls.Add(layoutControl66);
            xtraTabPage8.Name = "xtraTabPage8";
            xtraTabPage8.PageVisible = false;
            xtraTabPage8.Size = new System.Drawing.Size(778, 478);
            xtraTabPage8.Text = "Высвободившиеся агрегаты";

            // 
            // layoutControl66
            // 
            layoutControl66.Controls.Add(elementHost3);
            layoutControl66.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl66.Location = new System.Drawing.Point(0, 0);
            layoutControl66.Name = "layoutControl66";
            layoutControl66.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(584, 416, 250, 350);
            layoutControl66.Root = layoutControlGroup112;
            layoutControl66.Size = new System.Drawing.Size(778, 478);
            layoutControl66.TabIndex = 0;
            layoutControl66.Text = "layoutControl66";
            // 
            // elementHost3
            //
            elementHost3.Location = new System.Drawing.Point(12, 12);
            elementHost3.Name = "elementHost3";
            elementHost3.Size = new System.Drawing.Size(754, 454);
            elementHost3.TabIndex = 4;
            elementHost3.Text = "elementHost3";
            elementHost3.Child = epguRemovedAggregateItemsControl1;
            // 
            // layoutControlGroup112
            // 
            layoutControlGroup112.CustomizationFormText = "layoutControlGroup112";
            layoutControlGroup112.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup112.GroupBordersVisible = false;
            layoutControlGroup112.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem297});
            layoutControlGroup112.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup112.Name = "layoutControlGroup112";
            layoutControlGroup112.Size = new System.Drawing.Size(778, 478);
            layoutControlGroup112.Text = "layoutControlGroup112";
            layoutControlGroup112.TextVisible = false;
            // 
            // layoutControlItem297
            //
            layoutControlItem297.Control = elementHost3;
            layoutControlItem297.CustomizationFormText = "layoutControlItem297";
            layoutControlItem297.Location = new System.Drawing.Point(0, 0);
            layoutControlItem297.Name = "layoutControlItem297";
            layoutControlItem297.Size = new System.Drawing.Size(758, 458);
            layoutControlItem297.Text = "layoutControlItem297";
            layoutControlItem297.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem297.TextToControlDistance = 0;
            layoutControlItem297.TextVisible = false;

            #endregion

            #region Госпошлина и сбор

            //
            // xtraTabPage9
            // 
            xtraTabPage9.Controls.Add(layoutControl9);
            xtraTabPage9.Name = "xtraTabPage9";
            xtraTabPage9.Size = new System.Drawing.Size(778, 478);
            xtraTabPage9.Text = "Госпошлина и Сбор";
            // 
            // layoutControl9
            // 
            layoutControl9.Controls.Add(dataTextEdit130);
            layoutControl9.Controls.Add(teAmountDiscount);
            layoutControl9.Controls.Add(teAmount);
            layoutControl9.Controls.Add(dataTextEdit129);
            layoutControl9.Controls.Add(dataTextEdit128);
            layoutControl9.Controls.Add(ceTransit);
            layoutControl9.Controls.Add(dataTextEdit123);
            layoutControl9.Controls.Add(ceSVNA);
            layoutControl9.Controls.Add(dataTextEdit127);
            layoutControl9.Controls.Add(dataTextEdit126);
            layoutControl9.Controls.Add(dataTextEdit125);
            layoutControl9.Controls.Add(dataTextEdit124);
            layoutControl9.Controls.Add(dataTextEdit122);
            layoutControl9.Controls.Add(ceTO);
            layoutControl9.Controls.Add(cePSM);
            layoutControl9.Controls.Add(ceGZR);
            layoutControl9.Controls.Add(cePSMChanges);
            layoutControl9.Controls.Add(ceSVR);
            layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl9.Location = new System.Drawing.Point(0, 0);
            layoutControl9.Name = "layoutControl9";
            layoutControl9.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(912, 240, 250, 350);
            layoutControl9.Root = layoutControlGroup79;
            layoutControl9.Size = new System.Drawing.Size(778, 478);
            layoutControl9.TabIndex = 0;
            layoutControl9.Text = "layoutControl9";
            // 
            // dataTextEdit130
            // 
            dataTextEdit130.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AmountTaxCharge", true));
            dataTextEdit130.Location = new System.Drawing.Point(525, 341);
            dataTextEdit130.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit130.Name = "dataTextEdit130";
            dataTextEdit130.Size = new System.Drawing.Size(231, 20);
            dataTextEdit130.StyleController = layoutControl9;
            dataTextEdit130.TabIndex = 71;
            // 
            // teAmountDiscount
            // 
            teAmountDiscount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AmountDiscountCharge", true));
            teAmountDiscount.Location = new System.Drawing.Point(390, 390);
            teAmountDiscount.MenuManager = bmEPGUOwnershipDocument;
            teAmountDiscount.Name = "teAmountDiscount";
            teAmountDiscount.Size = new System.Drawing.Size(376, 20);
            teAmountDiscount.StyleController = layoutControl9;
            teAmountDiscount.TabIndex = 71;
            // 
            // teAmount
            // 
			teAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AmountCharge", true));
			teAmount.Location = new System.Drawing.Point(12, 390);
			teAmount.MenuManager = bmEPGUOwnershipDocument;
			teAmount.Name = "teAmount";
			teAmount.Size = new System.Drawing.Size(374, 20);
			teAmount.StyleController = layoutControl9;
			teAmount.TabIndex = 70;
			// 
            // dataTextEdit129
            // 
            dataTextEdit129.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Discont", true));
            dataTextEdit129.Location = new System.Drawing.Point(87, 341);
            dataTextEdit129.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit129.Name = "dataTextEdit129";
            dataTextEdit129.Size = new System.Drawing.Size(299, 20);
            dataTextEdit129.StyleController = layoutControl9;
            dataTextEdit129.TabIndex = 69;
            // 
            // dataTextEdit128
            // 
            dataTextEdit128.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "TransitCost", true));
            dataTextEdit128.Location = new System.Drawing.Point(582, 250);
            dataTextEdit128.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit128.Name = "dataTextEdit128";
            dataTextEdit128.Size = new System.Drawing.Size(118, 20);
            dataTextEdit128.StyleController = layoutControl9;
            dataTextEdit128.TabIndex = 70;
            // 
            // ceTransit
            // 
            ceTransit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsTransit", true));
            ceTransit.Location = new System.Drawing.Point(15, 250);
            ceTransit.Name = "ceTransit";
            ceTransit.Properties.Caption = "За выдачу государственных регистрационных знаков транспортных средств «Транзит»";
            ceTransit.Size = new System.Drawing.Size(498, 19);
            ceTransit.StyleController = layoutControl9;
            ceTransit.TabIndex = 51;
            // 
            // dataTextEdit123
            // 
            dataTextEdit123.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "SVNACost", true));
            dataTextEdit123.Location = new System.Drawing.Point(582, 203);
            dataTextEdit123.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit123.Name = "dataTextEdit123";
            dataTextEdit123.Size = new System.Drawing.Size(118, 20);
            dataTextEdit123.StyleController = layoutControl9;
            dataTextEdit123.TabIndex = 69;
            // 
            // ceSVNA
            // 
            ceSVNA.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsSVNA", true));
            ceSVNA.Location = new System.Drawing.Point(15, 203);
            ceSVNA.Name = "ceSVNA";
            ceSVNA.Properties.Caption = "За выдачу свидетельства на высвободившийся номерной агрегат";
            ceSVNA.Size = new System.Drawing.Size(498, 19);
            ceSVNA.StyleController = layoutControl9;
            ceSVNA.TabIndex = 50;
            // 
            // dataTextEdit127
            // 
            dataTextEdit127.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "TOCost", true));
            dataTextEdit127.Location = new System.Drawing.Point(582, 297);
            dataTextEdit127.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit127.Name = "dataTextEdit127";
            dataTextEdit127.Size = new System.Drawing.Size(118, 20);
            dataTextEdit127.StyleController = layoutControl9;
            dataTextEdit127.TabIndex = 68;
            // 
            // dataTextEdit126
            // 
            dataTextEdit126.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "GZRCost", true));
            dataTextEdit126.Location = new System.Drawing.Point(582, 156);
            dataTextEdit126.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit126.Name = "dataTextEdit126";
            dataTextEdit126.Size = new System.Drawing.Size(118, 20);
            dataTextEdit126.StyleController = layoutControl9;
            dataTextEdit126.TabIndex = 68;
            // 
            // dataTextEdit125
            // 
            dataTextEdit125.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "PSMChangesCost", true));
            dataTextEdit125.Location = new System.Drawing.Point(582, 62);
            dataTextEdit125.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit125.Name = "dataTextEdit125";
            dataTextEdit125.Size = new System.Drawing.Size(118, 20);
            dataTextEdit125.StyleController = layoutControl9;
            dataTextEdit125.TabIndex = 68;
            // 
            // dataTextEdit124
            // 
            dataTextEdit124.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "PSMCost", true));
            dataTextEdit124.Location = new System.Drawing.Point(582, 109);
            dataTextEdit124.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit124.Name = "dataTextEdit124";
            dataTextEdit124.Size = new System.Drawing.Size(118, 20);
            dataTextEdit124.StyleController = layoutControl9;
            dataTextEdit124.TabIndex = 68;
            // 
            // dataTextEdit122
            // 
            dataTextEdit122.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "SVRCost", true));
            dataTextEdit122.Location = new System.Drawing.Point(582, 15);
            dataTextEdit122.MenuManager = bmEPGUOwnershipDocument;
            dataTextEdit122.Name = "dataTextEdit122";
            dataTextEdit122.Size = new System.Drawing.Size(118, 20);
            dataTextEdit122.StyleController = layoutControl9;
            dataTextEdit122.TabIndex = 66;
            // 
            // ceTO
            // 
            ceTO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsTO", true));
            ceTO.Location = new System.Drawing.Point(15, 297);
            ceTO.Name = "ceTO";
            ceTO.Properties.Caption = "За выдачу документа о прохождении технического осмотра";
            ceTO.Size = new System.Drawing.Size(498, 19);
            ceTO.StyleController = layoutControl9;
            ceTO.TabIndex = 49;
            // 
            // cePSM
            // 
            cePSM.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsPSM", true));
            cePSM.Location = new System.Drawing.Point(15, 109);
            cePSM.Name = "cePSM";
            cePSM.Properties.Caption = "За выдачу паспорта самоходной машины";
            cePSM.Size = new System.Drawing.Size(498, 19);
            cePSM.StyleController = layoutControl9;
            cePSM.TabIndex = 49;
            // 
            // ceGZR
            // 
            ceGZR.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsGZR", true));
            ceGZR.Location = new System.Drawing.Point(15, 156);
            ceGZR.Name = "ceGZR";
            ceGZR.Properties.Caption = "За выдачу государственных регистрационных знаков";
            ceGZR.Size = new System.Drawing.Size(498, 19);
            ceGZR.StyleController = layoutControl9;
            ceGZR.TabIndex = 48;
            // 
            // cePSMChanges
            // 
            cePSMChanges.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsPSMChanges", true));
            cePSMChanges.Location = new System.Drawing.Point(15, 62);
            cePSMChanges.Name = "cePSMChanges";
            cePSMChanges.Properties.Caption = "За внесение изменений в выданный ранее паспорт самоходной машины";
            cePSMChanges.Size = new System.Drawing.Size(498, 19);
            cePSMChanges.StyleController = layoutControl9;
            cePSMChanges.TabIndex = 47;
            // 
            // ceSVR
            // 
            ceSVR.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsSVR", true));
            ceSVR.Location = new System.Drawing.Point(15, 15);
            ceSVR.Name = "ceSVR";
            ceSVR.Properties.Caption = "За выдачу свидетельства о регистрации транспортного средства";
            ceSVR.Size = new System.Drawing.Size(498, 19);
            ceSVR.StyleController = layoutControl9;
            ceSVR.TabIndex = 46;
            // 
            // layoutControlGroup79
            // 
            layoutControlGroup79.CustomizationFormText = "Root";
            layoutControlGroup79.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup79.GroupBordersVisible = false;
            layoutControlGroup79.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lgSvr,
            lgGZR,
            lgSVNA,
            lgTransit,
            lgTO,
            lgDiscount,
            lgPSMChanges,
            lgPsm,
            emptySpaceItem20,
            lcAmountDiscount,
            lcAmount, lcAmountTax,
            emptySpaceItem23});
            layoutControlGroup79.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup79.Name = "Root";
            layoutControlGroup79.Size = new System.Drawing.Size(778, 478);
            layoutControlGroup79.Text = "Root";
            layoutControlGroup79.TextVisible = false;
            // 
            // lgSvr
            // 
            lgSvr.CustomizationFormText = "lgPsmAndSvr";
            lgSvr.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcSVRCost,
            lcSVR,
            simpleLabelItem1,
            emptySpaceItem21});
            lgSvr.Location = new System.Drawing.Point(0, 0);
            lgSvr.Name = "lgSvr";
            lgSvr.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgSvr.Size = new System.Drawing.Size(758, 47);
            lgSvr.Text = "lgSvr";
            lgSvr.TextVisible = false;
            // 
            // lcSVRCost
            // 
            lcSVRCost.Control = dataTextEdit122;
            lcSVRCost.CustomizationFormText = "lcSVRCost";
            lcSVRCost.Location = new System.Drawing.Point(502, 0);
            lcSVRCost.Name = "lcSVRCost";
            lcSVRCost.Size = new System.Drawing.Size(187, 24);
            lcSVRCost.Text = "Стоимость";
            lcSVRCost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcSVRCost.TextSize = new System.Drawing.Size(60, 20);
            lcSVRCost.TextToControlDistance = 5;
            // 
            // lcSVR
            // 
            lcSVR.Control = ceSVR;
            lcSVR.CustomizationFormText = "lcSVR";
            lcSVR.Location = new System.Drawing.Point(0, 0);
            lcSVR.Name = "lcSVR";
            lcSVR.Size = new System.Drawing.Size(502, 24);
            lcSVR.Text = "lcSVR";
            lcSVR.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcSVR.TextSize = new System.Drawing.Size(0, 0);
            lcSVR.TextToControlDistance = 0;
            lcSVR.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            simpleLabelItem1.AllowHotTrack = false;
            simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem1.CustomizationFormText = "350 рублей (вместо 500 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem1.Location = new System.Drawing.Point(0, 24);
            simpleLabelItem1.Name = "simpleLabelItem1";
            simpleLabelItem1.Size = new System.Drawing.Size(689, 17);
            simpleLabelItem1.Text = "350 рублей (вместо 500 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem1.TextSize = new System.Drawing.Size(408, 13);
            // 
            // emptySpaceItem21
            // 
            emptySpaceItem21.AllowHotTrack = false;
            emptySpaceItem21.CustomizationFormText = "emptySpaceItem21";
            emptySpaceItem21.Location = new System.Drawing.Point(689, 0);
            emptySpaceItem21.Name = "emptySpaceItem21";
            emptySpaceItem21.Size = new System.Drawing.Size(63, 41);
            emptySpaceItem21.Text = "emptySpaceItem21";
            emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgGZR
            // 
            lgGZR.CustomizationFormText = "lgGZR";
            lgGZR.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcGZR,
            lcGZRCost,
            simpleLabelItem3,
            emptySpaceItem26});
            lgGZR.Location = new System.Drawing.Point(0, 141);
            lgGZR.Name = "lgGZR";
            lgGZR.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgGZR.ShowInCustomizationForm = false;
            lgGZR.Size = new System.Drawing.Size(758, 47);
            lgGZR.Text = "lgGZR";
            lgGZR.TextVisible = false;
            // 
            // lcGZR
            // 
            lcGZR.Control = ceGZR;
            lcGZR.CustomizationFormText = "lcGZR";
            lcGZR.Location = new System.Drawing.Point(0, 0);
            lcGZR.Name = "lcGZR";
            lcGZR.Size = new System.Drawing.Size(502, 24);
            lcGZR.Text = "lcGZR";
            lcGZR.TextSize = new System.Drawing.Size(0, 0);
            lcGZR.TextToControlDistance = 0;
            lcGZR.TextVisible = false;
            // 
            // lcGZRCost
            // 
            lcGZRCost.Control = dataTextEdit126;
            lcGZRCost.CustomizationFormText = "lcGZRCost";
            lcGZRCost.Location = new System.Drawing.Point(502, 0);
            lcGZRCost.Name = "lcGZRCost";
            lcGZRCost.Size = new System.Drawing.Size(187, 24);
            lcGZRCost.Text = "Стоимость";
            lcGZRCost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcGZRCost.TextSize = new System.Drawing.Size(60, 20);
            lcGZRCost.TextToControlDistance = 5;
            // 
            // simpleLabelItem3
            // 
            simpleLabelItem3.AllowHotTrack = false;
            simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem3.CustomizationFormText = "1050 рублей (вместо 1500 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem3.Location = new System.Drawing.Point(0, 24);
            simpleLabelItem3.Name = "simpleLabelItem3";
            simpleLabelItem3.Size = new System.Drawing.Size(689, 17);
            simpleLabelItem3.Text = "1050 рублей (вместо 1500 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem3.TextSize = new System.Drawing.Size(408, 13);
            // 
            // emptySpaceItem26
            // 
            emptySpaceItem26.AllowHotTrack = false;
            emptySpaceItem26.CustomizationFormText = "emptySpaceItem26";
            emptySpaceItem26.Location = new System.Drawing.Point(689, 0);
            emptySpaceItem26.Name = "emptySpaceItem26";
            emptySpaceItem26.Size = new System.Drawing.Size(63, 41);
            emptySpaceItem26.Text = "emptySpaceItem26";
            emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgSVNA
            // 
            lgSVNA.CustomizationFormText = "lgSVNA";
            lgSVNA.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcSVNACost,
            lcSVNA,
            simpleLabelItem6,
            emptySpaceItem27});
            lgSVNA.Location = new System.Drawing.Point(0, 188);
            lgSVNA.Name = "lgSVNA";
            lgSVNA.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgSVNA.Size = new System.Drawing.Size(758, 47);
            lgSVNA.Text = "lgSVNA";
            lgSVNA.TextVisible = false;
            // 
            // lcSVNACost
            // 
            lcSVNACost.Control = dataTextEdit123;
            lcSVNACost.CustomizationFormText = "Стоимость";
            lcSVNACost.Location = new System.Drawing.Point(502, 0);
            lcSVNACost.Name = "lcSVNACost";
            lcSVNACost.Size = new System.Drawing.Size(187, 24);
            lcSVNACost.Text = "Стоимость";
            lcSVNACost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcSVNACost.TextSize = new System.Drawing.Size(60, 20);
            lcSVNACost.TextToControlDistance = 5;
            // 
            // lcSVNA
            // 
            lcSVNA.Control = ceSVNA;
            lcSVNA.CustomizationFormText = "lcSVNA";
            lcSVNA.Location = new System.Drawing.Point(0, 0);
            lcSVNA.Name = "lcSVNA";
            lcSVNA.Size = new System.Drawing.Size(502, 24);
            lcSVNA.Text = "lcSVNA";
            lcSVNA.TextSize = new System.Drawing.Size(0, 0);
            lcSVNA.TextToControlDistance = 0;
            lcSVNA.TextVisible = false;
            // 
            // simpleLabelItem6
            // 
            simpleLabelItem6.AllowHotTrack = false;
            simpleLabelItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            simpleLabelItem6.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem6.CustomizationFormText = "245 рублей (вместо 350 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem6.Location = new System.Drawing.Point(0, 24);
            simpleLabelItem6.Name = "simpleLabelItem6";
            simpleLabelItem6.Size = new System.Drawing.Size(689, 17);
            simpleLabelItem6.Text = "245 рублей (вместо 350 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem6.TextSize = new System.Drawing.Size(408, 13);
            // 
            // emptySpaceItem27
            // 
            emptySpaceItem27.AllowHotTrack = false;
            emptySpaceItem27.CustomizationFormText = "emptySpaceItem27";
            emptySpaceItem27.Location = new System.Drawing.Point(689, 0);
            emptySpaceItem27.Name = "emptySpaceItem27";
            emptySpaceItem27.Size = new System.Drawing.Size(63, 41);
            emptySpaceItem27.Text = "emptySpaceItem27";
            emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgTransit
            // 
            lgTransit.CustomizationFormText = "lgTransit";
            lgTransit.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcTransitCost,
            lcTransit,
            simpleLabelItem7,
            emptySpaceItem28});
            lgTransit.Location = new System.Drawing.Point(0, 235);
            lgTransit.Name = "lgTransit";
            lgTransit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgTransit.Size = new System.Drawing.Size(758, 47);
            lgTransit.Text = "lgTransit";
            lgTransit.TextVisible = false;
            // 
            // lcTransitCost
            // 
            lcTransitCost.Control = dataTextEdit128;
            lcTransitCost.CustomizationFormText = "lcTransitCost";
            lcTransitCost.Location = new System.Drawing.Point(502, 0);
            lcTransitCost.Name = "lcTransitCost";
            lcTransitCost.Size = new System.Drawing.Size(187, 24);
            lcTransitCost.Text = "Стоимость";
            lcTransitCost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcTransitCost.TextSize = new System.Drawing.Size(60, 20);
            lcTransitCost.TextToControlDistance = 5;
            // 
            // lcTransit
            // 
            lcTransit.Control = ceTransit;
            lcTransit.CustomizationFormText = "lcTransit";
            lcTransit.Location = new System.Drawing.Point(0, 0);
            lcTransit.Name = "lcTransit";
            lcTransit.Size = new System.Drawing.Size(502, 24);
            lcTransit.Text = "lcTransit";
            lcTransit.TextSize = new System.Drawing.Size(0, 0);
            lcTransit.TextToControlDistance = 0;
            lcTransit.TextVisible = false;
            // 
            // simpleLabelItem7
            // 
            simpleLabelItem7.AllowHotTrack = false;
            simpleLabelItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            simpleLabelItem7.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem7.CustomizationFormText = "140 рублей (вместо 200 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem7.Location = new System.Drawing.Point(0, 24);
            simpleLabelItem7.Name = "simpleLabelItem7";
            simpleLabelItem7.Size = new System.Drawing.Size(689, 17);
            simpleLabelItem7.Text = "140 рублей (вместо 200 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem7.TextSize = new System.Drawing.Size(408, 13);
            // 
            // emptySpaceItem28
            // 
            emptySpaceItem28.AllowHotTrack = false;
            emptySpaceItem28.CustomizationFormText = "emptySpaceItem28";
            emptySpaceItem28.Location = new System.Drawing.Point(689, 0);
            emptySpaceItem28.Name = "emptySpaceItem28";
            emptySpaceItem28.Size = new System.Drawing.Size(63, 41);
            emptySpaceItem28.Text = "emptySpaceItem28";
            emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgTO
            // 
            lgTO.CustomizationFormText = "lgTO";
            lgTO.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcTO,
            lcTOCost,
            simpleLabelItem4,
            emptySpaceItem29});
            lgTO.Location = new System.Drawing.Point(0, 282);
            lgTO.Name = "lgTO";
            lgTO.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgTO.Size = new System.Drawing.Size(758, 47);
            lgTO.Text = "lgTO";
            lgTO.TextVisible = false;
            // 
            // lcTO
            // 
            lcTO.Control = ceTO;
            lcTO.CustomizationFormText = "layoutControlItem387";
            lcTO.Location = new System.Drawing.Point(0, 0);
            lcTO.Name = "lcTO";
            lcTO.Size = new System.Drawing.Size(502, 24);
            lcTO.Text = "lcTO";
            lcTO.TextSize = new System.Drawing.Size(0, 0);
            lcTO.TextToControlDistance = 0;
            lcTO.TextVisible = false;
            // 
            // lcTOCost
            // 
            lcTOCost.Control = dataTextEdit127;
            lcTOCost.CustomizationFormText = "lcTOCost";
            lcTOCost.Location = new System.Drawing.Point(502, 0);
            lcTOCost.Name = "lcTOCost";
            lcTOCost.Size = new System.Drawing.Size(187, 24);
            lcTOCost.Text = "Стоимость";
            lcTOCost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcTOCost.TextSize = new System.Drawing.Size(60, 20);
            lcTOCost.TextToControlDistance = 5;
            // 
            // simpleLabelItem4
            // 
            simpleLabelItem4.AllowHotTrack = false;
            simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem4.CustomizationFormText = "580 рублей (вместо 700 рублей при оплате вне портала)";
            simpleLabelItem4.Location = new System.Drawing.Point(0, 24);
            simpleLabelItem4.Name = "simpleLabelItem4";
            simpleLabelItem4.Size = new System.Drawing.Size(689, 17);
            simpleLabelItem4.Text = "580 рублей (вместо 700 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem4.TextSize = new System.Drawing.Size(408, 13);
            // 
            // emptySpaceItem29
            // 
            emptySpaceItem29.AllowHotTrack = false;
            emptySpaceItem29.CustomizationFormText = "emptySpaceItem29";
            emptySpaceItem29.Location = new System.Drawing.Point(689, 0);
            emptySpaceItem29.Name = "emptySpaceItem29";
            emptySpaceItem29.Size = new System.Drawing.Size(63, 41);
            emptySpaceItem29.Text = "emptySpaceItem29";
            emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgDiscount
            // 
            lgDiscount.CustomizationFormText = "lgDiscount";
            lgDiscount.GroupBordersVisible = false;
            lgDiscount.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcDiscount});
            lgDiscount.Location = new System.Drawing.Point(0, 329);
            lgDiscount.Name = "lgDiscount";
            lgDiscount.Size = new System.Drawing.Size(378, 24);
            lgDiscount.Text = "lgDiscount";
            // 
            // lcDiscount
            // 
            lcDiscount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lcDiscount.AppearanceItemCaption.Options.UseFont = true;
            lcDiscount.Control = dataTextEdit129;
            lcDiscount.CustomizationFormText = "Скидка, %";
            lcDiscount.Location = new System.Drawing.Point(0, 0);
            lcDiscount.Name = "lcDiscount";
            lcDiscount.Size = new System.Drawing.Size(378, 24);
            lcDiscount.Text = "Скидка, %";
            lcDiscount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcDiscount.TextSize = new System.Drawing.Size(70, 20);
            lcDiscount.TextToControlDistance = 5;
            // 
            // lgPSMChanges
            // 
            lgPSMChanges.CustomizationFormText = "lgPSMChanges";
            lgPSMChanges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcPSMChangesCost,
            simpleLabelItem5,
            lcPSMChanges,
            emptySpaceItem24});
            lgPSMChanges.Location = new System.Drawing.Point(0, 47);
            lgPSMChanges.Name = "lgPSMChanges";
            lgPSMChanges.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgPSMChanges.Size = new System.Drawing.Size(758, 47);
            lgPSMChanges.Text = "lgPSMChanges";
            lgPSMChanges.TextVisible = false;
            // 
            // lcPSMChangesCost
            // 
            lcPSMChangesCost.Control = dataTextEdit125;
            lcPSMChangesCost.CustomizationFormText = "lcPSMChangesCost";
            lcPSMChangesCost.Location = new System.Drawing.Point(502, 0);
            lcPSMChangesCost.Name = "lcPSMChangesCost";
            lcPSMChangesCost.Size = new System.Drawing.Size(187, 24);
            lcPSMChangesCost.Text = "Стоимость";
            lcPSMChangesCost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcPSMChangesCost.TextSize = new System.Drawing.Size(60, 20);
            lcPSMChangesCost.TextToControlDistance = 5;
            // 
            // simpleLabelItem5
            // 
            simpleLabelItem5.AllowHotTrack = false;
            simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem5.CustomizationFormText = "245 рублей (вместо 350 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem5.Location = new System.Drawing.Point(0, 24);
            simpleLabelItem5.Name = "simpleLabelItem5";
            simpleLabelItem5.Size = new System.Drawing.Size(689, 17);
            simpleLabelItem5.Text = "245 рублей (вместо 350 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem5.TextSize = new System.Drawing.Size(408, 13);
            // 
            // lcPSMChanges
            // 
            lcPSMChanges.Control = cePSMChanges;
            lcPSMChanges.CustomizationFormText = "lcPSMChanges";
            lcPSMChanges.Location = new System.Drawing.Point(0, 0);
            lcPSMChanges.Name = "lcPSMChanges";
            lcPSMChanges.Size = new System.Drawing.Size(502, 24);
            lcPSMChanges.Text = "lcPSMChanges";
            lcPSMChanges.TextSize = new System.Drawing.Size(0, 0);
            lcPSMChanges.TextToControlDistance = 0;
            lcPSMChanges.TextVisible = false;
            // 
            // emptySpaceItem24
            // 
            emptySpaceItem24.AllowHotTrack = false;
            emptySpaceItem24.CustomizationFormText = "emptySpaceItem24";
            emptySpaceItem24.Location = new System.Drawing.Point(689, 0);
            emptySpaceItem24.Name = "emptySpaceItem24";
            emptySpaceItem24.Size = new System.Drawing.Size(63, 41);
            emptySpaceItem24.Text = "emptySpaceItem24";
            emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgPsm
            // 
            lgPsm.CustomizationFormText = "lgPsm";
            lgPsm.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcPSMCost,
            simpleLabelItem2,
            lcPSM,
            emptySpaceItem25});
            lgPsm.Location = new System.Drawing.Point(0, 94);
            lgPsm.Name = "lgPsm";
            lgPsm.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgPsm.Size = new System.Drawing.Size(758, 47);
            lgPsm.Text = "lgPsm";
            lgPsm.TextVisible = false;
            // 
            // lcPSMCost
            // 
            lcPSMCost.Control = dataTextEdit124;
            lcPSMCost.CustomizationFormText = "lcPSMCost";
            lcPSMCost.Location = new System.Drawing.Point(502, 0);
            lcPSMCost.Name = "lcPSMCost";
            lcPSMCost.Size = new System.Drawing.Size(187, 24);
            lcPSMCost.Text = "Стоимость";
            lcPSMCost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lcPSMCost.TextSize = new System.Drawing.Size(60, 20);
            lcPSMCost.TextToControlDistance = 5;
            // 
            // simpleLabelItem2
            // 
            simpleLabelItem2.AllowHotTrack = false;
            simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem2.CustomizationFormText = "560 рублей (вместо 800 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem2.Location = new System.Drawing.Point(0, 24);
            simpleLabelItem2.Name = "simpleLabelItem2";
            simpleLabelItem2.Size = new System.Drawing.Size(689, 17);
            simpleLabelItem2.Text = "560 рублей (вместо 800 рублей при оплате вне портала) для физических лиц";
            simpleLabelItem2.TextSize = new System.Drawing.Size(408, 13);
            // 
            // lcPSM
            // 
            lcPSM.Control = cePSM;
            lcPSM.CustomizationFormText = "lcPSM";
            lcPSM.Location = new System.Drawing.Point(0, 0);
            lcPSM.Name = "lcPSM";
            lcPSM.Size = new System.Drawing.Size(502, 24);
            lcPSM.Text = "lcPSM";
            lcPSM.TextSize = new System.Drawing.Size(0, 0);
            lcPSM.TextToControlDistance = 0;
            lcPSM.TextVisible = false;

            #endregion
        }
    }
}
