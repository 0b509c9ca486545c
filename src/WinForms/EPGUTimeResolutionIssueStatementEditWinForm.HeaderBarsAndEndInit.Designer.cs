namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUTimeResolutionIssueStatementEditWinForm
    {
        private void InitializeComponentPart4()
        {
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(313, 26);
            this.layoutControlItem44.Text = "Лицензия обр. учреждения";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(139, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.btnDeprivationInfo;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(31, 26);
            this.layoutControlItem48.Text = "layoutControlItem48";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextToControlDistance = 0;
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.btnEducationLicence;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(31, 26);
            this.layoutControlItem50.Text = "layoutControlItem50";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextToControlDistance = 0;
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.dataLookUpEdit10;
            this.layoutControlItem55.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem55.Text = "Код по делопроизводству";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.issueReasonComboBoxEdit;
            this.layoutControlItem56.CustomizationFormText = "Способ подачи заявления";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(764, 24);
            this.layoutControlItem56.Text = "Способ подачи заявления";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem59});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup8.Text = "layoutControlGroup8";
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.checkEdit18;
            this.layoutControlItem60.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem60.Text = "Документ из МФЦ принят";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.dataTextEdit42;
            this.layoutControlItem61.CustomizationFormText = "Комментарий";
            this.layoutControlItem61.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItem61.Text = "Комментарий";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.dataTextEdit41;
            this.layoutControlItem59.CustomizationFormText = "Код МФЦ";
            this.layoutControlItem59.Location = new System.Drawing.Point(166, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem59.Text = "Код МФЦ";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem59.TextToControlDistance = 5;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem63,
            this.layoutControlItem64});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup10.Text = "layoutControlGroup10";
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.label4;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItem63.Text = "layoutControlItem63";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextToControlDistance = 0;
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.dataLookUpEdit13;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(81, 0);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(683, 24);
            this.layoutControlItem64.Text = "layoutControlItem64";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextToControlDistance = 0;
            this.layoutControlItem64.TextVisible = false;
            // 
            // lcGisGmpPayment
            // 
            this.lcGisGmpPayment.CustomizationFormText = "lcGisGmpPayment";
            this.lcGisGmpPayment.GroupBordersVisible = false;
            this.lcGisGmpPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem45});
            this.lcGisGmpPayment.Location = new System.Drawing.Point(344, 194);
            this.lcGisGmpPayment.Name = "lcGisGmpPayment";
            this.lcGisGmpPayment.Size = new System.Drawing.Size(420, 26);
            this.lcGisGmpPayment.Text = "lcGisGmpPayment";
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.btnPayment;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(31, 26);
            this.layoutControlItem52.Text = "layoutControlItem52";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextToControlDistance = 0;
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.linkLabel3;
            this.layoutControlItem45.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem45.Location = new System.Drawing.Point(31, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(389, 26);
            this.layoutControlItem45.Text = "Платежи ГИС ГМП";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.btnAddExisting;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem53.Text = "layoutControlItem53";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextToControlDistance = 0;
            this.layoutControlItem53.TextVisible = false;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 572);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 13;
            // 
            // empoweredIdentityDocumentTypeBindingSource
            // 
            this.empoweredIdentityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.btnPayment;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(343, 122);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem54.Text = "layoutControlItem54";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(617, 579);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(162, 23);
            this.btnFinish.TabIndex = 24;
            this.btnFinish.Text = "Завершить ввод";
            this.btnFinish.Visible = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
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
            this.btnPrintDeclaration,
            this.biPsm,
            this.btnPrintPsm1,
            this.btnPrintPsm2,
            this.btnPrintPsm3,
            this.btnPrintPsm4,
            this.btnPrintPsm5,
            this.btnPrintPsm6,
            this.biPrintPersonCard,
            this.biPrintCertificate,
            this.barButtonItem7,
            this.biDeclarationDeprivation,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,this.barButtonItem17});
            this.barManager1.MaxItemId = 32;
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
            this.barDockControl2.Location = new System.Drawing.Point(0, 608);
            this.barDockControl2.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(784, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 608);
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
            // btnPrintDeclaration
            // 
            this.btnPrintDeclaration.Caption = "Печать заявления";
            this.btnPrintDeclaration.Id = 10;
            this.btnPrintDeclaration.Name = "btnPrintDeclaration";
            // 
            // biPsm
            // 
            this.biPsm.Caption = "Печать ПСМ";
            this.biPsm.Id = 11;
            this.biPsm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm4),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm5),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPsm6)});
            this.biPsm.Name = "biPsm";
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
            // biPrintPersonCard
            // 
            this.biPrintPersonCard.Caption = "Печать личной карточки";
            this.biPrintPersonCard.Id = 18;
            this.biPrintPersonCard.Name = "biPrintPersonCard";
            // 
            // biPrintCertificate
            // 
            this.biPrintCertificate.Caption = "Печать удостоверения";
            this.biPrintCertificate.Id = 19;
            this.biPrintCertificate.Name = "biPrintCertificate";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 20;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // biDeclarationDeprivation
            // 
            this.biDeclarationDeprivation.Caption = "Печать запрос на лишение";
            this.biDeclarationDeprivation.Id = 21;
            this.biDeclarationDeprivation.Name = "biDeclarationDeprivation";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Справка о выданных УТМ";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Печать заявления";
            this.barButtonItem9.Id = 23;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Печать уведомления";
            this.barButtonItem10.Id = 24;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Номер заявления";
            this.barButtonItem11.Id = 25;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Печать заявления - заключение";
            this.barButtonItem12.Id = 26;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Печать заявления";
            this.barButtonItem13.Id = 27;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Печать отказа";
            this.barButtonItem14.Id = 28;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Номер заявления";
            this.barButtonItem15.Id = 29;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Печать уведомления";
            this.barButtonItem16.Id = 30;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Печать заявления";
            this.barButtonItem17.Id = 31;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // printPopupMenu
            // 
            this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15)});
            this.printPopupMenu.Manager = this.barManager1;
            this.printPopupMenu.Name = "printPopupMenu";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.DropDownControl = this.printPopupMenu;
            this.btnPrint.Location = new System.Drawing.Point(521, 578);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShowArrowButton = false;
            this.btnPrint.Size = new System.Drawing.Size(90, 23);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "Печать";
            // 
            // EPGUTimeResolutionIssueStatementEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 608);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.layoutControl3);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EPGUTimeResolutionIssueStatementEditWinForm";
            this.Text = "Временное разрешение";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addressControl11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeprivationInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthplaceControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ogrnEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalActivityTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalPersonTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit9.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tePayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEducationLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueReasonComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePGUOfficeWorkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePGUServiceTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGisGmpPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empoweredIdentityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
