/*
 * Designer-style setup for part of an edit form: it positions DevExpress layout items and fills
 * the documents tab's layoutControl4. Editors bind to modelBindingSource properties, and image
 * controls bind to viewModelBindingSource properties. The education-document grid shows six
 * columns of EPGUTempEducationDocument rows. The exam-date and licence items are configured but
 * set to LayoutVisibility.Never.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AttractionService.BLL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using IS.GTNExpert.BLL.Catalog;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.BLL.Registration;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Adminka;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.ViewModels.Validation;
using IS.GTNExpert.UI.Common.Winforms;
using IS.GTNExpert.UI.Common.Winforms.DataGridView;
using IS.GTNExpert.UI.Common.Winforms.Groups;
using IS.GTNExpert.UI.Common.Wpf.Controls;
using IS.GTNExpert.UI.EPGU.Forms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP.Forms;
using IS.GTNExpert.UI.GISGMP.Views;
using IS.GTNExpert.UI.Payment.ViewModels;
using SMEV;
using timer = IS.GTNExpert.BLL.Common.timer;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUTempCertificateIssueStatementEditWinForm : FakeEPGUTempCertificateIssueStatementEditWinForm, IEPGUTempCertificateIssueStatementEditView
    {
        #region InitializeComponent part 4
        /// <summary>
        /// The method only assigns properties, so every control, layout item and binding source it
        /// uses must already be constructed, or the first access throws NullReferenceException. The
        /// order of comboBoxEdit1's items matters because its SelectedIndex binds to PaymentType:
        /// index 0 is the blank entry and 2 is "Квитанция".
        /// </summary>
        private void InitializeComponentPart4()
        {
            ((BaseLayoutItem)layoutControlItem43).TextLocation = DevExpress.Utils.Locations.Left;
            ((BaseLayoutItem)layoutControlItem43).TextSize = new System.Drawing.Size(84, 13);
            ((BaseLayoutItem)layoutControlItem43).TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            layoutControlItem45.Control = dataTextEdit9;
            ((BaseLayoutItem)layoutControlItem45).CustomizationFormText = "layoutControlItem45";
            ((BaseLayoutItem)layoutControlItem45).Location = new System.Drawing.Point(62, 66);
            ((BaseLayoutItem)layoutControlItem45).Name = "layoutControlItem45";
            ((BaseLayoutItem)layoutControlItem45).Size = new System.Drawing.Size(655, 24);
            ((BaseLayoutItem)layoutControlItem45).Text = "layoutControlItem45";
            ((BaseLayoutItem)layoutControlItem45).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem45).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem45).TextVisible = false;
            // 
            // layoutControlItem72
            // 
            layoutControlItem72.Control = dataTextEdit10;
            ((BaseLayoutItem)layoutControlItem72).CustomizationFormText = "layoutControlItem72";
            ((BaseLayoutItem)layoutControlItem72).Location = new System.Drawing.Point(62, 90);
            ((BaseLayoutItem)layoutControlItem72).Name = "layoutControlItem72";
            ((BaseLayoutItem)layoutControlItem72).Size = new System.Drawing.Size(655, 24);
            ((BaseLayoutItem)layoutControlItem72).Text = "layoutControlItem72";
            ((BaseLayoutItem)layoutControlItem72).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem72).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem72).TextVisible = false;
            // 
            // layoutControlItem73
            // 
            layoutControlItem73.Control = dataTextEdit11;
            ((BaseLayoutItem)layoutControlItem73).CustomizationFormText = "layoutControlItem73";
            ((BaseLayoutItem)layoutControlItem73).Location = new System.Drawing.Point(62, 114);
            ((BaseLayoutItem)layoutControlItem73).Name = "layoutControlItem73";
            ((BaseLayoutItem)layoutControlItem73).Size = new System.Drawing.Size(655, 24);
            ((BaseLayoutItem)layoutControlItem73).Text = "layoutControlItem73";
            ((BaseLayoutItem)layoutControlItem73).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem73).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem73).TextVisible = false;
            // 
            // layoutControlItem74
            // 
            layoutControlItem74.Control = dataTextEdit12;
            ((BaseLayoutItem)layoutControlItem74).CustomizationFormText = "layoutControlItem74";
            ((BaseLayoutItem)layoutControlItem74).Location = new System.Drawing.Point(62, 138);
            ((BaseLayoutItem)layoutControlItem74).Name = "layoutControlItem74";
            ((BaseLayoutItem)layoutControlItem74).Size = new System.Drawing.Size(655, 24);
            ((BaseLayoutItem)layoutControlItem74).Text = "layoutControlItem74";
            ((BaseLayoutItem)layoutControlItem74).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem74).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem74).TextVisible = false;
            // 
            // layoutControlItem75
            // 
            layoutControlItem75.Control = dataTextEdit13;
            ((BaseLayoutItem)layoutControlItem75).CustomizationFormText = "layoutControlItem75";
            ((BaseLayoutItem)layoutControlItem75).Location = new System.Drawing.Point(62, 162);
            ((BaseLayoutItem)layoutControlItem75).Name = "layoutControlItem75";
            ((BaseLayoutItem)layoutControlItem75).Size = new System.Drawing.Size(655, 24);
            ((BaseLayoutItem)layoutControlItem75).Text = "layoutControlItem75";
            ((BaseLayoutItem)layoutControlItem75).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem75).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem75).TextVisible = false;
            // 
            // layoutControlItem76
            // 
            layoutControlItem76.Control = dataTextEdit14;
            ((BaseLayoutItem)layoutControlItem76).CustomizationFormText = "layoutControlItem76";
            ((BaseLayoutItem)layoutControlItem76).Location = new System.Drawing.Point(62, 186);
            ((BaseLayoutItem)layoutControlItem76).Name = "layoutControlItem76";
            ((BaseLayoutItem)layoutControlItem76).Size = new System.Drawing.Size(655, 24);
            ((BaseLayoutItem)layoutControlItem76).Text = "layoutControlItem76";
            ((BaseLayoutItem)layoutControlItem76).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem76).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem76).TextVisible = false;
            // 
            // layoutControlItem77
            // 
            layoutControlItem77.Control = dataTextEdit15;
            ((BaseLayoutItem)layoutControlItem77).CustomizationFormText = "layoutControlItem77";
            ((BaseLayoutItem)layoutControlItem77).Location = new System.Drawing.Point(62, 210);
            ((BaseLayoutItem)layoutControlItem77).Name = "layoutControlItem77";
            ((BaseLayoutItem)layoutControlItem77).Size = new System.Drawing.Size(655, 24);
            ((BaseLayoutItem)layoutControlItem77).Text = "layoutControlItem77";
            ((BaseLayoutItem)layoutControlItem77).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem77).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem77).TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = dataTextEdit16;
            ((BaseLayoutItem)layoutControlItem10).CustomizationFormText = "Причина выдачи";
            ((BaseLayoutItem)layoutControlItem10).Location = new System.Drawing.Point(0, 294);
            ((BaseLayoutItem)layoutControlItem10).Name = "layoutControlItem10";
            ((BaseLayoutItem)layoutControlItem10).Size = new System.Drawing.Size(717, 24);
            ((BaseLayoutItem)layoutControlItem10).Text = "Причина выдачи";
            ((BaseLayoutItem)layoutControlItem10).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItem68
            // 
            layoutControlItem68.Control = memoEdit1;
            ((BaseLayoutItem)layoutControlItem68).CustomizationFormText = "Особые отметки";
            ((BaseLayoutItem)layoutControlItem68).Location = new System.Drawing.Point(0, 234);
            ((BaseLayoutItem)layoutControlItem68).MaxSize = new System.Drawing.Size(0, 60);
            ((BaseLayoutItem)layoutControlItem68).MinSize = new System.Drawing.Size(103, 60);
            ((BaseLayoutItem)layoutControlItem68).Name = "layoutControlItem68";
            ((BaseLayoutItem)layoutControlItem68).Size = new System.Drawing.Size(717, 60);
            layoutControlItem68.SizeConstraintsType = SizeConstraintsType.Custom;
            ((BaseLayoutItem)layoutControlItem68).Text = "Особые отметки";
            layoutControlItem68.TextAlignMode = TextAlignModeItem.CustomSize;
            ((BaseLayoutItem)layoutControlItem68).TextSize = new System.Drawing.Size(84, 13);
            ((BaseLayoutItem)layoutControlItem68).TextToControlDistance = 5;
            // 
            // layoutControlGroup7
            // 
            ((BaseLayoutItem)layoutControlGroup7).CustomizationFormText = "Образовательное учреждение";
            ((BaseItemCollection)layoutControlGroup7.Items).AddRange(new BaseLayoutItem[] 
                    {
                        layoutControlGroup17, layoutControlGroup22, layoutControlGroup23
                    });
            ((BaseLayoutItem)layoutControlGroup7).Location = new System.Drawing.Point(0, 366);
            ((BaseLayoutItem)layoutControlGroup7).Name = "layoutControlGroup7";
            ((BaseLayoutItem)layoutControlGroup7).Size = new System.Drawing.Size(741, 165);
            ((BaseLayoutItem)layoutControlGroup7).Text = "Образовательное учреждение";
            // 
            // layoutControlGroup17
            // 
            ((BaseLayoutItem)layoutControlGroup17).CustomizationFormText = "layoutControlGroup17";
            layoutControlGroup17.GroupBordersVisible = false;
            ((BaseItemCollection)layoutControlGroup17.Items).AddRange(new BaseLayoutItem[] {
            layoutControlItem5,
            layoutControlItem12});
            ((BaseLayoutItem)layoutControlGroup17).Location = new System.Drawing.Point(0, 0);
            ((BaseLayoutItem)layoutControlGroup17).Name = "layoutControlGroup17";
            ((BaseLayoutItem)layoutControlGroup17).Size = new System.Drawing.Size(717, 24);
            ((BaseLayoutItem)layoutControlGroup17).Text = "layoutControlGroup17";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = dataTextEdit17;
            ((BaseLayoutItem)layoutControlItem5).CustomizationFormText = "Наименование";
            ((BaseLayoutItem)layoutControlItem5).Location = new System.Drawing.Point(0, 0);
            ((BaseLayoutItem)layoutControlItem5).Name = "layoutControlItem5";
            ((BaseLayoutItem)layoutControlItem5).Size = new System.Drawing.Size(327, 24);
            ((BaseLayoutItem)layoutControlItem5).Text = "Наименование";
            ((BaseLayoutItem)layoutControlItem5).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = addressControl2;
            ((BaseLayoutItem)layoutControlItem12).CustomizationFormText = "Адрес";
            ((BaseLayoutItem)layoutControlItem12).Location = new System.Drawing.Point(327, 0);
            ((BaseLayoutItem)layoutControlItem12).Name = "layoutControlItem12";
            ((BaseLayoutItem)layoutControlItem12).Size = new System.Drawing.Size(390, 24);
            ((BaseLayoutItem)layoutControlItem12).Text = "Адрес";
            ((BaseLayoutItem)layoutControlItem12).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlGroup22
            // 
            ((BaseLayoutItem)layoutControlGroup22).CustomizationFormText = "layoutControlGroup22";
            layoutControlGroup22.GroupBordersVisible = false;
            ((BaseItemCollection)layoutControlGroup22.Items).AddRange(new BaseLayoutItem[] {
            layoutControlItem51,
            layoutControlItem64,
            layoutControlItem109});
            ((BaseLayoutItem)layoutControlGroup22).Location = new System.Drawing.Point(0, 24);
            ((BaseLayoutItem)layoutControlGroup22).Name = "layoutControlGroup22";
            ((BaseLayoutItem)layoutControlGroup22).Size = new System.Drawing.Size(717, 48);
            ((BaseLayoutItem)layoutControlGroup22).Text = "layoutControlGroup22";
            // 
            // layoutControlItem51
            // 
            layoutControlItem51.Control = currentDateEdit1;
            ((BaseLayoutItem)layoutControlItem51).CustomizationFormText = "Дата начала";
            ((BaseLayoutItem)layoutControlItem51).Location = new System.Drawing.Point(0, 0);
            ((BaseLayoutItem)layoutControlItem51).Name = "layoutControlItem51";
            ((BaseLayoutItem)layoutControlItem51).Size = new System.Drawing.Size(416, 24);
            ((BaseLayoutItem)layoutControlItem51).Text = "Дата начала";
            ((BaseLayoutItem)layoutControlItem51).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItem64
            // 
            layoutControlItem64.Control = currentDateEdit2;
            ((BaseLayoutItem)layoutControlItem64).CustomizationFormText = "Дата окончания";
            ((BaseLayoutItem)layoutControlItem64).Location = new System.Drawing.Point(416, 0);
            ((BaseLayoutItem)layoutControlItem64).Name = "layoutControlItem64";
            ((BaseLayoutItem)layoutControlItem64).Size = new System.Drawing.Size(301, 24);
            ((BaseLayoutItem)layoutControlItem64).Text = "Дата окончания";
            ((BaseLayoutItem)layoutControlItem64).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItem109
            // 
            layoutControlItem109.Control = currentDateEdit20;
            ((BaseLayoutItem)layoutControlItem109).CustomizationFormText = "Предполагаемая дата экзамена";
            ((BaseLayoutItem)layoutControlItem109).Location = new System.Drawing.Point(0, 24);
            ((BaseLayoutItem)layoutControlItem109).Name = "layoutControlItem109";
            ((BaseLayoutItem)layoutControlItem109).Size = new System.Drawing.Size(717, 24);
            ((BaseLayoutItem)layoutControlItem109).Text = "Предполагаемая дата экзамена";
            layoutControlItem109.TextAlignMode = TextAlignModeItem.CustomSize;
            ((BaseLayoutItem)layoutControlItem109).TextSize = new System.Drawing.Size(162, 13);
            ((BaseLayoutItem)layoutControlItem109).TextToControlDistance = 5;
            ((BaseLayoutItem)layoutControlItem109).Visibility = LayoutVisibility.Never;
            // 
            // layoutControlGroup23
            // 
            ((BaseLayoutItem)layoutControlGroup23).CustomizationFormText = "layoutControlGroup23";
            layoutControlGroup23.GroupBordersVisible = false;
            ((BaseItemCollection)layoutControlGroup23.Items).AddRange(new BaseLayoutItem[] {
            layoutControlItem61,
            layoutControlItem84});
            ((BaseLayoutItem)layoutControlGroup23).Location = new System.Drawing.Point(0, 72);
            ((BaseLayoutItem)layoutControlGroup23).Name = "layoutControlGroup23";
            ((BaseLayoutItem)layoutControlGroup23).Size = new System.Drawing.Size(717, 50);
            ((BaseLayoutItem)layoutControlGroup23).Text = "layoutControlGroup23";
            // 
            // layoutControlItem61
            // 
            layoutControlItem61.Control = imageControlExamRegister;
            ((BaseLayoutItem)layoutControlItem61).CustomizationFormText = "Выписка из экзаменационной ведомости, заверенная образовательным учреждением";
            ((BaseLayoutItem)layoutControlItem61).Location = new System.Drawing.Point(0, 0);
            ((BaseLayoutItem)layoutControlItem61).MaxSize = new System.Drawing.Size(0, 26);
            ((BaseLayoutItem)layoutControlItem61).MinSize = new System.Drawing.Size(468, 26);
            ((BaseLayoutItem)layoutControlItem61).Name = "layoutControlItem61";
            ((BaseLayoutItem)layoutControlItem61).Size = new System.Drawing.Size(717, 26);
            layoutControlItem61.SizeConstraintsType = SizeConstraintsType.Custom;
            ((BaseLayoutItem)layoutControlItem61).Text = "Выписка из экзаменационной ведомости, заверенная образовательным учреждением";
            layoutControlItem61.TextAlignMode = TextAlignModeItem.CustomSize;
            ((BaseLayoutItem)layoutControlItem61).TextSize = new System.Drawing.Size(437, 13);
            ((BaseLayoutItem)layoutControlItem61).TextToControlDistance = 5;
            // 
            // layoutControlItem84
            // 
            layoutControlItem84.Control = teEducationLicense;
            ((BaseLayoutItem)layoutControlItem84).CustomizationFormText = "Сведения о лицензии образовательного учреждения";
            ((BaseLayoutItem)layoutControlItem84).Location = new System.Drawing.Point(0, 26);
            ((BaseLayoutItem)layoutControlItem84).Name = "layoutControlItem84";
            ((BaseLayoutItem)layoutControlItem84).Size = new System.Drawing.Size(717, 24);
            ((BaseLayoutItem)layoutControlItem84).Text = "Сведения о лицензии образовательного учреждения";
            layoutControlItem84.TextAlignMode = TextAlignModeItem.CustomSize;
            ((BaseLayoutItem)layoutControlItem84).TextSize = new System.Drawing.Size(272, 13);
            ((BaseLayoutItem)layoutControlItem84).TextToControlDistance = 5;
            ((BaseLayoutItem)layoutControlItem84).Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem88
            // 
            layoutControlItem88.Control = this.issueReasonComboBoxEdit2;
            ((BaseLayoutItem)layoutControlItem88).CustomizationFormText = "Причина выдачи";
            ((BaseLayoutItem)layoutControlItem88).Location = new System.Drawing.Point(0, 0);
            ((BaseLayoutItem)layoutControlItem88).Name = "layoutControlItem88";
            ((BaseLayoutItem)layoutControlItem88).Size = new System.Drawing.Size(741, 24);
            ((BaseLayoutItem)layoutControlItem88).Text = "Причина выдачи";
            ((BaseLayoutItem)layoutControlItem88).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlGroup13
            // 
            ((BaseLayoutItem)layoutControlGroup13).CustomizationFormText = "Экзамен";
            ((BaseItemCollection)layoutControlGroup13.Items).AddRange(new BaseLayoutItem[] {
            layoutControlItem93,
            layoutControlItem94,
            layoutControlItem95});
            ((BaseLayoutItem)layoutControlGroup13).Location = new System.Drawing.Point(0, 531);
            ((BaseLayoutItem)layoutControlGroup13).Name = "layoutControlGroup13";
            ((BaseLayoutItem)layoutControlGroup13).Size = new System.Drawing.Size(741, 67);
            ((BaseLayoutItem)layoutControlGroup13).Text = "Экзамен";
            // 
            // layoutControlItem93
            // 
            layoutControlItem93.Control = this.comboBoxEdit2;
            ((BaseLayoutItem)layoutControlItem93).CustomizationFormText = "Первично/повторно";
            ((BaseLayoutItem)layoutControlItem93).Location = new System.Drawing.Point(0, 0);
            ((BaseLayoutItem)layoutControlItem93).Name = "layoutControlItem93";
            ((BaseLayoutItem)layoutControlItem93).Size = new System.Drawing.Size(450, 24);
            ((BaseLayoutItem)layoutControlItem93).Text = "Первично/повторно";
            layoutControlItem93.TextAlignMode = TextAlignModeItem.CustomSize;
            ((BaseLayoutItem)layoutControlItem93).TextSize = new System.Drawing.Size(101, 13);
            ((BaseLayoutItem)layoutControlItem93).TextToControlDistance = 5;
            // 
            // layoutControlItem94
            // 
            layoutControlItem94.Control = this.checkEdit11;
            ((BaseLayoutItem)layoutControlItem94).CustomizationFormText = "layoutControlItem94";
            ((BaseLayoutItem)layoutControlItem94).Location = new System.Drawing.Point(450, 0);
            ((BaseLayoutItem)layoutControlItem94).Name = "layoutControlItem94";
            ((BaseLayoutItem)layoutControlItem94).Size = new System.Drawing.Size(136, 24);
            ((BaseLayoutItem)layoutControlItem94).Text = "layoutControlItem94";
            ((BaseLayoutItem)layoutControlItem94).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem94).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem94).TextVisible = false;
            // 
            // layoutControlItem95
            // 
            layoutControlItem95.Control = this.checkEdit12;
            ((BaseLayoutItem)layoutControlItem95).CustomizationFormText = "layoutControlItem95";
            ((BaseLayoutItem)layoutControlItem95).Location = new System.Drawing.Point(586, 0);
            ((BaseLayoutItem)layoutControlItem95).Name = "layoutControlItem95";
            ((BaseLayoutItem)layoutControlItem95).Size = new System.Drawing.Size(131, 24);
            ((BaseLayoutItem)layoutControlItem95).Text = "layoutControlItem95";
            ((BaseLayoutItem)layoutControlItem95).TextSize = new System.Drawing.Size(0, 0);
            ((BaseLayoutItem)layoutControlItem95).TextToControlDistance = 0;
            ((BaseLayoutItem)layoutControlItem95).TextVisible = false;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(this.layoutControl4);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(778, 418);
            xtraTabPage3.Text = "Документы";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(checkEdit54);
            layoutControl4.Controls.Add(checkEdit53);
            layoutControl4.Controls.Add(checkEdit52);
            layoutControl4.Controls.Add(checkEdit51);
            layoutControl4.Controls.Add(checkEdit50);
            layoutControl4.Controls.Add(checkEdit49);
            layoutControl4.Controls.Add(dataGridControl1);
            layoutControl4.Controls.Add(standaloneBarDockControl1);
            layoutControl4.Controls.Add(imageControl18);
            layoutControl4.Controls.Add(dataTextEdit55);
            layoutControl4.Controls.Add(imageControl6);
            layoutControl4.Controls.Add(imageControl5);
            layoutControl4.Controls.Add(memoEdit2);
            layoutControl4.Controls.Add(memoEdit3);
            layoutControl4.Controls.Add(dataTextEdit25);
            layoutControl4.Controls.Add(dataTextEdit44);
            layoutControl4.Controls.Add(dataTextEdit43);
            layoutControl4.Controls.Add(imageControlNationalCertificateTranslate);
            layoutControl4.Controls.Add(tePayment);
            layoutControl4.Controls.Add(imageControlPersonalCard);
            layoutControl4.Controls.Add(dataTextEdit24);
            layoutControl4.Controls.Add(dataTextEdit23);
            layoutControl4.Controls.Add(comboBoxEdit1);
            layoutControl4.Controls.Add(dataTextEdit22);
            layoutControl4.Controls.Add(dataTextEdit21);
            layoutControl4.Controls.Add(dataTextEdit20);
            layoutControl4.Controls.Add(dataTextEdit19);
            layoutControl4.Controls.Add(specialDocumentNumberEdit1);
            layoutControl4.Controls.Add(specialDocumentSerieEdit1);
            layoutControl4.Controls.Add(autoCompleteEdit5);
            layoutControl4.Controls.Add(dataTextEdit18);
            layoutControl4.Controls.Add(imageControlDriversCertificate);
            layoutControl4.Controls.Add(currentDateEdit10);
            layoutControl4.Controls.Add(currentDateEdit5);
            layoutControl4.Controls.Add(imageControlPayment);
            layoutControl4.Controls.Add(imageControlMedical);
            layoutControl4.Controls.Add(currentDateEdit8);
            layoutControl4.Controls.Add(currentDateEdit6);
            layoutControl4.Controls.Add(imageControlDriversLicense);
            layoutControl4.Controls.Add(textEdit34);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.HiddenItems.AddRange(new BaseLayoutItem[] { layoutControlItem53 });
            layoutControl4.Location = new System.Drawing.Point(0, 0);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(763, 312, 250, 350);
            layoutControl4.Root = layoutControlGroup8;
            layoutControl4.Size = new System.Drawing.Size(778, 418);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // checkEdit54
            // 
            checkEdit54.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriversLicenseF", true));
            checkEdit54.Location = new System.Drawing.Point(322, 409);
            checkEdit54.Name = "checkEdit54";
            checkEdit54.Properties.Caption = " ";
            checkEdit54.Size = new System.Drawing.Size(26, 19);
            checkEdit54.StyleController = layoutControl4;
            checkEdit54.TabIndex = 50;
            // 
            // checkEdit53
            // 
            checkEdit53.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriversLicenseE", true));
            checkEdit53.Location = new System.Drawing.Point(277, 409);
            checkEdit53.Name = "checkEdit53";
            checkEdit53.Properties.Caption = " ";
            checkEdit53.Size = new System.Drawing.Size(26, 19);
            checkEdit53.StyleController = layoutControl4;
            checkEdit53.TabIndex = 50;
            // 
            // checkEdit52
            // 
            checkEdit52.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriversLicenseD", true));
            checkEdit52.Location = new System.Drawing.Point(232, 409);
            checkEdit52.Name = "checkEdit52";
            checkEdit52.Properties.Caption = " ";
            checkEdit52.Size = new System.Drawing.Size(26, 19);
            checkEdit52.StyleController = layoutControl4;
            checkEdit52.TabIndex = 50;
            // 
            // checkEdit51
            // 
            checkEdit51.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriversLicenseC", true));
            checkEdit51.Location = new System.Drawing.Point(186, 409);
            checkEdit51.Name = "checkEdit51";
            checkEdit51.Properties.Caption = " ";
            checkEdit51.Size = new System.Drawing.Size(26, 19);
            checkEdit51.StyleController = layoutControl4;
            checkEdit51.TabIndex = 50;
            // 
            // checkEdit50
            // 
            checkEdit50.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriversLicenseB", true));
            checkEdit50.Location = new System.Drawing.Point(140, 409);
            checkEdit50.Name = "checkEdit50";
            checkEdit50.Properties.Caption = " ";
            checkEdit50.Size = new System.Drawing.Size(26, 19);
            checkEdit50.StyleController = layoutControl4;
            checkEdit50.TabIndex = 49;
            // 
            // checkEdit49
            // 
            checkEdit49.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriversLicenseA", true));
            checkEdit49.Location = new System.Drawing.Point(95, 409);
            checkEdit49.Name = "checkEdit49";
            checkEdit49.Properties.Caption = " ";
            checkEdit49.Size = new System.Drawing.Size(26, 19);
            checkEdit49.StyleController = layoutControl4;
            checkEdit49.TabIndex = 48;
            // 
            // dataGridControl1
            // 
            this.dataGridControl1.DataCollection = null;
            this.dataGridControl1.DataSource = this.EPGUEducationDocumentBindingSource;
            this.dataGridControl1.Location = new System.Drawing.Point(24, 776);
            this.dataGridControl1.MainView = this.dataGridView1;
            this.dataGridControl1.MinimumSize = new System.Drawing.Size(0, 66);
            this.dataGridControl1.Name = "dataGridControl1";
            this.dataGridControl1.Size = new System.Drawing.Size(713, 66);
            this.dataGridControl1.TabIndex = 44;
            this.dataGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView1});
            // 
            // EPGUEducationDocumentBindingSource
            // 
            this.EPGUEducationDocumentBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUTempEducationDocument);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEducationDocumentType,
            this.colNumber,
            this.colCategories,
            this.colQualifications,
            this.colIssued,
            this.colIssueDate});
            this.dataGridView1.GridControl = this.dataGridControl1;
            this.dataGridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.OptionsView.ColumnAutoWidth = true;
            this.dataGridView1.OptionsView.ShowAutoFilterRow = false;
            // 
            // colEducationDocumentType
            // 
            this.colEducationDocumentType.Caption = "Тип документа";
            this.colEducationDocumentType.FieldName = "EducationDocumentType";
            this.colEducationDocumentType.Name = "colEducationDocumentType";
            this.colEducationDocumentType.Visible = true;
            this.colEducationDocumentType.VisibleIndex = 0;
            this.colEducationDocumentType.Width = 200;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Категории";
            this.colCategories.FieldName = "Categories";
            this.colCategories.Name = "colCategories";
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 2;
            // 
            // colQualifications
            // 
            this.colQualifications.Caption = "Квалификации";
            this.colQualifications.FieldName = "Qualifications";
            this.colQualifications.Name = "colQualifications";
            this.colQualifications.Visible = true;
            this.colQualifications.VisibleIndex = 3;
            this.colQualifications.Width = 200;
            // 
            // colIssued
            // 
            this.colIssued.Caption = "Кем выдан";
            this.colIssued.FieldName = "Issued";
            this.colIssued.Name = "colIssued";
            this.colIssued.Visible = true;
            this.colIssued.VisibleIndex = 4;
            this.colIssued.Width = 200;
            // 
            // colIssueDate
            // 
            this.colIssueDate.Caption = "Дата выдачи";
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.Visible = true;
            this.colIssueDate.VisibleIndex = 5;
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Location = new System.Drawing.Point(24, 743);
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new System.Drawing.Size(713, 29);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // imageControl18
            // 
            this.imageControl18.AutoValidate = AutoValidate.Disable;
            this.imageControl18.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlEducationDocumentStatement", true));
            this.imageControl18.Location = new System.Drawing.Point(199, 12);
            this.imageControl18.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl18.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl18.Name = "imageControl18";
            this.imageControl18.Size = new System.Drawing.Size(550, 22);
            this.imageControl18.TabIndex = 48;
            this.imageControl18.ViewModel = null;
            // 
            // dataTextEdit55
            // 
            dataTextEdit55.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "QualificationsCertificateBefore", true));
            dataTextEdit55.Location = new System.Drawing.Point(104, 224);
            dataTextEdit55.Name = "dataTextEdit55";
            dataTextEdit55.Size = new System.Drawing.Size(633, 20);
            dataTextEdit55.StyleController = layoutControl4;
            dataTextEdit55.TabIndex = 49;
            // 
            // imageControl6
            // 
            this.imageControl6.AutoValidate = AutoValidate.Disable;
            this.imageControl6.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelGostax", true));
            this.imageControl6.Location = new System.Drawing.Point(715, 656);
            this.imageControl6.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl6.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl6.Name = "imageControl6";
            this.imageControl6.Size = new System.Drawing.Size(22, 40);
            this.imageControl6.TabIndex = 78;
            this.imageControl6.ViewModel = null;
            // 
            // imageControl5
            // 
            this.imageControl5.AutoValidate = AutoValidate.Disable;
            this.imageControl5.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTax", true));
            this.imageControl5.Location = new System.Drawing.Point(715, 612);
            this.imageControl5.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl5.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl5.Name = "imageControl5";
            this.imageControl5.Size = new System.Drawing.Size(22, 40);
            this.imageControl5.TabIndex = 77;
            this.imageControl5.ViewModel = null;
            // 
            // memoEdit2
            // 
            memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GostaxInfo", true));
            memoEdit2.Location = new System.Drawing.Point(90, 656);
            memoEdit2.MinimumSize = new System.Drawing.Size(0, 40);
            memoEdit2.Name = "memoEdit2";
            memoEdit2.Size = new System.Drawing.Size(621, 40);
            memoEdit2.StyleController = layoutControl4;
            memoEdit2.TabIndex = 71;
            // 
            // memoEdit3
            // 
            memoEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TaxInfo", true));
            memoEdit3.Location = new System.Drawing.Point(90, 612);
            memoEdit3.MinimumSize = new System.Drawing.Size(0, 40);
            memoEdit3.Name = "memoEdit3";
            memoEdit3.Size = new System.Drawing.Size(621, 40);
            memoEdit3.StyleController = layoutControl4;
            memoEdit3.TabIndex = 70;
            // 
            // dataTextEdit25
            // 
            dataTextEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeCertificateBefore", true));
            dataTextEdit25.Location = new System.Drawing.Point(83, 248);
            dataTextEdit25.Name = "dataTextEdit25";
            dataTextEdit25.Size = new System.Drawing.Size(654, 20);
            dataTextEdit25.StyleController = layoutControl4;
            dataTextEdit25.TabIndex = 49;
            // 
            // dataTextEdit44
            // 
            dataTextEdit44.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CategoryDriversLicense", true));
            dataTextEdit44.Location = new System.Drawing.Point(83, 385);
            dataTextEdit44.Name = "dataTextEdit44";
            dataTextEdit44.Size = new System.Drawing.Size(654, 20);
            dataTextEdit44.StyleController = layoutControl4;
            dataTextEdit44.TabIndex = 49;
            // 
            // dataTextEdit43
            // 
            dataTextEdit43.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CategoryCertificateBefore", true));
            dataTextEdit43.Location = new System.Drawing.Point(83, 200);
            dataTextEdit43.Name = "dataTextEdit43";
            dataTextEdit43.Size = new System.Drawing.Size(654, 20);
            dataTextEdit43.StyleController = layoutControl4;
            dataTextEdit43.TabIndex = 48;
            // 
            // imageControlNationalCertificateTranslate
            // 
            this.imageControlNationalCertificateTranslate.AutoValidate = AutoValidate.Disable;
            this.imageControlNationalCertificateTranslate.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelNationalCertificateTranslate", true));
            this.imageControlNationalCertificateTranslate.Location = new System.Drawing.Point(308, 444);
            this.imageControlNationalCertificateTranslate.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlNationalCertificateTranslate.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlNationalCertificateTranslate.Name = "imageControlNationalCertificateTranslate";
            this.imageControlNationalCertificateTranslate.Size = new System.Drawing.Size(441, 22);
            this.imageControlNationalCertificateTranslate.TabIndex = 44;
            this.imageControlNationalCertificateTranslate.ViewModel = null;
            // 
            // tePayment
            // 
            tePayment.Location = new System.Drawing.Point(121, 545);
            tePayment.Name = "tePayment";
            tePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tePayment.Properties.ReadOnly = true;
            tePayment.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            tePayment.Size = new System.Drawing.Size(616, 20);
            tePayment.StyleController = layoutControl4;
            tePayment.TabIndex = 38;
            // 
            // imageControlPersonalCard
            // 
            this.imageControlPersonalCard.AutoValidate = AutoValidate.Disable;
            this.imageControlPersonalCard.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalCard", true));
            this.imageControlPersonalCard.Location = new System.Drawing.Point(484, 272);
            this.imageControlPersonalCard.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalCard.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalCard.Name = "imageControlPersonalCard";
            this.imageControlPersonalCard.Size = new System.Drawing.Size(253, 22);
            this.imageControlPersonalCard.TabIndex = 37;
            this.imageControlPersonalCard.ViewModel = null;
            // 
            // dataTextEdit24
            // 
            dataTextEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentSum", true));
            dataTextEdit24.Location = new System.Drawing.Point(490, 519);
            dataTextEdit24.Name = "dataTextEdit24";
            dataTextEdit24.Properties.Mask.EditMask = "f2";
            dataTextEdit24.Properties.Mask.MaskType = MaskType.Numeric;
            dataTextEdit24.Size = new System.Drawing.Size(104, 20);
            dataTextEdit24.StyleController = layoutControl4;
            dataTextEdit24.TabIndex = 36;
            // 
            // dataTextEdit23
            // 
            dataTextEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumber", true));
            dataTextEdit23.Location = new System.Drawing.Point(370, 519);
            dataTextEdit23.Name = "dataTextEdit23";
            dataTextEdit23.Size = new System.Drawing.Size(116, 20);
            dataTextEdit23.StyleController = layoutControl4;
            dataTextEdit23.TabIndex = 35;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PaymentType", true));
            comboBoxEdit1.Location = new System.Drawing.Point(24, 519);
            comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "",
            "Платежное поручение",
            "Квитанция"});
            this.comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBoxEdit1.Size = new System.Drawing.Size(342, 20);
            comboBoxEdit1.StyleController = layoutControl4;
            comboBoxEdit1.TabIndex = 34;
            // 
            // dataTextEdit22
            // 
            dataTextEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssuedDriversLicense", true));
            dataTextEdit22.Location = new System.Drawing.Point(176, 359);
            dataTextEdit22.Name = "dataTextEdit22";
            dataTextEdit22.Size = new System.Drawing.Size(419, 20);
            dataTextEdit22.StyleController = layoutControl4;
            dataTextEdit22.TabIndex = 33;
            // 
            // dataTextEdit21
            // 
            dataTextEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberDriversLicense", true));
            dataTextEdit21.Location = new System.Drawing.Point(94, 359);
            dataTextEdit21.Name = "dataTextEdit21";
            dataTextEdit21.Size = new System.Drawing.Size(78, 20);
            dataTextEdit21.StyleController = layoutControl4;
            dataTextEdit21.TabIndex = 32;
            // 
            // dataTextEdit20
            // 
            dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SerieDriversLicense", true));
            dataTextEdit20.Location = new System.Drawing.Point(24, 359);
            dataTextEdit20.Name = "dataTextEdit20";
            dataTextEdit20.Size = new System.Drawing.Size(66, 20);
            dataTextEdit20.StyleController = layoutControl4;
            dataTextEdit20.TabIndex = 31;
            // 
            // dataTextEdit19
            // 
            dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssuedCertificateBefore", true));
            dataTextEdit19.Location = new System.Drawing.Point(176, 174);
            dataTextEdit19.Name = "dataTextEdit19";
            dataTextEdit19.Size = new System.Drawing.Size(420, 20);
            dataTextEdit19.StyleController = layoutControl4;
            dataTextEdit19.TabIndex = 30;
            // 
            // specialDocumentNumberEdit1
            // 
            this.specialDocumentNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberCertificateBefore", true));
            specialDocumentNumberEdit1.Location = new System.Drawing.Point(94, 174);
            specialDocumentNumberEdit1.Name = "specialDocumentNumberEdit1";
            specialDocumentNumberEdit1.Properties.Mask.EditMask = "000000";
            specialDocumentNumberEdit1.Properties.Mask.MaskType = MaskType.Numeric;
            specialDocumentNumberEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            specialDocumentNumberEdit1.Size = new System.Drawing.Size(78, 20);
            specialDocumentNumberEdit1.StyleController = layoutControl4;
            specialDocumentNumberEdit1.TabIndex = 29;
            // 
            // specialDocumentSerieEdit1
            // 
            this.specialDocumentSerieEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SerieCertificateBefore", true));
            specialDocumentSerieEdit1.Location = new System.Drawing.Point(24, 174);
            specialDocumentSerieEdit1.Name = "specialDocumentSerieEdit1";
            specialDocumentSerieEdit1.Properties.Mask.EditMask = "[А-Я][А-Я]";
            specialDocumentSerieEdit1.Properties.Mask.MaskType = MaskType.RegEx;
            specialDocumentSerieEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            specialDocumentSerieEdit1.Size = new System.Drawing.Size(66, 20);
            specialDocumentSerieEdit1.StyleController = layoutControl4;
            specialDocumentSerieEdit1.TabIndex = 28;
            // 
            // autoCompleteEdit5
            // 
            autoCompleteEdit5.AutoCompleteTypeCode = "IssuedMedicalCertificate";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssued", true));
            autoCompleteEdit5.Location = new System.Drawing.Point(176, 87);
            autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            autoCompleteEdit5.Size = new System.Drawing.Size(421, 20);
            autoCompleteEdit5.StyleController = layoutControl4;
            autoCompleteEdit5.TabIndex = 27;
            // 
            // dataTextEdit18
            // 
            dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateNumber", true));
            dataTextEdit18.Location = new System.Drawing.Point(24, 87);
            dataTextEdit18.Name = "dataTextEdit18";
            dataTextEdit18.Size = new System.Drawing.Size(148, 20);
            dataTextEdit18.StyleController = layoutControl4;
            dataTextEdit18.TabIndex = 26;
            // 
            // imageControlDriversCertificate
            // 
            this.imageControlDriversCertificate.AutoValidate = AutoValidate.Disable;
            this.imageControlDriversCertificate.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDriversCertificate", true));
            this.imageControlDriversCertificate.Location = new System.Drawing.Point(715, 174);
            this.imageControlDriversCertificate.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlDriversCertificate.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlDriversCertificate.Name = "imageControlDriversCertificate";
            this.imageControlDriversCertificate.Size = new System.Drawing.Size(22, 22);
            this.imageControlDriversCertificate.TabIndex = 25;
            this.imageControlDriversCertificate.ViewModel = null;
            // 
            // currentDateEdit10
            // 
            this.currentDateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueDateDriversLicense", true));
            this.currentDateEdit10.EditValue = null;
            this.currentDateEdit10.Location = new System.Drawing.Point(599, 359);
            this.currentDateEdit10.Name = "currentDateEdit10";
            this.currentDateEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit10.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
        }
        #endregion
    }
}
