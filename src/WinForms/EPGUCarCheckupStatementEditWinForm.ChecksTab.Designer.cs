using System;
using DevExpress.XtraGrid.Columns;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarCheckupStatementEditWinForm
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCarCheckupStatementEditWinForm));
            //
            // layoutControlItem61
            //
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(384, 42);
            this.layoutControlItem61.Text = "Кем выдана";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextLocation =  DevExpress.Utils.Locations.Top;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem61.TextToControlDistance = 5;
            //
            // layoutControlItem62
            //
            this.layoutControlItem62.Control = this.currentDateEdit8;
            this.layoutControlItem62.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem62.Location = new System.Drawing.Point(591, 26);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(143, 42);
            this.layoutControlItem62.Text = "Дата выдачи";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextLocation =  DevExpress.Utils.Locations.Top;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem62.TextToControlDistance = 5;
            //
            // layoutControlItem63
            //
            this.layoutControlItem63.Control = this.checkEdit1;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItem63.Text = "layoutControlItem63";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextToControlDistance = 0;
            this.layoutControlItem63.TextVisible = false;
            //
            // layoutControlItem64
            //
            this.layoutControlItem64.Control = this.dataTextEdit23;
            this.layoutControlItem64.CustomizationFormText = "Номер запроса";
            this.layoutControlItem64.Location = new System.Drawing.Point(127, 68);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem64.Text = "Номер запроса";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(74, 13);
            this.layoutControlItem64.TextToControlDistance = 5;
            //
            // layoutControlItem65
            //
            this.layoutControlItem65.Control = this.currentDateEdit10;
            this.layoutControlItem65.CustomizationFormText = "Дата запроса";
            this.layoutControlItem65.Location = new System.Drawing.Point(515, 68);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem65.Text = "Дата запроса";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItem65.TextToControlDistance = 5;
            //
            // layoutControlItem66
            //
            this.layoutControlItem66.Control = this.imageControl3;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItem66.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem66.Text = "layoutControlItem66";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextToControlDistance = 0;
            this.layoutControlItem66.TextVisible = false;
            //
            // layoutControlGroup13
            //
            this.layoutControlGroup13.CustomizationFormText = "Выписка из ЕГРЮЛ";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.layoutControlItem83,
            this.layoutControlItem84,
            this.layoutControlItem85,
            this.layoutControlItem86});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 333);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(758, 135);
            this.layoutControlGroup13.Text = "Выписка из ЕГРЮЛ";
            //
            // layoutControlItem67
            //
            this.layoutControlItem67.Control = this.checkEdit2;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(707, 26);
            this.layoutControlItem67.Text = "layoutControlItem67";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextToControlDistance = 0;
            this.layoutControlItem67.TextVisible = false;
            //
            // layoutControlItem68
            //
            this.layoutControlItem68.Control = this.imageControl4;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem68.Text = "layoutControlItem68";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextToControlDistance = 0;
            this.layoutControlItem68.TextVisible = false;
            //
            // layoutControlItem70
            //
            this.layoutControlItem70.Control = this.dataTextEdit24;
            this.layoutControlItem70.CustomizationFormText = "Серия";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(84, 42);
            this.layoutControlItem70.Text = "Серия";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem70.TextLocation =  DevExpress.Utils.Locations.Top;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem70.TextToControlDistance = 5;
            //
            // layoutControlItem71
            //
            this.layoutControlItem71.Control = this.dataTextEdit25;
            this.layoutControlItem71.CustomizationFormText = "Номер";
            this.layoutControlItem71.Location = new System.Drawing.Point(84, 26);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(123, 42);
            this.layoutControlItem71.Text = "Номер";
            this.layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem71.TextLocation =  DevExpress.Utils.Locations.Top;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem71.TextToControlDistance = 5;
            //
            // layoutControlItem72
            //
            this.layoutControlItem72.Control = this.dataTextEdit26;
            this.layoutControlItem72.CustomizationFormText = "Кем выдана";
            this.layoutControlItem72.Location = new System.Drawing.Point(207, 26);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(385, 42);
            this.layoutControlItem72.Text = "Кем выдана";
            this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem72.TextLocation =  DevExpress.Utils.Locations.Top;
            this.layoutControlItem72.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem72.TextToControlDistance = 5;
            //
            // layoutControlItem83
            //
            this.layoutControlItem83.Control = this.currentDateEdit11;
            this.layoutControlItem83.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem83.Location = new System.Drawing.Point(592, 26);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(142, 42);
            this.layoutControlItem83.Text = "Дата выдачи";
            this.layoutControlItem83.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem83.TextLocation =  DevExpress.Utils.Locations.Top;
            this.layoutControlItem83.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem83.TextToControlDistance = 5;
            //
            // layoutControlItem84
            //
            this.layoutControlItem84.Control = this.checkEdit3;
            this.layoutControlItem84.CustomizationFormText = "layoutControlItem84";
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItem84.Text = "layoutControlItem84";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem84.TextToControlDistance = 0;
            this.layoutControlItem84.TextVisible = false;
            //
            // layoutControlItem85
            //
            this.layoutControlItem85.Control = this.dataTextEdit27;
            this.layoutControlItem85.CustomizationFormText = "Номер запроса";
            this.layoutControlItem85.Location = new System.Drawing.Point(127, 68);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem85.Text = "Номер запроса";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(74, 13);
            //
            // layoutControlItem86
            //
            this.layoutControlItem86.Control = this.currentDateEdit12;
            this.layoutControlItem86.CustomizationFormText = "Дата запроса";
            this.layoutControlItem86.Location = new System.Drawing.Point(515, 68);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem86.Text = "Дата запроса";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(74, 13);
            //
            // xtraTabPage8
            //
            this.xtraTabPage8.Controls.Add(this.layoutControl8);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(778, 410);
            this.xtraTabPage8.Text = "Проверки";
            //
            // layoutControl8
            //
            this.layoutControl8.Controls.Add(this.lStatusFnsDivisionDeregistration);
            this.layoutControl8.Controls.Add(this.bFnsDivisionDeregistration);
            this.layoutControl8.Controls.Add(this.lStatusFnsDivision);
            this.layoutControl8.Controls.Add(this.bFnsDivision);
            this.layoutControl8.Controls.Add(this.linkLabel2);
            this.layoutControl8.Controls.Add(this.btnPayment);
            this.layoutControl8.Controls.Add(this.linkLabel9);
            this.layoutControl8.Controls.Add(this.btnStealingSvr);
            this.layoutControl8.Controls.Add(this.linkLabel8);
            this.layoutControl8.Controls.Add(this.btnStealingPsm);
            this.layoutControl8.Controls.Add(this.linkLabel7);
            this.layoutControl8.Controls.Add(this.btnStealing);
            this.layoutControl8.Controls.Add(this.linkLabel1);
            this.layoutControl8.Controls.Add(this.btnFNSULSMEV);
            this.layoutControl8.Controls.Add(this.label5);
            this.layoutControl8.Controls.Add(this.btnAll);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(686, 72, 250, 350);
            this.layoutControl8.Root = this.layoutControlGroup64;
            this.layoutControl8.Size = new System.Drawing.Size(778, 410);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            //
            // lStatusFnsDivisionDeregistration
            //
            this.lStatusFnsDivisionDeregistration.Location = new System.Drawing.Point(208, 221);
            this.lStatusFnsDivisionDeregistration.Name = "lStatusFnsDivisionDeregistration";
            this.lStatusFnsDivisionDeregistration.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lStatusFnsDivisionDeregistration.Size = new System.Drawing.Size(558, 20);
            this.lStatusFnsDivisionDeregistration.TabIndex = 69;
            this.lStatusFnsDivisionDeregistration.TabStop = true;
            this.lStatusFnsDivisionDeregistration.Text = "Статус 11";
            //
            // bFnsDivisionDeregistration
            //
            this.bFnsDivisionDeregistration.Image = ((System.Drawing.Image)(resources.GetObject("bFnsDivisionDeregistration.Image")));
            this.bFnsDivisionDeregistration.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bFnsDivisionDeregistration.Location = new System.Drawing.Point(12, 221);
            this.bFnsDivisionDeregistration.Name = "bFnsDivisionDeregistration";
            this.bFnsDivisionDeregistration.Size = new System.Drawing.Size(27, 22);
            this.bFnsDivisionDeregistration.StyleController = this.layoutControl8;
            this.bFnsDivisionDeregistration.TabIndex = 83;
            //
            // lStatusFnsDivision
            //
            this.lStatusFnsDivision.Location = new System.Drawing.Point(208, 195);
            this.lStatusFnsDivision.Name = "lStatusFnsDivision";
            this.lStatusFnsDivision.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lStatusFnsDivision.Size = new System.Drawing.Size(558, 20);
            this.lStatusFnsDivision.TabIndex = 69;
            this.lStatusFnsDivision.TabStop = true;
            this.lStatusFnsDivision.Text = "Статус 10";
            //
            // bFnsDivision
            //
            this.bFnsDivision.Image = ((System.Drawing.Image)(resources.GetObject("bFnsDivision.Image")));
            this.bFnsDivision.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bFnsDivision.Location = new System.Drawing.Point(12, 195);
            this.bFnsDivision.Name = "bFnsDivision";
            this.bFnsDivision.Size = new System.Drawing.Size(27, 22);
            this.bFnsDivision.StyleController = this.layoutControl8;
            this.bFnsDivision.TabIndex = 82;
            //
            // linkLabel2
            //
            this.linkLabel2.Location = new System.Drawing.Point(142, 169);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(624, 20);
            this.linkLabel2.TabIndex = 69;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 9";
            //
            // btnPayment
            //
            this.btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
            this.btnPayment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPayment.Location = new System.Drawing.Point(12, 169);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(26, 22);
            this.btnPayment.StyleController = this.layoutControl8;
            this.btnPayment.TabIndex = 81;
            //
            // linkLabel9
            //
            this.linkLabel9.Location = new System.Drawing.Point(142, 127);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel9.Size = new System.Drawing.Size(624, 20);
            this.linkLabel9.TabIndex = 69;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "Статус 6";
            //
            // btnStealingSvr
            //
            this.btnStealingSvr.Image = ((System.Drawing.Image)(resources.GetObject("btnStealingSvr.Image")));
            this.btnStealingSvr.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStealingSvr.Location = new System.Drawing.Point(12, 127);
            this.btnStealingSvr.Name = "btnStealingSvr";
            this.btnStealingSvr.Size = new System.Drawing.Size(26, 22);
            this.btnStealingSvr.StyleController = this.layoutControl8;
            this.btnStealingSvr.TabIndex = 69;
            //
            // linkLabel8
            //
            this.linkLabel8.Location = new System.Drawing.Point(142, 101);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel8.Size = new System.Drawing.Size(624, 20);
            this.linkLabel8.TabIndex = 69;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "Статус 5";
            //
            // btnStealingPsm
            //
            this.btnStealingPsm.Image = ((System.Drawing.Image)(resources.GetObject("btnStealingPsm.Image")));
            this.btnStealingPsm.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStealingPsm.Location = new System.Drawing.Point(12, 101);
            this.btnStealingPsm.Name = "btnStealingPsm";
            this.btnStealingPsm.Size = new System.Drawing.Size(26, 22);
            this.btnStealingPsm.StyleController = this.layoutControl8;
            this.btnStealingPsm.TabIndex = 69;
            //
            // linkLabel7
            //
            this.linkLabel7.Location = new System.Drawing.Point(142, 75);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel7.Size = new System.Drawing.Size(624, 20);
            this.linkLabel7.TabIndex = 69;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Статус 4";
            //
            // btnStealing
            //
            this.btnStealing.Image = ((System.Drawing.Image)(resources.GetObject("btnStealing.Image")));
            this.btnStealing.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStealing.Location = new System.Drawing.Point(12, 75);
            this.btnStealing.Name = "btnStealing";
            this.btnStealing.Size = new System.Drawing.Size(26, 22);
            this.btnStealing.StyleController = this.layoutControl8;
            this.btnStealing.TabIndex = 69;
            //
            // linkLabel1
            //
            this.linkLabel1.Location = new System.Drawing.Point(142, 49);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(624, 20);
            this.linkLabel1.TabIndex = 69;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            //
            // btnFNSULSMEV
            //
            this.btnFNSULSMEV.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSULSMEV.Image")));
            this.btnFNSULSMEV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFNSULSMEV.Location = new System.Drawing.Point(12, 49);
            this.btnFNSULSMEV.Name = "btnFNSULSMEV";
            this.btnFNSULSMEV.Size = new System.Drawing.Size(26, 22);
            this.btnFNSULSMEV.StyleController = this.layoutControl8;
            this.btnFNSULSMEV.TabIndex = 69;
            //
            // label5
            //
            this.label5.Location = new System.Drawing.Point(42, 12);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label5.Size = new System.Drawing.Size(724, 22);
            this.label5.TabIndex = 103;
            this.label5.Text = "Провести все проверки";
            //
            // btnAll
            //
            this.btnAll.Image = ((System.Drawing.Image)(resources.GetObject("btnAll.Image")));
            this.btnAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAll.Location = new System.Drawing.Point(12, 12);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(26, 22);
            this.btnAll.StyleController = this.layoutControl8;
            this.btnAll.TabIndex = 69;
            //
            // layoutControlGroup64
            //
            this.layoutControlGroup64.CustomizationFormText = "Root";
            this.layoutControlGroup64.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup64.GroupBordersVisible = false;
            this.layoutControlGroup64.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem113,
            this.layoutControlItem115,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.layoutControlItem176,
            this.layoutControlItem178,
            this.layoutControlItem179,
            this.layoutControlItem180,
            this.layoutControlItem181,
            this.layoutControlItem182,
            this.layoutControlItem183,
            this.layoutControlItem184,
            this.emptySpaceItem11,
            this.layoutControlItem185,
            this.layoutControlItem186,
            this.lgFnsDivision});
            this.layoutControlGroup64.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup64.Name = "Root";
            this.layoutControlGroup64.Size = new System.Drawing.Size(778, 410);
            this.layoutControlGroup64.Text = "Root";
            //
            // layoutControlItem113
            //
            this.layoutControlItem113.Control = this.btnAll;
            this.layoutControlItem113.CustomizationFormText = "layoutControlItem113";
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem113.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem113.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem113.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem113.Text = "layoutControlItem113";
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextToControlDistance = 0;
            this.layoutControlItem113.TextVisible = false;
            //
            // layoutControlItem115
            //
            this.layoutControlItem115.Control = this.label5;
            this.layoutControlItem115.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem115.Location = new System.Drawing.Point(30, 0);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem115.Text = "layoutControlItem115";
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextToControlDistance = 0;
            this.layoutControlItem115.TextVisible = false;
            //
            // emptySpaceItem9
            //
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 235);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(758, 155);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem10
            //
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(0, 11);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(10, 11);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(758, 11);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem176
            //
            this.layoutControlItem176.Control = this.btnFNSULSMEV;
            this.layoutControlItem176.CustomizationFormText = "layoutControlItem176";
            this.layoutControlItem176.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem176.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem176.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem176.Name = "layoutControlItem176";
            this.layoutControlItem176.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem176.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem176.Text = "layoutControlItem176";
            this.layoutControlItem176.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem176.TextToControlDistance = 0;
            this.layoutControlItem176.TextVisible = false;
            //
            // layoutControlItem178
            //
            this.layoutControlItem178.Control = this.linkLabel1;
            this.layoutControlItem178.CustomizationFormText = "Сведения из ЕГ***";
            this.layoutControlItem178.Location = new System.Drawing.Point(30, 37);
            this.layoutControlItem178.Name = "layoutControlItem178";
            this.layoutControlItem178.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem178.Text = "Сведения из ЕГ***";
            this.layoutControlItem178.TextSize = new System.Drawing.Size(97, 13);
            //
            // layoutControlItem179
            //
            this.layoutControlItem179.Control = this.btnStealing;
            this.layoutControlItem179.CustomizationFormText = "layoutControlItem179";
            this.layoutControlItem179.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItem179.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem179.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem179.Name = "layoutControlItem179";
            this.layoutControlItem179.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem179.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem179.Text = "layoutControlItem179";
            this.layoutControlItem179.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem179.TextToControlDistance = 0;
            this.layoutControlItem179.TextVisible = false;
            //
            // layoutControlItem180
            //
            this.layoutControlItem180.Control = this.linkLabel7;
            this.layoutControlItem180.CustomizationFormText = "Угон";
            this.layoutControlItem180.Location = new System.Drawing.Point(30, 63);
            this.layoutControlItem180.Name = "layoutControlItem180";
            this.layoutControlItem180.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem180.Text = "Угон";
            this.layoutControlItem180.TextSize = new System.Drawing.Size(97, 13);
            //
            // layoutControlItem181
            //
            this.layoutControlItem181.Control = this.btnStealingPsm;
            this.layoutControlItem181.CustomizationFormText = "layoutControlItem181";
            this.layoutControlItem181.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem181.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem181.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem181.Name = "layoutControlItem181";
            this.layoutControlItem181.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem181.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem181.Text = "layoutControlItem181";
            this.layoutControlItem181.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem181.TextToControlDistance = 0;
            this.layoutControlItem181.TextVisible = false;
            //
            // layoutControlItem182
            //
            this.layoutControlItem182.Control = this.linkLabel8;
            this.layoutControlItem182.CustomizationFormText = "Хищение ПСМ";
            this.layoutControlItem182.Location = new System.Drawing.Point(30, 89);
            this.layoutControlItem182.Name = "layoutControlItem182";
            this.layoutControlItem182.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem182.Text = "Хищение ПСМ";
            this.layoutControlItem182.TextSize = new System.Drawing.Size(97, 13);
            //
            // layoutControlItem183
            //
            this.layoutControlItem183.Control = this.btnStealingSvr;
            this.layoutControlItem183.CustomizationFormText = "layoutControlItem183";
            this.layoutControlItem183.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem183.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem183.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem183.Name = "layoutControlItem183";
            this.layoutControlItem183.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem183.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem183.Text = "layoutControlItem183";
            this.layoutControlItem183.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem183.TextToControlDistance = 0;
            this.layoutControlItem183.TextVisible = false;
            //
            // layoutControlItem184
            //
            this.layoutControlItem184.Control = this.linkLabel9;
            this.layoutControlItem184.CustomizationFormText = "Хищение СВР";
            this.layoutControlItem184.Location = new System.Drawing.Point(30, 115);
            this.layoutControlItem184.Name = "layoutControlItem184";
            this.layoutControlItem184.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem184.Text = "Хищение СВР";
            this.layoutControlItem184.TextSize = new System.Drawing.Size(97, 13);
            //
            // emptySpaceItem11
            //
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 141);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(758, 16);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem185
            //
            this.layoutControlItem185.Control = this.btnPayment;
            this.layoutControlItem185.CustomizationFormText = "layoutControlItem185";
            this.layoutControlItem185.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem185.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem185.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem185.Name = "layoutControlItem185";
            this.layoutControlItem185.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem185.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem185.Text = "layoutControlItem185";
            this.layoutControlItem185.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem185.TextToControlDistance = 0;
            this.layoutControlItem185.TextVisible = false;
            //
            // layoutControlItem186
            //
            this.layoutControlItem186.Control = this.linkLabel2;
            this.layoutControlItem186.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem186.Location = new System.Drawing.Point(30, 157);
            this.layoutControlItem186.Name = "layoutControlItem186";
            this.layoutControlItem186.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem186.Text = "Платежи ГИС ГМП";
            this.layoutControlItem186.TextSize = new System.Drawing.Size(97, 13);
            //
            // lgFnsDivision
            //
            this.lgFnsDivision.CustomizationFormText = "lgFnsDivision";
            this.lgFnsDivision.GroupBordersVisible = false;
            this.lgFnsDivision.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcStatusFnsDivision,
            this.liButtonFnsDivision,
            this.liButtonFnsDivisionDeregistration,
            this.lcStatusFnsDivisionDeregistration});
            this.lgFnsDivision.Location = new System.Drawing.Point(0, 183);
            this.lgFnsDivision.Name = "lgFnsDivision";
            this.lgFnsDivision.Size = new System.Drawing.Size(758, 52);
            this.lgFnsDivision.Text = "lgFnsDivision";
            this.lgFnsDivision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            //
            // lcStatusFnsDivision
            //
            this.lcStatusFnsDivision.Control = this.lStatusFnsDivision;
            this.lcStatusFnsDivision.CustomizationFormText = "ФНС ОП о постановке на учет";
            this.lcStatusFnsDivision.Location = new System.Drawing.Point(31, 0);
            this.lcStatusFnsDivision.Name = "lcStatusFnsDivision";
            this.lcStatusFnsDivision.Size = new System.Drawing.Size(727, 26);
            this.lcStatusFnsDivision.Text = "ФНС ОП о постановке на учет";
            this.lcStatusFnsDivision.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcStatusFnsDivision.TextSize = new System.Drawing.Size(160, 13);
            this.lcStatusFnsDivision.TextToControlDistance = 5;
            //
            // liButtonFnsDivision
            //
            this.liButtonFnsDivision.Control = this.bFnsDivision;
            this.liButtonFnsDivision.CustomizationFormText = "liButtonFnsDivision";
            this.liButtonFnsDivision.Location = new System.Drawing.Point(0, 0);
            this.liButtonFnsDivision.Name = "liButtonFnsDivision";
            this.liButtonFnsDivision.Size = new System.Drawing.Size(31, 26);
            this.liButtonFnsDivision.Text = "liButtonFnsDivision";
            this.liButtonFnsDivision.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liButtonFnsDivision.TextSize = new System.Drawing.Size(0, 0);
            this.liButtonFnsDivision.TextToControlDistance = 0;
            this.liButtonFnsDivision.TextVisible = false;
            //
            // liButtonFnsDivisionDeregistration
            //
            this.liButtonFnsDivisionDeregistration.Control = this.bFnsDivisionDeregistration;
            this.liButtonFnsDivisionDeregistration.CustomizationFormText = "liButtonFnsDivisionDeregistration";
            this.liButtonFnsDivisionDeregistration.Location = new System.Drawing.Point(0, 26);
            this.liButtonFnsDivisionDeregistration.Name = "liButtonFnsDivisionDeregistration";
            this.liButtonFnsDivisionDeregistration.Size = new System.Drawing.Size(31, 26);
            this.liButtonFnsDivisionDeregistration.Text = "liButtonFnsDivisionDeregistration";
            this.liButtonFnsDivisionDeregistration.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liButtonFnsDivisionDeregistration.TextSize = new System.Drawing.Size(0, 0);
            this.liButtonFnsDivisionDeregistration.TextToControlDistance = 0;
            this.liButtonFnsDivisionDeregistration.TextVisible = false;
            //
            // lcStatusFnsDivisionDeregistration
            //
            this.lcStatusFnsDivisionDeregistration.Control = this.lStatusFnsDivisionDeregistration;
            this.lcStatusFnsDivisionDeregistration.CustomizationFormText = "ФНС ОП о снятии с учета";
            this.lcStatusFnsDivisionDeregistration.Location = new System.Drawing.Point(31, 26);
            this.lcStatusFnsDivisionDeregistration.Name = "lcStatusFnsDivisionDeregistration";
            this.lcStatusFnsDivisionDeregistration.Size = new System.Drawing.Size(727, 26);
            this.lcStatusFnsDivisionDeregistration.Text = "ФНС ОП о снятии с учета";
            this.lcStatusFnsDivisionDeregistration.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcStatusFnsDivisionDeregistration.TextSize = new System.Drawing.Size(160, 13);
            this.lcStatusFnsDivisionDeregistration.TextToControlDistance = 5;
            //
            // colNote
            //
            this.colNote.Caption = "Примечание";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 22;
            this.colNote.Width = 100;
            //
            // layoutControl4
            //
            this.layoutControl4.Controls.Add(this.dataTextEdit61);
            this.layoutControl4.Controls.Add(this.dataTextEdit60);
            this.layoutControl4.Controls.Add(this.dataTextEdit59);
            this.layoutControl4.Controls.Add(this.imageStatus6);
            this.layoutControl4.Controls.Add(this.label11);
            this.layoutControl4.Controls.Add(this.imageStatus5);
            this.layoutControl4.Controls.Add(this.label10);
            this.layoutControl4.Controls.Add(this.imageStatus4);
            this.layoutControl4.Controls.Add(this.label9);
            this.layoutControl4.Controls.Add(this.imageStatus1);
            this.layoutControl4.Controls.Add(this.label6);
            this.layoutControl4.Controls.Add(this.currentDateWithTimeEdit2);
            this.layoutControl4.Controls.Add(this.labelControl3);
            this.layoutControl4.Controls.Add(this.dataTextEdit56);
            this.layoutControl4.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl4.Controls.Add(this.label3);
            this.layoutControl4.Controls.Add(this.dataTextEdit42);
            this.layoutControl4.Controls.Add(this.checkEdit18);
            this.layoutControl4.Controls.Add(this.dataTextEdit41);
            this.layoutControl4.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl4.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl4.Controls.Add(this.labelControl2);
            this.layoutControl4.Controls.Add(this.label2);
            this.layoutControl4.Controls.Add(this.label1);
            this.layoutControl4.Controls.Add(this.dataTextEdit3);
            this.layoutControl4.Controls.Add(this.dataTextEdit2);
            this.layoutControl4.Controls.Add(this.dataTextEdit1);
            this.layoutControl4.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl4.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl4.Controls.Add(this.currentDateEdit6);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1079, 166, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup7;
            this.layoutControl4.Size = new System.Drawing.Size(784, 228);
            this.layoutControl4.TabIndex = 22;
            this.layoutControl4.Text = "layoutControl4";
            //
            // dataTextEdit61
            //
            this.dataTextEdit61.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceLocation", true));
            this.dataTextEdit61.Location = new System.Drawing.Point(142, 228);
            this.dataTextEdit61.Name = "dataTextEdit61";
            this.dataTextEdit61.Size = new System.Drawing.Size(613, 20);
            this.dataTextEdit61.StyleController = this.layoutControl4;
            this.dataTextEdit61.TabIndex = 71;
            //
            // dataTextEdit60
            //
            this.dataTextEdit60.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InfoForInforming", true));
            this.dataTextEdit60.Location = new System.Drawing.Point(548, 252);
            this.dataTextEdit60.Name = "dataTextEdit60";
            this.dataTextEdit60.Size = new System.Drawing.Size(207, 20);
            this.dataTextEdit60.StyleController = this.layoutControl4;
            this.dataTextEdit60.TabIndex = 71;
            //
            // dataTextEdit59
            //
            this.dataTextEdit59.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WayOfInforming", true));
            this.dataTextEdit59.Location = new System.Drawing.Point(142, 252);
            this.dataTextEdit59.Name = "dataTextEdit59";
            this.dataTextEdit59.Size = new System.Drawing.Size(223, 20);
            this.dataTextEdit59.StyleController = this.layoutControl4;
            this.dataTextEdit59.TabIndex = 70;
            //
            // imageStatus6
            //
            this.imageStatus6.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus6.Image")));
            this.imageStatus6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus6.Location = new System.Drawing.Point(729, 302);
            this.imageStatus6.Name = "imageStatus6";
            this.imageStatus6.Size = new System.Drawing.Size(26, 22);
            this.imageStatus6.StyleController = this.layoutControl4;
            this.imageStatus6.TabIndex = 69;
            //
            // label11
            //
            this.label11.Location = new System.Drawing.Point(477, 302);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(170, 0, 0, 0);
            this.label11.Size = new System.Drawing.Size(248, 22);
            this.label11.TabIndex = 73;
            this.label11.Text = "Хищение СВР";
            //
            // imageStatus5
            //
            this.imageStatus5.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus5.Image")));
            this.imageStatus5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus5.Location = new System.Drawing.Point(447, 302);
            this.imageStatus5.Name = "imageStatus5";
            this.imageStatus5.Size = new System.Drawing.Size(26, 22);
            this.imageStatus5.StyleController = this.layoutControl4;
            this.imageStatus5.TabIndex = 69;
            //
            // label10
            //
            this.label10.Location = new System.Drawing.Point(155, 302);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(210, 0, 0, 0);
            this.label10.Size = new System.Drawing.Size(288, 22);
            this.label10.TabIndex = 73;
            this.label10.Text = "Хищение ПСМ";
            //
            // imageStatus4
            //
            this.imageStatus4.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus4.Image")));
            this.imageStatus4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus4.Location = new System.Drawing.Point(125, 302);
            this.imageStatus4.Name = "imageStatus4";
            this.imageStatus4.Size = new System.Drawing.Size(26, 22);
            this.imageStatus4.StyleController = this.layoutControl4;
            this.imageStatus4.TabIndex = 69;
            //
            // label9
            //
            this.label9.Location = new System.Drawing.Point(12, 302);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 22);
            this.label9.TabIndex = 73;
            this.label9.Text = "Угон";
            //
            // imageStatus1
            //
            this.imageStatus1.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus1.Image")));
            this.imageStatus1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus1.Location = new System.Drawing.Point(125, 276);
            this.imageStatus1.Name = "imageStatus1";
            this.imageStatus1.Size = new System.Drawing.Size(26, 22);
            this.imageStatus1.StyleController = this.layoutControl4;
            this.imageStatus1.TabIndex = 69;
            //
            // label6
            //
            this.label6.Location = new System.Drawing.Point(12, 276);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 22);
            this.label6.TabIndex = 72;
            this.label6.Text = "Сведения из ЕГ***";
            //
            // currentDateWithTimeEdit2
            //
            this.currentDateWithTimeEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "SlotDatetime", true));
            this.currentDateWithTimeEdit2.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit2.Location = new System.Drawing.Point(170, 204);
            this.currentDateWithTimeEdit2.Name = "currentDateWithTimeEdit2";
            this.currentDateWithTimeEdit2.Size = new System.Drawing.Size(585, 20);
            this.currentDateWithTimeEdit2.TabIndex = 69;
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(12, 180);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(137, 15);
            this.labelControl3.StyleController = this.layoutControl4;
            this.labelControl3.TabIndex = 69;
            this.labelControl3.Text = "Дата и время записи на ТО";
            //
            // dataTextEdit56
            //
            this.dataTextEdit56.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "CheckupSchedule", true));
            this.dataTextEdit56.Enabled = false;
        }
    }
}
