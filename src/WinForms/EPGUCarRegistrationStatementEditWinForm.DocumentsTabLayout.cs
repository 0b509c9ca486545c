/*
 * Builds part of the form's DevExpress layout tree. Each group receives its child items, and each
 * item is then tied to its editor control and given a position and size inside its parent group.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.SMEV.DataContracts;
using IS.GTNExpert.UI.Common.Context;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.UI.Common.Components;
using IS.GTNExpert.UI.EPGU.WinForms.GISGMP;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.Platform.Common.Dependency;
using IS.GTNExpert.UI.Common.WinForms.Common;
using IS.GTNExpert.UI.Common.WinForms.Layout;
using DevExpress.XtraLayout;
using IS.GTNExpert.UI.Common.WinForms.Controls;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using IS.GTNExpert.DAL.EPGU;
using DevExpress.XtraGrid.Views.Grid;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.UI.Payment;
using IS.GTNExpert.DAL.Common.Common.Metadata;
using IS.GTNExpert.DAL.Common.ITS;
using IS.GTNExpert.Platform.Common.SQL;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Core.Extensions;
using IS.GTNExpert.DAL.SpecialDocument;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm
    {
        /// <summary>
        /// Child widths within a row add up to the parent's width; for example, the OSAGO row gives
        /// 159+175+185+198 = 717. Items set to LayoutVisibility.Never are created but hidden.
        /// </summary>
        private void InitializeComponentPart18()
        {
            layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup11, layoutControlGroup14, layoutControlGroup2, layoutGroupPayment, layoutControlGroup1, layoutGroupPhotocopies, layoutControlGroup29, layoutControlGroup30, layoutControlGroup33, layoutControlGroup34, layoutControlGroup31, layoutControlGroup22, layoutControlItem224, layoutControlItem225, emptySpaceItem4, layoutControlGroup56, layoutIsPasportPayment, layoutIsExistActGroup, layoutIsExistSvrGroup, layoutControlGroup17, layoutControlItem117, layoutControlItem123, layoutControlItem125, layoutControlItem130, layoutControlItem131, layoutControlItem138, layoutControlItem142, layoutControlItem257, layoutControlItem258, layoutControlItem259, layoutControlItem312, layoutControlItem379, layoutControlItem389, layoutControlItem410 });
            layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup7.Name = "Root";
            layoutControlGroup7.Size = new System.Drawing.Size(761, 2495);
            layoutControlGroup7.Text = "Root";
            layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
            layoutControlGroup11.CustomizationFormText = "ПСМ";
            layoutControlGroup11.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup4, layoutControlGroup20 });
            layoutControlGroup11.Location = new System.Drawing.Point(0, 24);
            layoutControlGroup11.Name = "layoutControlGroup11";
            layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            layoutControlGroup11.Size = new System.Drawing.Size(741, 78);
            layoutControlGroup11.Text = "ПСМ, СВР";
            layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { liPhotocopySvr, layoutControlItem18, layoutControlGroup69 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 44);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(717, 26);
            layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Text = "layoutControlGroup4";
            layoutControlGroup4.TextVisible = false;
            // 
            // liPhotocopySvr
            // 
            liPhotocopySvr.Control = imageControlSvr;
            liPhotocopySvr.CustomizationFormText = "layoutControlItem95";
            liPhotocopySvr.Location = new System.Drawing.Point(691, 0);
            liPhotocopySvr.MaxSize = new System.Drawing.Size(26, 0);
            liPhotocopySvr.MinSize = new System.Drawing.Size(26, 26);
            liPhotocopySvr.Name = "liPhotocopySvr";
            liPhotocopySvr.Size = new System.Drawing.Size(26, 26);
            liPhotocopySvr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            liPhotocopySvr.Text = "liPhotocopySvr";
            liPhotocopySvr.TextSize = new System.Drawing.Size(0, 0);
            liPhotocopySvr.TextToControlDistance = 0;
            liPhotocopySvr.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = labelControl3;
            layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            layoutControlItem18.MaxSize = new System.Drawing.Size(26, 26);
            layoutControlItem18.MinSize = new System.Drawing.Size(26, 26);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(26, 26);
            layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem18.Text = " ";
            layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextToControlDistance = 0;
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlGroup69
            // 
            layoutControlGroup69.CustomizationFormText = "layoutControlGroup69";
            layoutControlGroup69.GroupBordersVisible = false;
            layoutControlGroup69.Items.AddRange(new BaseLayoutItem[] { layoutControlItem49, layoutControlItem50, layoutControlItem63, layoutControlItem64 });
            layoutControlGroup69.Location = new System.Drawing.Point(26, 0);
            layoutControlGroup69.Name = "layoutControlGroup69";
            layoutControlGroup69.Size = new System.Drawing.Size(665, 26);
            layoutControlGroup69.Text = "layoutControlGroup69";
            // 
            // layoutControlItem49
            // 
            layoutControlItem49.Control = specialDocumentSerieEdit2;
            layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            layoutControlItem49.MaxSize = new System.Drawing.Size(92, 24);
            layoutControlItem49.MinSize = new System.Drawing.Size(92, 24);
            layoutControlItem49.Name = "layoutControlItem49";
            layoutControlItem49.Size = new System.Drawing.Size(92, 26);
            layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem49.Text = "layoutControlItem49";
            layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem49.TextToControlDistance = 0;
            layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            layoutControlItem50.Control = specialDocumentNumberEdit2;
            layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            layoutControlItem50.Location = new System.Drawing.Point(92, 0);
            layoutControlItem50.MaxSize = new System.Drawing.Size(98, 24);
            layoutControlItem50.MinSize = new System.Drawing.Size(98, 24);
            layoutControlItem50.Name = "layoutControlItem50";
            layoutControlItem50.Size = new System.Drawing.Size(98, 26);
            layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem50.Text = "layoutControlItem50";
            layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem50.TextToControlDistance = 0;
            layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            layoutControlItem63.Control = autoCompleteEdit15;
            layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            layoutControlItem63.Location = new System.Drawing.Point(190, 0);
            layoutControlItem63.Name = "layoutControlItem63";
            layoutControlItem63.Size = new System.Drawing.Size(377, 26);
            layoutControlItem63.Text = "layoutControlItem63";
            layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem63.TextToControlDistance = 0;
            layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            layoutControlItem64.Control = currentDateEdit5;
            layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            layoutControlItem64.Location = new System.Drawing.Point(567, 0);
            layoutControlItem64.MaxSize = new System.Drawing.Size(98, 24);
            layoutControlItem64.MinSize = new System.Drawing.Size(98, 24);
            layoutControlItem64.Name = "layoutControlItem64";
            layoutControlItem64.Size = new System.Drawing.Size(98, 26);
            layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem64.Text = "layoutControlItem64";
            layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem64.TextToControlDistance = 0;
            layoutControlItem64.TextVisible = false;
            // 
            // layoutControlGroup20
            // 
            layoutControlGroup20.CustomizationFormText = "layoutControlGroup20";
            layoutControlGroup20.GroupBordersVisible = false;
            layoutControlGroup20.Items.AddRange(new BaseLayoutItem[] { layoutControlItem17, liPhotocopyPsm, layoutControlGroup47 });
            layoutControlGroup20.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup20.Name = "layoutControlGroup20";
            layoutControlGroup20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup20.Size = new System.Drawing.Size(717, 44);
            layoutControlGroup20.Text = "layoutControlGroup20";
            layoutControlGroup20.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = labelControl2;
            layoutControlItem17.CustomizationFormText = " ";
            layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            layoutControlItem17.MaxSize = new System.Drawing.Size(26, 35);
            layoutControlItem17.MinSize = new System.Drawing.Size(26, 35);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(26, 44);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.Text = " ";
            layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem17.TextSize = new System.Drawing.Size(3, 13);
            layoutControlItem17.TextToControlDistance = 5;
            // 
            // liPhotocopyPsm
            // 
            liPhotocopyPsm.Control = imageControlPsm;
            liPhotocopyPsm.CustomizationFormText = " ";
            liPhotocopyPsm.Location = new System.Drawing.Point(691, 0);
            liPhotocopyPsm.MaxSize = new System.Drawing.Size(26, 0);
            liPhotocopyPsm.MinSize = new System.Drawing.Size(26, 44);
            liPhotocopyPsm.Name = "liPhotocopyPsm";
            liPhotocopyPsm.Size = new System.Drawing.Size(26, 44);
            liPhotocopyPsm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            liPhotocopyPsm.Text = " ";
            liPhotocopyPsm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            liPhotocopyPsm.TextLocation = DevExpress.Utils.Locations.Top;
            liPhotocopyPsm.TextSize = new System.Drawing.Size(3, 13);
            liPhotocopyPsm.TextToControlDistance = 5;
            // 
            // layoutControlGroup47
            // 
            layoutControlGroup47.CustomizationFormText = "layoutControlGroup47";
            layoutControlGroup47.GroupBordersVisible = false;
            layoutControlGroup47.Items.AddRange(new BaseLayoutItem[] { layoutControlItem313, layoutControlItem326, layoutControlItem325, layoutControlItem6, layoutControlItem327 });
            layoutControlGroup47.Location = new System.Drawing.Point(26, 0);
            layoutControlGroup47.Name = "layoutControlGroup47";
            layoutControlGroup47.Size = new System.Drawing.Size(665, 44);
            layoutControlGroup47.Text = "layoutControlGroup47";
            // 
            // layoutControlItem313
            // 
            layoutControlItem313.Control = specialDocumentSerieEdit1;
            layoutControlItem313.CustomizationFormText = "Серия";
            layoutControlItem313.Location = new System.Drawing.Point(0, 0);
            layoutControlItem313.MaxSize = new System.Drawing.Size(92, 42);
            layoutControlItem313.MinSize = new System.Drawing.Size(92, 42);
            layoutControlItem313.Name = "layoutControlItem313";
            layoutControlItem313.Size = new System.Drawing.Size(92, 44);
            layoutControlItem313.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem313.Text = "Серия";
            layoutControlItem313.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem313.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem313.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem313.TextToControlDistance = 5;
            // 
            // layoutControlItem326
            // 
            layoutControlItem326.Control = specialDocumentNumberEdit1;
            layoutControlItem326.CustomizationFormText = "Номер";
            layoutControlItem326.Location = new System.Drawing.Point(92, 0);
            layoutControlItem326.MaxSize = new System.Drawing.Size(98, 42);
            layoutControlItem326.MinSize = new System.Drawing.Size(98, 42);
            layoutControlItem326.Name = "layoutControlItem326";
            layoutControlItem326.Size = new System.Drawing.Size(98, 44);
            layoutControlItem326.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem326.Text = "Номер";
            layoutControlItem326.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem326.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem326.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem326.TextToControlDistance = 5;
            // 
            // layoutControlItem325
            // 
            layoutControlItem325.Control = dataTextEdit103;
            layoutControlItem325.CustomizationFormText = "ПСМ выдан";
            layoutControlItem325.Location = new System.Drawing.Point(190, 0);
            layoutControlItem325.Name = "layoutControlItem325";
            layoutControlItem325.Size = new System.Drawing.Size(138, 44);
            layoutControlItem325.Text = "ПСМ выдан";
            layoutControlItem325.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem325.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem325.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem325.TextToControlDistance = 5;
            layoutControlItem325.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = autoCompleteEdit14;
            layoutControlItem6.CustomizationFormText = "Кем выдан";
            layoutControlItem6.Location = new System.Drawing.Point(328, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(239, 44);
            layoutControlItem6.Text = "Кем выдан";
            layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem6.TextSize = new System.Drawing.Size(106, 13);
            layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem327
            // 
            layoutControlItem327.Control = currentDateEdit4;
            layoutControlItem327.CustomizationFormText = "Дата выдачи";
            layoutControlItem327.Location = new System.Drawing.Point(567, 0);
            layoutControlItem327.MaxSize = new System.Drawing.Size(98, 42);
            layoutControlItem327.MinSize = new System.Drawing.Size(98, 42);
            layoutControlItem327.Name = "layoutControlItem327";
            layoutControlItem327.Size = new System.Drawing.Size(98, 44);
            layoutControlItem327.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem327.Text = "Дата выдачи";
            layoutControlItem327.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem327.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem327.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem327.TextToControlDistance = 5;
            // 
            // layoutControlGroup14
            // 
            layoutControlGroup14.CustomizationFormText = "ОСАГО";
            layoutControlGroup14.Items.AddRange(new BaseLayoutItem[] { layoutControlItem67, liPhotocopyOsago, layoutControlGroup70 });
            layoutControlGroup14.Location = new System.Drawing.Point(0, 1079);
            layoutControlGroup14.Name = "layoutControlGroup14";
            layoutControlGroup14.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            layoutControlGroup14.Size = new System.Drawing.Size(741, 77);
            layoutControlGroup14.Text = "ОСАГО";
            // 
            // layoutControlItem67
            // 
            layoutControlItem67.Control = buttonEdit3;
            layoutControlItem67.CustomizationFormText = "Страховая компания";
            layoutControlItem67.Location = new System.Drawing.Point(0, 24);
            layoutControlItem67.Name = "layoutControlItem67";
            layoutControlItem67.Size = new System.Drawing.Size(691, 26);
            layoutControlItem67.Text = "Страховая компания";
            layoutControlItem67.TextSize = new System.Drawing.Size(136, 13);
            // 
            // liPhotocopyOsago
            // 
            liPhotocopyOsago.Control = imageControlOsago;
            liPhotocopyOsago.CustomizationFormText = "layoutControlItem14";
            liPhotocopyOsago.Location = new System.Drawing.Point(691, 24);
            liPhotocopyOsago.Name = "liPhotocopyOsago";
            liPhotocopyOsago.Size = new System.Drawing.Size(26, 26);
            liPhotocopyOsago.Text = "liPhotocopyOsago";
            liPhotocopyOsago.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            liPhotocopyOsago.TextSize = new System.Drawing.Size(0, 0);
            liPhotocopyOsago.TextToControlDistance = 0;
            liPhotocopyOsago.TextVisible = false;
            // 
            // layoutControlGroup70
            // 
            layoutControlGroup70.CustomizationFormText = "layoutControlGroup70";
            layoutControlGroup70.GroupBordersVisible = false;
            layoutControlGroup70.Items.AddRange(new BaseLayoutItem[] { layoutControlItem61, layoutControlItem62, layoutControlItem76, layoutControlItem77 });
            layoutControlGroup70.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup70.Name = "layoutControlGroup70";
            layoutControlGroup70.Size = new System.Drawing.Size(717, 24);
            layoutControlGroup70.Text = "layoutControlGroup70";
            // 
            // layoutControlItem61
            // 
            layoutControlItem61.Control = osagoSerieEdit1;
            layoutControlItem61.CustomizationFormText = "Серия";
            layoutControlItem61.Location = new System.Drawing.Point(0, 0);
            layoutControlItem61.Name = "layoutControlItem61";
            layoutControlItem61.Size = new System.Drawing.Size(159, 24);
            layoutControlItem61.Text = "Серия";
            layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem61.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            layoutControlItem62.Control = osagoNumberEdit1;
            layoutControlItem62.CustomizationFormText = "Номер";
            layoutControlItem62.Location = new System.Drawing.Point(159, 0);
            layoutControlItem62.Name = "layoutControlItem62";
            layoutControlItem62.Size = new System.Drawing.Size(175, 24);
            layoutControlItem62.Text = "Номер";
            layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem62.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlItem76
            // 
            layoutControlItem76.Control = currentDateEdit7;
            layoutControlItem76.CustomizationFormText = "Дата начала";
            layoutControlItem76.Location = new System.Drawing.Point(334, 0);
            layoutControlItem76.Name = "layoutControlItem76";
            layoutControlItem76.Size = new System.Drawing.Size(185, 24);
            layoutControlItem76.Text = "Дата начала";
            layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem76.TextSize = new System.Drawing.Size(65, 13);
            layoutControlItem76.TextToControlDistance = 5;
            // 
            // layoutControlItem77
            // 
            layoutControlItem77.Control = currentDateEdit8;
            layoutControlItem77.CustomizationFormText = "Дата окончания";
            layoutControlItem77.Location = new System.Drawing.Point(519, 0);
            layoutControlItem77.Name = "layoutControlItem77";
            layoutControlItem77.Size = new System.Drawing.Size(198, 24);
            layoutControlItem77.Text = "Дата окончания";
            layoutControlItem77.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem77.TextSize = new System.Drawing.Size(83, 13);
            layoutControlItem77.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Cводный акт, выданный воинской частью (формированием)";
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem23, layoutControlItem75, layoutControlItem87, layoutControlItem98 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 1156);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            layoutControlGroup2.Size = new System.Drawing.Size(741, 71);
            layoutControlGroup2.Text = "Cводный акт, выданный воинской частью (формированием)";
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = currentDateEdit2;
            layoutControlItem23.CustomizationFormText = "Дата выдачи";
            layoutControlItem23.Location = new System.Drawing.Point(466, 0);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(225, 44);
            layoutControlItem23.Text = "Дата выдачи";
            layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem23.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItem75
            // 
            layoutControlItem75.Control = dataTextEdit13;
            layoutControlItem75.CustomizationFormText = "Кем выдан";
            layoutControlItem75.Location = new System.Drawing.Point(233, 0);
            layoutControlItem75.Name = "layoutControlItem75";
            layoutControlItem75.Size = new System.Drawing.Size(233, 44);
            layoutControlItem75.Text = "Кем выдан";
            layoutControlItem75.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem75.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItem87
            // 
            layoutControlItem87.Control = dataTextEdit14;
            layoutControlItem87.CustomizationFormText = "Номер";
            layoutControlItem87.Location = new System.Drawing.Point(0, 0);
            layoutControlItem87.Name = "layoutControlItem87";
            layoutControlItem87.Size = new System.Drawing.Size(233, 44);
            layoutControlItem87.Text = "Номер";
            layoutControlItem87.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem87.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItem98
            // 
            layoutControlItem98.Control = imageControlArmyAct;
            layoutControlItem98.CustomizationFormText = " ";
            layoutControlItem98.Location = new System.Drawing.Point(691, 0);
            layoutControlItem98.Name = "layoutControlItem98";
            layoutControlItem98.Size = new System.Drawing.Size(26, 44);
            layoutControlItem98.Text = " ";
            layoutControlItem98.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem98.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem98.TextSize = new System.Drawing.Size(3, 13);
            layoutControlItem98.TextToControlDistance = 5;
            // 
            // layoutGroupPayment
            // 
            layoutGroupPayment.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
            layoutGroupPayment.Items.AddRange(new BaseLayoutItem[] { layoutControlItem59, layoutControlItem35, layoutControlItem21, layoutControlItem22, layoutControlItem80, layoutControlItem190, layoutControlGroup35, layoutControlGroup37, lcReason });
            layoutGroupPayment.Location = new System.Drawing.Point(0, 1747);
            layoutGroupPayment.Name = "layoutGroupPayment";
            layoutGroupPayment.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            layoutGroupPayment.Size = new System.Drawing.Size(741, 166);
            layoutGroupPayment.Text = "Документ, подтверждающий уплату государственной пошлины";
            // 
            // layoutControlItem59
            // 
            layoutControlItem59.Control = currentDateEdit14;
            layoutControlItem59.CustomizationFormText = "Дата";
            layoutControlItem59.Location = new System.Drawing.Point(482, 23);
            layoutControlItem59.Name = "layoutControlItem59";
            layoutControlItem59.Size = new System.Drawing.Size(209, 44);
            layoutControlItem59.Text = "Дата";
            layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem59.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItem35
            // 
            layoutControlItem35.Control = comboBoxEdit1;
            layoutControlItem35.CustomizationFormText = "Тип";
            layoutControlItem35.Location = new System.Drawing.Point(0, 23);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(325, 44);
            layoutControlItem35.Text = "Тип";
            layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem35.TextSize = new System.Drawing.Size(18, 13);
            layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = dataTextEdit15;
            layoutControlItem21.CustomizationFormText = "Номер";
            layoutControlItem21.Location = new System.Drawing.Point(325, 23);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(103, 44);
            layoutControlItem21.Text = "Номер";
            layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem21.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = dataTextEdit16;
            layoutControlItem22.CustomizationFormText = "Сумма";
            layoutControlItem22.Location = new System.Drawing.Point(428, 23);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(54, 44);
            layoutControlItem22.Text = "Сумма";
            layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem22.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem80
            // 
            layoutControlItem80.Control = imageControlPayment;
            layoutControlItem80.CustomizationFormText = " ";
            layoutControlItem80.Location = new System.Drawing.Point(691, 23);
            layoutControlItem80.Name = "layoutControlItem80";
            layoutControlItem80.Size = new System.Drawing.Size(26, 44);
            layoutControlItem80.Text = " ";
            layoutControlItem80.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem80.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem80.TextSize = new System.Drawing.Size(3, 13);
            layoutControlItem80.TextToControlDistance = 5;
            // 
            // layoutControlItem190
            // 
            layoutControlItem190.Control = checkEdit7;
            layoutControlItem190.CustomizationFormText = "layoutControlItem190";
            layoutControlItem190.Location = new System.Drawing.Point(0, 0);
            layoutControlItem190.Name = "layoutControlItem190";
            layoutControlItem190.Size = new System.Drawing.Size(717, 23);
            layoutControlItem190.Text = "layoutControlItem190";
            layoutControlItem190.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem190.TextToControlDistance = 0;
            layoutControlItem190.TextVisible = false;
            // 
            // layoutControlGroup35
            // 
            layoutControlGroup35.CustomizationFormText = "layoutControlGroup35";
            layoutControlGroup35.GroupBordersVisible = false;
            layoutControlGroup35.Items.AddRange(new BaseLayoutItem[] { layoutControlItem143 });
            layoutControlGroup35.Location = new System.Drawing.Point(0, 91);
            layoutControlGroup35.Name = "layoutControlGroup35";
            layoutControlGroup35.Size = new System.Drawing.Size(717, 24);
            layoutControlGroup35.Text = "layoutControlGroup35";
            layoutControlGroup35.TextVisible = false;
            // 
            // layoutControlItem143
            // 
            layoutControlItem143.Control = tePayment;
            layoutControlItem143.CustomizationFormText = "Платежи ГИС ГМП";
            layoutControlItem143.Location = new System.Drawing.Point(0, 0);
            layoutControlItem143.Name = "layoutControlItem143";
            layoutControlItem143.Size = new System.Drawing.Size(717, 24);
            layoutControlItem143.Text = "Платежи ГИС ГМП";
            layoutControlItem143.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem143.TextSize = new System.Drawing.Size(92, 13);
            layoutControlItem143.TextToControlDistance = 5;
            layoutControlItem143.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup37
            // 
            layoutControlGroup37.CustomizationFormText = "layoutControlGroup37";
            layoutControlGroup37.GroupBordersVisible = false;
            layoutControlGroup37.Items.AddRange(new BaseLayoutItem[] { layoutControlItem191, layoutControlItem193, layoutControlItem194 });
            layoutControlGroup37.Location = new System.Drawing.Point(0, 67);
            layoutControlGroup37.Name = "layoutControlGroup37";
            layoutControlGroup37.Size = new System.Drawing.Size(717, 24);
            layoutControlGroup37.Text = "layoutControlGroup37";
            layoutControlGroup37.TextVisible = false;
            // 
            // layoutControlItem191
            // 
            layoutControlItem191.Control = checkEdit8;
            layoutControlItem191.CustomizationFormText = "layoutControlItem191";
            layoutControlItem191.Location = new System.Drawing.Point(0, 0);
            layoutControlItem191.Name = "layoutControlItem191";
            layoutControlItem191.Size = new System.Drawing.Size(246, 24);
            layoutControlItem191.Text = "layoutControlItem191";
            layoutControlItem191.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem191.TextToControlDistance = 0;
            layoutControlItem191.TextVisible = false;
            // 
            // layoutControlItem193
            // 
            layoutControlItem193.Control = dataTextEdit50;
            layoutControlItem193.CustomizationFormText = "Номер запроса";
            layoutControlItem193.Location = new System.Drawing.Point(246, 0);
            layoutControlItem193.Name = "layoutControlItem193";
            layoutControlItem193.Size = new System.Drawing.Size(260, 24);
            layoutControlItem193.Text = "Номер запроса";
            layoutControlItem193.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem193.TextSize = new System.Drawing.Size(74, 13);
            layoutControlItem193.TextToControlDistance = 5;
            // 
            // layoutControlItem194
            // 
            layoutControlItem194.Control = currentDateEdit26;
            layoutControlItem194.CustomizationFormText = "Дата запроса";
            layoutControlItem194.Location = new System.Drawing.Point(506, 0);
            layoutControlItem194.Name = "layoutControlItem194";
            layoutControlItem194.Size = new System.Drawing.Size(211, 24);
            layoutControlItem194.Text = "Дата запроса";
            layoutControlItem194.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem194.TextSize = new System.Drawing.Size(69, 13);
            layoutControlItem194.TextToControlDistance = 5;
            // 
            // lcReason
            // 
            lcReason.Control = teReason;
            lcReason.CustomizationFormText = "Основание";
            lcReason.Location = new System.Drawing.Point(0, 115);
            lcReason.Name = "lcReason";
            lcReason.Size = new System.Drawing.Size(717, 24);
            lcReason.Text = "Основание";
            lcReason.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lcReason.TextSize = new System.Drawing.Size(55, 13);
            lcReason.TextToControlDistance = 5;
            lcReason.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Документы на право собственности";
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem24 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 2318);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(741, 147);
            layoutControlGroup1.Text = "Документы на право собственности";
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = elementHost1;
            layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(717, 104);
            layoutControlItem24.Text = "layoutControlItem24";
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextToControlDistance = 0;
            layoutControlItem24.TextVisible = false;
            // 
            // layoutGroupPhotocopies
            // 
            layoutGroupPhotocopies.CustomizationFormText = " ";
            layoutGroupPhotocopies.GroupBordersVisible = false;
            layoutGroupPhotocopies.Items.AddRange(new BaseLayoutItem[] { 
                layoutControlItem137, 
                layoutControlGroup55, 
                liPhotocopyPayment2, 
                liPhotocopyStatement, 
                liPhotocopyOtherDocImage,
                liPhotocopyArmy,layoutControlItem95, 
                layoutControlItem316, 
                layoutControlItem377, 
                layoutControlItem378, 
                layoutControlItem380, 
                layoutControlItem381 });
            layoutGroupPhotocopies.Location = new System.Drawing.Point(0, 438);
            layoutGroupPhotocopies.Name = "layoutGroupPhotocopies";
            layoutGroupPhotocopies.Size = new System.Drawing.Size(741, 641);
            layoutGroupPhotocopies.Text = " ";
            // 
            // layoutControlItem137
            // 
            layoutControlItem137.Control = labelControl5;
            layoutControlItem137.CustomizationFormText = "layoutControlItem137";
            layoutControlItem137.Location = new System.Drawing.Point(0, 624);
            layoutControlItem137.Name = "layoutControlItem137";
            layoutControlItem137.Size = new System.Drawing.Size(741, 17);
            layoutControlItem137.Text = "layoutControlItem137";
            layoutControlItem137.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem137.TextToControlDistance = 0;
            layoutControlItem137.TextVisible = false;
            // 
            // layoutControlGroup55
            // 
            layoutControlGroup55.CustomizationFormText = "layoutControlGroup55";
            layoutControlGroup55.GroupBordersVisible = false;
            layoutControlGroup55.Items.AddRange(new BaseLayoutItem[] { layoutGroupCertificate, layoutControlItem124, liPhotocopyActResultInspection, layoutControlItem9, layoutControlItem8, layoutControlItem7, layoutControlItem126, layoutControlItem109, layoutControlItem110, layoutControlItem114, layoutControlItem129, layoutControlItem371, layoutControlItemCertificateImage2 });
            layoutControlGroup55.Location = new System.Drawing.Point(0, 156);
            layoutControlGroup55.Name = "layoutControlGroup55";
            layoutControlGroup55.Size = new System.Drawing.Size(741, 364);
            layoutControlGroup55.Text = "layoutControlGroup55";
            // 
            // layoutGroupCertificate
            // 
            layoutGroupCertificate.CustomizationFormText = "layoutControlGroup21";
            layoutGroupCertificate.GroupBordersVisible = false;
            layoutGroupCertificate.Items.AddRange(new BaseLayoutItem[] { layoutControlItemCertificate, layoutControlItem116, liPhotocopyCertificate, layoutControlItem107, layoutControlItem139 });
            layoutGroupCertificate.Location = new System.Drawing.Point(0, 134);
            layoutGroupCertificate.Name = "layoutGroupCertificate";
            layoutGroupCertificate.Size = new System.Drawing.Size(741, 48);
            layoutGroupCertificate.Text = "layoutGroupCertificate";
            layoutGroupCertificate.TextVisible = false;
            // 
            // layoutControlItemCertificate
            // 
            layoutControlItemCertificate.Control = labelControlCertificate;
            layoutControlItemCertificate.CustomizationFormText = "layoutControlItem117";
            layoutControlItemCertificate.Location = new System.Drawing.Point(0, 0);
            layoutControlItemCertificate.MaxSize = new System.Drawing.Size(0, 24);
            layoutControlItemCertificate.MinSize = new System.Drawing.Size(140, 24);
            layoutControlItemCertificate.Name = "layoutControlItemCertificate";
            layoutControlItemCertificate.Size = new System.Drawing.Size(145, 24);
            layoutControlItemCertificate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemCertificate.Text = "layoutControlItemCertificate";
            layoutControlItemCertificate.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemCertificate.TextToControlDistance = 0;
            layoutControlItemCertificate.TextVisible = false;
            // 
            // layoutControlItem116
            // 
            layoutControlItem116.Control = labelControl1;
            layoutControlItem116.CustomizationFormText = "layoutControlItem116";
            layoutControlItem116.Location = new System.Drawing.Point(0, 24);
            layoutControlItem116.MaxSize = new System.Drawing.Size(0, 24);
            layoutControlItem116.MinSize = new System.Drawing.Size(139, 24);
            layoutControlItem116.Name = "layoutControlItem116";
            layoutControlItem116.Size = new System.Drawing.Size(145, 24);
            layoutControlItem116.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem116.Text = "layoutControlItem116";
            layoutControlItem116.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem116.TextToControlDistance = 0;
            layoutControlItem116.TextVisible = false;
            layoutControlItem116.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liPhotocopyCertificate
            // 
            liPhotocopyCertificate.Control = imageControlCertificate;
            liPhotocopyCertificate.CustomizationFormText = "Сертификат соответствия";
            liPhotocopyCertificate.Location = new System.Drawing.Point(145, 0);
            liPhotocopyCertificate.MinSize = new System.Drawing.Size(26, 26);
            liPhotocopyCertificate.Name = "liPhotocopyCertificate";
            liPhotocopyCertificate.Size = new System.Drawing.Size(28, 48);
            liPhotocopyCertificate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            liPhotocopyCertificate.Text = "Сертификат соответствия";
            liPhotocopyCertificate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            liPhotocopyCertificate.TextSize = new System.Drawing.Size(0, 0);
            liPhotocopyCertificate.TextToControlDistance = 0;
            liPhotocopyCertificate.TextVisible = false;
            // 
            // layoutControlItem107
            // 
            layoutControlItem107.Control = teCertificate;
            layoutControlItem107.CustomizationFormText = "layoutControlItem107";
            layoutControlItem107.Location = new System.Drawing.Point(173, 0);
            layoutControlItem107.Name = "layoutControlItem107";
            layoutControlItem107.Size = new System.Drawing.Size(568, 24);
            layoutControlItem107.Text = "layoutControlItem107";
            layoutControlItem107.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem107.TextToControlDistance = 0;
        }
    }
}
