/*
 * Sets layout, captions and data bindings for a column of text and check editors, a notes memo,
 * and the Documents tab with its image, date, combo and grid editors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm : FakeEPGUCertificateIssueStatementEditWinForm,
        IEPGUCertificateIssueStatementEditView, IEditView, IView, IDataView<EPGUEducationDocument>
    {
        /// <summary>
        /// The yes/no combo boxes bind SelectedIndex, so item order is the stored value: index 0 is
        /// "Нет", index 1 is "Да".
        /// </summary>
        private void InitializeComponentPart7()
        {
            layoutControlItem45.Control = dataTextEdit9;
            layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            layoutControlItem45.Location = new Point(60, 66);
            layoutControlItem45.Name = "layoutControlItem45";
            layoutControlItem45.Size = new Size(657, 24);
            layoutControlItem45.Text = "layoutControlItem45";
            layoutControlItem45.TextSize = new Size(0, 0);
            layoutControlItem45.TextToControlDistance = 0;
            layoutControlItem45.TextVisible = false;

            layoutControlItem48.Control = dataTextEdit10;
            layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            layoutControlItem48.Location = new Point(60, 90);
            layoutControlItem48.Name = "layoutControlItem48";
            layoutControlItem48.Size = new Size(657, 24);
            layoutControlItem48.Text = "layoutControlItem48";
            layoutControlItem48.TextSize = new Size(0, 0);
            layoutControlItem48.TextToControlDistance = 0;
            layoutControlItem48.TextVisible = false;

            layoutControlItem79.Control = dataTextEdit11;
            layoutControlItem79.CustomizationFormText = "layoutControlItem79";
            layoutControlItem79.Location = new Point(60, 114);
            layoutControlItem79.Name = "layoutControlItem79";
            layoutControlItem79.Size = new Size(657, 24);
            layoutControlItem79.Text = "layoutControlItem79";
            layoutControlItem79.TextSize = new Size(0, 0);
            layoutControlItem79.TextToControlDistance = 0;
            layoutControlItem79.TextVisible = false;

            layoutControlItem84.Control = dataTextEdit12;
            layoutControlItem84.CustomizationFormText = "layoutControlItem84";
            layoutControlItem84.Location = new Point(60, 138);
            layoutControlItem84.Name = "layoutControlItem84";
            layoutControlItem84.Size = new Size(657, 24);
            layoutControlItem84.Text = "layoutControlItem84";
            layoutControlItem84.TextSize = new Size(0, 0);
            layoutControlItem84.TextToControlDistance = 0;
            layoutControlItem84.TextVisible = false;

            layoutControlItem85.Control = dataTextEdit13;
            layoutControlItem85.CustomizationFormText = "layoutControlItem85";
            layoutControlItem85.Location = new Point(60, 162);
            layoutControlItem85.Name = "layoutControlItem85";
            layoutControlItem85.Size = new Size(657, 24);
            layoutControlItem85.Text = "layoutControlItem85";
            layoutControlItem85.TextSize = new Size(0, 0);
            layoutControlItem85.TextToControlDistance = 0;
            layoutControlItem85.TextVisible = false;

            layoutControlItem86.Control = dataTextEdit14;
            layoutControlItem86.CustomizationFormText = "layoutControlItem86";
            layoutControlItem86.Location = new Point(60, 186);
            layoutControlItem86.Name = "layoutControlItem86";
            layoutControlItem86.Size = new Size(657, 24);
            layoutControlItem86.Text = "layoutControlItem86";
            layoutControlItem86.TextSize = new Size(0, 0);
            layoutControlItem86.TextToControlDistance = 0;
            layoutControlItem86.TextVisible = false;

            layoutControlItem87.Control = dataTextEdit15;
            layoutControlItem87.CustomizationFormText = "layoutControlItem87";
            layoutControlItem87.Location = new Point(60, 210);
            layoutControlItem87.Name = "layoutControlItem87";
            layoutControlItem87.Size = new Size(657, 24);
            layoutControlItem87.Text = "layoutControlItem87";
            layoutControlItem87.TextSize = new Size(0, 0);
            layoutControlItem87.TextToControlDistance = 0;
            layoutControlItem87.TextVisible = false;

            layoutControlItem2.Control = checkEdit1;
            layoutControlItem2.CustomizationFormText = "Категория";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(60, 42);
            layoutControlItem2.Text = "Категория";
            layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new Size(54, 13);
            layoutControlItem2.TextToControlDistance = 5;

            layoutControlItem3.Control = checkEdit2;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(0, 42);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(60, 24);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;

            layoutControlItem7.Control = checkEdit3;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new Point(0, 66);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(60, 24);
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextToControlDistance = 0;
            layoutControlItem7.TextVisible = false;

            layoutControlItem14.Control = checkEdit4;
            layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            layoutControlItem14.Location = new Point(0, 90);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(60, 24);
            layoutControlItem14.Text = "layoutControlItem14";
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextToControlDistance = 0;
            layoutControlItem14.TextVisible = false;

            layoutControlItem16.Control = checkEdit5;
            layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            layoutControlItem16.Location = new Point(0, 114);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new Size(60, 24);
            layoutControlItem16.Text = "layoutControlItem16";
            layoutControlItem16.TextSize = new Size(0, 0);
            layoutControlItem16.TextToControlDistance = 0;
            layoutControlItem16.TextVisible = false;

            layoutControlItem18.Control = checkEdit6;
            layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            layoutControlItem18.Location = new Point(0, 138);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new Size(60, 24);
            layoutControlItem18.Text = "layoutControlItem18";
            layoutControlItem18.TextSize = new Size(0, 0);
            layoutControlItem18.TextToControlDistance = 0;
            layoutControlItem18.TextVisible = false;

            layoutControlItem20.Control = checkEdit7;
            layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            layoutControlItem20.Location = new Point(0, 162);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new Size(60, 24);
            layoutControlItem20.Text = "layoutControlItem20";
            layoutControlItem20.TextSize = new Size(0, 0);
            layoutControlItem20.TextToControlDistance = 0;
            layoutControlItem20.TextVisible = false;

            layoutControlItem22.Control = checkEdit8;
            layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            layoutControlItem22.Location = new Point(0, 186);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new Size(60, 24);
            layoutControlItem22.Text = "layoutControlItem22";
            layoutControlItem22.TextSize = new Size(0, 0);
            layoutControlItem22.TextToControlDistance = 0;
            layoutControlItem22.TextVisible = false;

            layoutControlItem35.Control = checkEdit9;
            layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            layoutControlItem35.Location = new Point(0, 210);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new Size(60, 24);
            layoutControlItem35.Text = "layoutControlItem35";
            layoutControlItem35.TextSize = new Size(0, 0);
            layoutControlItem35.TextToControlDistance = 0;
            layoutControlItem35.TextVisible = false;

            layoutControlItem66.Control = memoEdit1;
            layoutControlItem66.CustomizationFormText = "Особые отметки";
            layoutControlItem66.Location = new Point(0, 258);
            layoutControlItem66.MaxSize = new Size(0, 60);
            layoutControlItem66.MinSize = new Size(103, 60);
            layoutControlItem66.Name = "layoutControlItem66";
            layoutControlItem66.Size = new Size(717, 60);
            layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem66.Text = "Особые отметки";
            layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem66.TextSize = new Size(84, 13);
            layoutControlItem66.TextToControlDistance = 5;

            layoutControlItem139.Control = cbSpecialNote;
            layoutControlItem139.CustomizationFormText = " ";
            layoutControlItem139.Location = new Point(0, 234);
            layoutControlItem139.Name = "layoutControlItem139";
            layoutControlItem139.Size = new Size(717, 24);
            layoutControlItem139.Text = " ";
            layoutControlItem139.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem139.TextSize = new Size(84, 20);
            layoutControlItem139.TextToControlDistance = 5;
            xtraTabPage4.Controls.Add(layoutControl4);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new Size(778, 512);
            xtraTabPage4.Text = "Документы";

            //
            // layoutControl4
            //
            layoutControl4.Controls.Add(imageControl19);
            layoutControl4.Controls.Add(dataTextEdit55);
            layoutControl4.Controls.Add(imageControl18);
            layoutControl4.Controls.Add(currentDateEdit21);
            layoutControl4.Controls.Add(dataTextEdit53);
            layoutControl4.Controls.Add(checkEdit54);
            layoutControl4.Controls.Add(checkEdit53);
            layoutControl4.Controls.Add(checkEdit52);
            layoutControl4.Controls.Add(checkEdit51);
            layoutControl4.Controls.Add(checkEdit50);
            layoutControl4.Controls.Add(checkEdit49);
            layoutControl4.Controls.Add(IsPassportInPayment);
            layoutControl4.Controls.Add(imageOtherDocument);
            layoutControl4.Controls.Add(imageControl17);
            layoutControl4.Controls.Add(imageControl16);
            layoutControl4.Controls.Add(imageControl15);
            layoutControl4.Controls.Add(imageControl14);
            layoutControl4.Controls.Add(imageControl13);
            layoutControl4.Controls.Add(dataGridControl3);
            layoutControl4.Controls.Add(dataGridControl2);
            layoutControl4.Controls.Add(comboBoxEdit4);
            layoutControl4.Controls.Add(comboBoxEdit3);
            layoutControl4.Controls.Add(dataTextEdit50);
            layoutControl4.Controls.Add(dataTextEdit97);
            layoutControl4.Controls.Add(imageControl12);
            layoutControl4.Controls.Add(dataTextEdit49);
            layoutControl4.Controls.Add(currentDateEdit19);
            layoutControl4.Controls.Add(dataTextEdit48);
            layoutControl4.Controls.Add(specialDocumentNumberEdit2);
            layoutControl4.Controls.Add(specialDocumentSerieEdit2);
            layoutControl4.Controls.Add(imageControl11);
            layoutControl4.Controls.Add(imageControl10);
            layoutControl4.Controls.Add(imageControl9);
            layoutControl4.Controls.Add(dataTextEdit45);
            layoutControl4.Controls.Add(imageControl7);
            layoutControl4.Controls.Add(imageControl6);
            layoutControl4.Controls.Add(memoEdit4);
            layoutControl4.Controls.Add(memoEdit2);
            layoutControl4.Controls.Add(memoEdit3);
            layoutControl4.Controls.Add(dataTextEdit44);
            layoutControl4.Controls.Add(dataTextEdit43);
            layoutControl4.Controls.Add(currentDateEdit17);
            layoutControl4.Controls.Add(dataTextEdit40);
            layoutControl4.Controls.Add(checkEdit17);
            layoutControl4.Controls.Add(checkEdit16);
            layoutControl4.Controls.Add(teEducationLicense);
            layoutControl4.Controls.Add(imageControlEducationLicence);
            layoutControl4.Controls.Add(tePayment);
            layoutControl4.Controls.Add(imageControlExamProtocol);
            layoutControl4.Controls.Add(dataTextEdit26);
            layoutControl4.Controls.Add(dataTextEdit25);
            layoutControl4.Controls.Add(comboBoxEdit2);
            layoutControl4.Controls.Add(dataTextEdit24);
            layoutControl4.Controls.Add(dataTextEdit23);
            layoutControl4.Controls.Add(dataTextEdit22);
            layoutControl4.Controls.Add(dataTextEdit21);
            layoutControl4.Controls.Add(specialDocumentNumberEdit1);
            layoutControl4.Controls.Add(specialDocumentSerieEdit1);
            layoutControl4.Controls.Add(dataTextEdit20);
            layoutControl4.Controls.Add(autoCompleteEdit5);
            layoutControl4.Controls.Add(dataTextEdit19);
            layoutControl4.Controls.Add(imageControlNationalCertificateTranslate);
            layoutControl4.Controls.Add(imageControlNationalCertificate);
            layoutControl4.Controls.Add(imageControlPersonalCard);
            layoutControl4.Controls.Add(imageControlDriversCertificate);
            layoutControl4.Controls.Add(imageControlEducationProtocol);
            layoutControl4.Controls.Add(imageControlMedical);
            layoutControl4.Controls.Add(imageControlPayment);
            layoutControl4.Controls.Add(imageControlDriversLicense);
            layoutControl4.Controls.Add(standaloneBarDockControl1);
            layoutControl4.Controls.Add(currentDateEdit10);
            layoutControl4.Controls.Add(currentDateEdit2);
            layoutControl4.Controls.Add(currentDateEdit7);
            layoutControl4.Controls.Add(currentDateEdit6);
            layoutControl4.Controls.Add(currentDateEdit5);
            layoutControl4.Controls.Add(dataGridControl1);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.Location = new Point(0, 0);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new Rectangle(1039, 256, 250, 349);
            layoutControl4.Root = layoutControlGroup7;
            layoutControl4.Size = new Size(778, 512);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";

            //
            // imageControl19
            //
            imageControl19.AutoValidate = AutoValidate.Disable;
            imageControl19.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource,
                                                        "ImageControlModelDocumentConfirmingAgreementToDrive", true));
            imageControl19.Location = new Point(637, 1268);
            imageControl19.Margin = new Padding(0);
            imageControl19.MinimumSize = new Size(22, 22);
            imageControl19.Name = "imageControl19";
            imageControl19.Size = new Size(112, 22);
            imageControl19.TabIndex = 62;
            imageControl19.ViewModel = null;
            //
            // dataTextEdit55
            //
            dataTextEdit55.DataBindings.Add(new Binding("EditValue", modelBindingSource,
                                                        "QualificationsCertificateBefore", true));
            dataTextEdit55.Location = new Point(136, 643);
            dataTextEdit55.MenuManager = bmEducationDocument;
            dataTextEdit55.Name = "dataTextEdit55";
            dataTextEdit55.Size = new Size(601, 20);
            dataTextEdit55.StyleController = layoutControl4;
            dataTextEdit55.TabIndex = 48;
            //
            // imageControl18
            //
            imageControl18.AutoValidate = AutoValidate.Disable;
            imageControl18.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource,
                                                        "ImageControlEducationDocumentStatement", true));
            imageControl18.Location = new Point(207, 140);
            imageControl18.Margin = new Padding(0);
            imageControl18.MinimumSize = new Size(22, 22);
            imageControl18.Name = "imageControl18";
            imageControl18.Size = new Size(542, 22);
            imageControl18.TabIndex = 47;
            imageControl18.ViewModel = null;
            //
            // currentDateEdit21
            //
            currentDateEdit21.DataBindings.Add(new Binding("EditValue", modelBindingSource, "IssueDateResolution",
                                                           true));
            currentDateEdit21.EditValue = null;
            currentDateEdit21.Location = new Point(602, 1749);
            currentDateEdit21.Name = "currentDateEdit21";
            currentDateEdit21.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit21.Properties.Buttons.AddRange(new[] {
    new EditorButton(ButtonPredefines.Combo)});
            currentDateEdit21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit21.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit21.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit21.Properties.VistaTimeProperties.Buttons.AddRange(new[] {
    new EditorButton()});
            currentDateEdit21.Size = new Size(135, 20);
            currentDateEdit21.StyleController = layoutControl4;
            currentDateEdit21.TabIndex = 47;
            //
            // dataTextEdit53
            //
            dataTextEdit53.DataBindings.Add(new Binding("EditValue", modelBindingSource, "NumberResolution", true));
            dataTextEdit53.Location = new Point(119, 1749);
            dataTextEdit53.Name = "dataTextEdit53";
            dataTextEdit53.Size = new Size(384, 20);
            dataTextEdit53.StyleController = layoutControl4;
            dataTextEdit53.TabIndex = 70;
            //
            // checkEdit54
            //
            checkEdit54.DataBindings.Add(new Binding("EditValue", modelBindingSource, "DriversLicenseF", true));
            checkEdit54.Location = new Point(316, 929);
            checkEdit54.Name = "checkEdit54";
            checkEdit54.Properties.Caption = " ";
            checkEdit54.Size = new Size(26, 19);
            checkEdit54.StyleController = layoutControl4;
            checkEdit54.TabIndex = 49;
            //
            // checkEdit53
            //
            checkEdit53.DataBindings.Add(new Binding("EditValue", modelBindingSource, "DriversLicenseE", true));
            checkEdit53.Location = new Point(271, 929);
            checkEdit53.Name = "checkEdit53";
            checkEdit53.Properties.Caption = " ";
            checkEdit53.Size = new Size(30, 19);
            checkEdit53.StyleController = layoutControl4;
            checkEdit53.TabIndex = 49;
            //
            // checkEdit52
            //
            checkEdit52.DataBindings.Add(new Binding("EditValue", modelBindingSource, "DriversLicenseD", true));
            checkEdit52.Location = new Point(226, 929);
            checkEdit52.Name = "checkEdit52";
            checkEdit52.Properties.Caption = " ";
            checkEdit52.Size = new Size(30, 19);
            checkEdit52.StyleController = layoutControl4;
            checkEdit52.TabIndex = 49;
            //
            // checkEdit51
            //
            checkEdit51.DataBindings.Add(new Binding("EditValue", modelBindingSource, "DriversLicenseC", true));
            checkEdit51.Location = new Point(180, 929);
            checkEdit51.Name = "checkEdit51";
            checkEdit51.Properties.Caption = " ";
            checkEdit51.Size = new Size(30, 19);
            checkEdit51.StyleController = layoutControl4;
            checkEdit51.TabIndex = 49;
            //
            // checkEdit50
            //
            checkEdit50.DataBindings.Add(new Binding("EditValue", modelBindingSource, "DriversLicenseB", true));
            checkEdit50.Location = new Point(134, 929);
            checkEdit50.Name = "checkEdit50";
            checkEdit50.Properties.Caption = " ";
            checkEdit50.Size = new Size(30, 19);
            checkEdit50.StyleController = layoutControl4;
            checkEdit50.TabIndex = 48;
            //
            // checkEdit49
            //
            checkEdit49.DataBindings.Add(new Binding("EditValue", modelBindingSource, "DriversLicenseA", true));
            checkEdit49.Location = new Point(93, 929);
            checkEdit49.Name = "checkEdit49";
            checkEdit49.Properties.Caption = " ";
            checkEdit49.Size = new Size(26, 19);
            checkEdit49.StyleController = layoutControl4;
            checkEdit49.TabIndex = 47;
            //
            // IsPassportInPayment
            //
            IsPassportInPayment.DataBindings.Add(new Binding("EditValue", modelBindingSource, "IsPassportInPayment",
                                                             true));
            IsPassportInPayment.Location = new Point(566, 1695);
            IsPassportInPayment.Name = "IsPassportInPayment";
            IsPassportInPayment.Properties.Caption = "";
            IsPassportInPayment.Size = new Size(183, 19);
            IsPassportInPayment.StyleController = layoutControl4;
            IsPassportInPayment.TabIndex = 47;
            //
            // imageOtherDocument
            //
            imageOtherDocument.AutoValidate = AutoValidate.Disable;
            imageOtherDocument.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource, "ImageOtherDocument",
                                                            true));
            imageOtherDocument.Location = new Point(110, 1242);
            imageOtherDocument.Margin = new Padding(0);
            imageOtherDocument.MinimumSize = new Size(22, 22);
            imageOtherDocument.Name = "imageOtherDocument";
            imageOtherDocument.Size = new Size(639, 22);
            imageOtherDocument.TabIndex = 61;
            imageOtherDocument.ViewModel = null;
            //
            // imageControl17
            //
            imageControl17.AutoValidate = AutoValidate.Disable;
            imageControl17.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource, "ImageControlPhoto",
                                                        true));
            imageControl17.Location = new Point(194, 1216);
            imageControl17.Margin = new Padding(0);
            imageControl17.MinimumSize = new Size(22, 22);
            imageControl17.Name = "imageControl17";
            imageControl17.Size = new Size(555, 22);
            imageControl17.TabIndex = 62;
            imageControl17.ViewModel = null;
            //
            // imageControl16
            //
            imageControl16.AutoValidate = AutoValidate.Disable;
            imageControl16.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource,
                                                        "ImageControlChangePersonalData", true));
            imageControl16.Location = new Point(342, 1190);
            imageControl16.Margin = new Padding(0);
            imageControl16.MinimumSize = new Size(22, 22);
            imageControl16.Name = "imageControl16";
            imageControl16.Size = new Size(407, 22);
            imageControl16.TabIndex = 61;
            imageControl16.ViewModel = null;
            //
            // imageControl15
            //
            imageControl15.AutoValidate = AutoValidate.Disable;
            imageControl15.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource,
                                                        "ImageControlCertificateAnotherState", true));
            imageControl15.Location = new Point(375, 1164);
            imageControl15.Margin = new Padding(0);
            imageControl15.MinimumSize = new Size(22, 22);
            imageControl15.Name = "imageControl15";
            imageControl15.Size = new Size(374, 22);
            imageControl15.TabIndex = 61;
            imageControl15.ViewModel = null;
            //
            // imageControl14
            //
            imageControl14.AutoValidate = AutoValidate.Disable;
            imageControl14.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource, "ImageControlClaim",
                                                        true));
            imageControl14.Location = new Point(71, 1138);
            imageControl14.Margin = new Padding(0);
            imageControl14.MinimumSize = new Size(22, 22);
            imageControl14.Name = "imageControl14";
            imageControl14.Size = new Size(678, 22);
            imageControl14.TabIndex = 60;
            imageControl14.ViewModel = null;
            //
            // imageControl13
            //
            imageControl13.AutoValidate = AutoValidate.Disable;
            imageControl13.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource,
                                                        "ImageControlModelPersonalData", true));
            imageControl13.Location = new Point(105, 1112);
            imageControl13.Margin = new Padding(0);
            imageControl13.MinimumSize = new Size(22, 22);
            imageControl13.Name = "imageControl13";
            imageControl13.Size = new Size(644, 22);
            imageControl13.TabIndex = 59;
            imageControl13.ViewModel = null;
            //
            // dataGridControl3
            //
            dataGridControl3.DataCollection = null;
            dataGridControl3.DataSource = EPGUPaymentGosTax;
            dataGridControl3.Location = new Point(15, 283);
            dataGridControl3.MainView = dataGridView3;
            dataGridControl3.MinimumSize = new Size(0, 66);
            dataGridControl3.Name = "dataGridControl3";
            dataGridControl3.Size = new Size(731, 66);
            dataGridControl3.TabIndex = 48;
            dataGridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
    dataGridView3});
            //
            // EPGUPaymentGosTax
            //
            EPGUPaymentGosTax.DataSource = typeof (EPGUPaymentGosTax);
            dataGridView3.Columns.AddRange(new GridColumn[] {
    gridColumn7,
    gridColumn8,
    gridColumn12});
            dataGridView3.GridControl = dataGridControl3;
            dataGridView3.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            dataGridView3.Name = "dataGridView3";
            dataGridView3.OptionsView.ColumnAutoWidth = true;
            dataGridView3.OptionsView.ShowAutoFilterRow = false;
            gridColumn7.Caption = "УИН/УИП";
            gridColumn7.FieldName = "UIN";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            gridColumn7.Width = 200;
            gridColumn8.Caption = "Номер";
            gridColumn8.FieldName = "Number";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            gridColumn12.Caption = "Дата выдачи";
            gridColumn12.FieldName = "Date";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 2;
            //
            // dataGridControl2
            //
            dataGridControl2.DataCollection = null;
            dataGridControl2.DataSource = EPGUDocumentPersonalData;
            dataGridControl2.Location = new Point(15, 188);
            dataGridControl2.MainView = dataGridView2;
            dataGridControl2.MinimumSize = new Size(0, 66);
            dataGridControl2.Name = "dataGridControl2";
            dataGridControl2.Size = new Size(731, 66);
            dataGridControl2.TabIndex = 47;
            dataGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
    dataGridView2});
            //
            // EPGUDocumentPersonalData
            //
            EPGUDocumentPersonalData.DataSource = typeof (EPGUDocumentChangePersonalData);
            dataGridView2.Columns.AddRange(new GridColumn[] {
    gridColumn1,
    gridColumn2,
    gridColumn3,
    gridColumn5,
    gridColumn6});
            dataGridView2.GridControl = dataGridControl2;
            dataGridView2.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            dataGridView2.Name = "dataGridView2";
            dataGridView2.OptionsView.ColumnAutoWidth = true;
            dataGridView2.OptionsView.ShowAutoFilterRow = false;
            gridColumn1.Caption = "Наименование документа";
            gridColumn1.FieldName = "Name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 200;
            gridColumn2.Caption = "Серия";
            gridColumn2.FieldName = "Serie";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn3.Caption = "Номер";
            gridColumn3.FieldName = "Number";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn5.Caption = "Кем выдан";
            gridColumn5.FieldName = "Issued";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            gridColumn5.Width = 200;
            gridColumn6.Caption = "Дата выдачи";
            gridColumn6.FieldName = "IssueDate";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 4;
            //
            // comboBoxEdit4
            //
            comboBoxEdit4.DataBindings.Add(new Binding("SelectedIndex", modelBindingSource, "IsDriversLicense", true));
            comboBoxEdit4.Location = new Point(215, 814);
            comboBoxEdit4.Name = "comboBoxEdit4";
            comboBoxEdit4.Properties.Buttons.AddRange(new[] {
    new EditorButton(ButtonPredefines.Combo)});
            comboBoxEdit4.Properties.CharacterCasing = CharacterCasing.Upper;
            comboBoxEdit4.Properties.Items.AddRange(new object[] {
    "Нет",
    "Да"});
            comboBoxEdit4.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBoxEdit4.Size = new Size(534, 20);
            comboBoxEdit4.StyleController = layoutControl4;
            comboBoxEdit4.TabIndex = 49;
            //
            // comboBoxEdit3
            //
            comboBoxEdit3.DataBindings.Add(new Binding("SelectedIndex", modelBindingSource,
                                                       "CertificateIsLost", true));
            comboBoxEdit3.Location = new Point(384, 496);
            comboBoxEdit3.Name = "comboBoxEdit3";
            comboBoxEdit3.Properties.Buttons.AddRange(new[] {
    new EditorButton(ButtonPredefines.Combo)});
            comboBoxEdit3.Properties.CharacterCasing = CharacterCasing.Upper;
            comboBoxEdit3.Properties.Items.AddRange(new object[] {
    "Нет",
    "Да"});
            comboBoxEdit3.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBoxEdit3.Size = new Size(365, 20);
            comboBoxEdit3.StyleController = layoutControl4;
            comboBoxEdit3.TabIndex = 48;
            //
            // dataTextEdit50
            //
            dataTextEdit50.DataBindings.Add(new Binding("EditValue", modelBindingSource, "StateOfExtradition", true));
            dataTextEdit50.Location = new Point(136, 595);
            dataTextEdit50.MenuManager = bmEducationDocument;
            dataTextEdit50.Name = "dataTextEdit50";
            dataTextEdit50.Size = new Size(601, 20);
            dataTextEdit50.StyleController = layoutControl4;
            dataTextEdit50.TabIndex = 49;
            //
            // dataTextEdit97
            //
            dataTextEdit97.DataBindings.Add(new Binding("SelectedIndex", modelBindingSource, "HaveCertificate", true));
            dataTextEdit97.Location = new Point(437, 472);
            dataTextEdit97.Name = "dataTextEdit97";
            dataTextEdit97.Properties.Buttons.AddRange(new[] {
    new EditorButton(ButtonPredefines.Combo)});
            dataTextEdit97.Properties.CharacterCasing = CharacterCasing.Upper;
            dataTextEdit97.Properties.Items.AddRange(new object[] {
    "Нет",
    "Да"});
            dataTextEdit97.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            dataTextEdit97.Size = new Size(312, 20);
            dataTextEdit97.StyleController = layoutControl4;
            dataTextEdit97.TabIndex = 47;
            //
            // imageControl12
            //
            imageControl12.AutoValidate = AutoValidate.Disable;
            imageControl12.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource,
                                                        "ImageControlModelDriversCertificateNational", true));
            imageControl12.Location = new Point(715, 752);
            imageControl12.Margin = new Padding(0);
            imageControl12.MinimumSize = new Size(22, 22);
            imageControl12.Name = "imageControl12";
            imageControl12.Size = new Size(22, 22);
            imageControl12.TabIndex = 47;
            imageControl12.ViewModel = null;
            //
            // dataTextEdit49
            //
            dataTextEdit49.DataBindings.Add(new Binding("EditValue", modelBindingSource, "StateOfExtraditionNational",
                                                        true));
            dataTextEdit49.Location = new Point(136, 778);
            dataTextEdit49.MenuManager = bmEducationDocument;
            dataTextEdit49.Name = "dataTextEdit49";
            dataTextEdit49.Size = new Size(601, 20);
            dataTextEdit49.StyleController = layoutControl4;
            dataTextEdit49.TabIndex = 48;
            //
            // currentDateEdit19
            //
            currentDateEdit19.DataBindings.Add(new Binding("EditValue", modelBindingSource,
                                                           "IssueDateCertificateBeforeNational", true));
            currentDateEdit19.EditValue = null;
            currentDateEdit19.Location = new Point(595, 752);
            currentDateEdit19.Name = "currentDateEdit19";
            currentDateEdit19.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit19.Properties.Buttons.AddRange(new[] {
    new EditorButton(ButtonPredefines.Combo)});
            currentDateEdit19.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit19.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit19.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit19.Properties.VistaTimeProperties.Buttons.AddRange(new[] {
    new EditorButton()});
            currentDateEdit19.Size = new Size(116, 20);
            currentDateEdit19.StyleController = layoutControl4;
            currentDateEdit19.TabIndex = 47;
            //
            // dataTextEdit48
            //
            dataTextEdit48.DataBindings.Add(new Binding("EditValue", modelBindingSource,
                                                        "IssuedCertificateBeforeNational", true));
            dataTextEdit48.Location = new Point(211, 752);
            dataTextEdit48.MenuManager = bmEducationDocument;
            dataTextEdit48.Name = "dataTextEdit48";
            dataTextEdit48.Size = new Size(380, 20);
            dataTextEdit48.StyleController = layoutControl4;
            dataTextEdit48.TabIndex = 50;
            //
            // specialDocumentNumberEdit2
            //
            specialDocumentNumberEdit2.DataBindings.Add(new Binding("EditValue", modelBindingSource,
                                                                    "NumberCertificateBeforeNational", true));
            specialDocumentNumberEdit2.Location = new Point(96, 752);
            specialDocumentNumberEdit2.MenuManager = bmEducationDocument;
            specialDocumentNumberEdit2.Name = "specialDocumentNumberEdit2";
        }
    }
}
