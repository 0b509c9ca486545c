namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm
    {
        private void InitializeComponentPart13()
        {
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit2.Properties)).Appearance.BackColor = System.Drawing.Color.White;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit2.Properties)).Appearance.ForeColor = System.Drawing.Color.Black;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit2.Properties)).Appearance.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit2.Properties)).Appearance.Options.UseForeColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dataLookUpEdit2.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.dataLookUpEdit2.Properties)).DataSource = this.inspectorateBindingSource;
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.dataLookUpEdit2.Properties)).DisplayMember = "LongPrintName";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit2.Properties)).ReadOnly = true;
			this.dataLookUpEdit2.Properties.ShowHeader = false;
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.dataLookUpEdit2.Properties)).ValueMember = "Code";
			this.dataLookUpEdit2.Size = new System.Drawing.Size(663, 20);
			this.dataLookUpEdit2.StyleController = this.layoutControl3;
			this.dataLookUpEdit2.TabIndex = 13;
			this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
			this.dataLookUpEdit1.Enabled = false;
			this.dataLookUpEdit1.Location = new System.Drawing.Point(92, -146);
			this.dataLookUpEdit1.MenuManager = this.bmEducationDocument;
			this.dataLookUpEdit1.Name = "dataLookUpEdit1";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dataLookUpEdit1.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit1.Properties)).Appearance.BackColor = System.Drawing.Color.White;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit1.Properties)).Appearance.ForeColor = System.Drawing.Color.Black;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit1.Properties)).Appearance.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit1.Properties)).Appearance.Options.UseForeColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dataLookUpEdit1.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", " ")});
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.dataLookUpEdit1.Properties)).DataSource = this.ePGUServiceTypeBindingSource;
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.dataLookUpEdit1.Properties)).DisplayMember = "Description";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataLookUpEdit1.Properties)).ReadOnly = true;
			this.dataLookUpEdit1.Properties.ShowHeader = false;
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.dataLookUpEdit1.Properties)).ValueMember = "ServiceCode";
			this.dataLookUpEdit1.Size = new System.Drawing.Size(663, 20);
			this.dataLookUpEdit1.StyleController = this.layoutControl3;
			this.dataLookUpEdit1.TabIndex = 12;
			// 
			// ePGUServiceTypeBindingSource
			// 
			this.ePGUServiceTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUServiceType);
			this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
			this.dataTextEdit2.Location = new System.Drawing.Point(399, -170);
			this.dataTextEdit2.MenuManager = this.bmEducationDocument;
			this.dataTextEdit2.Name = "dataTextEdit2";
			this.dataTextEdit2.Size = new System.Drawing.Size(141, 20);
			this.dataTextEdit2.StyleController = this.layoutControl3;
			this.dataTextEdit2.TabIndex = 11;
			this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
			this.dataTextEdit1.Enabled = false;
			this.dataTextEdit1.Location = new System.Drawing.Point(92, -170);
			this.dataTextEdit1.MenuManager = this.bmEducationDocument;
			this.dataTextEdit1.Name = "dataTextEdit1";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataTextEdit1.Properties)).Appearance.BackColor = System.Drawing.Color.White;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataTextEdit1.Properties)).Appearance.ForeColor = System.Drawing.Color.Black;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataTextEdit1.Properties)).Appearance.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dataTextEdit1.Properties)).Appearance.Options.UseForeColor = true;
			this.dataTextEdit1.Size = new System.Drawing.Size(142, 20);
			this.dataTextEdit1.StyleController = this.layoutControl3;
			this.dataTextEdit1.TabIndex = 10;
			this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatementDate", true));
			this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
			this.currentDateEdit1.EditValue = null;
			this.currentDateEdit1.Location = new System.Drawing.Point(641, -170);
			this.currentDateEdit1.Name = "currentDateEdit1";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.currentDateEdit1.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.currentDateEdit1.Properties)).Appearance.BackColor = System.Drawing.Color.White;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.currentDateEdit1.Properties)).Appearance.ForeColor = System.Drawing.Color.Black;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.currentDateEdit1.Properties)).Appearance.Options.UseBackColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.currentDateEdit1.Properties)).Appearance.Options.UseForeColor = true;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.currentDateEdit1.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.currentDateEdit1.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.currentDateEdit1.Properties)).Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.currentDateEdit1.Properties.VistaTimeProperties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit1.Size = new System.Drawing.Size(114, 20);
			this.currentDateEdit1.StyleController = this.layoutControl3;
			this.currentDateEdit1.TabIndex = 8;
			this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
			this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup10.GroupBordersVisible = false;
			this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem72,
            this.liUserCabinet,
            this.layoutControlItem49,
            this.layoutControlItem52,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutGroupMFC,
            this.layoutControlItem136,
            this.layoutControlGroup31,
            this.liAppointmentTime,
            this.layoutControlItem163,
            this.layoutControlItem164,
            this.layoutControlItem165,
            this.layoutControlItem166,
            this.layoutControlItem167,
            this.layoutControlItem168,
            this.layoutControlItem169,
            this.layoutControlItem170,
            this.layoutControlItem171,
            this.layoutControlItem172,
            this.layoutControlItem173,
            this.groupCodeAndCurrentUserType,
            this.emptySpaceItem11,
            this.emptySpaceItem16,
            this.layoutControlGroup46,
            this.layoutControlGroup47});
			this.layoutControlGroup10.Location = new System.Drawing.Point(0, -182);
			this.layoutControlGroup10.Name = "Root";
			this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(10,10,10,0);
			this.layoutControlGroup10.Size = new System.Drawing.Size(767, 368);
			this.layoutControlGroup10.Text = "Root";
			this.layoutControlGroup10.TextVisible = false;
			this.layoutControlItem6.Control = this.currentDateEdit1;
			this.layoutControlItem6.CustomizationFormText = "Дата заявления";
			this.layoutControlItem6.Location = new System.Drawing.Point(542, 0);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(205, 24);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(205, 24);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(205, 24);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = "Дата заявления";
			this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(82, 13);
			this.layoutControlItem6.TextToControlDistance = 5;
			this.layoutControlItem72.Control = this.dataTextEdit1;
			this.layoutControlItem72.CustomizationFormText = "Заявление на ПГУ №";
			this.layoutControlItem72.Location = new System.Drawing.Point(80, 0);
			this.layoutControlItem72.MaxSize = new System.Drawing.Size(146, 24);
			this.layoutControlItem72.MinSize = new System.Drawing.Size(146, 24);
			this.layoutControlItem72.Name = "layoutControlItem72";
			this.layoutControlItem72.Size = new System.Drawing.Size(146, 24);
			this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem72.Text = "Заявление на ПГУ №";
			this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem72.TextToControlDistance = 0;
			this.layoutControlItem72.TextVisible = false;
			this.liUserCabinet.Control = this.dataTextEdit2;
			this.liUserCabinet.CustomizationFormText = "Личный кабинет заявителя №";
			this.liUserCabinet.Location = new System.Drawing.Point(226, 0);
			this.liUserCabinet.Name = "liUserCabinet";
			this.liUserCabinet.Size = new System.Drawing.Size(306, 24);
			this.liUserCabinet.Text = "Личный кабинет заявителя №";
			this.liUserCabinet.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.liUserCabinet.TextSize = new System.Drawing.Size(156, 13);
			this.liUserCabinet.TextToControlDistance = 5;
			this.layoutControlItem49.Control = this.dataLookUpEdit1;
			this.layoutControlItem49.CustomizationFormText = "Услуга";
			this.layoutControlItem49.Location = new System.Drawing.Point(80, 24);
			this.layoutControlItem49.Name = "layoutControlItem49";
			this.layoutControlItem49.Size = new System.Drawing.Size(667, 24);
			this.layoutControlItem49.Text = "Услуга";
			this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem49.TextToControlDistance = 0;
			this.layoutControlItem49.TextVisible = false;
			this.layoutControlItem52.Control = this.dataLookUpEdit2;
			this.layoutControlItem52.CustomizationFormText = "Инспекция";
			this.layoutControlItem52.Location = new System.Drawing.Point(80, 48);
			this.layoutControlItem52.Name = "layoutControlItem52";
			this.layoutControlItem52.Size = new System.Drawing.Size(667, 24);
			this.layoutControlItem52.Text = "Инспекция";
			this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem52.TextToControlDistance = 0;
			this.layoutControlItem52.TextVisible = false;
			this.layoutControlItem55.Control = this.label1;
			this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
			this.layoutControlItem55.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem55.Name = "layoutControlItem55";
			this.layoutControlItem55.Size = new System.Drawing.Size(80, 24);
			this.layoutControlItem55.Text = "layoutControlItem55";
			this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem55.TextToControlDistance = 0;
			this.layoutControlItem55.TextVisible = false;
			this.layoutControlItem56.Control = this.label2;
			this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
			this.layoutControlItem56.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem56.Name = "layoutControlItem56";
			this.layoutControlItem56.Size = new System.Drawing.Size(80, 24);
			this.layoutControlItem56.Text = "layoutControlItem56";
			this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem56.TextToControlDistance = 0;
			this.layoutControlItem56.TextVisible = false;
			this.layoutControlItem57.Control = this.labelControl1;
			this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
			this.layoutControlItem57.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem57.MaxSize = new System.Drawing.Size(112, 0);
			this.layoutControlItem57.MinSize = new System.Drawing.Size(1, 1);
			this.layoutControlItem57.Name = "layoutControlItem57";
			this.layoutControlItem57.Size = new System.Drawing.Size(80, 24);
			this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem57.Text = "layoutControlItem57";
			this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem57.TextToControlDistance = 0;
			this.layoutControlItem57.TextVisible = false;
			this.layoutGroupMFC.CustomizationFormText = "layoutControlGroup26";
			this.layoutGroupMFC.GroupBordersVisible = false;
			this.layoutGroupMFC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup44});
			this.layoutGroupMFC.Location = new System.Drawing.Point(0, 186);
			this.layoutGroupMFC.Name = "layoutGroupMFC";
			this.layoutGroupMFC.Size = new System.Drawing.Size(747, 24);
			this.layoutGroupMFC.Text = "layoutGroupMFC";
			this.layoutControlGroup44.CustomizationFormText = "layoutControlGroup44";
			this.layoutControlGroup44.GroupBordersVisible = false;
			this.layoutControlGroup44.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem129,
            this.layoutControlItem128,
            this.layoutControlItem130});
			this.layoutControlGroup44.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup44.Name = "layoutControlGroup44";
			this.layoutControlGroup44.Size = new System.Drawing.Size(747, 24);
			this.layoutControlGroup44.Text = "layoutControlGroup44";
			this.layoutControlItem129.Control = this.checkEdit18;
			this.layoutControlItem129.CustomizationFormText = "layoutControlItem129";
			this.layoutControlItem129.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem129.Name = "layoutControlItem129";
			this.layoutControlItem129.Size = new System.Drawing.Size(157, 24);
			this.layoutControlItem129.Text = "Документ из МФЦ принят";
			this.layoutControlItem129.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem129.TextSize = new System.Drawing.Size(130, 13);
			this.layoutControlItem129.TextToControlDistance = 0;
			this.layoutControlItem128.Control = this.dataTextEdit41;
			this.layoutControlItem128.CustomizationFormText = "Код МФЦ";
			this.layoutControlItem128.Location = new System.Drawing.Point(157, 0);
			this.layoutControlItem128.Name = "layoutControlItem128";
			this.layoutControlItem128.Size = new System.Drawing.Size(209, 24);
			this.layoutControlItem128.Text = "Код МФЦ";
			this.layoutControlItem128.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem128.TextSize = new System.Drawing.Size(47, 13);
			this.layoutControlItem128.TextToControlDistance = 5;
			this.layoutControlItem130.Control = this.dataTextEdit42;
			this.layoutControlItem130.CustomizationFormText = "Комментарий";
			this.layoutControlItem130.Location = new System.Drawing.Point(366, 0);
			this.layoutControlItem130.Name = "layoutControlItem130";
			this.layoutControlItem130.Size = new System.Drawing.Size(381, 24);
			this.layoutControlItem130.Text = "Комментарий";
			this.layoutControlItem130.TextSize = new System.Drawing.Size(67, 13);
			this.layoutControlItem136.Control = this.issueReasonComboBoxEdit;
			this.layoutControlItem136.CustomizationFormText = "Способ подачи заявления";
			this.layoutControlItem136.Location = new System.Drawing.Point(0, 162);
			this.layoutControlItem136.Name = "layoutControlItem136";
			this.layoutControlItem136.Size = new System.Drawing.Size(747, 24);
			this.layoutControlItem136.Text = "Способ подачи заявления";
			this.layoutControlItem136.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem136.TextSize = new System.Drawing.Size(132, 13);
			this.layoutControlItem136.TextToControlDistance = 5;
			this.layoutControlGroup31.CustomizationFormText = "layoutControlGroup31";
			this.layoutControlGroup31.GroupBordersVisible = false;
			this.layoutControlGroup31.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem149,
            this.layoutControlItem150,
            this.emptySpaceItem17});
			this.layoutControlGroup31.Location = new System.Drawing.Point(0, 104);
			this.layoutControlGroup31.Name = "layoutControlGroup31";
			this.layoutControlGroup31.Size = new System.Drawing.Size(747, 34);
			this.layoutControlGroup31.Text = "layoutControlGroup31";
			this.layoutControlItem149.Control = this.label4;
			this.layoutControlItem149.CustomizationFormText = "layoutControlItem149";
			this.layoutControlItem149.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem149.Name = "layoutControlItem149";
			this.layoutControlItem149.Size = new System.Drawing.Size(80, 24);
			this.layoutControlItem149.Text = "layoutControlItem149";
			this.layoutControlItem149.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem149.TextToControlDistance = 0;
			this.layoutControlItem149.TextVisible = false;
			this.layoutControlItem150.Control = this.dataLookUpEdit13;
			this.layoutControlItem150.CustomizationFormText = "layoutControlItem150";
			this.layoutControlItem150.Location = new System.Drawing.Point(80, 0);
			this.layoutControlItem150.Name = "layoutControlItem150";
			this.layoutControlItem150.Size = new System.Drawing.Size(667, 24);
			this.layoutControlItem150.Text = "layoutControlItem150";
			this.layoutControlItem150.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem150.TextToControlDistance = 0;
			this.layoutControlItem150.TextVisible = false;
			this.emptySpaceItem17.AllowHotTrack = false;
			this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
			this.emptySpaceItem17.Location = new System.Drawing.Point(0, 24);
			this.emptySpaceItem17.Name = "emptySpaceItem17";
			this.emptySpaceItem17.Size = new System.Drawing.Size(747, 10);
			this.emptySpaceItem17.Text = "emptySpaceItem17";
			this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
			this.liAppointmentTime.Control = this.currentDateWithTimeEdit2;
			this.liAppointmentTime.CustomizationFormText = "Дата и время записи на прием";
			this.liAppointmentTime.Location = new System.Drawing.Point(0, 210);
			this.liAppointmentTime.MaxSize = new System.Drawing.Size(0, 24);
			this.liAppointmentTime.MinSize = new System.Drawing.Size(262, 24);
			this.liAppointmentTime.Name = "liAppointmentTime";
			this.liAppointmentTime.Size = new System.Drawing.Size(747, 24);
			this.liAppointmentTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.liAppointmentTime.Text = "Дата и время записи на прием";
			this.liAppointmentTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.liAppointmentTime.TextSize = new System.Drawing.Size(153, 13);
			this.liAppointmentTime.TextToControlDistance = 5;
			this.layoutControlItem163.Control = this.label6;
			this.layoutControlItem163.CustomizationFormText = "layoutControlItem163";
			this.layoutControlItem163.Location = new System.Drawing.Point(0, 306);
			this.layoutControlItem163.Name = "layoutControlItem163";
			this.layoutControlItem163.Size = new System.Drawing.Size(111, 26);
			this.layoutControlItem163.Text = "layoutControlItem163";
			this.layoutControlItem163.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem163.TextToControlDistance = 0;
			this.layoutControlItem163.TextVisible = false;
			this.layoutControlItem164.Control = this.imageStatus1;
			this.layoutControlItem164.CustomizationFormText = "layoutControlItem164";
			this.layoutControlItem164.Location = new System.Drawing.Point(111, 306);
			this.layoutControlItem164.Name = "layoutControlItem164";
			this.layoutControlItem164.Size = new System.Drawing.Size(30, 26);
			this.layoutControlItem164.Text = "layoutControlItem164";
			this.layoutControlItem164.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem164.TextToControlDistance = 0;
			this.layoutControlItem164.TextVisible = false;
			this.layoutControlItem165.Control = this.label7;
			this.layoutControlItem165.CustomizationFormText = "layoutControlItem165";
			this.layoutControlItem165.Location = new System.Drawing.Point(141, 306);
			this.layoutControlItem165.Name = "layoutControlItem165";
			this.layoutControlItem165.Size = new System.Drawing.Size(292, 26);
			this.layoutControlItem165.Text = "layoutControlItem165";
			this.layoutControlItem165.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem165.TextToControlDistance = 0;
			this.layoutControlItem165.TextVisible = false;
			this.layoutControlItem166.Control = this.imageStatus2;
			this.layoutControlItem166.CustomizationFormText = "layoutControlItem166";
			this.layoutControlItem166.Location = new System.Drawing.Point(433, 306);
			this.layoutControlItem166.Name = "layoutControlItem166";
			this.layoutControlItem166.Size = new System.Drawing.Size(30, 26);
			this.layoutControlItem166.Text = "layoutControlItem166";
			this.layoutControlItem166.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem166.TextToControlDistance = 0;
			this.layoutControlItem166.TextVisible = false;
			this.layoutControlItem167.Control = this.label9;
			this.layoutControlItem167.CustomizationFormText = "layoutControlItem167";
			this.layoutControlItem167.Location = new System.Drawing.Point(0, 332);
			this.layoutControlItem167.Name = "layoutControlItem167";
			this.layoutControlItem167.Size = new System.Drawing.Size(112, 26);
			this.layoutControlItem167.Text = "layoutControlItem167";
			this.layoutControlItem167.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem167.TextToControlDistance = 0;
			this.layoutControlItem167.TextVisible = false;
			this.layoutControlItem168.Control = this.imageStatus4;
			this.layoutControlItem168.CustomizationFormText = "layoutControlItem168";
			this.layoutControlItem168.Location = new System.Drawing.Point(112, 332);
			this.layoutControlItem168.Name = "layoutControlItem168";
			this.layoutControlItem168.Size = new System.Drawing.Size(30, 26);
			this.layoutControlItem168.Text = "layoutControlItem168";
			this.layoutControlItem168.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem168.TextToControlDistance = 0;
			this.layoutControlItem168.TextVisible = false;
			this.layoutControlItem169.Control = this.label10;
			this.layoutControlItem169.CustomizationFormText = "layoutControlItem169";
			this.layoutControlItem169.Location = new System.Drawing.Point(142, 332);
			this.layoutControlItem169.Name = "layoutControlItem169";
			this.layoutControlItem169.Size = new System.Drawing.Size(291, 26);
			this.layoutControlItem169.Text = "layoutControlItem169";
			this.layoutControlItem169.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem169.TextToControlDistance = 0;
			this.layoutControlItem169.TextVisible = false;
			this.layoutControlItem170.Control = this.imageStatus5;
			this.layoutControlItem170.CustomizationFormText = "layoutControlItem170";
			this.layoutControlItem170.Location = new System.Drawing.Point(433, 332);
			this.layoutControlItem170.Name = "layoutControlItem170";
			this.layoutControlItem170.Size = new System.Drawing.Size(30, 26);
			this.layoutControlItem170.Text = "layoutControlItem170";
			this.layoutControlItem170.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem170.TextToControlDistance = 0;
			this.layoutControlItem170.TextVisible = false;
			this.layoutControlItem171.Control = this.label11;
			this.layoutControlItem171.CustomizationFormText = "layoutControlItem171";
			this.layoutControlItem171.Location = new System.Drawing.Point(463, 332);
			this.layoutControlItem171.Name = "layoutControlItem171";
			this.layoutControlItem171.Size = new System.Drawing.Size(254, 26);
			this.layoutControlItem171.Text = "layoutControlItem171";
			this.layoutControlItem171.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem171.TextToControlDistance = 0;
			this.layoutControlItem171.TextVisible = false;
			this.layoutControlItem172.Control = this.imageStatus6;
			this.layoutControlItem172.CustomizationFormText = "layoutControlItem172";
			this.layoutControlItem172.Location = new System.Drawing.Point(717, 332);
			this.layoutControlItem172.Name = "layoutControlItem172";
			this.layoutControlItem172.Size = new System.Drawing.Size(30, 26);
			this.layoutControlItem172.Text = "layoutControlItem172";
			this.layoutControlItem172.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem172.TextToControlDistance = 0;
			this.layoutControlItem172.TextVisible = false;
			this.layoutControlItem173.Control = this.label3;
			this.layoutControlItem173.CustomizationFormText = "layoutControlItem173";
			this.layoutControlItem173.Location = new System.Drawing.Point(463, 306);
			this.layoutControlItem173.Name = "layoutControlItem173";
			this.layoutControlItem173.Size = new System.Drawing.Size(284, 26);
			this.layoutControlItem173.Text = "layoutControlItem173";
			this.layoutControlItem173.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem173.TextToControlDistance = 0;
			this.layoutControlItem173.TextVisible = false;
			this.groupCodeAndCurrentUserType.CustomizationFormText = "layoutControlGroup32";
			this.groupCodeAndCurrentUserType.GroupBordersVisible = false;
			this.groupCodeAndCurrentUserType.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup43});
			this.groupCodeAndCurrentUserType.Location = new System.Drawing.Point(0, 138);
			this.groupCodeAndCurrentUserType.Name = "groupCodeAndCurrentUserType";
			this.groupCodeAndCurrentUserType.Size = new System.Drawing.Size(747, 24);
			this.groupCodeAndCurrentUserType.Text = "groupCodeAndCurrentUserType";
			this.layoutControlGroup43.CustomizationFormText = "layoutControlGroup43";
			this.layoutControlGroup43.GroupBordersVisible = false;
			this.layoutControlGroup43.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liCurrentUserType,
            this.layoutControlItem135});
			this.layoutControlGroup43.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup43.Name = "layoutControlGroup43";
			this.layoutControlGroup43.Size = new System.Drawing.Size(747, 24);
			this.layoutControlGroup43.Text = "layoutControlGroup43";
			this.liCurrentUserType.Control = this.dataTextEdit3;
			this.liCurrentUserType.CustomizationFormText = "Тип текущего пользователя";
			this.liCurrentUserType.Location = new System.Drawing.Point(199, 0);
			this.liCurrentUserType.Name = "liCurrentUserType";
			this.liCurrentUserType.Size = new System.Drawing.Size(548, 24);
			this.liCurrentUserType.Text = "Тип текущего пользователя";
			this.liCurrentUserType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.liCurrentUserType.TextSize = new System.Drawing.Size(145, 13);
			this.liCurrentUserType.TextToControlDistance = 5;
			this.liCurrentUserType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.layoutControlItem135.Control = this.dataLookUpEdit10;
			this.layoutControlItem135.CustomizationFormText = "Код по делопроизводству";
			this.layoutControlItem135.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem135.MaxSize = new System.Drawing.Size(199, 24);
			this.layoutControlItem135.MinSize = new System.Drawing.Size(199, 24);
			this.layoutControlItem135.Name = "layoutControlItem135";
			this.layoutControlItem135.Size = new System.Drawing.Size(199, 24);
			this.layoutControlItem135.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem135.Text = "Код по делопроизводству";
			this.layoutControlItem135.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem135.TextSize = new System.Drawing.Size(134, 13);
			this.layoutControlItem135.TextToControlDistance = 5;
			this.emptySpaceItem11.AllowHotTrack = false;
			this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
			this.emptySpaceItem11.Location = new System.Drawing.Point(532, 0);
			this.emptySpaceItem11.Name = "emptySpaceItem11";
			this.emptySpaceItem11.Size = new System.Drawing.Size(10, 24);
			this.emptySpaceItem11.Text = "emptySpaceItem11";
			this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
			this.emptySpaceItem16.AllowHotTrack = false;
			this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
			this.emptySpaceItem16.Location = new System.Drawing.Point(0, 72);
			this.emptySpaceItem16.MaxSize = new System.Drawing.Size(0, 32);
			this.emptySpaceItem16.MinSize = new System.Drawing.Size(104, 32);
			this.emptySpaceItem16.Name = "emptySpaceItem16";
			this.emptySpaceItem16.Size = new System.Drawing.Size(747, 32);
			this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem16.Text = "emptySpaceItem16";
			this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlGroup46.CustomizationFormText = "layoutControlGroup46";
			this.layoutControlGroup46.GroupBordersVisible = false;
			this.layoutControlGroup46.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem226,
            this.layoutControlItem238});
			this.layoutControlGroup46.Location = new System.Drawing.Point(0, 234);
			this.layoutControlGroup46.Name = "layoutControlGroup46";
			this.layoutControlGroup46.Size = new System.Drawing.Size(747, 24);
			this.layoutControlGroup46.Text = "layoutControlGroup46";
			this.layoutControlGroup46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.layoutControlItem226.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
			this.layoutControlItem226.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem226.Control = this.dataTextEdit51;
			this.layoutControlItem226.CustomizationFormText = "layoutControlItem226";
			this.layoutControlItem226.Location = new System.Drawing.Point(80, 0);
			this.layoutControlItem226.Name = "layoutControlItem226";
			this.layoutControlItem226.Size = new System.Drawing.Size(667, 24);
			this.layoutControlItem226.Text = "layoutControlItem226";
			this.layoutControlItem226.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem226.TextToControlDistance = 0;
			this.layoutControlItem226.TextVisible = false;
			this.layoutControlItem238.Control = this.label8;
			this.layoutControlItem238.CustomizationFormText = "layoutControlItem238";
			this.layoutControlItem238.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem238.Name = "layoutControlItem238";
			this.layoutControlItem238.Size = new System.Drawing.Size(80, 24);
			this.layoutControlItem238.Text = "layoutControlItem238";
			this.layoutControlItem238.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem238.TextToControlDistance = 0;
			this.layoutControlItem238.TextVisible = false;
			this.layoutControlItem238.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.layoutControlGroup47.CustomizationFormText = "layoutControlGroup47";
			this.layoutControlGroup47.GroupBordersVisible = false;
			this.layoutControlGroup47.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem240,
            this.layoutControlItem241,
            this.layoutControlItem242});
			this.layoutControlGroup47.Location = new System.Drawing.Point(0, 258);
			this.layoutControlGroup47.Name = "layoutControlGroup47";
			this.layoutControlGroup47.Size = new System.Drawing.Size(747, 48);
			this.layoutControlGroup47.Text = "layoutControlGroup47";
			this.layoutControlGroup47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.layoutControlItem240.Control = this.dataTextEdit61;
			this.layoutControlItem240.CustomizationFormText = "Место оказания услуги";
			this.layoutControlItem240.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem240.Name = "layoutControlItem240";
			this.layoutControlItem240.Size = new System.Drawing.Size(747, 24);
			this.layoutControlItem240.Text = "Место оказания услуги";
			this.layoutControlItem240.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem240.TextSize = new System.Drawing.Size(125, 20);
			this.layoutControlItem240.TextToControlDistance = 5;
			this.layoutControlItem241.Control = this.dataTextEdit59;
			this.layoutControlItem241.CustomizationFormText = "Способ информирования";
			this.layoutControlItem241.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem241.Name = "layoutControlItem241";
			this.layoutControlItem241.Size = new System.Drawing.Size(345, 24);
			this.layoutControlItem241.Text = "Способ информирования";
			this.layoutControlItem241.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem241.TextSize = new System.Drawing.Size(125, 13);
			this.layoutControlItem241.TextToControlDistance = 5;
			this.layoutControlItem242.Control = this.dataTextEdit60;
			this.layoutControlItem242.CustomizationFormText = "Информация для информирования";
			this.layoutControlItem242.Location = new System.Drawing.Point(345, 24);
			this.layoutControlItem242.Name = "layoutControlItem242";
			this.layoutControlItem242.Size = new System.Drawing.Size(402, 24);
			this.layoutControlItem242.Text = "Информация для информирования";
			this.layoutControlItem242.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem242.TextSize = new System.Drawing.Size(174, 13);
			this.layoutControlItem242.TextToControlDistance = 5;
			this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 726);
			this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
			this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
			this.editFormButtonsControl1.Name = "editFormButtonsControl1";
			this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
			this.editFormButtonsControl1.TabIndex = 13;
			this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnFinish.Location = new System.Drawing.Point(616, 733);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(162, 23);
			this.btnFinish.TabIndex = 27;
			this.btnFinish.Text = "Завершить ввод";
			this.btnFinish.Visible = false;
			this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintStatementBelgorod)});
			this.printPopupMenu.Manager = this.barManager1;
			this.printPopupMenu.Name = "printPopupMenu";
			this.barButtonItem9.Caption = "Печать заявления";
			this.barButtonItem9.Id = 23;
			this.barButtonItem9.Name = "barButtonItem9";
			this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
			this.barButtonItem11.Caption = "Номер заявления";
			this.barButtonItem11.Id = 25;
			this.barButtonItem11.Name = "barButtonItem11";
			this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
			this.barButtonItem10.Caption = "Печать СОПД";
			this.barButtonItem10.Id = 27;
			this.barButtonItem10.Name = "barButtonItem10";
			this.barPrintStatementBelgorod.Caption = "Печать заявления (Белгород)";
			this.barPrintStatementBelgorod.Id = 28;
			this.barPrintStatementBelgorod.Name = "barPrintStatementBelgorod";
			this.barPrintStatementBelgorod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintStatementBelgorod_ItemClick);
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
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem10,
            this.barPrintStatementBelgorod});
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
			this.barDockControl2.Location = new System.Drawing.Point(0, 762);
			this.barDockControl2.Size = new System.Drawing.Size(784, 0);
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(0, 0);
			this.barDockControl3.Size = new System.Drawing.Size(0, 762);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(784, 0);
			this.barDockControl4.Size = new System.Drawing.Size(0, 762);
			this.btnPrintStatement2.Caption = "Печать заявления";
			this.btnPrintStatement2.Id = 1;

        }
    }
}
