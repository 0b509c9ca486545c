/*
 * Places the form's layout items and print menus, then ends control initialization.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUIssueBlankToManufacturerEditWinForm
    {
        private void InitializeComponentPart6()
        {
            // layoutControlItem43
            // 
            this.layoutControlItem43.Size = new System.Drawing.Size(649, 24);
            this.layoutControlItem43.Text = "Инспекция";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextToControlDistance = 0;
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.dataTextEdit17;
            this.layoutControlItem58.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem58.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(95, 24);
            this.layoutControlItem58.Text = "Заявление на ПГУ №";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.dataTextEdit18;
            this.layoutControlItem69.CustomizationFormText = "Личный кабинет заявителя №";
            this.layoutControlItem69.Location = new System.Drawing.Point(256, 0);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(213, 24);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "Личный кабинет заявителя №";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(156, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.currentDateEdit1;
            this.layoutControlItem13.CustomizationFormText = "Дата заявления";
            this.layoutControlItem13.Location = new System.Drawing.Point(562, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem13.Text = "Дата заявления";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.dataTextEdit19;
            this.layoutControlItem70.CustomizationFormText = "Тип текущего пользователя";
            this.layoutControlItem70.Location = new System.Drawing.Point(312, 96);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem70.Text = "Тип текущего пользователя";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem70.TextToControlDistance = 5;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.label1;
            this.layoutControlItem82.CustomizationFormText = "layoutControlItem82";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem82.Text = "layoutControlItem82";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextToControlDistance = 0;
            this.layoutControlItem82.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.label2;
            this.layoutControlItem96.CustomizationFormText = "layoutControlItem96";
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem96.Text = "layoutControlItem96";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextToControlDistance = 0;
            this.layoutControlItem96.TextVisible = false;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.labelControl6;
            this.layoutControlItem119.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem119.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem119.MinSize = new System.Drawing.Size(112, 17);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItem119.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem119.Text = "layoutControlItem119";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextToControlDistance = 0;
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem107,
            this.layoutControlItem108});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup12.Text = "layoutControlGroup12";
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.label4;
            this.layoutControlItem107.CustomizationFormText = "layoutControlItem107";
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem107.Text = "layoutControlItem107";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem107.TextToControlDistance = 0;
            this.layoutControlItem107.TextVisible = false;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.dataLookUpEdit13;
            this.layoutControlItem108.CustomizationFormText = "layoutControlItem108";
            this.layoutControlItem108.Location = new System.Drawing.Point(115, 0);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(649, 24);
            this.layoutControlItem108.Text = "layoutControlItem108";
            this.layoutControlItem108.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextToControlDistance = 0;
            this.layoutControlItem108.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dataLookUpEdit10;
            this.layoutControlItem5.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem5.Text = "Код по делопроизводству";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.issueReasonComboBoxEdit;
            this.layoutControlItem6.CustomizationFormText = "Способ подачи заявления";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(764, 24);
            this.layoutControlItem6.Text = "Способ подачи заявления";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnFNSULSMEV;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(45, 27);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.linkLabel1;
            this.layoutControlItem9.CustomizationFormText = "Сведения из ЕГ***";
            this.layoutControlItem9.Location = new System.Drawing.Point(45, 168);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(302, 27);
            this.layoutControlItem9.Text = "Сведения из ЕГ***";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem103,
            this.layoutControlItem101,
            this.layoutControlItem104});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.checkEdit18;
            this.layoutControlItem103.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem103.Text = "Документ из МФЦ принят";
            this.layoutControlItem103.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem103.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem103.TextToControlDistance = 5;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.dataTextEdit41;
            this.layoutControlItem101.CustomizationFormText = "Код МФЦ";
            this.layoutControlItem101.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem101.Text = "Код МФЦ";
            this.layoutControlItem101.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem101.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem101.TextToControlDistance = 5;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.dataTextEdit42;
            this.layoutControlItem104.CustomizationFormText = "Комментарий";
            this.layoutControlItem104.Location = new System.Drawing.Point(533, 0);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem104.Text = "Комментарий";
            this.layoutControlItem104.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem104.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem104.TextToControlDistance = 5;
            // 
            // lcGisGmpPayment
            // 
            this.lcGisGmpPayment.CustomizationFormText = "lcGisGmpPayment";
            this.lcGisGmpPayment.GroupBordersVisible = false;
            this.lcGisGmpPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem17});
            this.lcGisGmpPayment.Location = new System.Drawing.Point(347, 168);
            this.lcGisGmpPayment.Name = "lcGisGmpPayment";
            this.lcGisGmpPayment.Size = new System.Drawing.Size(417, 27);
            this.lcGisGmpPayment.Text = "lcGisGmpPayment";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnPaymentGISGMP;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(32, 27);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.linkLabel2;
            this.layoutControlItem17.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem17.Location = new System.Drawing.Point(32, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(385, 27);
            this.layoutControlItem17.Text = "Платежи ГИС ГМП";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(617, 684);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(162, 23);
            this.btnFinish.TabIndex = 27;
            this.btnFinish.Text = "Завершить ввод";
            this.btnFinish.Visible = false;
            // 
            // printPopupMenu
            // 
            this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintNumber)});
            this.printPopupMenu.Manager = this.barManager1;
            this.printPopupMenu.Name = "printPopupMenu";
            // 
            // biPrintStatement
            // 
            this.biPrintStatement.Caption = "Печать заявления";
            this.biPrintStatement.Id = 26;
            this.biPrintStatement.Name = "biPrintStatement";
            this.biPrintStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // biPrintNumber
            // 
            this.biPrintNumber.Caption = "Номер заявления";
            this.biPrintNumber.Id = 27;
            this.biPrintNumber.Name = "biPrintNumber";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrintStatement2,
            this.btnPrintPsm,
            this.barSubItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.btnPrintStatement,
            this.biPsm,
            this.btnPrintPsm1,
            this.btnPrintPsm2,
            this.btnPrintPsm3,
            this.btnPrintPsm4,
            this.btnPrintPsm5,
            this.btnPrintPsm6,
            this.biPrintSvr,
            this.biPrintPsm,
            this.btnPrintCard,
            this.btnPrintDeregistration,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.biPrintStatement,
            this.biPrintNumber,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12});
            this.barManager1.MaxItemId = 33;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 713);
            this.barDockControl2.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 713);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(784, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 713);
            // 
            // btnPrintStatement2
            // 
            this.btnPrintStatement2.Caption = "Печать заявления";
            this.btnPrintStatement2.Id = 1;
            this.btnPrintStatement2.Name = "btnPrintStatement2";
            // 
            // btnPrintPsm
            // 
            this.btnPrintPsm.Caption = "Печать ПСМ";
            this.btnPrintPsm.Id = 2;
            this.btnPrintPsm.Name = "btnPrintPsm";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Печать ПСМ";
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Запись №1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Запись №2";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Запись №3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Запись №4";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Запись №5";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Запись №6";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // btnPrintStatement
            // 
            this.btnPrintStatement.Caption = "Печать заявления";
            this.btnPrintStatement.Id = 10;
            this.btnPrintStatement.Name = "btnPrintStatement";
            // 
            // biPsm
            // 
            this.biPsm.Caption = "Печать ПСМ";
            this.biPsm.Id = 11;
            this.biPsm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintPsm),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm4),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm5),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm6)});
            this.biPsm.Name = "biPsm";
            // 
            // biPrintPsm
            // 
            this.biPrintPsm.Caption = "Новый";
            this.biPrintPsm.Id = 19;
            this.biPrintPsm.Name = "biPrintPsm";
            // 
            // btnPrintPsm1
            // 
            this.btnPrintPsm1.Caption = "Запись №1";
            this.btnPrintPsm1.Id = 12;
            this.btnPrintPsm1.Name = "btnPrintPsm1";
            // 
            // btnPrintPsm2
            // 
            this.btnPrintPsm2.Caption = "Запись №2";
            this.btnPrintPsm2.Id = 13;
            this.btnPrintPsm2.Name = "btnPrintPsm2";
            // 
            // btnPrintPsm3
            // 
            this.btnPrintPsm3.Caption = "Запись №3";
            this.btnPrintPsm3.Id = 14;
            this.btnPrintPsm3.Name = "btnPrintPsm3";
            // 
            // btnPrintPsm4
            // 
            this.btnPrintPsm4.Caption = "Запись №4";
            this.btnPrintPsm4.Id = 15;
            this.btnPrintPsm4.Name = "btnPrintPsm4";
            // 
            // btnPrintPsm5
            // 
            this.btnPrintPsm5.Caption = "Запись №5";
            this.btnPrintPsm5.Id = 16;
            this.btnPrintPsm5.Name = "btnPrintPsm5";
            // 
            // btnPrintPsm6
            // 
            this.btnPrintPsm6.Caption = "Запись №6";
            this.btnPrintPsm6.Id = 17;
            this.btnPrintPsm6.Name = "btnPrintPsm6";
            // 
            // biPrintSvr
            // 
            this.biPrintSvr.Caption = "Печать СВР";
            this.biPrintSvr.Id = 18;
            this.biPrintSvr.Name = "biPrintSvr";
            // 
            // btnPrintCard
            // 
            this.btnPrintCard.Caption = "Печать карточки";
            this.btnPrintCard.Id = 20;
            this.btnPrintCard.Name = "btnPrintCard";
            // 
            // btnPrintDeregistration
            // 
            this.btnPrintDeregistration.Caption = "Печать заявления на снятие с учёта";
            this.btnPrintDeregistration.Id = 19;
            this.btnPrintDeregistration.Name = "btnPrintDeregistration";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Талон допуска";
            this.barButtonItem7.Id = 21;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Свидетельство о прохождении ТО";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Бланк акта ТО";
            this.barButtonItem9.Id = 23;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Печать уведомления";
            this.barButtonItem10.Id = 28;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Печать заявления";
            this.barButtonItem11.Id = 29;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Печать уведомления";
            this.barButtonItem12.Id = 30;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barDockControlT
            // 
            this.barDockControlT.CausesValidation = false;
            this.barDockControlT.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlT.Location = new System.Drawing.Point(0, 0);
            this.barDockControlT.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlB
            // 
            this.barDockControlB.CausesValidation = false;
            this.barDockControlB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlB.Location = new System.Drawing.Point(0, 713);
            this.barDockControlB.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlL
            // 
            this.barDockControlL.CausesValidation = false;
            this.barDockControlL.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlL.Location = new System.Drawing.Point(0, 0);
            this.barDockControlL.Size = new System.Drawing.Size(0, 713);
            // 
            // barDockControlR
            // 
            this.barDockControlR.CausesValidation = false;
            this.barDockControlR.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlR.Location = new System.Drawing.Point(784, 0);
            this.barDockControlR.Size = new System.Drawing.Size(0, 713);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.DropDownControl = this.printPopupMenu;
            this.dropDownButton1.Location = new System.Drawing.Point(521, 684);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.ShowArrowButton = false;
            this.dropDownButton1.Size = new System.Drawing.Size(90, 23);
            this.dropDownButton1.TabIndex = 43;
            this.dropDownButton1.Text = "Печать";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(160, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(44, 24);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bm
            // 
            this.bm.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.bm.BarsCollection = null;
            this.bm.DockControls.Add(this.barDockControl1);
            this.bm.DockControls.Add(this.barDockControl2);
            this.bm.DockControls.Add(this.barDockControl3);
            this.bm.DockControls.Add(this.barDockControl4);
            this.bm.Form = this;
            this.bm.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bar2.Text = "Tools";
            // 
            // EPGUIssueBlankToManufacturerEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 713);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.layoutControl5);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Controls.Add(this.barDockControlT);
            this.Controls.Add(this.barDockControlB);
            this.Controls.Add(this.barDockControlR);
            this.Controls.Add(this.barDockControlL);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "EPGUIssueBlankToManufacturerEditWinForm";
            this.Text = "Обеспечение бланками ПСМ изготовителей техники";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addressControl11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFNSPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.snilsEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalPersonTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ogrnEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empoweredIdentityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthplaceControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalActivityTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit11.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit9.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teFNSUL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit12.Properties)).EndInit();
        }
    }
}
