/*
 * Sets up the statement form's header layout: fee amount captions, service and inspectorate
 * lookups, MFC fields, and the status icon grid. Statement data binds through modelBindingSource,
 * while view state such as MFCNotNull and IsEnableStatementDate binds through
 * viewModelBindingSource and switches editors on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Logging;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Utils;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.GISGMP.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView, IEditView, IView, IDataView<EPGUOwnershipDocument>
    {
        /// <summary>
        /// Every field used here must already be constructed, or the first property assignment
        /// throws a NullReferenceException.
        /// </summary>
        private void InitializeComponentPart24()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCarRegistrationStatementEditWinForm));
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.CustomizationFormText = "emptySpaceItem25";
            this.emptySpaceItem25.Location = new System.Drawing.Point(689, 0);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(63, 41);
            this.emptySpaceItem25.Text = "emptySpaceItem25";
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.CustomizationFormText = "emptySpaceItem20";
            this.emptySpaceItem20.Location = new System.Drawing.Point(0, 402);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(758, 56);
            this.emptySpaceItem20.Text = "emptySpaceItem20";
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcAmountDiscount
            // 
            this.lcAmountDiscount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lcAmountDiscount.AppearanceItemCaption.Options.UseFont = true;
            this.lcAmountDiscount.Control = this.teAmountDiscount;
            this.lcAmountDiscount.CustomizationFormText = "Стоимость с учетом скидки, руб";
            this.lcAmountDiscount.Location = new System.Drawing.Point(378, 353);
            this.lcAmountDiscount.Name = "lcAmountDiscount";
            this.lcAmountDiscount.Size = new System.Drawing.Size(380, 49);
            this.lcAmountDiscount.Text = "Стоимость госпошлины  с учетом скидки, руб";
            this.lcAmountDiscount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcAmountDiscount.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcAmountDiscount.TextSize = new System.Drawing.Size(200, 20);
            this.lcAmountDiscount.TextToControlDistance = 5;
            // 
            // lcAmount
            // 
            this.lcAmount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lcAmount.AppearanceItemCaption.Options.UseFont = true;
            this.lcAmount.Control = this.teAmount;
            this.lcAmount.CustomizationFormText = "Стоимость без учета скидки, руб";
            this.lcAmount.Location = new System.Drawing.Point(0, 353);
            this.lcAmount.Name = "lcAmount";
            this.lcAmount.Size = new System.Drawing.Size(378, 49);
            this.lcAmount.Text = "Стоимость госпошлины без учета скидки, руб";
            this.lcAmount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcAmount.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcAmount.TextSize = new System.Drawing.Size(200, 20);
            this.lcAmount.TextToControlDistance = 5;
            // 
            // lcAmountTax
            // 
            this.lcAmountTax.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcAmountTax.AppearanceItemCaption.Options.UseFont = true;
            this.lcAmountTax.Control = this.dataTextEdit130;
            this.lcAmountTax.CustomizationFormText = "Стоимость без учета скидки, руб";
            this.lcAmountTax.Location = new System.Drawing.Point(378, 329);
            this.lcAmountTax.Name = "lcAmountTax";
            this.lcAmountTax.Size = new System.Drawing.Size(370, 24);
            this.lcAmountTax.Text = "Стоимость сбора, руб";
            this.lcAmountTax.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcAmountTax.TextSize = new System.Drawing.Size(130, 20);
            this.lcAmountTax.TextToControlDistance = 5;
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.CustomizationFormText = "emptySpaceItem23";
            this.emptySpaceItem23.Location = new System.Drawing.Point(748, 329);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem23.Text = "emptySpaceItem23";
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup78
            // 
            this.layoutControlGroup78.CustomizationFormText = "layoutControlGroup78";
            this.layoutControlGroup78.GroupBordersVisible = false;
            this.layoutControlGroup78.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem405,
            this.layoutControlItem406,
            this.layoutControlItem407});
            this.layoutControlGroup78.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup78.Name = "layoutControlGroup78";
            this.layoutControlGroup78.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup78.Text = "layoutControlGroup78";
            // 
            // layoutControlItem405
            // 
            this.layoutControlItem405.Control = this.checkEdit18;
            this.layoutControlItem405.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem405.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem405.Name = "layoutControlItem405";
            this.layoutControlItem405.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem405.Text = "Документ из МФЦ принят";
            this.layoutControlItem405.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem405.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem405.TextToControlDistance = 0;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(142, 180);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(28, 19);
            this.checkEdit18.StyleController = this.layoutControl5;
            this.checkEdit18.TabIndex = 46;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.imageStatusLeasing);
            this.layoutControl5.Controls.Add(this.lLeasing);
            this.layoutControl5.Controls.Add(this.imageStatusConstraint);
            this.layoutControl5.Controls.Add(this.lConstraint);
            this.layoutControl5.Controls.Add(this.imageStatusMortgage);
            this.layoutControl5.Controls.Add(this.lMortgage);
            this.layoutControl5.Controls.Add(this.dataTextEdit535);
            this.layoutControl5.Controls.Add(this.dataTextEdit534);
            this.layoutControl5.Controls.Add(this.dataTextEdit533);
            this.layoutControl5.Controls.Add(this.dataTextEdit116);
            this.layoutControl5.Controls.Add(this.label11);
            this.layoutControl5.Controls.Add(this.label10);
            this.layoutControl5.Controls.Add(this.label9);
            this.layoutControl5.Controls.Add(this.label8);
            this.layoutControl5.Controls.Add(this.label7);
            this.layoutControl5.Controls.Add(this.label6);
            this.layoutControl5.Controls.Add(this.imageStatus4);
            this.layoutControl5.Controls.Add(this.imageStatus6);
            this.layoutControl5.Controls.Add(this.imageStatus5);
            this.layoutControl5.Controls.Add(this.imageStatus2);
            this.layoutControl5.Controls.Add(this.imageStatus3);
            this.layoutControl5.Controls.Add(this.imageStatus1);
            this.layoutControl5.Controls.Add(this.currentDateWithTimeEdit2);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl5.Controls.Add(this.label4);
            this.layoutControl5.Controls.Add(this.dataTextEdit63);
            this.layoutControl5.Controls.Add(this.checkEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit62);
            this.layoutControl5.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl5.Controls.Add(this.labelControl6);
            this.layoutControl5.Controls.Add(this.label2);
            this.layoutControl5.Controls.Add(this.label1);
            this.layoutControl5.Controls.Add(this.dataTextEdit19);
            this.layoutControl5.Controls.Add(this.dataTextEdit18);
            this.layoutControl5.Controls.Add(this.dataTextEdit17);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit8);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl5.Controls.Add(this.currentDateEdit1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(893, 60, 731, 741);
            this.layoutControl5.Root = this.layoutControlGroup15;
            this.layoutControl5.Size = new System.Drawing.Size(784, 230);
            this.layoutControl5.TabIndex = 22;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // imageStatusLeasing
            // 
            this.imageStatusLeasing.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.imageStatusLeasing.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatusLeasing.Location = new System.Drawing.Point(719, 348);
            this.imageStatusLeasing.MaximumSize = new System.Drawing.Size(26, 22);
            this.imageStatusLeasing.MinimumSize = new System.Drawing.Size(26, 22);
            this.imageStatusLeasing.Name = "imageStatusLeasing";
            this.imageStatusLeasing.Size = new System.Drawing.Size(26, 22);
            this.imageStatusLeasing.StyleController = this.layoutControl5;
            this.imageStatusLeasing.TabIndex = 78;
            // 
            // lLeasing
            // 
            this.lLeasing.Location = new System.Drawing.Point(481, 348);
            this.lLeasing.Name = "lLeasing";
            this.lLeasing.Padding = new System.Windows.Forms.Padding(200, 0, 0, 0);
            this.lLeasing.Size = new System.Drawing.Size(234, 22);
            this.lLeasing.TabIndex = 77;
            this.lLeasing.Text = "Лизинг";
            // 
            // imageStatusConstraint
            // 
            this.imageStatusConstraint.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.imageStatusConstraint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatusConstraint.Location = new System.Drawing.Point(124, 348);
            this.imageStatusConstraint.MaximumSize = new System.Drawing.Size(26, 22);
            this.imageStatusConstraint.MinimumSize = new System.Drawing.Size(26, 22);
            this.imageStatusConstraint.Name = "imageStatusConstraint";
            this.imageStatusConstraint.Size = new System.Drawing.Size(26, 22);
            this.imageStatusConstraint.StyleController = this.layoutControl5;
            this.imageStatusConstraint.TabIndex = 76;
            // 
            // lConstraint
            // 
            this.lConstraint.Location = new System.Drawing.Point(12, 348);
            this.lConstraint.Name = "lConstraint";
            this.lConstraint.Size = new System.Drawing.Size(108, 22);
            this.lConstraint.TabIndex = 75;
            this.lConstraint.Text = "Ограничение";
            // 
            // imageStatusMortgage
            // 
            this.imageStatusMortgage.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.imageStatusMortgage.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatusMortgage.Location = new System.Drawing.Point(451, 348);
            this.imageStatusMortgage.MaximumSize = new System.Drawing.Size(26, 22);
            this.imageStatusMortgage.MinimumSize = new System.Drawing.Size(26, 22);
            this.imageStatusMortgage.Name = "imageStatusMortgage";
            this.imageStatusMortgage.Size = new System.Drawing.Size(26, 22);
            this.imageStatusMortgage.StyleController = this.layoutControl5;
            this.imageStatusMortgage.TabIndex = 74;
            // 
            // lMortgage
            // 
            this.lMortgage.Location = new System.Drawing.Point(154, 348);
            this.lMortgage.Name = "lMortgage";
            this.lMortgage.Padding = new System.Windows.Forms.Padding(250, 0, 0, 0);
            this.lMortgage.Size = new System.Drawing.Size(293, 22);
            this.lMortgage.TabIndex = 73;
            this.lMortgage.Text = "Залог";
            // 
            // dataTextEdit535
            // 
            this.dataTextEdit535.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InfoForInforming", true));
            this.dataTextEdit535.Location = new System.Drawing.Point(530, 272);
            this.dataTextEdit535.Name = "dataTextEdit535";
            this.dataTextEdit535.Size = new System.Drawing.Size(225, 20);
            this.dataTextEdit535.StyleController = this.layoutControl5;
            this.dataTextEdit535.TabIndex = 72;
            // 
            // dataTextEdit534
            // 
            this.dataTextEdit534.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WayOfInforming", true));
            this.dataTextEdit534.Location = new System.Drawing.Point(142, 272);
            this.dataTextEdit534.Name = "dataTextEdit534";
            this.dataTextEdit534.Size = new System.Drawing.Size(205, 20);
            this.dataTextEdit534.StyleController = this.layoutControl5;
            this.dataTextEdit534.TabIndex = 71;
            // 
            // dataTextEdit533
            // 
            this.dataTextEdit533.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceLocation", true));
            this.dataTextEdit533.Location = new System.Drawing.Point(142, 248);
            this.dataTextEdit533.Name = "dataTextEdit533";
            this.dataTextEdit533.Size = new System.Drawing.Size(613, 20);
            this.dataTextEdit533.StyleController = this.layoutControl5;
            this.dataTextEdit533.TabIndex = 72;
            // 
            // dataTextEdit116
            // 
            this.dataTextEdit116.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GoalText", true));
            this.dataTextEdit116.Enabled = false;
            this.dataTextEdit116.Location = new System.Drawing.Point(90, 60);
            this.dataTextEdit116.Name = "dataTextEdit116";
            this.dataTextEdit116.Size = new System.Drawing.Size(665, 20);
            this.dataTextEdit116.StyleController = this.layoutControl5;
            this.dataTextEdit116.TabIndex = 47;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(481, 322);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(170, 0, 0, 0);
            this.label11.Size = new System.Drawing.Size(244, 22);
            this.label11.TabIndex = 72;
            this.label11.Text = "Хищение СВР";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(154, 322);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(210, 0, 0, 0);
            this.label10.Size = new System.Drawing.Size(293, 22);
            this.label10.TabIndex = 72;
            this.label10.Text = "Хищение ПСМ";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 322);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 22);
            this.label9.TabIndex = 72;
            this.label9.Text = "Угон";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(481, 296);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(125, 0, 0, 0);
            this.label8.Size = new System.Drawing.Size(244, 22);
            this.label8.TabIndex = 72;
            this.label8.Text = "Нахождение на учете";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(154, 296);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(140, 0, 0, 0);
            this.label7.Size = new System.Drawing.Size(293, 22);
            this.label7.TabIndex = 72;
            this.label7.Text = "ФГИС УСМТ (в др. регионе)";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 296);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 22);
            this.label6.TabIndex = 71;
            this.label6.Text = "Сведения из ЕГ***";
            // 
            // imageStatus4
            // 
            this.imageStatus4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus4.Location = new System.Drawing.Point(124, 322);
            this.imageStatus4.Name = "imageStatus4";
            this.imageStatus4.Size = new System.Drawing.Size(26, 22);
            this.imageStatus4.StyleController = this.layoutControl5;
            this.imageStatus4.TabIndex = 50;
            // 
            // imageStatus6
            // 
            this.imageStatus6.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus6.Image")));
            this.imageStatus6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus6.Location = new System.Drawing.Point(729, 322);
            this.imageStatus6.Name = "imageStatus6";
            this.imageStatus6.Size = new System.Drawing.Size(26, 22);
            this.imageStatus6.StyleController = this.layoutControl5;
            this.imageStatus6.TabIndex = 50;
            // 
            // imageStatus5
            // 
            this.imageStatus5.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus5.Image")));
            this.imageStatus5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus5.Location = new System.Drawing.Point(451, 322);
            this.imageStatus5.Name = "imageStatus5";
            this.imageStatus5.Size = new System.Drawing.Size(26, 22);
            this.imageStatus5.StyleController = this.layoutControl5;
            this.imageStatus5.TabIndex = 50;
            // 
            // imageStatus2
            // 
            this.imageStatus2.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus2.Image")));
            this.imageStatus2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus2.Location = new System.Drawing.Point(451, 296);
            this.imageStatus2.Name = "imageStatus2";
            this.imageStatus2.Size = new System.Drawing.Size(26, 22);
            this.imageStatus2.StyleController = this.layoutControl5;
            this.imageStatus2.TabIndex = 50;
            // 
            // imageStatus3
            // 
            this.imageStatus3.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus3.Image")));
            this.imageStatus3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus3.Location = new System.Drawing.Point(729, 296);
            this.imageStatus3.Name = "imageStatus3";
            this.imageStatus3.Size = new System.Drawing.Size(26, 22);
            this.imageStatus3.StyleController = this.layoutControl5;
            this.imageStatus3.TabIndex = 50;
            // 
            // imageStatus1
            // 
            this.imageStatus1.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus1.Image")));
            this.imageStatus1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus1.Location = new System.Drawing.Point(124, 296);
            this.imageStatus1.Name = "imageStatus1";
            this.imageStatus1.Size = new System.Drawing.Size(26, 22);
            this.imageStatus1.StyleController = this.layoutControl5;
            this.imageStatus1.TabIndex = 50;
            // 
            // currentDateWithTimeEdit2
            // 
            this.currentDateWithTimeEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "SlotDatetime", true));
            this.currentDateWithTimeEdit2.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit2.Location = new System.Drawing.Point(170, 204);
            this.currentDateWithTimeEdit2.Name = "currentDateWithTimeEdit2";
            this.currentDateWithTimeEdit2.Size = new System.Drawing.Size(585, 20);
            this.currentDateWithTimeEdit2.TabIndex = 70;
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(88, 108);
            this.dataLookUpEdit13.Name = "dataLookUpEdit13";
            this.dataLookUpEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit13.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit13.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit13.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit13.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit13.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit13.Properties.ShowHeader = false;
            this.dataLookUpEdit13.Properties.ValueMember = "Code";
            this.dataLookUpEdit13.Size = new System.Drawing.Size(667, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl5;
            this.dataLookUpEdit13.TabIndex = 70;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 20);
            this.label4.TabIndex = 70;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit63
            // 
            this.dataTextEdit63.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit63.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit63.Location = new System.Drawing.Point(427, 180);
            this.dataTextEdit63.Name = "dataTextEdit63";
            this.dataTextEdit63.Size = new System.Drawing.Size(328, 20);
            this.dataTextEdit63.StyleController = this.layoutControl5;
            this.dataTextEdit63.TabIndex = 46;
            // 
            // dataTextEdit62
            // 
            this.dataTextEdit62.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit62.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit62.Location = new System.Drawing.Point(226, 180);
            this.dataTextEdit62.Name = "dataTextEdit62";
            this.dataTextEdit62.Size = new System.Drawing.Size(125, 20);
            this.dataTextEdit62.StyleController = this.layoutControl5;
            this.dataTextEdit62.TabIndex = 46;
            // 
            // issueReasonComboBoxEdit
            // 
            this.issueReasonComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseSupplyMethod", true));
            this.issueReasonComboBoxEdit.Location = new System.Drawing.Point(149, 156);
            this.issueReasonComboBoxEdit.Name = "issueReasonComboBoxEdit";
            this.issueReasonComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl5;
            this.issueReasonComboBoxEdit.TabIndex = 52;
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(151, 132);
            this.dataLookUpEdit10.Name = "dataLookUpEdit10";
            this.dataLookUpEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit10.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitNumber", " ")});
            this.dataLookUpEdit10.Properties.DataSource = this.ePGUOfficeWorkBindingSource;
            this.dataLookUpEdit10.Properties.DisplayMember = "UnitNumber";
            this.dataLookUpEdit10.Properties.ShowHeader = false;
            this.dataLookUpEdit10.Properties.ValueMember = "UnitNumber";
            this.dataLookUpEdit10.Size = new System.Drawing.Size(50, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl5;
            this.dataLookUpEdit10.TabIndex = 53;
            // 
            // ePGUOfficeWorkBindingSource
            // 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOfficeWork);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(111, 20);
            this.labelControl6.StyleController = this.layoutControl5;
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Заявление №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit19
            // 
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit19.Location = new System.Drawing.Point(355, 132);
            this.dataTextEdit19.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit19.Name = "dataTextEdit19";
            this.dataTextEdit19.Size = new System.Drawing.Size(400, 20);
            this.dataTextEdit19.StyleController = this.layoutControl5;
            this.dataTextEdit19.TabIndex = 14;
            // 
            // dataTextEdit18
            // 
            this.dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit18.Location = new System.Drawing.Point(422, 12);
            this.dataTextEdit18.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit18.Name = "dataTextEdit18";
            this.dataTextEdit18.Size = new System.Drawing.Size(112, 20);
            this.dataTextEdit18.StyleController = this.layoutControl5;
            this.dataTextEdit18.TabIndex = 13;
            // 
            // dataTextEdit17
            // 
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit17.Enabled = false;
            this.dataTextEdit17.Location = new System.Drawing.Point(127, 12);
            this.dataTextEdit17.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit17.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit17.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit17.Size = new System.Drawing.Size(132, 20);
            this.dataTextEdit17.StyleController = this.layoutControl5;
            this.dataTextEdit17.TabIndex = 12;
            // 
            // dataLookUpEdit8
            // 
            this.dataLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit8.Enabled = false;
            this.dataLookUpEdit8.Location = new System.Drawing.Point(88, 84);
            this.dataLookUpEdit8.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit8.Name = "dataLookUpEdit8";
            this.dataLookUpEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit8.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit8.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit8.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit8.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit8.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit8.Properties.ReadOnly = true;
            this.dataLookUpEdit8.Properties.ShowHeader = false;
            this.dataLookUpEdit8.Properties.ValueMember = "Code";
            this.dataLookUpEdit8.Size = new System.Drawing.Size(667, 20);
            this.dataLookUpEdit8.StyleController = this.layoutControl5;
            this.dataLookUpEdit8.TabIndex = 11;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(88, 36);
            this.dataLookUpEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", " ")});
            this.dataLookUpEdit1.Properties.DataSource = this.ePGUServiceTypeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Description";
            this.dataLookUpEdit1.Properties.ReadOnly = true;
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Properties.ValueMember = "ServiceCode";
            this.dataLookUpEdit1.Size = new System.Drawing.Size(667, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl5;
            this.dataLookUpEdit1.TabIndex = 10;
            // 
            // ePGUServiceTypeBindingSource
            // 
            this.ePGUServiceTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUServiceType);
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatementDate", true));
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(625, 12);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentDateEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentDateEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.currentDateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(130, 20);
            this.currentDateEdit1.StyleController = this.layoutControl5;
            this.currentDateEdit1.TabIndex = 8;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.CustomizationFormText = "layoutControlGroup15";
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem58,
            this.layoutControlItem69,
            this.layoutControlItem13,
            this.layoutControlItem82,
            this.layoutControlItem119,
            this.layoutControlItem222,
            this.layoutGroupMFC,
            this.layoutControlGroup57,
            this.layoutControlGroup63,
            this.layoutControlItem260,
            this.layoutControlItem56,
            this.layoutControlGroup82,
            this.lcCreatedInspectorate,
            this.layoutControlGroup581});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "Root";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup15.Size = new System.Drawing.Size(767, 372);
            this.layoutControlGroup15.Text = "Root";
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.dataLookUpEdit1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(76, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItem10.Text = "Услуга";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.dataTextEdit17;
            this.layoutControlItem58.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem58.Location = new System.Drawing.Point(115, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(136, 24);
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
            this.layoutControlItem69.Location = new System.Drawing.Point(251, 0);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(213, 24);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(275, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "Личный кабинет заявителя №";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(156, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.currentDateEdit1;
            this.layoutControlItem13.CustomizationFormText = "Дата заявления";
            this.layoutControlItem13.Location = new System.Drawing.Point(526, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem13.Text = "Дата заявления";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.label1;
            this.layoutControlItem82.CustomizationFormText = "layoutControlItem82";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem82.Text = "layoutControlItem82";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextToControlDistance = 0;
            this.layoutControlItem82.TextVisible = false;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.labelControl6;
            this.layoutControlItem119.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem119.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem119.MinSize = new System.Drawing.Size(112, 17);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem119.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem119.Text = "layoutControlItem119";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextToControlDistance = 0;
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlItem222
            // 
            this.layoutControlItem222.Control = this.issueReasonComboBoxEdit;
            this.layoutControlItem222.CustomizationFormText = "Способ подачи заявления";
            this.layoutControlItem222.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem222.Name = "layoutControlItem222";
            this.layoutControlItem222.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem222.Text = "Способ подачи заявления";
            this.layoutControlItem222.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem222.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem222.TextToControlDistance = 5;
            // 
            // layoutGroupMFC
            // 
            this.layoutGroupMFC.CustomizationFormText = "layoutControlGroup13";
            this.layoutGroupMFC.GroupBordersVisible = false;
            this.layoutGroupMFC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup78});
            this.layoutGroupMFC.Location = new System.Drawing.Point(0, 168);
            this.layoutGroupMFC.Name = "layoutGroupMFC";
            this.layoutGroupMFC.Size = new System.Drawing.Size(747, 24);
            this.layoutGroupMFC.Text = "layoutGroupMFC";
            // 
            // layoutControlGroup57
            // 
            this.layoutControlGroup57.CustomizationFormText = "layoutControlGroup57";
            this.layoutControlGroup57.GroupBordersVisible = false;
            this.layoutControlGroup57.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem295,
            this.layoutControlItem296});
            this.layoutControlGroup57.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup57.Name = "layoutControlGroup57";
            this.layoutControlGroup57.Size = new System.Drawing.Size(747, 24);
            this.layoutControlGroup57.Text = "layoutControlGroup57";
            // 
            // layoutControlItem295
            // 
            this.layoutControlItem295.Control = this.label4;
        }
    }
}
