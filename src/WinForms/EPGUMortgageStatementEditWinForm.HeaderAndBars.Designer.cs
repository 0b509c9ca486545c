using DevExpress.XtraEditors.Repository;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUMortgageStatementEditWinForm
    {
        private void InitializeComponentPart7() {
            #region DataBindings
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(
                        "Description",
                        " ")});
            this.dataLookUpEdit1.Properties.DataSource = this.ePGUServiceTypeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Description";
            this.dataLookUpEdit1.Properties.ReadOnly = true;
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Properties.ValueMember = "ServiceCode";
            this.dataLookUpEdit1.Size = new System.Drawing.Size(679, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl5;
            this.dataLookUpEdit1.TabIndex = 12;
            this.ePGUServiceTypeBindingSource.DataSource = typeof(EPGUServiceType);
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(427, 12);
            this.dataTextEdit2.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(123, 20);
            this.dataTextEdit2.StyleController = this.layoutControl5;
            this.dataTextEdit2.TabIndex = 11;
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit1.Enabled = false;
            this.dataTextEdit1.Location = new System.Drawing.Point(127, 12);
            this.dataTextEdit1.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit1.Size = new System.Drawing.Size(135, 20);
            this.dataTextEdit1.StyleController = this.layoutControl5;
            this.dataTextEdit1.TabIndex = 10;
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatementDate", true));
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(641, 12);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(131, 20);
            this.currentDateEdit1.StyleController = this.layoutControl5;
            this.currentDateEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.currentDateEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.currentDateEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.currentDateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.currentDateEdit1.TabIndex = 8;
            this.layoutControlGroup11.CustomizationFormText = "layoutControlGroup11";
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem88,
            this.layoutControlItem89,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.layoutControlItem62,
            this.layoutControlItem67,
            this.layoutControlItem68,
            layoutControlItem112,
            layoutControlItem113,
            this.layoutControlItem114,
            this.layoutControlGroup14,
            layoutControlGroup15});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(784, 179);
            this.layoutControlGroup11.Text = "layoutControlGroup11";
            this.layoutControlGroup11.TextVisible = false;
            this.layoutControlItem1.Control = this.currentDateEdit1;
            this.layoutControlItem1.CustomizationFormText = "Дата заявления";
            this.layoutControlItem1.Location = new System.Drawing.Point(542, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(222, 24);
            this.layoutControlItem1.Text = "Дата заявления";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.layoutControlItem88.Control = this.dataTextEdit1;
            this.layoutControlItem88.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem88.Location = new System.Drawing.Point(115, 0);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(139, 24);
            this.layoutControlItem88.Text = "Заявление на ПГУ №";
            this.layoutControlItem88.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextToControlDistance = 0;
            this.layoutControlItem88.TextVisible = false;
            this.layoutControlItem89.Control = this.dataTextEdit2;
            this.layoutControlItem89.CustomizationFormText = "Личный кабинет заявителя №";
            this.layoutControlItem89.Location = new System.Drawing.Point(254, 0);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(288, 24);
            this.layoutControlItem89.Text = "Личный кабинет заявителя №";
            this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem89.TextToControlDistance = 5;
            this.layoutControlItem19.Control = this.dataLookUpEdit1;
            this.layoutControlItem19.CustomizationFormText = "Услуга";
            this.layoutControlItem19.Location = new System.Drawing.Point(81, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(683, 24);
            this.layoutControlItem19.Text = "Услуга";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem21.Control = this.dataLookUpEdit2;
            this.layoutControlItem21.CustomizationFormText = "Инспекция";
            this.layoutControlItem21.Location = new System.Drawing.Point(81, 48);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(683, 24);
            this.layoutControlItem21.Text = "Инспекция";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem20.Control = this.dataTextEdit3;
            this.layoutControlItem20.CustomizationFormText = "Тип текущего пользователя";
            this.layoutControlItem20.Location = new System.Drawing.Point(197, 96);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(567, 24);
            this.layoutControlItem20.Text = "Тип текущего пользователя";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            this.layoutControlItem62.Control = this.label1;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItem62.Text = "layoutControlItem62";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextToControlDistance = 0;
            this.layoutControlItem62.TextVisible = false;
            this.layoutControlItem67.Control = this.label2;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItem67.Text = "layoutControlItem67";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextToControlDistance = 0;
            this.layoutControlItem67.TextVisible = false;
            this.layoutControlItem68.Control = this.labelControl1;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem68.MinSize = new System.Drawing.Size(112, 17);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem68.Text = "layoutControlItem68";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextToControlDistance = 0;
            this.layoutControlItem68.TextVisible = false;
            layoutControlItem112.Control = this.linkLabel1;
            layoutControlItem112.CustomizationFormText = "Сведения из ЕГ***";
            layoutControlItem112.Location = new System.Drawing.Point(0, 144);
            layoutControlItem112.Name = "layoutControlItem112";
            layoutControlItem112.Size = new System.Drawing.Size(362, 25);
            layoutControlItem112.Text = "Сведения из ЕГ***";
            layoutControlItem112.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem112.TextSize = new System.Drawing.Size(97, 13);
            layoutControlItem112.TextToControlDistance = 5;
            layoutControlItem113.Control = this.linkLabel2;
            layoutControlItem113.CustomizationFormText = "Платежи ГИС ГМП";
            layoutControlItem113.Location = new System.Drawing.Point(362, 144);
            layoutControlItem113.Name = "layoutControlItem113";
            layoutControlItem113.Size = new System.Drawing.Size(402, 25);
            layoutControlItem113.Text = "Платежи ГИС ГМП";
            layoutControlItem113.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem113.TextSize = new System.Drawing.Size(92, 13);
            layoutControlItem113.TextToControlDistance = 5;
            this.layoutControlItem114.Control = this.dataLookUpEdit11;
            this.layoutControlItem114.CustomizationFormText = "Код по делопроизводству";
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem114.Text = "Код по делопроизводству";
            this.layoutControlItem114.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem114.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem114.TextToControlDistance = 5;
            this.layoutControlGroup14.CustomizationFormText = "layoutControlGroup14";
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem116, this.layoutControlItem117, this.layoutControlItem115 });
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup14.Text = "layoutControlGroup14";
            this.layoutControlItem116.Control = this.checkEdit18;
            this.layoutControlItem116.CustomizationFormText = "Документ из МФЦ принят";
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem116.Text = "Документ из МФЦ принят";
            this.layoutControlItem116.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem116.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem116.TextToControlDistance = 5;
            this.layoutControlItem117.Control = this.dataTextEdit42;
            this.layoutControlItem117.CustomizationFormText = "Комментарий";
            this.layoutControlItem117.Location = new System.Drawing.Point(362, 0);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem117.Text = "Комментарий";
            this.layoutControlItem117.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem117.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem117.TextToControlDistance = 5;
            this.layoutControlItem115.Control = this.dataTextEdit41;
            this.layoutControlItem115.CustomizationFormText = "Код МФЦ";
            this.layoutControlItem115.Location = new System.Drawing.Point(166, 0);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(196, 24);
            this.layoutControlItem115.Text = "Код МФЦ";
            this.layoutControlItem115.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem115.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItem115.TextToControlDistance = 5;
            this.layoutControlGroup15.CustomizationFormText = "layoutControlGroup15";
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem120,
            this.layoutControlItem121});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Size = new System.Drawing.Size(764, 24);
            this.layoutControlGroup15.Text = "layoutControlGroup15";
            this.layoutControlItem120.Control = this.label4;
            this.layoutControlItem120.CustomizationFormText = "layoutControlItem120";
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItem120.Text = "layoutControlItem120";
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextToControlDistance = 0;
            this.layoutControlItem120.TextVisible = false;
            this.layoutControlItem121.Control = this.dataLookUpEdit13;
            this.layoutControlItem121.CustomizationFormText = "layoutControlItem121";
            this.layoutControlItem121.Location = new System.Drawing.Point(81, 0);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(683, 24);
            this.layoutControlItem121.Text = "layoutControlItem121";
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextToControlDistance = 0;
            this.layoutControlItem121.TextVisible = false;
            empoweredIdentityDocumentTypeBindingSource.DataSource = typeof(IdentityDocumentType);
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.CustomizationFormText = "LabelsimpleLabelItem4";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 283);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(758, 17);
            this.simpleLabelItem4.Text = "LabelsimpleLabelItem4";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(384, 13);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1050, 300);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 44);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(-77, 300);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(459, 44);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            #endregion
            btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(617, 704);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(162, 23);
            this.btnFinish.TabIndex = 27;
            this.btnFinish.Text = "Завершить ввод";
            this.btnFinish.Visible = false;

            this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11)});
            this.printPopupMenu.Manager = this.barManager1;
            this.printPopupMenu.Name = "printPopupMenu";
            this.barButtonItem11.Caption = "Печать заявления";
            this.barButtonItem11.Id = 29;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            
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
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12});
            this.barManager1.MaxItemId = 31;
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(784, 0);
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 733);
            this.barDockControl2.Size = new System.Drawing.Size(784, 0);
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 733);
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(784, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 733);

            this.btnPrintStatement2.Caption = "Печать заявления";
            this.btnPrintStatement2.Id = 1;
            this.btnPrintStatement2.Name = "btnPrintStatement2";
            // btnPrintPsm
            this.btnPrintPsm.Caption = "Печать ПСМ";
            this.btnPrintPsm.Id = 2;
            this.btnPrintPsm.Name = "btnPrintPsm";
            // barSubItem1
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
            // barButtonItem1
            this.barButtonItem1.Caption = "Запись №1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // barButtonItem2
            this.barButtonItem2.Caption = "Запись №2";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // barButtonItem3
            this.barButtonItem3.Caption = "Запись №3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // barButtonItem4
            this.barButtonItem4.Caption = "Запись №4";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // barButtonItem5
            this.barButtonItem5.Caption = "Запись №5";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // barButtonItem6
            this.barButtonItem6.Caption = "Запись №6";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            // btnPrintStatement
            this.btnPrintStatement.Caption = "Печать заявления";
            this.btnPrintStatement.Id = 10;
            this.btnPrintStatement.Name = "btnPrintStatement";
            // biPsm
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
            // biPrintPsm
            this.biPrintPsm.Caption = "Новый";
            this.biPrintPsm.Id = 19;
            this.biPrintPsm.Name = "biPrintPsm";
            // btnPrintPsm1
            this.btnPrintPsm1.Caption = "Запись №1";
            this.btnPrintPsm1.Id = 12;
            this.btnPrintPsm1.Name = "btnPrintPsm1";
            // btnPrintPsm2
            this.btnPrintPsm2.Caption = "Запись №2";
            this.btnPrintPsm2.Id = 13;
            this.btnPrintPsm2.Name = "btnPrintPsm2";
            // btnPrintPsm3
            this.btnPrintPsm3.Caption = "Запись №3";
            this.btnPrintPsm3.Id = 14;
            this.btnPrintPsm3.Name = "btnPrintPsm3";
            // btnPrintPsm4
            this.btnPrintPsm4.Caption = "Запись №4";
            this.btnPrintPsm4.Id = 15;
            this.btnPrintPsm4.Name = "btnPrintPsm4";
            // btnPrintPsm5
            this.btnPrintPsm5.Caption = "Запись №5";
            this.btnPrintPsm5.Id = 16;
            this.btnPrintPsm5.Name = "btnPrintPsm5";
            // btnPrintPsm6
            this.btnPrintPsm6.Caption = "Запись №6";
            this.btnPrintPsm6.Id = 17;
            this.btnPrintPsm6.Name = "btnPrintPsm6";
            // biPrintSvr
            this.biPrintSvr.Caption = "Печать СВР";
            this.biPrintSvr.Id = 18;
            this.biPrintSvr.Name = "biPrintSvr";

            // btnPrintCard
            this.btnPrintCard.Caption = "Печать карточки";
            this.btnPrintCard.Id = 20;
            this.btnPrintCard.Name = "btnPrintCard";
            // btnPrintDeregistration
            this.btnPrintDeregistration.Caption = "Печать заявления на снятие с учёта";
            this.btnPrintDeregistration.Id = 19;
            this.btnPrintDeregistration.Name = "btnPrintDeregistration";
            this.barButtonItem7.Caption = "Талон допуска";
            this.barButtonItem7.Id = 21;
            this.barButtonItem7.Name = "barButtonItem7";
            // barButtonItem8
            this.barButtonItem8.Caption = "Свидетельство о прохождении ТО";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.Name = "barButtonItem8";
            // barButtonItem9
            this.barButtonItem9.Caption = "Бланк акта ТО";
            this.barButtonItem9.Id = 23;
            this.barButtonItem9.Name = "barButtonItem9";
            // biPrintStatement
            this.biPrintStatement.Caption = "Печать заявления";
            this.biPrintStatement.Id = 26;
            this.biPrintStatement.Name = "biPrintStatement";
            // biPrintNumber
            this.biPrintNumber.Caption = "Номер заявления";
            this.biPrintNumber.Id = 27;
            this.biPrintNumber.Name = "biPrintNumber";
            // barButtonItem10
            this.barButtonItem10.Caption = "Печать уведомления";
            this.barButtonItem10.Id = 28;
            this.barButtonItem10.Name = "barButtonItem10";
            // barButtonItem12
            this.barButtonItem12.Caption = "Печать уведомления";
            this.barButtonItem12.Id = 30;
            this.barButtonItem12.Name = "barButtonItem12";

            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.DropDownControl = this.printPopupMenu;
            this.dropDownButton1.Location = new System.Drawing.Point(521, 704);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.ShowArrowButton = false;
            this.dropDownButton1.Size = new System.Drawing.Size(90, 23);
            this.dropDownButton1.TabIndex = 43;
            this.dropDownButton1.Text = "Печать";

            #region Base settings
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 733);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.layoutControl5);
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
            this.Name = "EPGUMortgageStatementEditWinForm";
            this.Text = "Залог";
            ((System.ComponentModel.ISupportInitialize)(modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addressControl11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFNSPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMortgagedCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.snilsEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(identityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthplaceControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ogrnEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(physicalActivityTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(physicalPersonTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit9.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem122)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teFNSUL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ogrnEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(juridicalActivityTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            #endregion
        }
    }
}
