/*
 * Sets up controls and layout for a statement edit form: a checks tab that starts hidden, whose
 * two button-and-status rows sit in a group set never to show, and a header panel docked at the
 * top whose editors bind to the model and view-model binding sources. Lookups show a print name
 * but store the row's code. The MFC code and comment fields are enabled only by a view-model flag.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.Common.WinForms.Userable;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.Services;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP;
using IS.GTNExpert.UI.GISGMP.Services;
using IS.GTNExpert.UI.GISGMP.Views;
using IS.GTNExpert.UI.NSI;
using IS.GTNExpert.UI.Payment;
using IS.GTNExpert.UI.Payment.WinForms;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
  public partial class EPGUEducationLicenseStatementEditWinForm : FakeEPGUEducationLicenseStatementEditWinForm, IEPGUEducationLicenseStatementEditView, IEditView, IDataView<EPGUEducationInfo>, IView
  {
    /// <summary>
    /// Button images load from the form's resource manager under keys built from the control name
    /// plus ".Image", so renaming a control also needs its resource key renamed.
    /// </summary>
    private void InitializeComponentPart4()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (EPGUEducationLicenseStatementEditWinForm));
      ((BaseLayoutItem) this.layoutControlItem57).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem57).TextVisible = false;
      ((BaseLayoutItem) this.layoutControlItem57).Visibility = LayoutVisibility.Never;
      this.layoutControlItem58.Control = (Control) this.btnRosreestr;
      ((BaseLayoutItem) this.layoutControlItem58).CustomizationFormText = "layoutControlItem58";
      ((BaseLayoutItem) this.layoutControlItem58).Location = new Point(679, 27);
      ((BaseLayoutItem) this.layoutControlItem58).Name = "layoutControlItem58";
      ((BaseLayoutItem) this.layoutControlItem58).Size = new Size(79, 26);
      ((BaseLayoutItem) this.layoutControlItem58).Text = "layoutControlItem58";
      ((BaseLayoutItem) this.layoutControlItem58).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem58).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem58).TextVisible = false;
      ((BaseLayoutItem) this.layoutControlItem58).Visibility = LayoutVisibility.Never;
      ((Control) this.tabCheck).Controls.Add((Control) this.layoutControl5);
      ((Control) this.tabCheck).Name = "tabCheck";
      this.tabCheck.PageVisible = false;
      ((Control) this.tabCheck).Size = new Size(778, 343);
      ((Control) this.tabCheck).Text = "Проверки";
      ((Control) this.layoutControl5).Controls.Add((Control) this.lStatusFnsDivisionDeregistration);
      ((Control) this.layoutControl5).Controls.Add((Control) this.bFnsDivisionDeregistration);
      ((Control) this.layoutControl5).Controls.Add((Control) this.lStatusFnsDivision);
      ((Control) this.layoutControl5).Controls.Add((Control) this.bFnsDivision);
      ((Control) this.layoutControl5).Dock = DockStyle.Fill;
      ((Control) this.layoutControl5).Location = new Point(0, 0);
      ((Control) this.layoutControl5).Name = "layoutControl5";
      this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(584, 373, 250, 350));
      this.layoutControl5.Root = this.layoutControlGroup15;
      ((Control) this.layoutControl5).Size = new Size(778, 343);
      ((Control) this.layoutControl5).TabIndex = 84;
      ((Control) this.layoutControl5).Text = "layoutControl5";
      this.lStatusFnsDivisionDeregistration.Location = new Point(208, 38);
      this.lStatusFnsDivisionDeregistration.Name = "lStatusFnsDivisionDeregistration";
      this.lStatusFnsDivisionDeregistration.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lStatusFnsDivisionDeregistration.Size = new Size(558, 20);
      this.lStatusFnsDivisionDeregistration.TabIndex = 70;
      this.lStatusFnsDivisionDeregistration.TabStop = true;
      this.lStatusFnsDivisionDeregistration.Text = "Статус 2";
      this.bFnsDivisionDeregistration.Image = (Image) componentResourceManager.GetObject("bFnsDivisionDeregistration.Image");
      this.bFnsDivisionDeregistration.ImageLocation = ImageLocation.MiddleCenter;
      ((Control) this.bFnsDivisionDeregistration).Location = new Point(12, 38);
      ((Control) this.bFnsDivisionDeregistration).Name = "bFnsDivisionDeregistration";
      ((Control) this.bFnsDivisionDeregistration).Size = new Size(27, 22);
      ((BaseControl) this.bFnsDivisionDeregistration).StyleController = (IStyleController) this.layoutControl5;
      ((Control) this.bFnsDivisionDeregistration).TabIndex = 84;
      this.lStatusFnsDivision.Location = new Point(208, 12);
      this.lStatusFnsDivision.Name = "lStatusFnsDivision";
      this.lStatusFnsDivision.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lStatusFnsDivision.Size = new Size(558, 20);
      this.lStatusFnsDivision.TabIndex = 70;
      this.lStatusFnsDivision.TabStop = true;
      this.lStatusFnsDivision.Text = "Статус 1";
      this.bFnsDivision.Image = (Image) componentResourceManager.GetObject("bFnsDivision.Image");
      this.bFnsDivision.ImageLocation = ImageLocation.MiddleCenter;
      ((Control) this.bFnsDivision).Location = new Point(12, 12);
      ((Control) this.bFnsDivision).Name = "bFnsDivision";
      ((Control) this.bFnsDivision).Size = new Size(27, 22);
      ((BaseControl) this.bFnsDivision).StyleController = (IStyleController) this.layoutControl5;
      ((Control) this.bFnsDivision).TabIndex = 83;
      ((BaseLayoutItem) this.layoutControlGroup15).CustomizationFormText = "layoutControlGroup15";
      this.layoutControlGroup15.EnableIndentsWithoutBorders = DefaultBoolean.True;
      this.layoutControlGroup15.GroupBordersVisible = false;
      ((BaseItemCollection) this.layoutControlGroup15.Items).AddRange(new BaseLayoutItem[2]
      {
        (BaseLayoutItem) this.emptySpaceItem3,
        (BaseLayoutItem) this.lgFnsDivision
      });
      ((BaseLayoutItem) this.layoutControlGroup15).Location = new Point(0, 0);
      ((BaseLayoutItem) this.layoutControlGroup15).Name = "layoutControlGroup15";
      ((BaseLayoutItem) this.layoutControlGroup15).Size = new Size(778, 343);
      ((BaseLayoutItem) this.layoutControlGroup15).Text = "layoutControlGroup15";
      ((BaseLayoutItem) this.layoutControlGroup15).TextVisible = false;
      this.emptySpaceItem3.AllowHotTrack = false;
      ((BaseLayoutItem) this.emptySpaceItem3).CustomizationFormText = "emptySpaceItem3";
      ((BaseLayoutItem) this.emptySpaceItem3).Location = new Point(0, 52);
      ((BaseLayoutItem) this.emptySpaceItem3).Name = "emptySpaceItem3";
      ((BaseLayoutItem) this.emptySpaceItem3).Size = new Size(758, 271);
      ((BaseLayoutItem) this.emptySpaceItem3).Text = "emptySpaceItem3";
      ((BaseLayoutItem) this.emptySpaceItem3).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.lgFnsDivision).CustomizationFormText = "lgFnsDivision";
      this.lgFnsDivision.GroupBordersVisible = false;
      ((BaseItemCollection) this.lgFnsDivision.Items).AddRange(new BaseLayoutItem[4]
      {
        (BaseLayoutItem) this.liButtonFnsDivision,
        (BaseLayoutItem) this.liButtonFnsDivisionDeregistration,
        (BaseLayoutItem) this.lcStatusFnsDivisionDeregistration,
        (BaseLayoutItem) this.lcStatusFnsDivision
      });
      ((BaseLayoutItem) this.lgFnsDivision).Location = new Point(0, 0);
      ((BaseLayoutItem) this.lgFnsDivision).Name = "lgFnsDivision";
      ((BaseLayoutItem) this.lgFnsDivision).Size = new Size(758, 52);
      ((BaseLayoutItem) this.lgFnsDivision).Text = "lgFnsDivision";
      ((BaseLayoutItem) this.lgFnsDivision).Visibility = LayoutVisibility.Never;
      this.liButtonFnsDivision.Control = (Control) this.bFnsDivision;
      ((BaseLayoutItem) this.liButtonFnsDivision).CustomizationFormText = "liButtonFnsDivision";
      ((BaseLayoutItem) this.liButtonFnsDivision).Location = new Point(0, 0);
      ((BaseLayoutItem) this.liButtonFnsDivision).Name = "liButtonFnsDivision";
      ((BaseLayoutItem) this.liButtonFnsDivision).Size = new Size(31, 26);
      ((BaseLayoutItem) this.liButtonFnsDivision).Text = "liButtonFnsDivision";
      this.liButtonFnsDivision.TextAlignMode = TextAlignModeItem.CustomSize;
      ((BaseLayoutItem) this.liButtonFnsDivision).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.liButtonFnsDivision).TextToControlDistance = 0;
      ((BaseLayoutItem) this.liButtonFnsDivision).TextVisible = false;
      this.liButtonFnsDivisionDeregistration.Control = (Control) this.bFnsDivisionDeregistration;
      ((BaseLayoutItem) this.liButtonFnsDivisionDeregistration).CustomizationFormText = "liButtonFnsDivisionDeregistration";
      ((BaseLayoutItem) this.liButtonFnsDivisionDeregistration).Location = new Point(0, 26);
      ((BaseLayoutItem) this.liButtonFnsDivisionDeregistration).Name = "liButtonFnsDivisionDeregistration";
      ((BaseLayoutItem) this.liButtonFnsDivisionDeregistration).Size = new Size(31, 26);
      ((BaseLayoutItem) this.liButtonFnsDivisionDeregistration).Text = "liButtonFnsDivisionDeregistration";
      ((BaseLayoutItem) this.liButtonFnsDivisionDeregistration).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.liButtonFnsDivisionDeregistration).TextToControlDistance = 0;
      ((BaseLayoutItem) this.liButtonFnsDivisionDeregistration).TextVisible = false;
      this.lcStatusFnsDivisionDeregistration.Control = (Control) this.lStatusFnsDivisionDeregistration;
      ((BaseLayoutItem) this.lcStatusFnsDivisionDeregistration).CustomizationFormText = "layoutControlItem76";
      ((BaseLayoutItem) this.lcStatusFnsDivisionDeregistration).Location = new Point(31, 26);
      ((BaseLayoutItem) this.lcStatusFnsDivisionDeregistration).Name = "lcStatusFnsDivisionDeregistration";
      ((BaseLayoutItem) this.lcStatusFnsDivisionDeregistration).Size = new Size(727, 26);
      ((BaseLayoutItem) this.lcStatusFnsDivisionDeregistration).Text = "ФНС ОП о снятии с учета";
      this.lcStatusFnsDivisionDeregistration.TextAlignMode = TextAlignModeItem.CustomSize;
      ((BaseLayoutItem) this.lcStatusFnsDivisionDeregistration).TextSize = new Size(160, 13);
      ((BaseLayoutItem) this.lcStatusFnsDivisionDeregistration).TextToControlDistance = 5;
      this.lcStatusFnsDivision.Control = (Control) this.lStatusFnsDivision;
      ((BaseLayoutItem) this.lcStatusFnsDivision).CustomizationFormText = "lcStatusFnsDivision";
      ((BaseLayoutItem) this.lcStatusFnsDivision).Location = new Point(31, 0);
      ((BaseLayoutItem) this.lcStatusFnsDivision).Name = "lcStatusFnsDivision";
      ((BaseLayoutItem) this.lcStatusFnsDivision).Size = new Size(727, 26);
      ((BaseLayoutItem) this.lcStatusFnsDivision).Text = "ФНС ОП о постановке на учет";
      this.lcStatusFnsDivision.TextAlignMode = TextAlignModeItem.CustomSize;
      ((BaseLayoutItem) this.lcStatusFnsDivision).TextSize = new Size(160, 13);
      ((BaseLayoutItem) this.lcStatusFnsDivision).TextToControlDistance = 5;
      ((Control) this.issueReasonComboBoxEdit).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "LicenseSupplyMethod", true));
      ((Control) this.issueReasonComboBoxEdit).Location = new Point(149, 132);
      ((Control) this.issueReasonComboBoxEdit).Name = "issueReasonComboBoxEdit";
      this.issueReasonComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.issueReasonComboBoxEdit.Properties.Items.AddRange(new object[10]
      {
        (object) "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации",
        (object) "С использованием электронной предварительной записи на прием",
        (object) "Через МФЦ",
        (object) "В электронной форме через ЕПГУ",
        (object) "В электронной форме через официальный сайт органа",
        (object) "В электронной форме через иные интернет порталы",
        (object) "В электронной форме через инфоматы (терминалы самообслуживания)",
        (object) "По электронной почте",
        (object) "По почте",
        (object) "Иным способом"
      });
      ((Control) this.issueReasonComboBoxEdit).Size = new Size(623, 20);
      ((BaseControl) this.issueReasonComboBoxEdit).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.issueReasonComboBoxEdit).TabIndex = 51;
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataLookUpEdit13);
      ((Control) this.layoutControl1).Controls.Add((Control) this.label4);
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataTextEdit42);
      ((Control) this.layoutControl1).Controls.Add((Control) this.checkEdit18);
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataTextEdit41);
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataLookUpEdit10);
      ((Control) this.layoutControl1).Controls.Add((Control) this.linkLabel2);
      ((Control) this.layoutControl1).Controls.Add((Control) this.issueReasonComboBoxEdit);
      ((Control) this.layoutControl1).Controls.Add((Control) this.linkLabel1);
      ((Control) this.layoutControl1).Controls.Add((Control) this.btnPayment);
      ((Control) this.layoutControl1).Controls.Add((Control) this.labelControl1);
      ((Control) this.layoutControl1).Controls.Add((Control) this.btnFNSULSMEV);
      ((Control) this.layoutControl1).Controls.Add((Control) this.label2);
      ((Control) this.layoutControl1).Controls.Add((Control) this.label1);
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataTextEdit3);
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataLookUpEdit2);
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataLookUpEdit1);
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataTextEdit2);
      ((Control) this.layoutControl1).Controls.Add((Control) this.dataTextEdit1);
      ((Control) this.layoutControl1).Controls.Add((Control) this.currentDateEdit1);
      ((Control) this.layoutControl1).Dock = DockStyle.Top;
      ((Control) this.layoutControl1).Location = new Point(0, 0);
      ((Control) this.layoutControl1).Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(589, 7, 250, 350));
      this.layoutControl1.Root = this.layoutControlGroup4;
      ((Control) this.layoutControl1).Size = new Size(784, 205);
      ((Control) this.layoutControl1).TabIndex = 22;
      ((Control) this.layoutControl1).Text = "layoutControl1";
      ((Control) this.dataLookUpEdit13).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "Inspectorate", true, DataSourceUpdateMode.OnPropertyChanged));
      ((Control) this.dataLookUpEdit13).Location = new Point(118, 84);
      ((Control) this.dataLookUpEdit13).Name = "dataLookUpEdit13";
      ((RepositoryItemTextEdit) this.dataLookUpEdit13.Properties).AllowNullInput = DefaultBoolean.False;
      ((RepositoryItem) this.dataLookUpEdit13.Properties).Appearance.BackColor = Color.White;
      ((RepositoryItem) this.dataLookUpEdit13.Properties).Appearance.ForeColor = Color.Black;
      ((RepositoryItem) this.dataLookUpEdit13.Properties).Appearance.Options.UseBackColor = true;
      ((RepositoryItem) this.dataLookUpEdit13.Properties).Appearance.Options.UseForeColor = true;
      ((RepositoryItemButtonEdit) this.dataLookUpEdit13.Properties).Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.dataLookUpEdit13.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("LongPrintName", " ")
      });
      this.dataLookUpEdit13.Properties.DataSource = (object) this.inspectorateBindingSource;
      this.dataLookUpEdit13.Properties.DisplayMember = "LongPrintName";
      this.dataLookUpEdit13.Properties.ShowHeader = false;
      this.dataLookUpEdit13.Properties.ValueMember = "Code";
      ((Control) this.dataLookUpEdit13).Size = new Size(654, 20);
      ((BaseControl) this.dataLookUpEdit13).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataLookUpEdit13).TabIndex = 72;
      this.inspectorateBindingSource.DataSource = (object) typeof (Inspectorate);
      this.label4.Location = new Point(12, 84);
      this.label4.Name = "label4";
      this.label4.Size = new Size(102, 20);
      this.label4.TabIndex = 72;
      this.label4.Text = "Заявитель из";
      this.label4.TextAlign = ContentAlignment.MiddleLeft;
      ((Control) this.dataTextEdit42).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "MFCNote", true));
      ((Control) this.dataTextEdit42).DataBindings.Add(new Binding("Enabled", (object) this.viewModelBindingSource, "MFCNotNull", true));
      ((Control) this.dataTextEdit42).Location = new Point(576, 156);
      ((Control) this.dataTextEdit42).Name = "dataTextEdit42";
      ((Control) this.dataTextEdit42).Size = new Size(196, 20);
      ((BaseControl) this.dataTextEdit42).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataTextEdit42).TabIndex = 51;
      ((Control) this.checkEdit18).DataBindings.Add(new Binding("EditValue", (object) this.viewModelBindingSource, "MFCCorrect", true, DataSourceUpdateMode.OnPropertyChanged));
      ((Control) this.checkEdit18).Location = new Point(147, 156);
      ((Control) this.checkEdit18).Name = "checkEdit18";
      this.checkEdit18.Properties.Caption = "";
      ((Control) this.checkEdit18).Size = new Size(78, 19);
      ((BaseControl) this.checkEdit18).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.checkEdit18).TabIndex = 51;
      ((Control) this.dataTextEdit41).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "MFCCode", true));
      ((Control) this.dataTextEdit41).DataBindings.Add(new Binding("Enabled", (object) this.viewModelBindingSource, "MFCNotNull", true));
      ((Control) this.dataTextEdit41).Location = new Point(281, 156);
      ((Control) this.dataTextEdit41).Name = "dataTextEdit41";
      ((Control) this.dataTextEdit41).Size = new Size(219, 20);
      ((BaseControl) this.dataTextEdit41).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataTextEdit41).TabIndex = 51;
      ((Control) this.dataLookUpEdit10).DataBindings.Add(new Binding("EditValue", (object) this.viewModelBindingSource, "UnitNumber", true, DataSourceUpdateMode.OnPropertyChanged));
      ((Control) this.dataLookUpEdit10).Location = new Point(151, 108);
      ((Control) this.dataLookUpEdit10).Name = "dataLookUpEdit10";
      ((RepositoryItemTextEdit) this.dataLookUpEdit10.Properties).AllowNullInput = DefaultBoolean.False;
      ((RepositoryItemButtonEdit) this.dataLookUpEdit10.Properties).Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.dataLookUpEdit10.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("UnitNumber", " ")
      });
      this.dataLookUpEdit10.Properties.DataSource = (object) this.ePGUOfficeWorkBindingSource;
      this.dataLookUpEdit10.Properties.DisplayMember = "UnitNumber";
      this.dataLookUpEdit10.Properties.ShowHeader = false;
      this.dataLookUpEdit10.Properties.ValueMember = "UnitNumber";
      ((Control) this.dataLookUpEdit10).Size = new Size(116, 20);
      ((BaseControl) this.dataLookUpEdit10).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataLookUpEdit10).TabIndex = 55;
      this.ePGUOfficeWorkBindingSource.DataSource = (object) typeof (EPGUOfficeWork);
      this.linkLabel2.Location = new Point(534, 180);
      this.linkLabel2.Name = "linkLabel2";
      this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
      this.linkLabel2.Size = new Size(238, 20);
      this.linkLabel2.TabIndex = 42;
      this.linkLabel2.TabStop = true;
      this.linkLabel2.Text = "Статус 2";
      this.linkLabel1.Location = new Point(159, 180);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
      this.linkLabel1.Size = new Size(245, 20);
      this.linkLabel1.TabIndex = 48;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "Статус 1";
      this.btnPayment.Image = (Image) Resources.gosuslugi_16;
      this.btnPayment.ImageLocation = ImageLocation.MiddleCenter;
      ((Control) this.btnPayment).Location = new Point(408, 180);
      ((Control) this.btnPayment).Name = "btnPayment";
      ((Control) this.btnPayment).Size = new Size(27, 22);
      ((BaseControl) this.btnPayment).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.btnPayment).TabIndex = 27;
      ((Control) this.labelControl1).Location = new Point(12, 12);
      ((Control) this.labelControl1).Name = "labelControl1";
      ((Control) this.labelControl1).Size = new Size(146, 20);
      ((BaseControl) this.labelControl1).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.labelControl1).TabIndex = 17;
      ((Control) this.labelControl1).Text = "Заявление №";
      this.btnFNSULSMEV.Image = (Image) componentResourceManager.GetObject("btnFNSULSMEV.Image");
      this.btnFNSULSMEV.ImageLocation = ImageLocation.MiddleCenter;
      ((Control) this.btnFNSULSMEV).Location = new Point(12, 180);
      ((Control) this.btnFNSULSMEV).Name = "btnFNSULSMEV";
      ((Control) this.btnFNSULSMEV).Size = new Size(36, 22);
      ((BaseControl) this.btnFNSULSMEV).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.btnFNSULSMEV).TabIndex = 50;
      this.label2.Location = new Point(12, 60);
      this.label2.Name = "label2";
      this.label2.Size = new Size(102, 20);
      this.label2.TabIndex = 16;
      this.label2.Text = "Инспекция";
      this.label2.TextAlign = ContentAlignment.MiddleLeft;
      this.label1.Location = new Point(12, 36);
      this.label1.Name = "label1";
      this.label1.Size = new Size(102, 20);
      this.label1.TabIndex = 15;
      this.label1.Text = "Услуга";
      this.label1.TextAlign = ContentAlignment.MiddleLeft;
      ((Control) this.dataTextEdit3).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "TypeDeclarant", true));
      ((Control) this.dataTextEdit3).Location = new Point(421, 108);
      ((BaseEdit) this.dataTextEdit3).MenuManager = (IDXMenuManager) this.bmEducationInfo;
      ((Control) this.dataTextEdit3).Name = "dataTextEdit3";
      ((Control) this.dataTextEdit3).Size = new Size(351, 20);
      ((BaseControl) this.dataTextEdit3).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataTextEdit3).TabIndex = 14;
      ((Control) this.dataLookUpEdit2).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "CreatedInspectorate", true));
      ((Control) this.dataLookUpEdit2).Enabled = false;
      ((Control) this.dataLookUpEdit2).Location = new Point(118, 60);
      ((BaseEdit) this.dataLookUpEdit2).MenuManager = (IDXMenuManager) this.bmEducationInfo;
      ((Control) this.dataLookUpEdit2).Name = "dataLookUpEdit2";
      ((RepositoryItemTextEdit) this.dataLookUpEdit2.Properties).AllowNullInput = DefaultBoolean.False;
      ((RepositoryItem) this.dataLookUpEdit2.Properties).Appearance.BackColor = Color.White;
      ((RepositoryItem) this.dataLookUpEdit2.Properties).Appearance.ForeColor = Color.Black;
      ((RepositoryItem) this.dataLookUpEdit2.Properties).Appearance.Options.UseBackColor = true;
      ((RepositoryItem) this.dataLookUpEdit2.Properties).Appearance.Options.UseForeColor = true;
      ((RepositoryItemButtonEdit) this.dataLookUpEdit2.Properties).Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.dataLookUpEdit2.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("LongPrintName", " ")
      });
      this.dataLookUpEdit2.Properties.DataSource = (object) this.inspectorateBindingSource;
      this.dataLookUpEdit2.Properties.DisplayMember = "LongPrintName";
      ((RepositoryItem) this.dataLookUpEdit2.Properties).ReadOnly = true;
      this.dataLookUpEdit2.Properties.ShowHeader = false;
      this.dataLookUpEdit2.Properties.ValueMember = "Code";
      ((Control) this.dataLookUpEdit2).Size = new Size(654, 20);
      ((BaseControl) this.dataLookUpEdit2).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataLookUpEdit2).TabIndex = 13;
      ((Control) this.dataLookUpEdit1).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "ServiceCode", true));
      ((Control) this.dataLookUpEdit1).Enabled = false;
      ((Control) this.dataLookUpEdit1).Location = new Point(118, 36);
      ((BaseEdit) this.dataLookUpEdit1).MenuManager = (IDXMenuManager) this.bmEducationInfo;
      ((Control) this.dataLookUpEdit1).Name = "dataLookUpEdit1";
      ((RepositoryItemTextEdit) this.dataLookUpEdit1.Properties).AllowNullInput = DefaultBoolean.False;
      ((RepositoryItem) this.dataLookUpEdit1.Properties).Appearance.BackColor = Color.White;
      ((RepositoryItem) this.dataLookUpEdit1.Properties).Appearance.ForeColor = Color.Black;
      ((RepositoryItem) this.dataLookUpEdit1.Properties).Appearance.Options.UseBackColor = true;
      ((RepositoryItem) this.dataLookUpEdit1.Properties).Appearance.Options.UseForeColor = true;
      ((RepositoryItemButtonEdit) this.dataLookUpEdit1.Properties).Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.dataLookUpEdit1.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("Description", " ")
      });
      this.dataLookUpEdit1.Properties.DataSource = (object) this.ePGUServiceTypeBindingSource;
      this.dataLookUpEdit1.Properties.DisplayMember = "Description";
      ((RepositoryItem) this.dataLookUpEdit1.Properties).ReadOnly = true;
      this.dataLookUpEdit1.Properties.ShowHeader = false;
      this.dataLookUpEdit1.Properties.ValueMember = "ServiceCode";
      ((Control) this.dataLookUpEdit1).Size = new Size(654, 20);
      ((BaseControl) this.dataLookUpEdit1).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataLookUpEdit1).TabIndex = 12;
      this.ePGUServiceTypeBindingSource.DataSource = (object) typeof (EPGUServiceType);
      ((Control) this.dataTextEdit2).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "UserId", true));
      ((Control) this.dataTextEdit2).Location = new Point(460, 12);
      ((BaseEdit) this.dataTextEdit2).MenuManager = (IDXMenuManager) this.bmEducationInfo;
      ((Control) this.dataTextEdit2).Name = "dataTextEdit2";
      ((Control) this.dataTextEdit2).Size = new Size(123, 20);
      ((BaseControl) this.dataTextEdit2).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataTextEdit2).TabIndex = 11;
      ((Control) this.dataTextEdit1).DataBindings.Add(new Binding("EditValue", (object) this.viewModelBindingSource, "PguId", true));
      ((Control) this.dataTextEdit1).Enabled = false;
      ((Control) this.dataTextEdit1).Location = new Point(162, 12);
      ((BaseEdit) this.dataTextEdit1).MenuManager = (IDXMenuManager) this.bmEducationInfo;
      ((Control) this.dataTextEdit1).Name = "dataTextEdit1";
      ((RepositoryItem) this.dataTextEdit1.Properties).Appearance.BackColor = Color.White;
      ((RepositoryItem) this.dataTextEdit1.Properties).Appearance.ForeColor = Color.Black;
      ((RepositoryItem) this.dataTextEdit1.Properties).Appearance.Options.UseBackColor = true;
      ((RepositoryItem) this.dataTextEdit1.Properties).Appearance.Options.UseForeColor = true;
      ((Control) this.dataTextEdit1).Size = new Size(133, 20);
      ((BaseControl) this.dataTextEdit1).StyleController = (IStyleController) this.layoutControl1;
      ((Control) this.dataTextEdit1).TabIndex = 10;
      ((Control) this.currentDateEdit1).DataBindings.Add(new Binding("EditValue", (object) this.modelBindingSource, "StatementDate", true));
      ((Control) this.currentDateEdit1).DataBindings.Add(new Binding("Enabled", (object) this.viewModelBindingSource, "IsEnableStatementDate", true));
      this.currentDateEdit1.EditValue = (object) null;
      ((Control) this.currentDateEdit1).Location = new Point(674, 12);
      ((Control) this.currentDateEdit1).Name = "currentDateEdit1";
      ((RepositoryItemTextEdit) this.currentDateEdit1.Properties).AllowNullInput = DefaultBoolean.True;
      ((RepositoryItemButtonEdit) this.currentDateEdit1.Properties).Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      ((RepositoryItemTextEdit) this.currentDateEdit1.Properties).Mask.MaskType = MaskType.DateTimeAdvancingCaret;
      ((RepositoryItemTextEdit) this.currentDateEdit1.Properties).Mask.UseMaskAsDisplayFormat = true;
      this.currentDateEdit1.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
      ((RepositoryItemButtonEdit) this.currentDateEdit1.Properties.VistaTimeProperties).Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      ((Control) this.currentDateEdit1).Size = new Size(98, 20);
      ((BaseControl) this.currentDateEdit1).StyleController = (IStyleController) this.layoutControl1;
      ((RepositoryItem) this.currentDateEdit1.Properties).Appearance.BackColor = Color.White;
      ((RepositoryItem) this.currentDateEdit1.Properties).Appearance.ForeColor = Color.Black;
      ((RepositoryItem) this.currentDateEdit1.Properties).Appearance.Options.UseBackColor = true;
      ((RepositoryItem) this.currentDateEdit1.Properties).Appearance.Options.UseForeColor = true;
      ((Control) this.currentDateEdit1).TabIndex = 8;
      ((BaseLayoutItem) this.layoutControlGroup4).CustomizationFormText = "layoutControlGroup4";
      this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
      this.layoutControlGroup4.GroupBordersVisible = false;
      ((BaseItemCollection) this.layoutControlGroup4.Items).AddRange(new BaseLayoutItem[14]
      {
        (BaseLayoutItem) this.layoutControlItem1,
        (BaseLayoutItem) this.layoutControlItem41,
        (BaseLayoutItem) this.layoutControlItem42,
        (BaseLayoutItem) this.layoutControlItem13,
        (BaseLayoutItem) this.layoutControlItem16,
        (BaseLayoutItem) this.layoutControlItem5,
        (BaseLayoutItem) this.layoutControlItem6,
        (BaseLayoutItem) this.layoutControlItem11,
        (BaseLayoutItem) this.layoutControlItem60,
        (BaseLayoutItem) this.layoutControlItem51,
        (BaseLayoutItem) this.layoutControlGroup10,
        (BaseLayoutItem) this.layoutControlGroup11,
        (BaseLayoutItem) this.lcGisGmpPayment,
        (BaseLayoutItem) this.layoutControlGroup14
      });
      ((BaseLayoutItem) this.layoutControlGroup4).Location = new Point(0, 0);
      ((BaseLayoutItem) this.layoutControlGroup4).Name = "layoutControlGroup4";
      ((BaseLayoutItem) this.layoutControlGroup4).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
      ((BaseLayoutItem) this.layoutControlGroup4).Size = new Size(784, 205);
      ((BaseLayoutItem) this.layoutControlGroup4).Text = "layoutControlGroup4";
      ((BaseLayoutItem) this.layoutControlGroup4).TextVisible = false;
      this.layoutControlItem1.Control = (Control) this.currentDateEdit1;
      ((BaseLayoutItem) this.layoutControlItem1).CustomizationFormText = "Дата заявления";
      ((BaseLayoutItem) this.layoutControlItem1).Location = new Point(575, 0);
      ((BaseLayoutItem) this.layoutControlItem1).Name = "layoutControlItem1";
      ((BaseLayoutItem) this.layoutControlItem1).Size = new Size(189, 24);
      ((BaseLayoutItem) this.layoutControlItem1).Text = "Дата заявления";
      this.layoutControlItem1.TextAlignMode = TextAlignModeItem.AutoSize;
      ((BaseLayoutItem) this.layoutControlItem1).TextSize = new Size(82, 13);
      ((BaseLayoutItem) this.layoutControlItem1).TextToControlDistance = 5;
      this.layoutControlItem41.Control = (Control) this.dataTextEdit1;
      ((BaseLayoutItem) this.layoutControlItem41).CustomizationFormText = "Заявление на ПГУ №";
      ((BaseLayoutItem) this.layoutControlItem41).Location = new Point(150, 0);
      ((BaseLayoutItem) this.layoutControlItem41).Name = "layoutControlItem41";
      ((BaseLayoutItem) this.layoutControlItem41).Size = new Size(137, 24);
      ((BaseLayoutItem) this.layoutControlItem41).Text = "Заявление на ПГУ №";
      this.layoutControlItem41.TextAlignMode = TextAlignModeItem.AutoSize;
      ((BaseLayoutItem) this.layoutControlItem41).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem41).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem41).TextVisible = false;
      this.layoutControlItem42.Control = (Control) this.dataTextEdit2;
      ((BaseLayoutItem) this.layoutControlItem42).CustomizationFormText = "Личный кабинет заявителя №";
      ((BaseLayoutItem) this.layoutControlItem42).Location = new Point(287, 0);
      ((BaseLayoutItem) this.layoutControlItem42).Name = "layoutControlItem42";
      ((BaseLayoutItem) this.layoutControlItem42).Size = new Size(288, 24);
      ((BaseLayoutItem) this.layoutControlItem42).Text = "Личный кабинет заявителя №";
      this.layoutControlItem42.TextAlignMode = TextAlignModeItem.AutoSize;
      ((BaseLayoutItem) this.layoutControlItem42).TextSize = new Size(156, 13);
      ((BaseLayoutItem) this.layoutControlItem42).TextToControlDistance = 5;
      this.layoutControlItem13.Control = (Control) this.dataLookUpEdit1;
      ((BaseLayoutItem) this.layoutControlItem13).CustomizationFormText = "Услуга";
      ((BaseLayoutItem) this.layoutControlItem13).Location = new Point(106, 24);
      ((BaseLayoutItem) this.layoutControlItem13).Name = "layoutControlItem13";
      ((BaseLayoutItem) this.layoutControlItem13).Size = new Size(658, 24);
      ((BaseLayoutItem) this.layoutControlItem13).Text = "Услуга";
      ((BaseLayoutItem) this.layoutControlItem13).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem13).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem13).TextVisible = false;
      this.layoutControlItem16.Control = (Control) this.dataLookUpEdit2;
      ((BaseLayoutItem) this.layoutControlItem16).CustomizationFormText = "Инспекция";
      ((BaseLayoutItem) this.layoutControlItem16).Location = new Point(106, 48);
      ((BaseLayoutItem) this.layoutControlItem16).Name = "layoutControlItem16";
      ((BaseLayoutItem) this.layoutControlItem16).Size = new Size(658, 24);
      ((BaseLayoutItem) this.layoutControlItem16).Text = "Инспекция";
      ((BaseLayoutItem) this.layoutControlItem16).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem16).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem16).TextVisible = false;
      this.layoutControlItem5.Control = (Control) this.label1;
      ((BaseLayoutItem) this.layoutControlItem5).CustomizationFormText = "layoutControlItem5";
      ((BaseLayoutItem) this.layoutControlItem5).Location = new Point(0, 24);
      ((BaseLayoutItem) this.layoutControlItem5).Name = "layoutControlItem5";
      ((BaseLayoutItem) this.layoutControlItem5).Size = new Size(106, 24);
      ((BaseLayoutItem) this.layoutControlItem5).Text = "layoutControlItem5";
      ((BaseLayoutItem) this.layoutControlItem5).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem5).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem5).TextVisible = false;
      this.layoutControlItem6.Control = (Control) this.label2;
      ((BaseLayoutItem) this.layoutControlItem6).CustomizationFormText = "layoutControlItem6";
      ((BaseLayoutItem) this.layoutControlItem6).Location = new Point(0, 48);
      ((BaseLayoutItem) this.layoutControlItem6).Name = "layoutControlItem6";
      ((BaseLayoutItem) this.layoutControlItem6).Size = new Size(106, 24);
      ((BaseLayoutItem) this.layoutControlItem6).Text = "layoutControlItem6";
      ((BaseLayoutItem) this.layoutControlItem6).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem6).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem6).TextVisible = false;
      this.layoutControlItem11.Control = (Control) this.labelControl1;
      ((BaseLayoutItem) this.layoutControlItem11).CustomizationFormText = "layoutControlItem11";
      ((BaseLayoutItem) this.layoutControlItem11).Location = new Point(0, 0);
      ((BaseLayoutItem) this.layoutControlItem11).MinSize = new Size(112, 17);
      ((BaseLayoutItem) this.layoutControlItem11).Name = "layoutControlItem11";
      ((BaseLayoutItem) this.layoutControlItem11).Size = new Size(150, 24);
      this.layoutControlItem11.SizeConstraintsType = SizeConstraintsType.Custom;
      ((BaseLayoutItem) this.layoutControlItem11).Text = "layoutControlItem11";
      ((BaseLayoutItem) this.layoutControlItem11).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem11).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem11).TextVisible = false;
      this.layoutControlItem60.Control = (Control) this.linkLabel1;
      ((BaseLayoutItem) this.layoutControlItem60).CustomizationFormText = "Сведения из ЕГРЮЛ";
      ((BaseLayoutItem) this.layoutControlItem60).Location = new Point(40, 168);
      ((BaseLayoutItem) this.layoutControlItem60).Name = "layoutControlItem60";
      ((BaseLayoutItem) this.layoutControlItem60).Size = new Size(356, 27);
      ((BaseLayoutItem) this.layoutControlItem60).Text = "Сведения из ЕГРЮЛ";
      this.layoutControlItem60.TextAlignMode = TextAlignModeItem.AutoSize;
      ((BaseLayoutItem) this.layoutControlItem60).TextSize = new Size(102, 13);
      ((BaseLayoutItem) this.layoutControlItem60).TextToControlDistance = 5;
      this.layoutControlItem51.Control = (Control) this.btnFNSULSMEV;
      ((BaseLayoutItem) this.layoutControlItem51).CustomizationFormText = "layoutControlItem51";
      ((BaseLayoutItem) this.layoutControlItem51).Location = new Point(0, 168);
      ((BaseLayoutItem) this.layoutControlItem51).Name = "layoutControlItem51";
      ((BaseLayoutItem) this.layoutControlItem51).Size = new Size(40, 27);
      ((BaseLayoutItem) this.layoutControlItem51).Text = "layoutControlItem51";
      ((BaseLayoutItem) this.layoutControlItem51).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem51).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem51).TextVisible = false;
      ((BaseLayoutItem) this.layoutControlGroup10).CustomizationFormText = "layoutControlGroup10";
      this.layoutControlGroup10.GroupBordersVisible = false;
      ((BaseItemCollection) this.layoutControlGroup10.Items).AddRange(new BaseLayoutItem[2]
      {
        (BaseLayoutItem) this.layoutControlGroup13,
        (BaseLayoutItem) this.layoutControlItem63
      });
      ((BaseLayoutItem) this.layoutControlGroup10).Location = new Point(0, 120);
      ((BaseLayoutItem) this.layoutControlGroup10).Name = "layoutControlGroup10";
      ((BaseLayoutItem) this.layoutControlGroup10).Size = new Size(764, 48);
      ((BaseLayoutItem) this.layoutControlGroup10).Text = "layoutControlGroup10";
      ((BaseLayoutItem) this.layoutControlGroup13).CustomizationFormText = "layoutControlGroup13";
      this.layoutControlGroup13.GroupBordersVisible = false;
      ((BaseItemCollection) this.layoutControlGroup13.Items).AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.layoutControlItem67,
        (BaseLayoutItem) this.layoutControlItem66,
        (BaseLayoutItem) this.layoutControlItem68
      });
      ((BaseLayoutItem) this.layoutControlGroup13).Location = new Point(0, 24);
      ((BaseLayoutItem) this.layoutControlGroup13).Name = "layoutControlGroup13";
      ((BaseLayoutItem) this.layoutControlGroup13).Size = new Size(764, 24);
      ((BaseLayoutItem) this.layoutControlGroup13).Text = "layoutControlGroup13";
      this.layoutControlItem67.Control = (Control) this.checkEdit18;
      ((BaseLayoutItem) this.layoutControlItem67).CustomizationFormText = "Документ из МФЦ принят";
      ((BaseLayoutItem) this.layoutControlItem67).Location = new Point(0, 0);
      ((BaseLayoutItem) this.layoutControlItem67).Name = "layoutControlItem67";
      ((BaseLayoutItem) this.layoutControlItem67).Size = new Size(217, 24);
      ((BaseLayoutItem) this.layoutControlItem67).Text = "Документ из МФЦ принят";
      this.layoutControlItem67.TextAlignMode = TextAlignModeItem.AutoSize;
      ((BaseLayoutItem) this.layoutControlItem67).TextSize = new Size(130, 13);
      ((BaseLayoutItem) this.layoutControlItem67).TextToControlDistance = 5;
      this.layoutControlItem66.Control = (Control) this.dataTextEdit41;
      ((BaseLayoutItem) this.layoutControlItem66).CustomizationFormText = "Код МФЦ";
      ((BaseLayoutItem) this.layoutControlItem66).Location = new Point(217, 0);
      ((BaseLayoutItem) this.layoutControlItem66).Name = "layoutControlItem66";
      ((BaseLayoutItem) this.layoutControlItem66).Size = new Size(275, 24);
      ((BaseLayoutItem) this.layoutControlItem66).Text = "Код МФЦ";
      this.layoutControlItem66.TextAlignMode = TextAlignModeItem.AutoSize;
      ((BaseLayoutItem) this.layoutControlItem66).TextSize = new Size(47, 13);
      ((BaseLayoutItem) this.layoutControlItem66).TextToControlDistance = 5;
      this.layoutControlItem68.Control = (Control) this.dataTextEdit42;
      ((BaseLayoutItem) this.layoutControlItem68).CustomizationFormText = "Комментарий";
      ((BaseLayoutItem) this.layoutControlItem68).Location = new Point(492, 0);
      ((BaseLayoutItem) this.layoutControlItem68).Name = "layoutControlItem68";
      ((BaseLayoutItem) this.layoutControlItem68).Size = new Size(272, 24);
      ((BaseLayoutItem) this.layoutControlItem68).Text = "Комментарий";
      this.layoutControlItem68.TextAlignMode = TextAlignModeItem.AutoSize;
      ((BaseLayoutItem) this.layoutControlItem68).TextSize = new Size(67, 13);
      ((BaseLayoutItem) this.layoutControlItem68).TextToControlDistance = 5;
      this.layoutControlItem63.Control = (Control) this.issueReasonComboBoxEdit;
      ((BaseLayoutItem) this.layoutControlItem63).CustomizationFormText = "Способ подачи заявления";
      ((BaseLayoutItem) this.layoutControlItem63).Location = new Point(0, 0);
      ((BaseLayoutItem) this.layoutControlItem63).Name = "layoutControlItem63";
      ((BaseLayoutItem) this.layoutControlItem63).Size = new Size(764, 24);
      ((BaseLayoutItem) this.layoutControlItem63).Text = "Способ подачи заявления";
      this.layoutControlItem63.TextAlignMode = TextAlignModeItem.AutoSize;
      ((BaseLayoutItem) this.layoutControlItem63).TextSize = new Size(132, 13);
      ((BaseLayoutItem) this.layoutControlItem63).TextToControlDistance = 5;
      ((BaseLayoutItem) this.layoutControlGroup11).CustomizationFormText = "layoutControlGroup11";
      this.layoutControlGroup11.GroupBordersVisible = false;
      ((BaseItemCollection) this.layoutControlGroup11.Items).AddRange(new BaseLayoutItem[2]
      {
        (BaseLayoutItem) this.layoutControlItem70,
        (BaseLayoutItem) this.layoutControlItem71
      });
      ((BaseLayoutItem) this.layoutControlGroup11).Location = new Point(0, 72);
      ((BaseLayoutItem) this.layoutControlGroup11).Name = "layoutControlGroup11";
      ((BaseLayoutItem) this.layoutControlGroup11).Size = new Size(764, 24);
      ((BaseLayoutItem) this.layoutControlGroup11).Text = "layoutControlGroup11";
      this.layoutControlItem70.Control = (Control) this.label4;
      ((BaseLayoutItem) this.layoutControlItem70).CustomizationFormText = "layoutControlItem70";
      ((BaseLayoutItem) this.layoutControlItem70).Location = new Point(0, 0);
      ((BaseLayoutItem) this.layoutControlItem70).Name = "layoutControlItem70";
      ((BaseLayoutItem) this.layoutControlItem70).Size = new Size(106, 24);
      ((BaseLayoutItem) this.layoutControlItem70).Text = "layoutControlItem70";
      ((BaseLayoutItem) this.layoutControlItem70).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem70).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem70).TextVisible = false;
      this.layoutControlItem71.Control = (Control) this.dataLookUpEdit13;
      ((BaseLayoutItem) this.layoutControlItem71).CustomizationFormText = "layoutControlItem71";
      ((BaseLayoutItem) this.layoutControlItem71).Location = new Point(106, 0);
      ((BaseLayoutItem) this.layoutControlItem71).Name = "layoutControlItem71";
      ((BaseLayoutItem) this.layoutControlItem71).Size = new Size(658, 24);
      ((BaseLayoutItem) this.layoutControlItem71).Text = "layoutControlItem71";
      ((BaseLayoutItem) this.layoutControlItem71).TextSize = new Size(0, 0);
      ((BaseLayoutItem) this.layoutControlItem71).TextToControlDistance = 0;
      ((BaseLayoutItem) this.layoutControlItem71).TextVisible = false;
      ((BaseLayoutItem) this.lcGisGmpPayment).CustomizationFormText = "lcGisGmpPayment";
    }
  }
}
