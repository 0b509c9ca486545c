namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUTempCertificateIssueStatementEditWinForm
    {
        private void InitializeComponentPart7()
        {
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).MinSize = new System.Drawing.Size(275, 24);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).Name = "layoutControlItem86";
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).Size = new System.Drawing.Size(275, 24);
			this.layoutControlItem86.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).Text = "Код по делопроизводству";
			this.layoutControlItem86.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).TextSize = new System.Drawing.Size(134, 13);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).TextToControlDistance = 5;
			this.layoutControlItem8.Control = this.dataTextEdit3;
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).CustomizationFormText = "Тип текущего пользователя";
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Location = new System.Drawing.Point(275, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Name = "layoutControlItem8";
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Size = new System.Drawing.Size(472, 24);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Text = "Тип текущего пользователя";
			this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextSize = new System.Drawing.Size(145, 13);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextToControlDistance = 5;
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 676);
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
			// btnFinish
			// 
			this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFinish.Location = new System.Drawing.Point(617, 683);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(162, 23);
			this.btnFinish.TabIndex = 23;
			this.btnFinish.Text = "Завершить ввод";
			this.btnFinish.Visible = false;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.DropDownControl = this.printPopupMenu;
			this.btnPrint.Location = new System.Drawing.Point(521, 683);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.ShowArrowButton = false;
			this.btnPrint.Size = new System.Drawing.Size(90, 23);
			this.btnPrint.TabIndex = 39;
			this.btnPrint.Text = "Печать";
			// 
			// printPopupMenu
			// 
			this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17)});
			this.printPopupMenu.Manager = this.barManager1;
			this.printPopupMenu.Name = "printPopupMenu";
			// 
			// barButtonItem13
			// 
			this.barButtonItem13.Caption = "Печать заявления";
			this.barButtonItem13.Id = 27;
			this.barButtonItem13.Name = "barButtonItem13";
			this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
			// 
			// barButtonItem15
			// 
			this.barButtonItem15.Caption = "Номер заявления";
			this.barButtonItem15.Id = 29;
			this.barButtonItem15.Name = "barButtonItem15";
			this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
			// 
			// barButtonItem17
			// 
			this.barButtonItem17.Caption = "СОПД";
			this.barButtonItem17.Id = 31;
			this.barButtonItem17.Name = "barButtonItem17";
			this.barManager1.DockControls.Add(this.barDockControl1);
			this.barManager1.DockControls.Add(this.barDockControl2);
			this.barManager1.DockControls.Add(this.barDockControl3);
			this.barManager1.DockControls.Add(this.barDockControl4);
			this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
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
			this.barButtonItem7
            ,this.biDeclarationDeprivation
			,this.barButtonItem8
			,this.barButtonItem9
			,this.barButtonItem10
			,this.barButtonItem11
			,this.barButtonItem12
			,this.barButtonItem13
			,this.barButtonItem14
			,this.barButtonItem15
			,this.barButtonItem16
			,this.barButtonItem17});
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
			this.barDockControl2.Location = new System.Drawing.Point(0, 712);
			this.barDockControl2.Size = new System.Drawing.Size(784, 0);
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(0, 0);
			this.barDockControl3.Size = new System.Drawing.Size(0, 712);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(784, 0);
			this.barDockControl4.Size = new System.Drawing.Size(0, 712);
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
			// barButtonItem14
			// 
			this.barButtonItem14.Caption = "Печать отказа";
			this.barButtonItem14.Id = 28;
			this.barButtonItem14.Name = "barButtonItem14";
			// 
			// barButtonItem16
			// 
			this.barButtonItem16.Caption = "Печать уведомления";
			this.barButtonItem16.Id = 30;
			this.barButtonItem16.Name = "barButtonItem16";
			// 
			// bmEducationDocument
			// 
			this.bmEducationDocument.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.bmEducationDocument.BarsCollection = null;
			this.bmEducationDocument.DockControls.Add(this.barDockControlTop);
			this.bmEducationDocument.DockControls.Add(this.barDockControlBottom);
			this.bmEducationDocument.DockControls.Add(this.barDockControlLeft);
			this.bmEducationDocument.DockControls.Add(this.barDockControlRight);
			this.bmEducationDocument.DockControls.Add(this.standaloneBarDockControl1);
			this.bmEducationDocument.Form = this;
			this.bmEducationDocument.MaxItemId = 0;
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
			this.bar1.Text = "Tools";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 712);
			this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 712);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 712);
			// 
			// emptySpaceItem15
			// 
			this.emptySpaceItem15.AllowHotTrack = false;
			this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
			this.emptySpaceItem15.Location = new System.Drawing.Point(322, 0);
			this.emptySpaceItem15.Name = "emptySpaceItem15";
			this.emptySpaceItem15.Size = new System.Drawing.Size(395, 23);
			this.emptySpaceItem15.Text = "emptySpaceItem15";
			this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
			// 
			// EPGUTempCertificateIssueStatementEditWinForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 712);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnFinish);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.layoutControl3);
			this.Controls.Add(this.editFormButtonsControl1);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EPGUTempCertificateIssueStatementEditWinForm";
			this.Text = "Временное удостоверение";
			((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit91.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit54.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teDeprivationInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.snilsEdit1.Properties)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem115)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit20.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.issueReasonComboBoxEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teEducationLicense.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEdit54.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit53.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit52.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit51.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit50.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit49.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EPGUEducationDocumentBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit55.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit25.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit44.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit43.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePayment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit24.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit23.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit22.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit19.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit8.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem118)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem119)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem120)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem121)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem122)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem123)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem113)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem116)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem117)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcGisGmpPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem114)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)empoweredIdentityDocumentTypeBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)printPopupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bmEducationDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
