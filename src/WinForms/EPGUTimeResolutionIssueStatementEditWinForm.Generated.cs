namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUTimeResolutionIssueStatementEditWinForm
    {
        /// <summary>
        /// Инициализация элементов управления.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUTimeResolutionIssueStatementEditWinForm));
            //
            //layoutControlItem40
            //
            this.layoutControlItem40.TextToControlDistance = 5;
            //
            //layoutControlItem41
            //
            this.layoutControlItem41.Control = this.specialDocumentNumberEdit1;
            this.layoutControlItem41.CustomizationFormText = "Номер";
            this.layoutControlItem41.Location = new System.Drawing.Point(90, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItem41.Text = "Номер";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem41.TextToControlDistance = 5;
            //
            //layoutControlGroup4
            //
            this.layoutControlGroup4.CustomizationFormText = "Протокол";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem42});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 154);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(741, 91);
            this.layoutControlGroup4.Text = "Протокол";
            //
            //layoutControlItem23
            //
            this.layoutControlItem23.Control = this.currentDateEdit2;
            this.layoutControlItem23.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem23.Location = new System.Drawing.Point(501, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem23.Text = "Дата выдачи";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem23.TextToControlDistance = 5;
            //
            //layoutControlItem14
            //
            this.layoutControlItem14.Control = this.dataTextEdit8;
            this.layoutControlItem14.CustomizationFormText = "Серия";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(215, 24);
            this.layoutControlItem14.Text = "Серия";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            //
            //layoutControlItem15
            //
            this.layoutControlItem15.Control = this.dataTextEdit9;
            this.layoutControlItem15.CustomizationFormText = "Номер";
            this.layoutControlItem15.Location = new System.Drawing.Point(215, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(286, 24);
            this.layoutControlItem15.Text = "Номер";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            //
            //layoutControlItem42
            //
            this.layoutControlItem42.Control = this.dataTextEdit10;
            this.layoutControlItem42.CustomizationFormText = "Где изъято удостоверение";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem42.Text = "Где изъято удостоверение";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(139, 13);
            //
            //layoutControlGroup6
            //
            this.layoutControlGroup6.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem22,
            this.layoutControlItem51});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 269);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(741, 111);
            this.layoutControlGroup6.Text = "Документ, подтверждающий уплату государственной пошлины";
            //
            //layoutControlItem9
            //
            this.layoutControlItem9.Control = this.currentDateEdit4;
            this.layoutControlItem9.CustomizationFormText = "Дата";
            this.layoutControlItem9.Location = new System.Drawing.Point(553, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(138, 44);
            this.layoutControlItem9.Text = "Дата";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            //
            //layoutControlItem12
            //
            this.layoutControlItem12.Control = this.imageControlPayment;
            this.layoutControlItem12.CustomizationFormText = " ";
            this.layoutControlItem12.Location = new System.Drawing.Point(691, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem12.Text = " ";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            //
            //layoutControlItem2
            //
            this.layoutControlItem2.Control = this.comboBoxEdit1;
            this.layoutControlItem2.CustomizationFormText = "Тип";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(263, 44);
            this.layoutControlItem2.Text = "Тип";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            //
            //layoutControlItem4
            //
            this.layoutControlItem4.Control = this.dataTextEdit11;
            this.layoutControlItem4.CustomizationFormText = "Номер";
            this.layoutControlItem4.Location = new System.Drawing.Point(263, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 44);
            this.layoutControlItem4.Text = "Номер";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            //
            //layoutControlItem22
            //
            this.layoutControlItem22.Control = this.dataTextEdit12;
            this.layoutControlItem22.CustomizationFormText = "Сумма";
            this.layoutControlItem22.Location = new System.Drawing.Point(463, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(90, 44);
            this.layoutControlItem22.Text = "Сумма";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem22.TextToControlDistance = 5;
            //
            //layoutControlItem51
            //
            this.layoutControlItem51.Control = this.tePayment;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem51.Text = "Платежи ГИС ГМП";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem51.TextToControlDistance = 5;
            this.layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            //layoutControlGroup7
            //
            this.layoutControlGroup7.CustomizationFormText = "Медицинская справка";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem6});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 67);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(741, 87);
            this.layoutControlGroup7.Text = "Медицинская справка";
            //
            //layoutControlItem11
            //
            this.layoutControlItem11.Control = this.imageControlMedical;
            this.layoutControlItem11.CustomizationFormText = "Медицинская справка";
            this.layoutControlItem11.Location = new System.Drawing.Point(691, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem11.Text = " ";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            //
            //layoutControlItem16
            //
            this.layoutControlItem16.Control = this.dataTextEdit7;
            this.layoutControlItem16.CustomizationFormText = "Номер";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(138, 44);
            this.layoutControlItem16.Text = "Номер";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            //
            //layoutControlItem17
            //
            this.layoutControlItem17.Control = this.autoCompleteEdit5;
            this.layoutControlItem17.CustomizationFormText = "Кем выдана";
            this.layoutControlItem17.Location = new System.Drawing.Point(138, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(419, 44);
            this.layoutControlItem17.Text = "Кем выдана";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            //
            //layoutControlItem6
            //
            this.layoutControlItem6.Control = this.currentDateEdit5;
            this.layoutControlItem6.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem6.Location = new System.Drawing.Point(557, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(134, 44);
            this.layoutControlItem6.Text = "Дата выдачи";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            //
            //layoutControlItem49
            //
            this.layoutControlItem49.Control = this.teEducationLicense;
            this.layoutControlItem49.CustomizationFormText = "Сведения о лицензии образовательного учреждения";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 245);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem49.Text = "Сведения о лицензии образовательного учреждения";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(272, 13);
            this.layoutControlItem49.TextToControlDistance = 5;
            this.layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // btnAddExisting
            // 
            this.btnAddExisting.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting.Location = new System.Drawing.Point(707, 12);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(42, 38);
            this.btnAddExisting.StyleController = this.layoutControl1;
            this.btnAddExisting.TabIndex = 53;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            // 
            // btnDeprivationInfo
            // 
            this.btnDeprivationInfo.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnDeprivationInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnDeprivationInfo.Location = new System.Drawing.Point(12, 180);
            this.btnDeprivationInfo.Name = "btnDeprivationInfo";
            this.btnDeprivationInfo.Size = new System.Drawing.Size(27, 22);
            this.btnDeprivationInfo.StyleController = this.layoutControl3;
            this.btnDeprivationInfo.TabIndex = 52;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.dataLookUpEdit13);
            this.layoutControl3.Controls.Add(this.label4);
            this.layoutControl3.Controls.Add(this.dataTextEdit42);
            this.layoutControl3.Controls.Add(this.checkEdit18);
            this.layoutControl3.Controls.Add(this.dataTextEdit41);
            this.layoutControl3.Controls.Add(this.issueReasonComboBoxEdit);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl3.Controls.Add(this.btnPayment);
            this.layoutControl3.Controls.Add(this.btnDeprivationInfo);
            this.layoutControl3.Controls.Add(this.linkLabel3);
            this.layoutControl3.Controls.Add(this.btnEducationLicence);
            this.layoutControl3.Controls.Add(this.linkLabel2);
            this.layoutControl3.Controls.Add(this.linkLabel1);
            this.layoutControl3.Controls.Add(this.labelControl1);
            this.layoutControl3.Controls.Add(this.label2);
            this.layoutControl3.Controls.Add(this.label1);
            this.layoutControl3.Controls.Add(this.dataTextEdit3);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl3.Controls.Add(this.dataTextEdit2);
            this.layoutControl3.Controls.Add(this.dataTextEdit1);
            this.layoutControl3.Controls.Add(this.currentDateEdit1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(589, 32, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(784, 230);
            this.layoutControl3.TabIndex = 22;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // dataLookUpEdit13
            // 
            this.dataLookUpEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit13.Location = new System.Drawing.Point(93, 84);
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
            this.dataLookUpEdit13.Size = new System.Drawing.Size(679, 20);
            this.dataLookUpEdit13.StyleController = this.layoutControl3;
            this.dataLookUpEdit13.TabIndex = 73;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.Inspectorate);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 20);
            this.label4.TabIndex = 77;
            this.label4.Text = "Заявитель из";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit42
            // 
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCNote", true));
            this.dataTextEdit42.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit42.Location = new System.Drawing.Point(444, 156);
            this.dataTextEdit42.Name = "dataTextEdit42";
            this.dataTextEdit42.Size = new System.Drawing.Size(328, 20);
            this.dataTextEdit42.StyleController = this.layoutControl3;
            this.dataTextEdit42.TabIndex = 46;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "MFCCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.Location = new System.Drawing.Point(147, 156);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "";
            this.checkEdit18.Size = new System.Drawing.Size(27, 19);
            this.checkEdit18.StyleController = this.layoutControl3;
            this.checkEdit18.TabIndex = 39;
            // 
            // dataTextEdit41
            // 
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFCCode", true));
            this.dataTextEdit41.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "MFCNotNull", true));
            this.dataTextEdit41.Location = new System.Drawing.Point(230, 156);
            this.dataTextEdit41.Name = "dataTextEdit41";
            this.dataTextEdit41.Size = new System.Drawing.Size(138, 20);
            this.dataTextEdit41.StyleController = this.layoutControl3;
            this.dataTextEdit41.TabIndex = 45;
            // 
            // issueReasonComboBoxEdit
            // 
            this.issueReasonComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseSupplyMethod", true));
            this.issueReasonComboBoxEdit.Location = new System.Drawing.Point(149, 132);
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
            this.issueReasonComboBoxEdit.Size = new System.Drawing.Size(623, 20);
            this.issueReasonComboBoxEdit.StyleController = this.layoutControl3;
            this.issueReasonComboBoxEdit.TabIndex = 55;
            // 
            // dataLookUpEdit10
            // 
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(151, 108);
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
            this.dataLookUpEdit10.Size = new System.Drawing.Size(54, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl3;
            this.dataLookUpEdit10.TabIndex = 55;
            // 
            // ePGUOfficeWorkBindingSource
            // 
            this.ePGUOfficeWorkBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOfficeWork);
            // 
            // btnPayment
            // 
            this.btnPayment.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnPayment.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnPayment.Location = new System.Drawing.Point(356, 206);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(27, 22);
            this.btnPayment.StyleController = this.layoutControl3;
            this.btnPayment.TabIndex = 40;
            this.btnPayment.Text = "ГИС ГМП";
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(482, 206);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel3.Size = new System.Drawing.Size(290, 20);
            this.linkLabel3.TabIndex = 46;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Статус 2";
            // 
            // btnEducationLicence
            // 
            this.btnEducationLicence.Image = ((System.Drawing.Image)(resources.GetObject("btnEducationLicence.Image")));
            this.btnEducationLicence.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnEducationLicence.Location = new System.Drawing.Point(12, 206);
            this.btnEducationLicence.Name = "btnEducationLicence";
            this.btnEducationLicence.Size = new System.Drawing.Size(27, 22);
            this.btnEducationLicence.StyleController = this.layoutControl3;
            this.btnEducationLicence.TabIndex = 65;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(187, 206);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(165, 20);
            this.linkLabel2.TabIndex = 51;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 3";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(250, 180);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(522, 20);
            this.linkLabel1.TabIndex = 46;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 20);
            this.labelControl1.StyleController = this.layoutControl3;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Заявление на ПГУ №";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Инспекция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Услуга";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeDeclarant", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(359, 108);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(413, 20);
            this.dataTextEdit3.StyleController = this.layoutControl3;
            this.dataTextEdit3.TabIndex = 14;
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedInspectorate", true));
            this.dataLookUpEdit2.Enabled = false;
            this.dataLookUpEdit2.Location = new System.Drawing.Point(93, 60);
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataLookUpEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.dataLookUpEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongPrintName", " ")});
            this.dataLookUpEdit2.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit2.Properties.DisplayMember = "LongPrintName";
            this.dataLookUpEdit2.Properties.ReadOnly = true;
            this.dataLookUpEdit2.Properties.ShowHeader = false;
            this.dataLookUpEdit2.Properties.ValueMember = "Code";
            this.dataLookUpEdit2.Size = new System.Drawing.Size(679, 20);
            this.dataLookUpEdit2.StyleController = this.layoutControl3;
            this.dataLookUpEdit2.TabIndex = 13;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ServiceCode", true));
            this.dataLookUpEdit1.Enabled = false;
            this.dataLookUpEdit1.Location = new System.Drawing.Point(93, 36);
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
            this.dataLookUpEdit1.Size = new System.Drawing.Size(679, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl3;
            this.dataLookUpEdit1.TabIndex = 12;
            // 
            // ePGUServiceTypeBindingSource
            // 
            this.ePGUServiceTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUServiceType);
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserId", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(426, 12);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(140, 20);
            this.dataTextEdit2.StyleController = this.layoutControl3;
            this.dataTextEdit2.TabIndex = 11;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PguId", true));
            this.dataTextEdit1.Enabled = false;
            this.dataTextEdit1.Location = new System.Drawing.Point(127, 12);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dataTextEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dataTextEdit1.Size = new System.Drawing.Size(134, 20);
            this.dataTextEdit1.StyleController = this.layoutControl3;
            this.dataTextEdit1.TabIndex = 10;
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StatementDate", true));
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnableStatementDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(657, 12);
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
            this.currentDateEdit1.Size = new System.Drawing.Size(115, 20);
            this.currentDateEdit1.StyleController = this.layoutControl3;
            this.currentDateEdit1.TabIndex = 8;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem18,
            this.layoutControlItem21,
            this.layoutControlItem19,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem36,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem48,
            this.layoutControlItem50,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlGroup8,
            this.layoutControlGroup10,
            this.lcGisGmpPayment});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(784, 230);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.currentDateEdit1;
            this.layoutControlItem1.CustomizationFormText = "Дата заявления";
            this.layoutControlItem1.Location = new System.Drawing.Point(558, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem1.Text = "Дата заявления";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.dataTextEdit1;
            this.layoutControlItem37.CustomizationFormText = "Заявление на ПГУ №";
            this.layoutControlItem37.Location = new System.Drawing.Point(115, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItem37.Text = "Заявление на ПГУ №";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextToControlDistance = 0;
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.dataTextEdit2;
            this.layoutControlItem38.CustomizationFormText = "Личный кабинет заявителя №";
            this.layoutControlItem38.Location = new System.Drawing.Point(253, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem38.Text = "Личный кабинет заявителя №";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.dataLookUpEdit1;
            this.layoutControlItem18.CustomizationFormText = "Услуга";
            this.layoutControlItem18.Location = new System.Drawing.Point(81, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(683, 24);
            this.layoutControlItem18.Text = "Услуга";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dataLookUpEdit2;
            this.layoutControlItem21.CustomizationFormText = "Инспекция";
            this.layoutControlItem21.Location = new System.Drawing.Point(81, 48);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(683, 24);
            this.layoutControlItem21.Text = "Инспекция";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.dataTextEdit3;
            this.layoutControlItem19.CustomizationFormText = "Тип текущего пользователя";
            this.layoutControlItem19.Location = new System.Drawing.Point(197, 96);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(567, 24);
            this.layoutControlItem19.Text = "Тип текущего пользователя";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(145, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.label1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.label2;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.labelControl1;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(112, 17);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "layoutControlItem36";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.linkLabel1;
            this.layoutControlItem43.CustomizationFormText = "Сведения о лишении права управления";
            this.layoutControlItem43.Location = new System.Drawing.Point(31, 168);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(733, 26);
            this.layoutControlItem43.Text = "Сведения о лишении права управления";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(202, 13);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.linkLabel2;
            this.layoutControlItem44.CustomizationFormText = "Лицензия обр. учреждения";
            this.layoutControlItem44.Location = new System.Drawing.Point(31, 194);
        }
    }
}
