/*
 * Sets up designer layout: a checks panel pairing icon buttons with status link labels, and a
 * header panel whose editors bind to the model and view-model binding sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;


namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm : FakeEPGUCertificateIssueStatementEditWinForm, IEPGUCertificateIssueStatementEditView
    {

        /// <summary>
        /// Loads images from the form's resources; every referenced control and binding source must
        /// already exist, or assigning their properties throws.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCertificateIssueStatementEditWinForm));
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.linkLabel4);
            this.layoutControl11.Controls.Add(this.btnUSMT);
            this.layoutControl11.Controls.Add(this.btnDeprivationInfo);
            this.layoutControl11.Controls.Add(this.linkLabel1);
            this.layoutControl11.Controls.Add(this.btnEducationLicence);
            this.layoutControl11.Controls.Add(this.linkLabel2);
            this.layoutControl11.Controls.Add(this.btnPayment);
            this.layoutControl11.Controls.Add(this.linkLabel3);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1041, 289, 250, 350);
            this.layoutControl11.Root = this.Root;
            this.layoutControl11.Size = new System.Drawing.Size(778, 512);
            this.layoutControl11.TabIndex = 0;
            this.layoutControl11.Text = "layoutControl11";
            label5.Location = new System.Drawing.Point(42, 12);
            label5.Name = "label5";
            label5.Padding = new Padding(0, 3, 0, 0);
            label5.Size = new System.Drawing.Size(707, 22);
            label5.TabIndex = 103;
            label5.Text = "Провести все проверки";
            // 
            // btnAll
            // 
            btnAll.Image = ((System.Drawing.Image)(resources.GetObject("btnAll.Image")));
            btnAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAll.Location = new System.Drawing.Point(12, 12);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(26, 22);
            this.btnAll.StyleController = this.layoutControl11;
            this.btnAll.TabIndex = 56;
            // 
            // linkLabel7
            // 
            this.linkLabel7.Location = new System.Drawing.Point(206, 152);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel7.Size = new System.Drawing.Size(543, 22);
            this.linkLabel7.TabIndex = 51;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Статус 1";
            // 
            // btnGibdd
            // 
            btnGibdd.Image = ((System.Drawing.Image)(resources.GetObject("btnGibdd.Image")));
            btnGibdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGibdd.Location = new System.Drawing.Point(12, 152);
            this.btnGibdd.Name = "btnGibdd";
            this.btnGibdd.Size = new System.Drawing.Size(26, 22);
            this.btnGibdd.StyleController = this.layoutControl11;
            this.btnGibdd.TabIndex = 55;
            // 
            // linkLabel6
            // 
            this.linkLabel6.Location = new System.Drawing.Point(206, 126);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel6.Size = new System.Drawing.Size(543, 22);
            this.linkLabel6.TabIndex = 50;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Статус 1";
            // 
            // btnAdministration
            // 
            btnAdministration.Image = ((System.Drawing.Image)(resources.GetObject("btnAdministration.Image")));
            btnAdministration.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdministration.Location = new System.Drawing.Point(12, 126);
            this.btnAdministration.Name = "btnAdministration";
            this.btnAdministration.Size = new System.Drawing.Size(26, 22);
            this.btnAdministration.StyleController = this.layoutControl11;
            this.btnAdministration.TabIndex = 54;
            // 
            // linkLabel5
            // 
            this.linkLabel5.Location = new System.Drawing.Point(206, 100);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel5.Size = new System.Drawing.Size(543, 22);
            this.linkLabel5.TabIndex = 49;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Статус 1";
            // 
            // btnCertificate
            // 
            btnCertificate.Image = ((System.Drawing.Image)(resources.GetObject("btnCertificate.Image")));
            btnCertificate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCertificate.Location = new System.Drawing.Point(12, 100);
            this.btnCertificate.Name = "btnCertificate";
            this.btnCertificate.Size = new System.Drawing.Size(26, 22);
            this.btnCertificate.StyleController = this.layoutControl11;
            this.btnCertificate.TabIndex = 53;
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(206, 74);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel4.Size = new System.Drawing.Size(543, 22);
            this.linkLabel4.TabIndex = 48;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Статус 1";
            // 
            // btnUSMT
            // 
            btnUSMT.Image = ((System.Drawing.Image)(resources.GetObject("btnUSMT.Image")));
            btnUSMT.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUSMT.Location = new System.Drawing.Point(12, 74);
            this.btnUSMT.Name = "btnUSMT";
            this.btnUSMT.Size = new System.Drawing.Size(26, 22);
            this.btnUSMT.StyleController = this.layoutControl11;
            this.btnUSMT.TabIndex = 52;
            // 
            // btnDeprivationInfo
            // 
            btnDeprivationInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnDeprivationInfo.Image")));
            btnDeprivationInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeprivationInfo.Location = new System.Drawing.Point(12, 48);
            this.btnDeprivationInfo.Name = "btnDeprivationInfo";
            this.btnDeprivationInfo.Size = new System.Drawing.Size(26, 22);
            this.btnDeprivationInfo.StyleController = this.layoutControl11;
            this.btnDeprivationInfo.TabIndex = 51;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(206, 48);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(543, 22);
            this.linkLabel1.TabIndex = 47;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // btnEducationLicence
            // 
            btnEducationLicence.Image = ((System.Drawing.Image)(resources.GetObject("btnEducationLicence.Image")));
            btnEducationLicence.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEducationLicence.Location = new System.Drawing.Point(12, 188);
            this.btnEducationLicence.Name = "btnEducationLicence";
            this.btnEducationLicence.Size = new System.Drawing.Size(26, 22);
            this.btnEducationLicence.StyleController = this.layoutControl11;
            this.btnEducationLicence.TabIndex = 63;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(206, 188);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(543, 22);
            this.linkLabel2.TabIndex = 48;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 1";
            // 
            // btnPayment
            // 
            btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
            btnPayment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPayment.Location = new System.Drawing.Point(12, 214);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(26, 22);
            this.btnPayment.StyleController = this.layoutControl11;
            this.btnPayment.TabIndex = 60;
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(206, 214);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel3.Size = new System.Drawing.Size(543, 22);
            this.linkLabel3.TabIndex = 49;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Статус 1";
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem64,
            this.layoutControlItem131,
            this.emptySpaceItem7,
            this.layoutControlItem92,
            this.layoutControlItem132,
            this.layoutControlItem89,
            this.layoutControlItem133,
            this.emptySpaceItem8,
            this.layoutControlItem153,
            this.layoutControlItem154,
            this.layoutControlItem155,
            this.layoutControlItem156,
            this.layoutControlItem157,
            this.layoutControlItem158,
            this.layoutControlItem159,
            this.layoutControlItem160,
            this.layoutControlItem161,
            this.emptySpaceItem9,
            this.layoutControlItem162});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(761, 607);
            this.Root.Text = "Root";
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.btnDeprivationInfo;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "layoutControlItem64";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextToControlDistance = 0;
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.linkLabel1;
            this.layoutControlItem131.CustomizationFormText = "layoutControlItem131";
            this.layoutControlItem131.Location = new System.Drawing.Point(30, 36);
            this.layoutControlItem131.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem131.MinSize = new System.Drawing.Size(188, 26);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Size = new System.Drawing.Size(711, 26);
            this.layoutControlItem131.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem131.Text = "СМЭВ МВД";
            this.layoutControlItem131.TextSize = new System.Drawing.Size(161, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 228);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 359);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 359);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(741, 359);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.btnEducationLicence;
            this.layoutControlItem92.CustomizationFormText = "layoutControlItem92";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem92.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem92.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem92.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem92.Text = "layoutControlItem92";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextToControlDistance = 0;
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.linkLabel2;
            this.layoutControlItem132.CustomizationFormText = "layoutControlItem132";
            this.layoutControlItem132.Location = new System.Drawing.Point(30, 176);
            this.layoutControlItem132.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem132.MinSize = new System.Drawing.Size(188, 26);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Size = new System.Drawing.Size(711, 26);
            this.layoutControlItem132.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem132.Text = "Лицензия обр. учреждения";
            this.layoutControlItem132.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.btnPayment;
            this.layoutControlItem89.CustomizationFormText = "layoutControlItem89";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItem89.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem89.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem89.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem89.Text = "layoutControlItem89";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextToControlDistance = 0;
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.linkLabel3;
            this.layoutControlItem133.CustomizationFormText = "layoutControlItem133";
            this.layoutControlItem133.Location = new System.Drawing.Point(30, 202);
            this.layoutControlItem133.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem133.MinSize = new System.Drawing.Size(188, 26);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(711, 26);
            this.layoutControlItem133.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem133.Text = "Платежи ГИС ГМП";
            this.layoutControlItem133.TextSize = new System.Drawing.Size(161, 13);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 166);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem153
            // 
            this.layoutControlItem153.Control = this.btnUSMT;
            this.layoutControlItem153.CustomizationFormText = "layoutControlItem153";
            this.layoutControlItem153.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem153.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem153.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem153.Name = "layoutControlItem153";
            this.layoutControlItem153.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem153.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem153.Text = "layoutControlItem153";
            this.layoutControlItem153.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem153.TextToControlDistance = 0;
            this.layoutControlItem153.TextVisible = false;
            // 
            // layoutControlItem154
            // 
            this.layoutControlItem154.Control = this.linkLabel4;
            this.layoutControlItem154.CustomizationFormText = "layoutControlItem154";
            this.layoutControlItem154.Location = new System.Drawing.Point(30, 62);
            this.layoutControlItem154.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem154.MinSize = new System.Drawing.Size(188, 26);
            this.layoutControlItem154.Name = "layoutControlItem154";
            this.layoutControlItem154.Size = new System.Drawing.Size(711, 26);
            this.layoutControlItem154.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem154.Text = "ФГИС УСМТ";
            this.layoutControlItem154.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem155
            // 
            this.layoutControlItem155.Control = this.btnCertificate;
            this.layoutControlItem155.CustomizationFormText = "layoutControlItem155";
            this.layoutControlItem155.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem155.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem155.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem155.Name = "layoutControlItem155";
            this.layoutControlItem155.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem155.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem155.Text = "layoutControlItem155";
            this.layoutControlItem155.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem155.TextToControlDistance = 0;
            this.layoutControlItem155.TextVisible = false;
            // 
            // layoutControlItem156
            // 
            this.layoutControlItem156.Control = this.linkLabel5;
            this.layoutControlItem156.CustomizationFormText = "layoutControlItem156";
            this.layoutControlItem156.Location = new System.Drawing.Point(30, 88);
            this.layoutControlItem156.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem156.MinSize = new System.Drawing.Size(188, 26);
            this.layoutControlItem156.Name = "layoutControlItem156";
            this.layoutControlItem156.Size = new System.Drawing.Size(711, 26);
            this.layoutControlItem156.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem156.Text = "Наличие категории";
            this.layoutControlItem156.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem157
            // 
            this.layoutControlItem157.Control = this.btnAdministration;
            this.layoutControlItem157.CustomizationFormText = "layoutControlItem157";
            this.layoutControlItem157.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem157.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem157.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem157.Name = "layoutControlItem157";
            this.layoutControlItem157.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem157.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem157.Text = "layoutControlItem157";
            this.layoutControlItem157.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem157.TextToControlDistance = 0;
            this.layoutControlItem157.TextVisible = false;
            // 
            // layoutControlItem158
            // 
            this.layoutControlItem158.Control = this.linkLabel6;
            this.layoutControlItem158.CustomizationFormText = "layoutControlItem158";
            this.layoutControlItem158.Location = new System.Drawing.Point(30, 114);
            this.layoutControlItem158.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem158.MinSize = new System.Drawing.Size(188, 26);
            this.layoutControlItem158.Name = "layoutControlItem158";
            this.layoutControlItem158.Size = new System.Drawing.Size(711, 26);
            this.layoutControlItem158.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem158.Text = "Лишение по адм. практике";
            this.layoutControlItem158.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem159
            // 
            this.layoutControlItem159.Control = this.btnGibdd;
            this.layoutControlItem159.CustomizationFormText = "layoutControlItem159";
            this.layoutControlItem159.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem159.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem159.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem159.Name = "layoutControlItem159";
            this.layoutControlItem159.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem159.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem159.Text = "layoutControlItem159";
            this.layoutControlItem159.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem159.TextToControlDistance = 0;
            this.layoutControlItem159.TextVisible = false;
            // 
            // layoutControlItem160
            // 
            this.layoutControlItem160.Control = this.linkLabel7;
            this.layoutControlItem160.CustomizationFormText = "layoutControlItem160";
            this.layoutControlItem160.Location = new System.Drawing.Point(30, 140);
            this.layoutControlItem160.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem160.MinSize = new System.Drawing.Size(188, 26);
            this.layoutControlItem160.Name = "layoutControlItem160";
            this.layoutControlItem160.Size = new System.Drawing.Size(711, 26);
            this.layoutControlItem160.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem160.Text = "Лишение по материалам ГИБДД";
            this.layoutControlItem160.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem161
            // 
            this.layoutControlItem161.Control = this.btnAll;
            this.layoutControlItem161.CustomizationFormText = "layoutControlItem161";
            this.layoutControlItem161.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem161.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem161.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem161.Name = "layoutControlItem161";
            this.layoutControlItem161.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem161.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem161.Text = "layoutControlItem161";
            this.layoutControlItem161.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem161.TextToControlDistance = 0;
            this.layoutControlItem161.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem162
            // 
            this.layoutControlItem162.Control = this.label5;
            this.layoutControlItem162.CustomizationFormText = "layoutControlItem162";
            this.layoutControlItem162.Location = new System.Drawing.Point(30, 0);
            this.layoutControlItem162.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem162.MinSize = new System.Drawing.Size(24, 26);
            this.layoutControlItem162.Name = "layoutControlItem162";
            this.layoutControlItem162.Size = new System.Drawing.Size(711, 26);
            this.layoutControlItem162.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem162.Text = "layoutControlItem162";
            this.layoutControlItem162.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem162.TextToControlDistance = 0;
            this.layoutControlItem162.TextVisible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.dataTextEdit60);
            this.layoutControl3.Controls.Add(this.dataTextEdit59);
            this.layoutControl3.Controls.Add(this.dataTextEdit61);
            this.layoutControl3.Controls.Add(this.label8);
            this.layoutControl3.Controls.Add(this.dataTextEdit51);
            this.layoutControl3.Controls.Add(this.label3);
            this.layoutControl3.Controls.Add(this.imageStatus6);
            this.layoutControl3.Controls.Add(this.label11);
            this.layoutControl3.Controls.Add(this.imageStatus5);
            this.layoutControl3.Controls.Add(this.label10);
            this.layoutControl3.Controls.Add(this.imageStatus4);
            this.layoutControl3.Controls.Add(this.label9);
            this.layoutControl3.Controls.Add(this.imageStatus2);
            this.layoutControl3.Controls.Add(this.label7);
            this.layoutControl3.Controls.Add(this.imageStatus1);
            this.layoutControl3.Controls.Add(this.label6);
            this.layoutControl3.Controls.Add(this.currentDateWithTimeEdit2);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl3.Controls.Add(this.label4);
            this.layoutControl3.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl3.Controls.Add(this.dataTextEdit42);
            this.layoutControl3.Controls.Add(this.checkEdit18);
            this.layoutControl3.Controls.Add(this.dataTextEdit41);
            this.layoutControl3.Controls.Add(this.labelControl1);
            this.layoutControl3.Controls.Add(this.label2);
            this.layoutControl3.Controls.Add(this.label1);
            this.layoutControl3.Controls.Add(this.dataTextEdit3);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl3.Controls.Add(this.dataTextEdit2);
            this.layoutControl3.Controls.Add(this.dataTextEdit1);
            this.layoutControl3.Controls.Add(this.currentDateEdit1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1136, 196, 250, 345);
            this.layoutControl3.OptionsView.AutoSizeModeInLayoutControl = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutControl3.Root = this.layoutControlGroup10;
            this.layoutControl3.Size = new System.Drawing.Size(784, 186);
            this.layoutControl3.TabIndex = 22;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // dataTextEdit60
            // 
            this.dataTextEdit60.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InfoForInforming", true));
            this.dataTextEdit60.Location = new System.Drawing.Point(536, 112);
            this.dataTextEdit60.Name = "dataTextEdit60";
            this.dataTextEdit60.Size = new System.Drawing.Size(219, 20);
            this.dataTextEdit60.StyleController = this.layoutControl3;
            this.dataTextEdit60.TabIndex = 72;
            // 
            // dataTextEdit59
            // 
            this.dataTextEdit59.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WayOfInforming", true));
            this.dataTextEdit59.Location = new System.Drawing.Point(142, 112);
            this.dataTextEdit59.Name = "dataTextEdit59";
            this.dataTextEdit59.Size = new System.Drawing.Size(211, 20);
            this.dataTextEdit59.StyleController = this.layoutControl3;
            this.dataTextEdit59.TabIndex = 71;
            // 
            // dataTextEdit61
            // 
            this.dataTextEdit61.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceLocation", true));
            this.dataTextEdit61.Location = new System.Drawing.Point(142, 88);
            this.dataTextEdit61.Name = "dataTextEdit61";
            this.dataTextEdit61.Size = new System.Drawing.Size(613, 20);
            this.dataTextEdit61.StyleController = this.layoutControl3;
            this.dataTextEdit61.TabIndex = 72;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 20);
            this.label8.TabIndex = 72;
            this.label8.Text = "МФЦ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit51
            // 
            this.dataTextEdit51.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFC", true));
            this.dataTextEdit51.Enabled = false;
            this.dataTextEdit51.Location = new System.Drawing.Point(92, 64);
            this.dataTextEdit51.MenuManager = this.bmEducationDocument;
            this.dataTextEdit51.Name = "dataTextEdit51";
            this.dataTextEdit51.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit51.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit51.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit51.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit51.Size = new System.Drawing.Size(663, 20);
            this.dataTextEdit51.StyleController = this.layoutControl3;
            this.dataTextEdit51.TabIndex = 47;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(475, 136);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(170, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(280, 22);
            this.label3.TabIndex = 74;
            // 
            // imageStatus6
            // 
            this.imageStatus6.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus6.Image")));
            this.imageStatus6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus6.Location = new System.Drawing.Point(729, 162);
            this.imageStatus6.Name = "imageStatus6";
            this.imageStatus6.Size = new System.Drawing.Size(26, 22);
            this.imageStatus6.StyleController = this.layoutControl3;
            this.imageStatus6.TabIndex = 51;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(475, 162);
            this.label11.Name = "label11";
            this.label11.Padding = new Padding(80, 0, 0, 0);
            this.label11.Size = new System.Drawing.Size(250, 22);
            this.label11.TabIndex = 73;
            this.label11.Text = "Лишение по материалам ГИБДД";
            // 
            // imageStatus5
            // 
            this.imageStatus5.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus5.Image")));
            this.imageStatus5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus5.Location = new System.Drawing.Point(445, 162);
            this.imageStatus5.Name = "imageStatus5";
            this.imageStatus5.Size = new System.Drawing.Size(26, 22);
            this.imageStatus5.StyleController = this.layoutControl3;
            this.imageStatus5.TabIndex = 51;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(154, 162);
            this.label10.Name = "label10";
            this.label10.Padding = new Padding(140, 0, 0, 0);
            this.label10.Size = new System.Drawing.Size(287, 22);
            this.label10.TabIndex = 73;
            this.label10.Text = "Лишение по адм. практике";
            // 
            // imageStatus4
            // 
            this.imageStatus4.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus4.Image")));
            this.imageStatus4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus4.Location = new System.Drawing.Point(124, 162);
            this.imageStatus4.Name = "imageStatus4";
            this.imageStatus4.Size = new System.Drawing.Size(26, 22);
            this.imageStatus4.StyleController = this.layoutControl3;
            this.imageStatus4.TabIndex = 51;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 162);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 22);
            this.label9.TabIndex = 73;
            this.label9.Text = "Наличие категории";
            // 
            // imageStatus2
            // 
            this.imageStatus2.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus2.Image")));
            this.imageStatus2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus2.Location = new System.Drawing.Point(445, 136);
            this.imageStatus2.Name = "imageStatus2";
            this.imageStatus2.Size = new System.Drawing.Size(26, 22);
            this.imageStatus2.StyleController = this.layoutControl3;
            this.imageStatus2.TabIndex = 51;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(153, 136);
            this.label7.Name = "label7";
            this.label7.Padding = new Padding(220, 0, 0, 0);
            this.label7.Size = new System.Drawing.Size(288, 22);
            this.label7.TabIndex = 73;
            this.label7.Text = "ФГИС УСМТ";
            // 
            // imageStatus1
            // 
            this.imageStatus1.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus1.Image")));
            this.imageStatus1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus1.Location = new System.Drawing.Point(123, 136);
            this.imageStatus1.Name = "imageStatus1";
            this.imageStatus1.Size = new System.Drawing.Size(26, 22);
            this.imageStatus1.StyleController = this.layoutControl3;
            this.imageStatus1.TabIndex = 51;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 22);
            this.label6.TabIndex = 72;
            this.label6.Text = "СМЭВ МВД";
            // 
            // currentDateWithTimeEdit2
            // 
            this.currentDateWithTimeEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "SlotDatetime", true));
            this.currentDateWithTimeEdit2.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit2.Location = new System.Drawing.Point(170, 40);
            this.currentDateWithTimeEdit2.Name = "currentDateWithTimeEdit2";
            this.currentDateWithTimeEdit2.Size = new System.Drawing.Size(585, 20);
            this.currentDateWithTimeEdit2.TabIndex = 71;
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(92, -66);
            this.dataLookUpEdit13.Name = "dataLookUpEdit13";
            this.dataLookUpEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit13.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dataLookUpEdit13.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit13.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit13.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit13.Properties.ShowHeader = false;
            this.dataLookUpEdit13.Properties.ValueMember = "Code";
            this.dataLookUpEdit13.Size = new System.Drawing.Size(663, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl3;
            this.dataLookUpEdit13.TabIndex = 71;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, -66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 20);
            this.label4.TabIndex = 71;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // issueReasonComboBoxEdit
            // 
            this.issueReasonComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseSupplyMethod", true));
            this.issueReasonComboBoxEdit.Location = new System.Drawing.Point(149, -8);
            this.issueReasonComboBoxEdit.Name = "issueReasonComboBoxEdit";
            this.issueReasonComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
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
            this.issueReasonComboBoxEdit.Size = new System.Drawing.Size(606, 20);
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl3;
            this.issueReasonComboBoxEdit.TabIndex = 54;
            this.issueReasonComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.issueReasonComboBoxEdit_SelectedIndexChanged);
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(151, -32);
            this.dataLookUpEdit10.Name = "dataLookUpEdit10";
            this.dataLookUpEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dataLookUpEdit10.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitNumber", " ")});
            this.dataLookUpEdit10.Properties.DataSource = this.ePGUOfficeWorkBindingSource;
            this.dataLookUpEdit10.Properties.DisplayMember = "UnitNumber";
            this.dataLookUpEdit10.Properties.ShowHeader = false;
            this.dataLookUpEdit10.Properties.ValueMember = "UnitNumber";
            this.dataLookUpEdit10.Size = new System.Drawing.Size(56, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl3;
            this.dataLookUpEdit10.TabIndex = 54;
            // 
            // ePGUOfficeWorkBindingSource
            // 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOfficeWork);
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(448, 16);
            this.dataTextEdit42.MenuManager = this.bmEducationDocument;
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(307, 20);
            this.dataTextEdit42.StyleController = this.layoutControl3;
            this.dataTextEdit42.TabIndex = 45;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(142, 16);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(23, 19);
            this.checkEdit18.StyleController = this.layoutControl3;
            this.checkEdit18.TabIndex = 38;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(221, 16);
            this.dataTextEdit41.MenuManager = this.bmEducationDocument;
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(153, 20);
            this.dataTextEdit41.StyleController = this.layoutControl3;
            this.dataTextEdit41.TabIndex = 44;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, -170);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 20);
            this.labelControl1.StyleController = this.layoutControl3;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Заявление №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, -122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, -146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(361, -32);
            this.dataTextEdit3.MenuManager = this.bmEducationDocument;
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(394, 20);
            this.dataTextEdit3.StyleController = this.layoutControl3;
            this.dataTextEdit3.TabIndex = 14;
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit2.Enabled = false;
            this.dataLookUpEdit2.Location = new System.Drawing.Point(92, -122);
            this.dataLookUpEdit2.MenuManager = this.bmEducationDocument;
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseBackColor = true;

        }

    }
}
