namespace IS.GTNExpert.UI.EPGU.WinForms
{
	partial class EPGUCarCheckupStatementEditWinForm
	{
		private void InitializeComponentPart8()
		{
			this.currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
			this.currentDateWithTimeEdit1.Location = new System.Drawing.Point(127, 168);
			this.currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
			this.currentDateWithTimeEdit1.Size = new System.Drawing.Size(639, 20);
			this.currentDateWithTimeEdit1.TabIndex = 50;
			// 
			// dataTextEdit28
			// 
			this.dataTextEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupAddress", true));
			this.dataTextEdit28.Location = new System.Drawing.Point(127, 192);
			this.dataTextEdit28.Name = "dataTextEdit28";
			this.dataTextEdit28.Size = new System.Drawing.Size(639, 20);
			this.dataTextEdit28.StyleController = this.layoutControl2;
			this.dataTextEdit28.TabIndex = 43;
			// 
			// dataGridControl1
			// 
			this.dataGridControl1.DataCollection = null;
			this.dataGridControl1.DataSource = this.EPGUCheckupCarBindingSource;
			this.dataGridControl1.Location = new System.Drawing.Point(12, 321);
			this.dataGridControl1.MainView = this.dataGridView1;
			this.dataGridControl1.Name = "dataGridControl1";
			this.dataGridControl1.Size = new System.Drawing.Size(754, 77);
			this.dataGridControl1.TabIndex = 64;
			this.dataGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.dataGridView1});
			// 
			// EPGUCheckupCarBindingSource
			// 
			this.EPGUCheckupCarBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUCheckupCarView);
			// 
			// dataGridView1
			// 
			this.dataGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn7,
			this.colCarName,
			this.colMark,
			this.colIssueYear,
			this.colGrz,
			this.colWorkNumber,
			this.gridColumn8,
			this.gridColumn9,
			this.gridColumn10,
			this.colOsagoEndDate,
			this.colOsagoInsuranceCompany,
			this.colPaymentType,
			this.colPaymentNumber,
			this.colPaymentDate,
			this.colPaymentSum,
			this.gridColumn1,
			this.gridColumn2,
			this.gridColumn3,
			this.colVIN,
			this.colMainAxleNumber,
			this.colTransmissionNumber,
			this.colOtherAxleNumbers});
			this.dataGridView1.GridControl = this.dataGridControl1;
			this.dataGridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCarName, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Результат ТО";
			this.gridColumn7.FieldName = "CheckupResult";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 0;
			this.gridColumn7.Width = 120;
			// 
			// colCarName
			// 
			this.colCarName.Caption = "Наименование";
			this.colCarName.FieldName = "CarName";
			this.colCarName.Name = "colCarName";
			this.colCarName.Visible = true;
			this.colCarName.VisibleIndex = 1;
			// 
			// colMark
			// 
			this.colMark.Caption = "Марка";
			this.colMark.FieldName = "Mark";
			this.colMark.Name = "colMark";
			this.colMark.Visible = true;
			this.colMark.VisibleIndex = 2;
			// 
			// colIssueYear
			// 
			this.colIssueYear.Caption = "Год выпуска";
			this.colIssueYear.FieldName = "IssueYear";
			this.colIssueYear.Name = "colIssueYear";
			this.colIssueYear.Visible = true;
			this.colIssueYear.VisibleIndex = 3;
			// 
			// colGrz
			// 
			this.colGrz.Caption = "Гос. рег. знак";
			this.colGrz.FieldName = "Grz";
			this.colGrz.Name = "colGrz";
			this.colGrz.Visible = true;
			this.colGrz.VisibleIndex = 4;
			// 
			// colWorkNumber
			// 
			this.colWorkNumber.Caption = "Зав.№";
			this.colWorkNumber.FieldName = "WorkNumber";
			this.colWorkNumber.Name = "colWorkNumber";
			this.colWorkNumber.Visible = true;
			this.colWorkNumber.VisibleIndex = 5;
			this.colWorkNumber.Width = 100;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "ПСМ";
			this.gridColumn8.FieldName = "PsmSerieNumber";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 6;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "СВР";
			this.gridColumn9.FieldName = "SvrSerieNumber";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 7;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "ОСАГО";
			this.gridColumn10.FieldName = "OsagoSerieNumber";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 8;
			// 
			// colOsagoEndDate
			// 
			this.colOsagoEndDate.Caption = "ОСАГО дата окончания";
			this.colOsagoEndDate.FieldName = "OsagoEndDate";
			this.colOsagoEndDate.Name = "colOsagoEndDate";
			this.colOsagoEndDate.Visible = true;
			this.colOsagoEndDate.VisibleIndex = 9;
			// 
			// colOsagoInsuranceCompany
			// 
			this.colOsagoInsuranceCompany.Caption = "Страховая компания";
			this.colOsagoInsuranceCompany.FieldName = "OsagoInsuranceCompany";
			this.colOsagoInsuranceCompany.Name = "colOsagoInsuranceCompany";
			this.colOsagoInsuranceCompany.Visible = true;
			this.colOsagoInsuranceCompany.VisibleIndex = 10;
			// 
			// colPaymentType
			// 
			this.colPaymentType.Caption = "Тип госпошлины";
			this.colPaymentType.FieldName = "PaymentType";
			this.colPaymentType.Name = "colPaymentType";
			this.colPaymentType.Visible = true;
			this.colPaymentType.VisibleIndex = 11;
			// 
			// colPaymentNumber
			// 
			this.colPaymentNumber.Caption = "№ док-та госпошлины";
			this.colPaymentNumber.FieldName = "PaymentNumber";
			this.colPaymentNumber.Name = "colPaymentNumber";
			this.colPaymentNumber.Visible = true;
			this.colPaymentNumber.VisibleIndex = 12;
			// 
			// colPaymentDate
			// 
			this.colPaymentDate.Caption = "Дата госпошлины";
			this.colPaymentDate.FieldName = "PaymentDate";
			this.colPaymentDate.Name = "colPaymentDate";
			this.colPaymentDate.Visible = true;
			this.colPaymentDate.VisibleIndex = 13;
			// 
			// colPaymentSum
			// 
			this.colPaymentSum.Caption = "Сумма госпошлины";
			this.colPaymentSum.FieldName = "PaymentSum";
			this.colPaymentSum.Name = "colPaymentSum";
			this.colPaymentSum.Visible = true;
			this.colPaymentSum.VisibleIndex = 14;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "№ мед. справки";
			this.gridColumn1.FieldName = "MedicalCertificateNumber";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 15;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Кем выдана мед. справка";
			this.gridColumn2.FieldName = "MedicalCertificateIssued";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 16;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Дата выдачи мед. справки";
			this.gridColumn3.FieldName = "MedicalCertificateIssueDate";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 17;
			// 
			// colVIN
			// 
			this.colVIN.Caption = "VIN";
			this.colVIN.FieldName = "VIN";
			this.colVIN.Name = "colVIN";
			this.colVIN.Visible = true;
			this.colVIN.VisibleIndex = 18;
			this.colVIN.Width = 100;
			// 
			// colMainAxleNumber
			// 
			this.colMainAxleNumber.Caption = "№ моста";
			this.colMainAxleNumber.FieldName = "MainAxleNumber";
			this.colMainAxleNumber.Name = "colMainAxleNumber";
			this.colMainAxleNumber.Visible = true;
			this.colMainAxleNumber.VisibleIndex = 19;
			this.colMainAxleNumber.Width = 100;
			// 
			// colTransmissionNumber
			// 
			this.colTransmissionNumber.Caption = "№ КПП";
			this.colTransmissionNumber.FieldName = "TransmissionNumber";
			this.colTransmissionNumber.Name = "colTransmissionNumber";
			this.colTransmissionNumber.Visible = true;
			this.colTransmissionNumber.VisibleIndex = 20;
			this.colTransmissionNumber.Width = 100;
			// 
			// colOtherAxleNumbers
			// 
			this.colOtherAxleNumbers.Caption = "№ доп. мостов";
			this.colOtherAxleNumbers.FieldName = "OtherAxleNumbers";
			this.colOtherAxleNumbers.Name = "colOtherAxleNumbers";
			this.colOtherAxleNumbers.Visible = true;
			this.colOtherAxleNumbers.VisibleIndex = 21;
			this.colOtherAxleNumbers.Width = 100;
			// 
			// dataTextEdit557
			// 
			this.dataTextEdit557.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ActualLocationOfCars", true));
			this.dataTextEdit557.Location = new System.Drawing.Point(349, 240);
			this.dataTextEdit557.Name = "dataTextEdit557";
			this.dataTextEdit557.Size = new System.Drawing.Size(417, 20);
			this.dataTextEdit557.StyleController = this.layoutControl2;
			this.dataTextEdit557.TabIndex = 69;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem11,
			this.layoutControlItem12,
			this.layoutControlItem118,
			this.layoutControlItem187,
			this.layoutControlItem188,
			this.layoutControlItem189,
			this.layoutControlItem590,
			this.layoutControlItem591,
			this.layoutControlItem193,
			this.layoutControlItem117,
			this.layoutControlItem194,
			this.layoutControlItem209,
			this.layoutControlItem210});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "Root";
			this.layoutControlGroup2.Size = new System.Drawing.Size(778, 410);
			this.layoutControlGroup2.Text = "Root";
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.dataGridControl1;
			this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 309);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(758, 81);
			this.layoutControlItem11.Text = "layoutControlItem11";
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextToControlDistance = 0;
			this.layoutControlItem11.TextVisible = false;
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.standaloneBarDockControl1;
			this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 276);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(758, 33);
			this.layoutControlItem12.Text = "layoutControlItem12";
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextToControlDistance = 0;
			this.layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem118
			// 
			this.layoutControlItem118.Control = this.currentDateWithTimeEdit1;
			this.layoutControlItem118.CustomizationFormText = "Дата проведения ТО";
			this.layoutControlItem118.Location = new System.Drawing.Point(0, 156);
			this.layoutControlItem118.Name = "layoutControlItem118";
			this.layoutControlItem118.Size = new System.Drawing.Size(758, 24);
			this.layoutControlItem118.Text = "Дата проведения ТО";
			this.layoutControlItem118.TextSize = new System.Drawing.Size(112, 13);
			// 
			// layoutControlItem187
			// 
			this.layoutControlItem187.Control = this.imageControl7;
			this.layoutControlItem187.CustomizationFormText = "Документы, подтверждающие право заявителя на управление машиной";
			this.layoutControlItem187.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem187.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem187.MinSize = new System.Drawing.Size(404, 26);
			this.layoutControlItem187.Name = "layoutControlItem187";
			this.layoutControlItem187.Size = new System.Drawing.Size(758, 26);
			this.layoutControlItem187.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem187.Text = "Документы, подтверждающие право заявителя на управление машиной";
			this.layoutControlItem187.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem187.TextSize = new System.Drawing.Size(373, 13);
			this.layoutControlItem187.TextToControlDistance = 5;
			this.layoutControlItem187.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem188
			// 
			this.layoutControlItem188.Control = this.imageControl8;
			this.layoutControlItem188.CustomizationFormText = "Свидетельства о регистрации машин";
			this.layoutControlItem188.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItem188.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem188.MinSize = new System.Drawing.Size(221, 26);
			this.layoutControlItem188.Name = "layoutControlItem188";
			this.layoutControlItem188.Size = new System.Drawing.Size(758, 26);
			this.layoutControlItem188.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem188.Text = "Свидетельства о регистрации машин";
			this.layoutControlItem188.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem188.TextSize = new System.Drawing.Size(190, 13);
			this.layoutControlItem188.TextToControlDistance = 5;
			this.layoutControlItem188.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem189
			// 
			this.layoutControlItem189.Control = this.imageControl9;
			this.layoutControlItem189.CustomizationFormText = "Страховое полисы ОСАГО";
			this.layoutControlItem189.Location = new System.Drawing.Point(0, 130);
			this.layoutControlItem189.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem189.MinSize = new System.Drawing.Size(165, 26);
			this.layoutControlItem189.Name = "layoutControlItem189";
			this.layoutControlItem189.Size = new System.Drawing.Size(758, 26);
			this.layoutControlItem189.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem189.Text = "Страховые полисы ОСАГО";
			this.layoutControlItem189.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem189.TextSize = new System.Drawing.Size(136, 13);
			this.layoutControlItem189.TextToControlDistance = 5;
			this.layoutControlItem189.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem590
			// 
			this.layoutControlItem590.Control = this.dataTextEdit557;
			this.layoutControlItem590.CustomizationFormText = "Фактическое местонахождение машин на момент проведения ТО";
			this.layoutControlItem590.Location = new System.Drawing.Point(0, 228);
			this.layoutControlItem590.Name = "layoutControlItem590";
			this.layoutControlItem590.Size = new System.Drawing.Size(758, 24);
			this.layoutControlItem590.Text = "Фактическое местонахождение машин на момент проведения ТО";
			this.layoutControlItem590.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem590.TextSize = new System.Drawing.Size(332, 13);
			this.layoutControlItem590.TextToControlDistance = 5;
			this.layoutControlItem590.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem591
			// 
			this.layoutControlItem591.Control = this.dataTextEdit58;
			this.layoutControlItem591.CustomizationFormText = "Желаемая дата и время проведения ТО";
			this.layoutControlItem591.Location = new System.Drawing.Point(0, 252);
			this.layoutControlItem591.Name = "layoutControlItem591";
			this.layoutControlItem591.Size = new System.Drawing.Size(758, 24);
			this.layoutControlItem591.Text = "Желаемая дата и время проведения ТО";
			this.layoutControlItem591.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem591.TextSize = new System.Drawing.Size(203, 13);
			this.layoutControlItem591.TextToControlDistance = 5;
			this.layoutControlItem591.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem193
			// 
			this.layoutControlItem193.Control = this.dataTextEdit57;
			this.layoutControlItem193.CustomizationFormText = "Тип осмотра";
			this.layoutControlItem193.Location = new System.Drawing.Point(0, 204);
			this.layoutControlItem193.Name = "layoutControlItem193";
			this.layoutControlItem193.Size = new System.Drawing.Size(758, 24);
			this.layoutControlItem193.Text = "Тип осмотра";
			this.layoutControlItem193.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem193.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem117
			// 
			this.layoutControlItem117.Control = this.dataTextEdit28;
			this.layoutControlItem117.CustomizationFormText = "Место проведения ТО";
			this.layoutControlItem117.Location = new System.Drawing.Point(0, 180);
			this.layoutControlItem117.Name = "layoutControlItem117";
			this.layoutControlItem117.Size = new System.Drawing.Size(758, 24);
			this.layoutControlItem117.Text = "Место проведения ТО";
			this.layoutControlItem117.TextSize = new System.Drawing.Size(112, 13);
			// 
			// layoutControlItem194
			// 
			this.layoutControlItem194.Control = this.imageControl11;
			this.layoutControlItem194.CustomizationFormText = "Паспорта самоходных машин";
			this.layoutControlItem194.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem194.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem194.MinSize = new System.Drawing.Size(179, 26);
			this.layoutControlItem194.Name = "layoutControlItem194";
			this.layoutControlItem194.Size = new System.Drawing.Size(758, 26);
			this.layoutControlItem194.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem194.Text = "Паспорта самоходных машин";
			this.layoutControlItem194.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem194.TextSize = new System.Drawing.Size(148, 13);
			this.layoutControlItem194.TextToControlDistance = 5;
			this.layoutControlItem194.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem209
			// 
			this.layoutControlItem209.Control = this.imageControl12;
			this.layoutControlItem209.CustomizationFormText = "Регистрационные знаки \"Транзит\"";
			this.layoutControlItem209.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItem209.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem209.MinSize = new System.Drawing.Size(205, 26);
			this.layoutControlItem209.Name = "layoutControlItem209";
			this.layoutControlItem209.Size = new System.Drawing.Size(758, 26);
			this.layoutControlItem209.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem209.Text = "Регистрационные знаки \"Транзит\"";
			this.layoutControlItem209.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem209.TextSize = new System.Drawing.Size(174, 13);
			this.layoutControlItem209.TextToControlDistance = 5;
			this.layoutControlItem209.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem210
			// 
			this.layoutControlItem210.Control = this.imageControl13;
			this.layoutControlItem210.CustomizationFormText = "Документы, подтверждающие право собственности на машины";
			this.layoutControlItem210.Location = new System.Drawing.Point(0, 104);
			this.layoutControlItem210.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem210.MinSize = new System.Drawing.Size(359, 26);
			this.layoutControlItem210.Name = "layoutControlItem210";
			this.layoutControlItem210.Size = new System.Drawing.Size(758, 26);
			this.layoutControlItem210.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem210.Text = "Документы, подтверждающие право собственности на машины";
			this.layoutControlItem210.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem210.TextSize = new System.Drawing.Size(328, 13);
			this.layoutControlItem210.TextToControlDistance = 5;
			this.layoutControlItem210.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// xtraTabPage5
			// 
			this.xtraTabPage5.Controls.Add(this.layoutControl11);
			this.xtraTabPage5.Name = "xtraTabPage5";
			this.xtraTabPage5.Size = new System.Drawing.Size(778, 410);
			this.xtraTabPage5.Text = "Документы";
			// 
			// layoutControl11
			// 
			this.layoutControl11.Controls.Add(this.imageControl6);
			this.layoutControl11.Controls.Add(this.imageControl5);
			this.layoutControl11.Controls.Add(this.memoEdit1);
			this.layoutControl11.Controls.Add(this.memoEdit3);
			this.layoutControl11.Controls.Add(this.tePayment);
			this.layoutControl11.Controls.Add(this.standaloneBarDockControl2);
			this.layoutControl11.Controls.Add(this.dataGridControl2);
			this.layoutControl11.Controls.Add(this.currentDateEdit26);
			this.layoutControl11.Controls.Add(this.dataTextEdit50);
			this.layoutControl11.Controls.Add(this.checkEdit8);
			this.layoutControl11.Controls.Add(this.imageControlPayment);
			this.layoutControl11.Controls.Add(this.currentDateEdit14);
			this.layoutControl11.Controls.Add(this.dataTextEdit30);
			this.layoutControl11.Controls.Add(this.dataTextEdit29);
			this.layoutControl11.Controls.Add(this.comboBoxEdit1);
			this.layoutControl11.Controls.Add(this.checkEdit7);
			this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl11.Location = new System.Drawing.Point(0, 0);
			this.layoutControl11.Name = "layoutControl11";
			this.layoutControl11.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(686, 67, 250, 350);
			this.layoutControl11.Root = this.layoutControlGroup51;
			this.layoutControl11.Size = new System.Drawing.Size(778, 410);
			this.layoutControl11.TabIndex = 0;
			this.layoutControl11.Text = "layoutControl11";
			// 
			// imageControl6
			// 
			this.imageControl6.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControl6.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelGostax", true));
			this.imageControl6.Location = new System.Drawing.Point(731, 245);
			this.imageControl6.Margin = new System.Windows.Forms.Padding(0);
			this.imageControl6.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControl6.Name = "imageControl6";
			this.imageControl6.Size = new System.Drawing.Size(23, 40);
			this.imageControl6.TabIndex = 77;
			this.imageControl6.ViewModel = null;
			// 
			// imageControl5
			// 
			this.imageControl5.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControl5.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTax", true));
			this.imageControl5.Location = new System.Drawing.Point(731, 201);
			this.imageControl5.Margin = new System.Windows.Forms.Padding(0);
			this.imageControl5.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControl5.Name = "imageControl5";
			this.imageControl5.Size = new System.Drawing.Size(23, 40);
			this.imageControl5.TabIndex = 76;
			this.imageControl5.ViewModel = null;
			// 
			// memoEdit1
			// 
			this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GostaxInfo", true));
			this.memoEdit1.Location = new System.Drawing.Point(90, 245);
			this.memoEdit1.MinimumSize = new System.Drawing.Size(0, 40);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size(637, 40);
			this.memoEdit1.StyleController = this.layoutControl11;
			this.memoEdit1.TabIndex = 70;
			// 
			// memoEdit3
			// 
			this.memoEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TaxInfo", true));
			this.memoEdit3.Location = new System.Drawing.Point(90, 201);
			this.memoEdit3.MinimumSize = new System.Drawing.Size(0, 40);
			this.memoEdit3.Name = "memoEdit3";
			this.memoEdit3.Size = new System.Drawing.Size(637, 40);
			this.memoEdit3.StyleController = this.layoutControl11;
			this.memoEdit3.TabIndex = 69;
			// 
			// tePayment
			// 
			this.tePayment.Location = new System.Drawing.Point(107, 12);
			this.tePayment.Name = "tePayment";
			this.tePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tePayment.Properties.ReadOnly = true;
			this.tePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.tePayment.Size = new System.Drawing.Size(659, 20);
			this.tePayment.StyleController = this.layoutControl11;
			this.tePayment.TabIndex = 70;
			// 
			// dataGridControl2
			// 
			this.dataGridControl2.DataCollection = null;
			this.dataGridControl2.DataSource = this.EPGUCheckupTrakMashBindingSource;
			this.dataGridControl2.Location = new System.Drawing.Point(24, 365);
			this.dataGridControl2.MainView = this.dataGridView2;
			this.dataGridControl2.Name = "dataGridControl2";
			this.dataGridControl2.Size = new System.Drawing.Size(730, 20);
			this.dataGridControl2.TabIndex = 65;
			this.dataGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.dataGridView2});
			// 
			// EPGUCheckupTrakMashBindingSource
			// 
			this.EPGUCheckupTrakMashBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUCheckupTrakMash);
			// 
			// dataGridView2
			// 
			this.dataGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn27,
			this.gridColumn4,
			this.gridColumn5,
			this.gridColumn6});
			this.dataGridView2.GridControl = this.dataGridControl2;
			this.dataGridView2.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.OptionsView.ColumnAutoWidth = true;
			// 
			// gridColumn27
			// 
			this.gridColumn27.Caption = "Серия";
			this.gridColumn27.FieldName = "TrakMashSerie";
			this.gridColumn27.Name = "gridColumn27";
			this.gridColumn27.Visible = true;
			this.gridColumn27.VisibleIndex = 0;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Номер";
			this.gridColumn4.FieldName = "TrakMashNumber";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 1;
			this.gridColumn5.Caption = "Кем выдан";
			this.gridColumn5.FieldName = "TrakMashIssued";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 2;
			this.gridColumn6.Caption = "Дата выдачи";
			this.gridColumn6.FieldName = "TrakMashIssueDate";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 3;
			// 
			// currentDateEdit26
			// 
			this.currentDateEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDateRequest", true));
			this.currentDateEdit26.EditValue = null;
			this.currentDateEdit26.Location = new System.Drawing.Point(602, 134);
			this.currentDateEdit26.Name = "currentDateEdit26";
			this.currentDateEdit26.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit26.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit26.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit26.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit26.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit26.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit26.Size = new System.Drawing.Size(152, 20);
			this.currentDateEdit26.StyleController = this.layoutControl11;
			this.currentDateEdit26.TabIndex = 48;
			// 
			// dataTextEdit50
			// 
			this.dataTextEdit50.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumberRequest", true));
			this.dataTextEdit50.Location = new System.Drawing.Point(221, 134);
			this.dataTextEdit50.Name = "dataTextEdit50";
			this.dataTextEdit50.Size = new System.Drawing.Size(303, 20);
			this.dataTextEdit50.StyleController = this.layoutControl11;
			this.dataTextEdit50.TabIndex = 72;
			// 
			// checkEdit8
			// 
			this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentIsExecuted", true));
			this.checkEdit8.EditValue = true;
			this.checkEdit8.Location = new System.Drawing.Point(24, 134);
			this.checkEdit8.Name = "checkEdit8";
			this.checkEdit8.Properties.Caption = "Запрос выполнен";
			this.checkEdit8.Size = new System.Drawing.Size(114, 19);
			this.checkEdit8.StyleController = this.layoutControl11;
			this.checkEdit8.TabIndex = 41;
			// 
			// imageControlPayment
			// 
			this.imageControlPayment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.imageControlPayment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPayment", true));
			this.imageControlPayment.Location = new System.Drawing.Point(731, 108);
			this.imageControlPayment.Margin = new System.Windows.Forms.Padding(0);
			this.imageControlPayment.MinimumSize = new System.Drawing.Size(22, 22);
			this.imageControlPayment.Name = "imageControlPayment";
			this.imageControlPayment.Size = new System.Drawing.Size(23, 22);
			this.imageControlPayment.TabIndex = 75;
			this.imageControlPayment.ViewModel = null;
			// 
			// currentDateEdit14
			// 
			this.currentDateEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
			this.currentDateEdit14.EditValue = null;
			this.currentDateEdit14.Location = new System.Drawing.Point(600, 108);
			this.currentDateEdit14.Name = "currentDateEdit14";
			this.currentDateEdit14.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit14.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit14.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit14.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit14.Size = new System.Drawing.Size(127, 20);
			this.currentDateEdit14.StyleController = this.layoutControl11;
			this.currentDateEdit14.TabIndex = 47;
			// 
			// dataTextEdit30
			// 
			this.dataTextEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentSum", true));
			this.dataTextEdit30.Location = new System.Drawing.Point(488, 108);
			this.dataTextEdit30.Name = "dataTextEdit30";
			this.dataTextEdit30.Properties.Mask.EditMask = "f2";
			this.dataTextEdit30.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.dataTextEdit30.Size = new System.Drawing.Size(108, 20);
			this.dataTextEdit30.StyleController = this.layoutControl11;
			this.dataTextEdit30.TabIndex = 71;
			// 
			// dataTextEdit29
			// 
			this.dataTextEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumber", true));
			this.dataTextEdit29.Location = new System.Drawing.Point(367, 108);
			this.dataTextEdit29.Name = "dataTextEdit29";
			this.dataTextEdit29.Size = new System.Drawing.Size(117, 20);
			this.dataTextEdit29.StyleController = this.layoutControl11;
			this.dataTextEdit29.TabIndex = 70;
			// 
			// comboBoxEdit1
			// 
			this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PaymentType", true));
			this.comboBoxEdit1.Location = new System.Drawing.Point(24, 108);
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
			"",
			"Платежное поручение",
			"Квитанция"});
			this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEdit1.Size = new System.Drawing.Size(339, 20);
			this.comboBoxEdit1.StyleController = this.layoutControl11;
			this.comboBoxEdit1.TabIndex = 56;
			// 
			// checkEdit7
			// 
			this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDocReceived", true));
			this.checkEdit7.EditValue = true;
			this.checkEdit7.Location = new System.Drawing.Point(24, 67);
			this.checkEdit7.Name = "checkEdit7";
			this.checkEdit7.Properties.Caption = "Документ принесен заявителем";
			this.checkEdit7.Size = new System.Drawing.Size(730, 19);
			this.checkEdit7.StyleController = this.layoutControl11;
			this.checkEdit7.TabIndex = 40;
			// 
			// layoutControlGroup51
			// 
			this.layoutControlGroup51.CustomizationFormText = "layoutControlGroup51";
			this.layoutControlGroup51.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup51.GroupBordersVisible = false;
			this.layoutControlGroup51.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.emptySpaceItem2,
			this.layoutControlGroup14,
			this.layoutControlGroup15,
			this.layoutControlItem114,
			this.layoutControlGroup26});
			this.layoutControlGroup51.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup51.Name = "Root";
			this.layoutControlGroup51.Size = new System.Drawing.Size(778, 419);
			this.layoutControlGroup51.Text = "Root";
			this.layoutControlGroup51.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 389);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(758, 10);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup14
			// 
			this.layoutControlGroup14.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
			this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem94,
			this.layoutControlItem95,
			this.layoutControlItem96,
			this.layoutControlItem97,
			this.layoutControlItem98,
			this.layoutControlItem99,
			this.layoutControlItem100,
			this.layoutControlItem93,
			this.layoutControlItem101});
			this.layoutControlGroup14.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGroup14.Name = "layoutControlGroup14";
			this.layoutControlGroup14.Size = new System.Drawing.Size(758, 134);
			this.layoutControlGroup14.Text = "Документ, подтверждающий уплату государственной пошлины";
			// 
			// layoutControlItem94
			// 
			this.layoutControlItem94.Control = this.checkEdit7;
			this.layoutControlItem94.CustomizationFormText = "layoutControlItem94";
			this.layoutControlItem94.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem94.Name = "layoutControlItem94";
			this.layoutControlItem94.Size = new System.Drawing.Size(734, 23);
			this.layoutControlItem94.Text = "layoutControlItem94";
			this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem94.TextToControlDistance = 0;
			this.layoutControlItem94.TextVisible = false;
			// 
			// layoutControlItem95
			// 
			this.layoutControlItem95.Control = this.comboBoxEdit1;
			this.layoutControlItem95.CustomizationFormText = "Тип";
			this.layoutControlItem95.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItem95.Name = "layoutControlItem95";
			this.layoutControlItem95.Size = new System.Drawing.Size(343, 44);
			this.layoutControlItem95.Text = "Тип";
			this.layoutControlItem95.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem95.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem95.TextSize = new System.Drawing.Size(18, 13);
			this.layoutControlItem95.TextToControlDistance = 5;
			// 
			// layoutControlItem96
			// 
			this.layoutControlItem96.Control = this.dataTextEdit29;
			this.layoutControlItem96.CustomizationFormText = "Номер";
			this.layoutControlItem96.Location = new System.Drawing.Point(343, 23);
			this.layoutControlItem96.Name = "layoutControlItem96";
			this.layoutControlItem96.Size = new System.Drawing.Size(121, 44);
			this.layoutControlItem96.Text = "Номер";
			this.layoutControlItem96.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem96.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem96.TextSize = new System.Drawing.Size(31, 13);
			this.layoutControlItem96.TextToControlDistance = 5;
			// 
			// layoutControlItem97
			// 
			this.layoutControlItem97.Control = this.dataTextEdit30;
			this.layoutControlItem97.CustomizationFormText = "Сумма";
			this.layoutControlItem97.Location = new System.Drawing.Point(464, 23);
			this.layoutControlItem97.Name = "layoutControlItem97";
			this.layoutControlItem97.Size = new System.Drawing.Size(112, 44);
			this.layoutControlItem97.Text = "Сумма";
			this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem97.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem97.TextSize = new System.Drawing.Size(31, 13);
			this.layoutControlItem97.TextToControlDistance = 5;
			// 
			// layoutControlItem98
			// 
			this.layoutControlItem98.Control = this.currentDateEdit14;
			this.layoutControlItem98.CustomizationFormText = "Дата";
			this.layoutControlItem98.Location = new System.Drawing.Point(576, 23);
			this.layoutControlItem98.Name = "layoutControlItem98";
			this.layoutControlItem98.Size = new System.Drawing.Size(131, 44);
			this.layoutControlItem98.Text = "Дата";
			this.layoutControlItem98.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem98.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem98.TextSize = new System.Drawing.Size(26, 13);
			this.layoutControlItem98.TextToControlDistance = 5;
			// 
			// layoutControlItem99
			// 
			this.layoutControlItem99.Control = this.imageControlPayment;
			this.layoutControlItem99.CustomizationFormText = " ";
			this.layoutControlItem99.Location = new System.Drawing.Point(707, 23);
			this.layoutControlItem99.Name = "layoutControlItem99";
			this.layoutControlItem99.Size = new System.Drawing.Size(27, 44);
			this.layoutControlItem99.Text = " ";
			this.layoutControlItem99.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem99.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem99.TextSize = new System.Drawing.Size(3, 13);
			this.layoutControlItem99.TextToControlDistance = 5;
			// 
			// layoutControlItem100
			// 
			this.layoutControlItem100.Control = this.checkEdit8;
			this.layoutControlItem100.CustomizationFormText = "layoutControlItem100";
			this.layoutControlItem100.Location = new System.Drawing.Point(0, 67);
			this.layoutControlItem100.Name = "layoutControlItem100";
			this.layoutControlItem100.Size = new System.Drawing.Size(118, 24);
			this.layoutControlItem100.Text = "layoutControlItem100";
			this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem100.TextToControlDistance = 0;
			this.layoutControlItem100.TextVisible = false;
			// 
			// layoutControlItem93
			// 
			this.layoutControlItem93.Control = this.dataTextEdit50;
			this.layoutControlItem93.CustomizationFormText = "Номер запроса";
			this.layoutControlItem93.Location = new System.Drawing.Point(118, 67);
			this.layoutControlItem93.Name = "layoutControlItem93";
			this.layoutControlItem93.Size = new System.Drawing.Size(386, 24);
			this.layoutControlItem93.Text = "Номер запроса";
			this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem93.TextSize = new System.Drawing.Size(74, 13);
			this.layoutControlItem93.TextToControlDistance = 5;
			// 
			// layoutControlItem101
			// 
			this.layoutControlItem101.Control = this.currentDateEdit26;
			this.layoutControlItem101.CustomizationFormText = "Дата запроса";
			this.layoutControlItem101.Location = new System.Drawing.Point(504, 67);
			this.layoutControlItem101.Name = "layoutControlItem101";
			this.layoutControlItem101.Size = new System.Drawing.Size(230, 24);
			this.layoutControlItem101.Text = "Дата запроса";
			this.layoutControlItem101.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem101.TextSize = new System.Drawing.Size(69, 13);
			this.layoutControlItem101.TextToControlDistance = 5;
			// 
			// layoutControlGroup15
			// 
			this.layoutControlGroup15.CustomizationFormText = "Документы, подтверждающие право заявителя на управление машиной";
			this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem102,
			this.layoutControlItem103});
			this.layoutControlGroup15.Location = new System.Drawing.Point(0, 289);
			this.layoutControlGroup15.Name = "layoutControlGroup15";
			this.layoutControlGroup15.Size = new System.Drawing.Size(758, 100);
			this.layoutControlGroup15.Text = "Документы, подтверждающие право заявителя на управление машиной";
			// 
			// layoutControlItem102
			// 
			this.layoutControlItem102.Control = this.dataGridControl2;
			this.layoutControlItem102.CustomizationFormText = "layoutControlItem102";
			this.layoutControlItem102.Location = new System.Drawing.Point(0, 33);
			this.layoutControlItem102.Name = "layoutControlItem102";
			this.layoutControlItem102.Size = new System.Drawing.Size(734, 24);
			this.layoutControlItem102.Text = "layoutControlItem102";
			this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem102.TextToControlDistance = 0;
			this.layoutControlItem102.TextVisible = false;
		}
	}
}
