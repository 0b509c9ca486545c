namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Controls;
    using System.Windows.Forms;

    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Platform.Common;
    using IS.GTNExpert.UI.Common.Validation;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.Common.WinControls;
    using IS.GTNExpert.UI.EPGU.Views;
    using IS.GTNExpert.UI.GISGMP.Model;
    using IS.GTNExpert.UI.GISGMP.Views;
    using IS.GTNExpert.UI.Payment.Views;
    using System.Windows;
    using IS.GTNExpert.UI.Common;
    using IS.GTNExpert.UI.Common.Utils;
    using IS.GTNExpert.Platform.Core.Data;
    using IS.GTNExpert.UI.Payment;
    using IS.GTNExpert.UI.Common.ValidationRules;

    public partial class EPGUEducationLicenseStatementEditWinForm : FakeEPGUEducationLicenseStatementEditWinForm, IEPGUEducationLicenseStatementEditView
    {
        /// <summary>
        /// Выполняет установку дополнительных свойств компонентов компоновки.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // lcGisGmpPayment
            // 
            this.lcGisGmpPayment.GroupBordersVisible = false;
            this.lcGisGmpPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem56, this.layoutControlItem62 });
            this.lcGisGmpPayment.Location = new System.Drawing.Point(396, 168);
            this.lcGisGmpPayment.Name = "lcGisGmpPayment";
            this.lcGisGmpPayment.Size = new System.Drawing.Size(368, 27);
            this.lcGisGmpPayment.Text = "lcGisGmpPayment";
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.btnPayment;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(31, 27);
            this.layoutControlItem56.Text = "layoutControlItem56";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.linkLabel2;
            this.layoutControlItem62.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem62.Location = new System.Drawing.Point(31, 0);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(337, 27);
            this.layoutControlItem62.Text = "Платежи ГИС ГМП";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "layoutControlGroup14";
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem14, this.layoutControlItem65 });
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup14.Text = "layoutControlGroup14";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dataTextEdit3;
            this.layoutControlItem14.CustomizationFormText = "Тип текущего пользователя";
            this.layoutControlItem14.Location = new System.Drawing.Point(259, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(505, 24);
            this.layoutControlItem14.Text = "Тип текущего пользователя";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.dataLookUpEdit10;
            this.layoutControlItem65.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(259, 24);
            this.layoutControlItem65.Text = "Код по делопроизводству";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem65.TextToControlDistance = 5;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 576);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 13;

            // empoweredIdentityDocumentTypeBindingSource
            // 
            this.empoweredIdentityDocumentTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.IdentityDocumentType);
          
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "AllowSmev", true));
            this.btnFinish.Location = new System.Drawing.Point(617, 583);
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
            this.barButtonItem10});
            this.barManager1.MaxItemId = 29;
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
            this.barDockControl2.Location = new System.Drawing.Point(0, 612);
            this.barDockControl2.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 612);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(784, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 612);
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
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.DropDownControl = printPopupMenu;
            this.dropDownButton1.Location = new System.Drawing.Point(521, 583);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.ShowArrowButton = false;
            this.dropDownButton1.Size = new System.Drawing.Size(90, 23);
            this.dropDownButton1.TabIndex = 42;
            this.dropDownButton1.Text = "Печать";

            // 
            // EPGUEducationLicenseStatementEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 612);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.layoutControl1);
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
            this.Name = "EPGUEducationLicenseStatementEditWinForm";
            this.Text = "Выдача свидетельства образовательным учреждениям";

            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFNSUL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmEducationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ogrnEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.juridicalActivityTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EPGUEducationInfoCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRosreestr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            this.tabCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgFnsDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonFnsDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonFnsDivisionDeregistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusFnsDivisionDeregistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusFnsDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueReasonComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit41.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGisGmpPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empoweredIdentityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
