/*
 * Configures the form's layout items for the representative and identity document, then the
 * documents tab, binding its editors to model properties and its grid to gridBindingSource.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Controls;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUIssueBlankToManufacturerEditWinForm : FakeEPGUIssueBlankToManufacturerEditWinForm, IEPGUIssueBlankToManufacturerEditView
    {
        /// <summary>
        /// Only sets properties on existing fields, so every control and layout item it touches
        /// must be instantiated before this runs; the resource manager supplies the payment button
        /// image.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUIssueBlankToManufacturerEditWinForm));
            //
            // layoutControlGroup17
            //
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 172);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Size = new System.Drawing.Size(758, 186);
            this.layoutControlGroup17.Text = "Представитель";
            //
            // layoutControlItem85
            //
            this.layoutControlItem85.Control = this.currentDateEdit12;
            this.layoutControlItem85.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem85.Location = new System.Drawing.Point(554, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem85.Text = "Дата рожд.";
            this.layoutControlItem85.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem85.TextToControlDistance = 5;
            //
            // layoutControlGroup18
            //
            this.layoutControlGroup18.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup18.Items.AddRange(new BaseLayoutItem[] {
			this.layoutControlItem86,
			this.layoutControlItem72,
			this.layoutControlItem33,
			this.layoutControlItem1,
			this.layoutControlItem7});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(734, 93);
            this.layoutControlGroup18.Text = "Удостоверение личности";
            //
            // layoutControlItem86
            //
            this.layoutControlItem86.Control = this.currentDateEdit13;
            this.layoutControlItem86.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem86.Location = new System.Drawing.Point(457, 24);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(227, 26);
            this.layoutControlItem86.Text = "Дата выдачи";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem72
            //
            this.layoutControlItem72.Control = this.imageControlMortgageeEmpoweredIdentityDocument2;
            this.layoutControlItem72.CustomizationFormText = "layoutControlItem72";
            this.layoutControlItem72.Location = new System.Drawing.Point(684, 24);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem72.Text = "layoutControlItem72";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextToControlDistance = 0;
            this.layoutControlItem72.TextVisible = false;
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.dataLookUpEdit7;
            this.layoutControlItem33.CustomizationFormText = "Тип";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(457, 24);
            this.layoutControlItem33.Text = "Тип";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.autoCompleteEdit12;
            this.layoutControlItem1.CustomizationFormText = "Кем выдан";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(457, 26);
            this.layoutControlItem1.Text = "Кем выдан";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.dataTextEdit14;
            this.layoutControlItem7.CustomizationFormText = "Номер";
            this.layoutControlItem7.Location = new System.Drawing.Point(457, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(253, 24);
            this.layoutControlItem7.Text = "Номер";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem90
            //
            this.layoutControlItem90.Control = this.imageControlMortgageeEmpoweredPower2;
            this.layoutControlItem90.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem90.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem90.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(734, 26);
            this.layoutControlItem90.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem90.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem90.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem90.TextToControlDistance = 5;
            //
            // layoutControlItem51
            //
            this.layoutControlItem51.Control = this.autoCompleteEdit9;
            this.layoutControlItem51.CustomizationFormText = "Фамилия";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem51.Text = "Фамилия";
            this.layoutControlItem51.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem51.TextToControlDistance = 5;
            //
            // layoutControlItem52
            //
            this.layoutControlItem52.Control = this.autoCompleteEdit10;
            this.layoutControlItem52.CustomizationFormText = "Имя";
            this.layoutControlItem52.Location = new System.Drawing.Point(197, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem52.Text = "Имя";
            this.layoutControlItem52.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            //
            // layoutControlItem78
            //
            this.layoutControlItem78.Control = this.autoCompleteEdit11;
            this.layoutControlItem78.CustomizationFormText = "Отчество";
            this.layoutControlItem78.Location = new System.Drawing.Point(351, 0);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem78.Text = "Отчество";
            this.layoutControlItem78.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem78.TextToControlDistance = 5;
            //
            // layoutControlItem91
            //
            this.layoutControlItem91.Control = this.imageControlPersonalData2;
            this.layoutControlItem91.CustomizationFormText = "Согласие на обработку персональных данных";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem91.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem91.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem91.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem91.Text = "Согласие на обработку персональных данных";
            this.layoutControlItem91.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(237, 13);
            this.layoutControlItem91.TextToControlDistance = 5;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.dataLookUpEdit6;
            this.layoutControlItem2.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem2.Text = "Вид деятельности";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem32
            //
            this.layoutControlItem32.Control = this.addressControl2;
            this.layoutControlItem32.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(712, 24);
            this.layoutControlItem32.Text = "Адрес";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.Control = this.addressControl3;
            this.layoutControlItem20.CustomizationFormText = "Факт. адрес";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(712, 24);
            this.layoutControlItem20.Text = "Факт. адрес";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.Control = this.innEdit2;
            this.layoutControlItem30.CustomizationFormText = "ИНН";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem30.Text = "ИНН";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem55
            //
            this.layoutControlItem55.Control = this.ogrnEdit2;
            this.layoutControlItem55.CustomizationFormText = "ОГРН";
            this.layoutControlItem55.Location = new System.Drawing.Point(304, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem55.Text = "ОГРН";
            this.layoutControlItem55.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem55.TextToControlDistance = 5;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.dataTextEdit5;
            this.layoutControlItem4.CustomizationFormText = "Наименование";
            this.layoutControlItem4.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem4.Text = "Наименование";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem36
            //
            this.layoutControlItem36.Control = this.dataTextEdit6;
            this.layoutControlItem36.CustomizationFormText = "КПП";
            this.layoutControlItem36.Location = new System.Drawing.Point(517, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(195, 24);
            this.layoutControlItem36.Text = "КПП";
            this.layoutControlItem36.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(21, 13);
            this.layoutControlItem36.TextToControlDistance = 5;
            //
            // layoutControlItem37
            //
            this.layoutControlItem37.Control = this.dataTextEdit7;
            this.layoutControlItem37.CustomizationFormText = "Телефон";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(364, 24);
            this.layoutControlItem37.Text = "Телефон";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem48
            //
            this.layoutControlItem48.Control = this.dataTextEdit8;
            this.layoutControlItem48.CustomizationFormText = "Эл. почта";
            this.layoutControlItem48.Location = new System.Drawing.Point(364, 96);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(394, 24);
            this.layoutControlItem48.Text = "Эл. почта";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(94, 13);
            //
            // layoutControlItem111
            //
            this.layoutControlItem111.Control = this.btnFNSUL;
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(696, 146);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem111.Text = "layoutControlItem111";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextToControlDistance = 0;
            this.layoutControlItem111.TextVisible = false;
            this.layoutControlItem111.Visibility = LayoutVisibility.Never;

            //
            // layoutControlItem97
            //
            this.layoutControlItem97.Control = this.imageControl1;
            this.layoutControlItem97.CustomizationFormText = "Сведения из ЕГРЮЛ";
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem97.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem97.MinSize = new System.Drawing.Size(133, 26);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(133, 26);
            this.layoutControlItem97.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem97.Text = "Сведения из ЕГРЮЛ";
            this.layoutControlItem97.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(102, 13);
            this.layoutControlItem97.TextToControlDistance = 5;
            //
            // layoutControlItem98
            //
            this.layoutControlItem98.Control = this.teFNSUL;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem98";
            this.layoutControlItem98.Location = new System.Drawing.Point(133, 146);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(563, 26);
            this.layoutControlItem98.Text = "layoutControlItem98";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextToControlDistance = 0;
            this.layoutControlItem98.TextVisible = false;
            this.layoutControlItem98.Visibility = LayoutVisibility.Never;
            //
            // layoutControlItem100
            //
            this.layoutControlItem100.Control = this.btnAddExisting2;
            this.layoutControlItem100.CustomizationFormText = "layoutControlItem100";
            this.layoutControlItem100.Location = new System.Drawing.Point(712, 0);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem100.Text = "layoutControlItem100";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextToControlDistance = 0;
            this.layoutControlItem100.TextVisible = false;
            //
            // layoutControlItem106
            //
            this.layoutControlItem106.Control = this.simpleButton1;
            this.layoutControlItem106.CustomizationFormText = "layoutControlItem106";
            this.layoutControlItem106.Location = new System.Drawing.Point(712, 48);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem106.Text = "layoutControlItem106";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem106.TextToControlDistance = 0;
            this.layoutControlItem106.TextVisible = false;
            //
            // xtraTabPage4
            //
            this.xtraTabPage4.Controls.Add(this.layoutControl4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(778, 444);
            this.xtraTabPage4.Text = "Документы";
#region layoutControl4

            this.layoutControl4.Controls.Add(this.standaloneBarDockControl2);
            this.layoutControl4.Controls.Add(this.dataTextEdit20);
            this.layoutControl4.Controls.Add(this.currentDateEdit5);
            this.layoutControl4.Controls.Add(this.dataTextEdit13);
            this.layoutControl4.Controls.Add(this.dataTextEdit12);
            this.layoutControl4.Controls.Add(this.comboBoxEdit2);
            this.layoutControl4.Controls.Add(this.currentDateEdit4);
            this.layoutControl4.Controls.Add(this.dataTextEdit11);
            this.layoutControl4.Controls.Add(this.dataTextEdit10);
            this.layoutControl4.Controls.Add(this.dataTextEdit4);
            this.layoutControl4.Controls.Add(this.currentDateEdit2);
            this.layoutControl4.Controls.Add(this.spinEdit2);
            this.layoutControl4.Controls.Add(this.imageControl3);
            this.layoutControl4.Controls.Add(this.imageControl2);
            this.layoutControl4.Controls.Add(this.tePayment);
            this.layoutControl4.Controls.Add(this.btnPayment);
            this.layoutControl4.Controls.Add(this.imageControlPayment);
            this.layoutControl4.Controls.Add(this.dataTextEdit16);
            this.layoutControl4.Controls.Add(this.dataTextEdit15);
            this.layoutControl4.Controls.Add(this.comboBoxEdit1);
            this.layoutControl4.Controls.Add(this.currentDateEdit14);
            this.layoutControl4.Controls.Add(this.gcData);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1085, 242, 579, 350);
            this.layoutControl4.Root = this.layoutControlGroup7;
            this.layoutControl4.Size = new System.Drawing.Size(778, 444);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
//
                // standaloneBarDockControl2
                //
                this.standaloneBarDockControl2.CausesValidation = false;
                this.standaloneBarDockControl2.Location = new System.Drawing.Point(22, 447);
                this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
                this.standaloneBarDockControl2.Size = new System.Drawing.Size(60, 29);
                this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
                //
                // dataTextEdit20
                //
                this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConformityDocumentIssued", true));
                this.dataTextEdit20.Location = new System.Drawing.Point(89, 382);
                this.dataTextEdit20.Name = "dataTextEdit20";
                this.dataTextEdit20.Size = new System.Drawing.Size(533, 20);
                this.dataTextEdit20.StyleController = this.layoutControl4;
                this.dataTextEdit20.TabIndex = 72;
                //
                // currentDateEdit5
                //
                this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConformityDocumentDate", true));
                this.currentDateEdit5.EditValue = null;
                this.currentDateEdit5.Location = new System.Drawing.Point(657, 382);
                this.currentDateEdit5.Name = "currentDateEdit5";
                this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.currentDateEdit5.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
                this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
                this.currentDateEdit5.Size = new System.Drawing.Size(80, 20);
                this.currentDateEdit5.StyleController = this.layoutControl4;
                this.currentDateEdit5.TabIndex = 49;
                //
                // dataTextEdit13
                //
                this.dataTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConformityDocumentNumber", true));
                this.dataTextEdit13.Location = new System.Drawing.Point(602, 358);
                this.dataTextEdit13.Name = "dataTextEdit13";
                this.dataTextEdit13.Size = new System.Drawing.Size(135, 20);
                this.dataTextEdit13.StyleController = this.layoutControl4;
                this.dataTextEdit13.TabIndex = 71;
                //
                // dataTextEdit12
                //
                this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConformityDocumentSerie", true));
                this.dataTextEdit12.Location = new System.Drawing.Point(401, 358);
                this.dataTextEdit12.Name = "dataTextEdit12";
                this.dataTextEdit12.Size = new System.Drawing.Size(150, 20);
                this.dataTextEdit12.StyleController = this.layoutControl4;
                this.dataTextEdit12.TabIndex = 71;
                //
                // comboBoxEdit2
                //
                this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "ConformityDocumentType", true));
                this.comboBoxEdit2.Location = new System.Drawing.Point(47, 358);
                this.comboBoxEdit2.Name = "comboBoxEdit2";
                this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.comboBoxEdit2.Properties.Items.AddRange(new object[] {"","Сертификат","Декларация"});
                this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.comboBoxEdit2.Size = new System.Drawing.Size(289, 20);
                this.comboBoxEdit2.StyleController = this.layoutControl4;
                this.comboBoxEdit2.TabIndex = 56;
                //
                // currentDateEdit4
                //
                this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatmentDocumentDate", true));
                this.currentDateEdit4.EditValue = null;
                this.currentDateEdit4.Location = new System.Drawing.Point(607, 291);
                this.currentDateEdit4.Name = "currentDateEdit4";
                this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
                this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
                this.currentDateEdit4.Size = new System.Drawing.Size(80, 20);
                this.currentDateEdit4.StyleController = this.layoutControl4;
                this.currentDateEdit4.TabIndex = 49;
                //
                // dataTextEdit11
                //
                this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatmentDocumentSerie", true));
                this.dataTextEdit11.Location = new System.Drawing.Point(64, 291);
                this.dataTextEdit11.Name = "dataTextEdit11";
                this.dataTextEdit11.Size = new System.Drawing.Size(270, 20);
                this.dataTextEdit11.StyleController = this.layoutControl4;
                this.dataTextEdit11.TabIndex = 71;
                //
                // dataTextEdit10
                //
                this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatmentDocumentNumber", true));
                this.dataTextEdit10.Location = new System.Drawing.Point(385, 291);
                this.dataTextEdit10.Name = "dataTextEdit10";
                this.dataTextEdit10.Size = new System.Drawing.Size(156, 20);
                this.dataTextEdit10.StyleController = this.layoutControl4;
                this.dataTextEdit10.TabIndex = 71;
                //
                // dataTextEdit4
                //
                this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExpenseReportDocumentNumber", true));
                this.dataTextEdit4.Location = new System.Drawing.Point(50, 224);
                this.dataTextEdit4.Name = "dataTextEdit4";
                this.dataTextEdit4.Size = new System.Drawing.Size(143, 20);
                this.dataTextEdit4.StyleController = this.layoutControl4;
                this.dataTextEdit4.TabIndex = 70;
                //
                // currentDateEdit2
                //
                this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExpenseReportDocumentDate", true));
                this.currentDateEdit2.EditValue = null;
                this.currentDateEdit2.Location = new System.Drawing.Point(260, 224);
                this.currentDateEdit2.Name = "currentDateEdit2";
                this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
                this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
                this.currentDateEdit2.Size = new System.Drawing.Size(80, 20);
                this.currentDateEdit2.StyleController = this.layoutControl4;
                this.currentDateEdit2.TabIndex = 48;
                //
                // spinEdit2
                //
                this.spinEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BlankNumber", true));
                this.spinEdit2.Location = new System.Drawing.Point(122, 64);
                this.spinEdit2.Name = "spinEdit2";
                this.spinEdit2.Properties.Mask.EditMask = "##################;";
                this.spinEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.spinEdit2.Properties.Mask.SaveLiteral = false;
                this.spinEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.spinEdit2.Size = new System.Drawing.Size(76, 20);
                this.spinEdit2.StyleController = this.layoutControl4;
                this.spinEdit2.TabIndex = 48;
                //
                // imageControl3
                //
                this.imageControl3.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
                this.imageControl3.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDocumentOnConformityAssessment", true));
                this.imageControl3.Location = new System.Drawing.Point(685, 38);
                this.imageControl3.Margin = new System.Windows.Forms.Padding(0);
                this.imageControl3.MinimumSize = new System.Drawing.Size(22, 22);
                this.imageControl3.Name = "imageControl3";
                this.imageControl3.Size = new System.Drawing.Size(64, 22);
                this.imageControl3.TabIndex = 49;
                this.imageControl3.ViewModel = null;
                //
                // imageControl2
                //
                this.imageControl2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
                this.imageControl2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDecisionOnPuttingIntoProduction", true));
                this.imageControl2.Location = new System.Drawing.Point(297, 12);
                this.imageControl2.Margin = new System.Windows.Forms.Padding(0);
                this.imageControl2.MinimumSize = new System.Drawing.Size(22, 22);
                this.imageControl2.Name = "imageControl2";
                this.imageControl2.Size = new System.Drawing.Size(452, 22);
                this.imageControl2.TabIndex = 48;
                this.imageControl2.ViewModel = null;
                //
                // tePayment
                //
                this.tePayment.Location = new System.Drawing.Point(121, 155);
                this.tePayment.Name = "tePayment";
                this.tePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
                this.tePayment.Properties.ReadOnly = true;
                this.tePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.tePayment.Size = new System.Drawing.Size(455, 20);
                this.tePayment.StyleController = this.layoutControl4;
                this.tePayment.TabIndex = 84;
                this.tePayment.EditValueChanged += new System.EventHandler(this.tePayment_EditValueChanged);
                //
                // btnPayment
                //
                this.btnPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
                this.btnPayment.Location = new System.Drawing.Point(580, 155);
                this.btnPayment.Name = "btnPayment";
                this.btnPayment.Size = new System.Drawing.Size(157, 22);
                this.btnPayment.StyleController = this.layoutControl4;
                this.btnPayment.TabIndex = 80;
                this.btnPayment.Text = "ГИС ГМП";
//
// imageControlPayment
//
this.imageControlPayment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
this.imageControlPayment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPayment", true));
                this.imageControlPayment.Location = new System.Drawing.Point(687, 129);
                this.imageControlPayment.Margin = new System.Windows.Forms.Padding(0);
                this.imageControlPayment.MinimumSize = new System.Drawing.Size(22, 22);
                this.imageControlPayment.Name = "imageControlPayment";
                this.imageControlPayment.Size = new System.Drawing.Size(50, 22);
                this.imageControlPayment.TabIndex = 74;
                this.imageControlPayment.ViewModel = null;
                //
                // dataTextEdit16
                //
                this.dataTextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentSum", true));
                this.dataTextEdit16.Location = new System.Drawing.Point(483, 129);
                this.dataTextEdit16.Name = "dataTextEdit16";
                this.dataTextEdit16.Properties.Mask.EditMask = "f2";
                this.dataTextEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.dataTextEdit16.Size = new System.Drawing.Size(115, 20);
                this.dataTextEdit16.StyleController = this.layoutControl4;
                this.dataTextEdit16.TabIndex = 70;
                //
                // dataTextEdit15
                //
                this.dataTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumber", true));
                this.dataTextEdit15.Location = new System.Drawing.Point(354, 129);
                this.dataTextEdit15.Name = "dataTextEdit15";
                this.dataTextEdit15.Size = new System.Drawing.Size(125, 20);
                this.dataTextEdit15.StyleController = this.layoutControl4;
                this.dataTextEdit15.TabIndex = 69;
                //
                // comboBoxEdit1
                //
                this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PaymentType", true));
                this.comboBoxEdit1.Location = new System.Drawing.Point(24, 129);
                this.comboBoxEdit1.Name = "comboBoxEdit1";
                this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.comboBoxEdit1.Properties.Items.AddRange(new object[] {"","Платежное поручение","Квитанция"});
                this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.comboBoxEdit1.Size = new System.Drawing.Size(326, 20);
                this.comboBoxEdit1.StyleController = this.layoutControl4;
                this.comboBoxEdit1.TabIndex = 55;
                //
                // currentDateEdit14
                //
                this.currentDateEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
                this.currentDateEdit14.EditValue = null;
                this.currentDateEdit14.Location = new System.Drawing.Point(602, 127);
                this.currentDateEdit14.Name = "currentDateEdit14";
                this.currentDateEdit14.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                this.currentDateEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.currentDateEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                this.currentDateEdit14.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.currentDateEdit14.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
                this.currentDateEdit14.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
                this.currentDateEdit14.Size = new System.Drawing.Size(81, 20);
                this.currentDateEdit14.StyleController = this.layoutControl4;
                this.currentDateEdit14.TabIndex = 46;
                //
                // gcData
                //
                    this.gcData.DataCollection = null;
                this.gcData.DataSource = this.gridBindingSource;
                this.gcData.Location = new System.Drawing.Point(24, 478);
                this.gcData.MainView = this.gvData;
                this.gcData.Name = "gcData";
                this.gcData.Size = new System.Drawing.Size(713, 96);
                this.gcData.TabIndex = 52;
                this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvData});
                //
                // gridBindingSource
                //
                this.gridBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUIssueBlankToManufacturerPSM);
                //
                // gvData
                //
                this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1, this.gridColumn2, this.gridColumn3});
                this.gvData.GridControl = this.gcData;
                this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                this.gvData.Name = "gvData";
                this.gvData.OptionsView.ColumnAutoWidth = true;
                //
                // gridColumn1
                //
                this.gridColumn1.Caption = "Серия";
                this.gridColumn1.FieldName = "Serie";
                this.gridColumn1.Name = "gridColumn1";
                this.gridColumn1.OptionsColumn.AllowFocus = false;
                this.gridColumn1.OptionsColumn.ReadOnly = true;
                this.gridColumn1.Visible = true;
                this.gridColumn1.VisibleIndex = 0;
                this.gridColumn1.Width = 200;
                //
                // gridColumn2
                //
                this.gridColumn2.Caption = "Номер";
                this.gridColumn2.FieldName = "Number";
                this.gridColumn2.Name = "gridColumn2";
                this.gridColumn2.OptionsColumn.AllowFocus = false;
                this.gridColumn2.OptionsColumn.ReadOnly = true;
                this.gridColumn2.Visible = true;
                this.gridColumn2.VisibleIndex = 1;
                this.gridColumn2.Width = 200;
                //
                // gridColumn3
                //
                this.gridColumn3.Caption = "Примечание";
                this.gridColumn3.FieldName = "Notation";
                this.gridColumn3.Name = "gridColumn3";
                this.gridColumn3.OptionsColumn.ReadOnly = true;
                this.gridColumn3.Visible = true;
                this.gridColumn3.VisibleIndex = 2;
                this.gridColumn3.Width = 128;
                //
                // layoutControlGroup7
                //
                this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
                this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
                this.layoutControlGroup7.GroupBordersVisible = false;
                this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlItem18,
            this.layoutControlItem24,
            this.emptySpaceItem3,
            this.layoutControlGroup10,
            this.layoutControlGroup11,
            this.layoutControlGroup13,
            this.layoutControlItem23,
            this.layoutControlGroup4});
                this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
                this.layoutControlGroup7.Name = "Root";
                this.layoutControlGroup7.Size = new System.Drawing.Size(761, 598);
                this.layoutControlGroup7.Text = "Root";
                this.layoutControlGroup7.TextVisible = false;
                //
                // layoutControlGroup3
                //
                this.layoutControlGroup3.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
                this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem59,
            this.layoutControlItem35,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem80,
            this.layoutControlGroup1});
                this.layoutControlGroup3.Location = new System.Drawing.Point(0, 76);
                this.layoutControlGroup3.Name = "layoutControlGroup3";
                this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
                this.layoutControlGroup3.Size = new System.Drawing.Size(741, 97);
                this.layoutControlGroup3.Text = "Документ, подтверждающий уплату государственной пошлины";
                //
                // layoutControlItem59
                //
                this.layoutControlItem59.Control = this.currentDateEdit14;
                this.layoutControlItem59.CustomizationFormText = "Дата";
                this.layoutControlItem59.Location = new System.Drawing.Point(578, 0);
                this.layoutControlItem59.Name = "layoutControlItem59";
                this.layoutControlItem59.Size = new System.Drawing.Size(85, 44);
                this.layoutControlItem59.Text = "Дата";
                this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Top;
                this.layoutControlItem59.TextSize = new System.Drawing.Size(26, 13);
                //
                // layoutControlItem35
                //
                this.layoutControlItem35.Control = this.comboBoxEdit1;
                this.layoutControlItem35.CustomizationFormText = "Тип";
                this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
                this.layoutControlItem35.Name = "layoutControlItem35";
                this.layoutControlItem35.Size = new System.Drawing.Size(330, 44);
                this.layoutControlItem35.Text = "Тип";
                this.layoutControlItem35.TextAlignMode = TextAlignModeItem.CustomSize;
                this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
                this.layoutControlItem35.TextSize = new System.Drawing.Size(18, 13);
                this.layoutControlItem35.TextToControlDistance = 5;
                //
                // layoutControlItem21
                //
                this.layoutControlItem21.Control = this.dataTextEdit15;
                this.layoutControlItem21.CustomizationFormText = "Номер";
                this.layoutControlItem21.Location = new System.Drawing.Point(330, 0);
                this.layoutControlItem21.Name = "layoutControlItem21";
                this.layoutControlItem21.Size = new System.Drawing.Size(129, 44);
                this.layoutControlItem21.Text = "Номер";
                this.layoutControlItem21.TextAlignMode = TextAlignModeItem.CustomSize;
                this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
                this.layoutControlItem21.TextSize = new System.Drawing.Size(31, 13);
                this.layoutControlItem21.TextToControlDistance = 5;
                //
                // layoutControlItem22
                //
                this.layoutControlItem22.Control = this.dataTextEdit16;
                this.layoutControlItem22.CustomizationFormText = "Сумма";
                this.layoutControlItem22.Location = new System.Drawing.Point(459, 0);
                this.layoutControlItem22.Name = "layoutControlItem22";
                this.layoutControlItem22.Size = new System.Drawing.Size(119, 44);
                this.layoutControlItem22.Text = "Сумма";
                this.layoutControlItem22.TextAlignMode = TextAlignModeItem.CustomSize;
                this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
                this.layoutControlItem22.TextSize = new System.Drawing.Size(31, 13);
                this.layoutControlItem22.TextToControlDistance = 5;
                //
                // layoutControlItem80
                //
                this.layoutControlItem80.Control = this.imageControlPayment;
                this.layoutControlItem80.CustomizationFormText = " ";
                this.layoutControlItem80.Location = new System.Drawing.Point(663, 0);
                this.layoutControlItem80.Name = "layoutControlItem80";
}
        #endregion
    }
}
