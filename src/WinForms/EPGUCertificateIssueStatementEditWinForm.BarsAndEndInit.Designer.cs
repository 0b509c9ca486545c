namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUCertificateIssueStatementEditWinForm
    {
        private void InitializeComponentPart14() {
            //
            // btnPrintStatement2
            //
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
            // barButtonItem12
            //
            this.barButtonItem12.Caption = "Печать отказа";
            this.barButtonItem12.Id = 26;
            this.barButtonItem12.Name = "barButtonItem12";
            #region Layout
            //
            // btnPrint
            //
            btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnPrint.DropDownControl = this.printPopupMenu;
            btnPrint.Location = new System.Drawing.Point(520, 733);
            btnPrint.Name = "btnPrint";
            btnPrint.ShowArrowButton = false;
            btnPrint.Size = new System.Drawing.Size(90, 23);
            btnPrint.TabIndex = 38;
            btnPrint.Text = "Печать";
            //
            // simpleLabelItem2
            //
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "Категория экзаменов (Теория)";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 49);
            this.simpleLabelItem2.Name = "simpleLabelItem1";
            this.simpleLabelItem2.Size = new System.Drawing.Size(717, 17);
            this.simpleLabelItem2.Text = "Категория экзаменов (Теория)";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(156, 13);
            //
            // layoutControlGroup8
            //
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem44,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem45,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.layoutControlItem48,
            this.layoutControlItem79,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem84,
            this.layoutControlItem20,
            this.layoutControlItem85,
            this.layoutControlItem22,
            this.layoutControlItem86,
            this.layoutControlItem35,
            this.layoutControlItem87,
            this.layoutControlItem139});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(717, 258);
            this.layoutControlGroup8.Text = "layoutControlGroup8";
            #endregion
            //
            // EPGUCertificateIssueStatementEditWinForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 762);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.layoutControl3);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EPGUCertificateIssueStatementEditWinForm";
            this.Text = "Удостоверение";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit57.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmEducationDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit88.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit64.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit22.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit56.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empoweredIdentityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit91.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit54.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeprivationInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.snilsEdit2.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyIdentityDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem175)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOgrnip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyPersonalData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem138)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyDeprivationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem143)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem151)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem174)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem176)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupActivityAndGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem224)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem137)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem152)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem180)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem221)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem231)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem233)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem234)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem235)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem236)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem237)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem239)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit20.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit47.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit39.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSpecialNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialNoteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit18.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueReasonComboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit8.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit47.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem194)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem217)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem218)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem219)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcResale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem181)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem182)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem183)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem184)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem186)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem187)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem188)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem189)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem190)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem191)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem192)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem193)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem195)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem196)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem197)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem198)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem199)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem208)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem210)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem134)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem139)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit21.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit54.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit49.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPassportInPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EPGUPaymentGosTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EPGUDocumentPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit97.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit49.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit19.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit17.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEducationLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EPGUEducationDocumentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyMedical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyIndividualCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyExamProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyDriversLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem141)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLicenseEducation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyEducationLicence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem177)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem178)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem179)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem225)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem227)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem228)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem229)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem230)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOtherDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem243)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEducationDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem142)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem144)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem145)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem146)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem147)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyDriversCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCertBeforeCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem148)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCertBeforeStateOfExtradition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem211)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem212)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem213)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem214)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem215)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem216)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem185)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem220)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem222)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem223)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIsPassportInPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liHasDriversLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
        }
    }
}
