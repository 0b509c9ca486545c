namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUCertificateIssueStatementEditWinForm
    {
        private void InitializeComponentPart10()
        {
            this.layoutControlItem230.Text = "Две фотографии размером 3 х 4 см"; this.layoutControlItem230.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize; this.layoutControlItem230.TextSize = new System.Drawing.Size(177, 13); this.layoutControlItem230.TextToControlDistance = 5; this.layoutControlItem230.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
            // layoutOtherDocument
            // 
            this.layoutOtherDocument.Control = this.imageOtherDocument;
            this.layoutOtherDocument.CustomizationFormText = "Инные документы";
            this.layoutOtherDocument.Location = new System.Drawing.Point(0, 404);
            this.layoutOtherDocument.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutOtherDocument.MinSize = new System.Drawing.Size(124, 26);
            this.layoutOtherDocument.Name = "layoutOtherDocument";
            this.layoutOtherDocument.Size = new System.Drawing.Size(741, 26);
            this.layoutOtherDocument.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOtherDocument.Text = "Инные документы";
            this.layoutOtherDocument.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutOtherDocument.TextSize = new System.Drawing.Size(93, 13);
            this.layoutOtherDocument.TextToControlDistance = 5;
            this.layoutOtherDocument.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem243
            // 
            this.layoutControlItem243.Control = this.imageControl19;
            this.layoutControlItem243.CustomizationFormText = "Документ, подтверждающий факт допуска к выполнению работы по управлению машинами с эл. дв. мощностью >4кВт";
            this.layoutControlItem243.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem243.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem243.MinSize = new System.Drawing.Size(651, 26);
            this.layoutControlItem243.Name = "layoutControlItem243";
            this.layoutControlItem243.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem243.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem243.Text = "Документ, подтверждающий факт допуска к выполнению работы по управлению машинами с эл. дв. мощностью >4кВт";
            this.layoutControlItem243.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem243.TextSize = new System.Drawing.Size(620, 13);
            this.layoutControlItem243.TextToControlDistance = 5;
            this.layoutControlItem243.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 1773);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupEducationDocuments
            // 
            this.layoutGroupEducationDocuments.CustomizationFormText = "layoutControlGroup14";
            this.layoutGroupEducationDocuments.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupEducationDocuments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem59,
            this.layoutControlItem61});
            this.layoutGroupEducationDocuments.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupEducationDocuments.Name = "layoutGroupEducationDocuments";
            this.layoutGroupEducationDocuments.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupEducationDocuments.Size = new System.Drawing.Size(741, 128);
            this.layoutGroupEducationDocuments.Text = "Документы об обучении";
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.standaloneBarDockControl1;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(735, 33);
            this.layoutControlItem59.Text = "layoutControlItem59";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextToControlDistance = 0;
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.dataGridControl1;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(0, 70);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(104, 70);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(735, 70);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.Text = "layoutControlItem61";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 344);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem142
            // 
            this.layoutControlItem142.Control = this.memoEdit3;
            this.layoutControlItem142.CustomizationFormText = "Информация об утраченном УТМ";
            this.layoutControlItem142.Location = new System.Drawing.Point(0, 1344);
            this.layoutControlItem142.Name = "layoutControlItem142";
            this.layoutControlItem142.Size = new System.Drawing.Size(741, 64);
            this.layoutControlItem142.Text = "Информация об утраченном УТМ";
            this.layoutControlItem142.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem142.TextSize = new System.Drawing.Size(165, 13);
            this.layoutControlItem142.TextToControlDistance = 5;
            // 
            // layoutControlGroup30
            // 
            this.layoutControlGroup30.CustomizationFormText = "Платежи";
            this.layoutControlGroup30.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem144,
            this.layoutControlItem145,
            this.layoutControlItem146,
            this.layoutControlItem147});
            this.layoutControlGroup30.Location = new System.Drawing.Point(0, 1552);
            this.layoutControlGroup30.Name = "layoutControlGroup30";
            this.layoutControlGroup30.Size = new System.Drawing.Size(741, 131);
            this.layoutControlGroup30.Text = "Платежи";
            // 
            // layoutControlItem144
            // 
            this.layoutControlItem144.Control = this.memoEdit2;
            this.layoutControlItem144.CustomizationFormText = "Сбор";
            this.layoutControlItem144.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem144.Name = "layoutControlItem144";
            this.layoutControlItem144.Size = new System.Drawing.Size(691, 44);
            this.layoutControlItem144.Text = "Сбор";
            this.layoutControlItem144.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem144.TextSize = new System.Drawing.Size(61, 20);
            this.layoutControlItem144.TextToControlDistance = 5;
            // 
            // layoutControlItem145
            // 
            this.layoutControlItem145.Control = this.memoEdit4;
            this.layoutControlItem145.CustomizationFormText = "Госпошлина";
            this.layoutControlItem145.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem145.Name = "layoutControlItem145";
            this.layoutControlItem145.Size = new System.Drawing.Size(691, 44);
            this.layoutControlItem145.Text = "Госпошлина";
            this.layoutControlItem145.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem145.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem145.TextToControlDistance = 5;
            // 
            // layoutControlItem146
            // 
            this.layoutControlItem146.Control = this.imageControl6;
            this.layoutControlItem146.CustomizationFormText = "layoutControlItem146";
            this.layoutControlItem146.Location = new System.Drawing.Point(691, 0);
            this.layoutControlItem146.Name = "layoutControlItem146";
            this.layoutControlItem146.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem146.Text = "layoutControlItem146";
            this.layoutControlItem146.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem146.TextToControlDistance = 0;
            this.layoutControlItem146.TextVisible = false;
            // 
            // layoutControlItem147
            // 
            this.layoutControlItem147.Control = this.imageControl7;
            this.layoutControlItem147.CustomizationFormText = "layoutControlItem147";
            this.layoutControlItem147.Location = new System.Drawing.Point(691, 44);
            this.layoutControlItem147.Name = "layoutControlItem147";
            this.layoutControlItem147.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem147.Text = "layoutControlItem147";
            this.layoutControlItem147.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem147.TextToControlDistance = 0;
            this.layoutControlItem147.TextVisible = false;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "Предыдущее удостоверение";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liPhotocopyDriversCertificate,
            this.liCertBeforeCategories,
            this.layoutControlItem148,
            this.liCertBeforeStateOfExtradition,
            this.layoutControlGroup38,
            this.layoutControlItem90});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 508);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(741, 183);
            this.layoutControlGroup13.Text = "Предыдущее удостоверение";
            // 
            // liPhotocopyDriversCertificate
            // 
            this.liPhotocopyDriversCertificate.Control = this.imageControlDriversCertificate;
            this.liPhotocopyDriversCertificate.CustomizationFormText = " ";
            this.liPhotocopyDriversCertificate.Location = new System.Drawing.Point(691, 0);
            this.liPhotocopyDriversCertificate.MaxSize = new System.Drawing.Size(0, 44);
            this.liPhotocopyDriversCertificate.MinSize = new System.Drawing.Size(26, 44);
            this.liPhotocopyDriversCertificate.Name = "liPhotocopyDriversCertificate";
            this.liPhotocopyDriversCertificate.Size = new System.Drawing.Size(26, 44);
            this.liPhotocopyDriversCertificate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyDriversCertificate.Text = " ";
            this.liPhotocopyDriversCertificate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liPhotocopyDriversCertificate.TextLocation = DevExpress.Utils.Locations.Top;
            this.liPhotocopyDriversCertificate.TextSize = new System.Drawing.Size(3, 13);
            this.liPhotocopyDriversCertificate.TextToControlDistance = 5;
            // 
            // liCertBeforeCategories
            // 
            this.liCertBeforeCategories.Control = this.dataTextEdit43;
            this.liCertBeforeCategories.CustomizationFormText = "Категории";
            this.liCertBeforeCategories.Location = new System.Drawing.Point(0, 68);
            this.liCertBeforeCategories.Name = "liCertBeforeCategories";
            this.liCertBeforeCategories.Size = new System.Drawing.Size(717, 24);
            this.liCertBeforeCategories.Text = "Категории";
            this.liCertBeforeCategories.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liCertBeforeCategories.TextSize = new System.Drawing.Size(107, 13);
            this.liCertBeforeCategories.TextToControlDistance = 5;
            // 
            // layoutControlItem148
            // 
            this.layoutControlItem148.Control = this.dataTextEdit45;
            this.layoutControlItem148.CustomizationFormText = "Тип";
            this.layoutControlItem148.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem148.Name = "layoutControlItem148";
            this.layoutControlItem148.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem148.Text = "Тип";
            this.layoutControlItem148.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem148.TextSize = new System.Drawing.Size(107, 20);
            this.layoutControlItem148.TextToControlDistance = 5;
            // 
            // liCertBeforeStateOfExtradition
            // 
            this.liCertBeforeStateOfExtradition.Control = this.dataTextEdit50;
            this.liCertBeforeStateOfExtradition.CustomizationFormText = "Государство выдачи";
            this.liCertBeforeStateOfExtradition.Location = new System.Drawing.Point(0, 44);
            this.liCertBeforeStateOfExtradition.Name = "liCertBeforeStateOfExtradition";
            this.liCertBeforeStateOfExtradition.Size = new System.Drawing.Size(717, 24);
            this.liCertBeforeStateOfExtradition.Text = "Государство выдачи";
            this.liCertBeforeStateOfExtradition.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liCertBeforeStateOfExtradition.TextSize = new System.Drawing.Size(107, 13);
            this.liCertBeforeStateOfExtradition.TextToControlDistance = 5;
            // 
            // layoutControlGroup38
            // 
            this.layoutControlGroup38.CustomizationFormText = "layoutControlGroup38";
            this.layoutControlGroup38.GroupBordersVisible = false;
            this.layoutControlGroup38.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem69});
            this.layoutControlGroup38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup38.Name = "layoutControlGroup38";
            this.layoutControlGroup38.Size = new System.Drawing.Size(691, 44);
            this.layoutControlGroup38.Text = "layoutControlGroup38";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.specialDocumentSerieEdit1;
            this.layoutControlItem37.CustomizationFormText = "Серия";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(54, 44);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(72, 44);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Серия";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.specialDocumentNumberEdit1;
            this.layoutControlItem38.CustomizationFormText = "Номер";
            this.layoutControlItem38.Location = new System.Drawing.Point(72, 0);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(54, 44);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(115, 44);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Номер";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.dataTextEdit21;
            this.layoutControlItem39.CustomizationFormText = "Кем выдано";
            this.layoutControlItem39.Location = new System.Drawing.Point(187, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(65, 44);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(384, 44);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "Кем выдано";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.currentDateEdit7;
            this.layoutControlItem69.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem69.Location = new System.Drawing.Point(571, 0);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(72, 44);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(120, 44);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "Дата выдачи";
            this.layoutControlItem69.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem69.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem69.TextToControlDistance = 5;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.dataTextEdit55;
            this.layoutControlItem90.CustomizationFormText = "Квалификации";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem90.Text = "Квалификации";
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(107, 20);
            this.layoutControlItem90.TextToControlDistance = 5;
            this.layoutControlItem90.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup34
            // 
            this.layoutControlGroup34.CustomizationFormText = "Данные удостоверения на право управления самоходными машинами (иностранного государ" +
                "ства)";
            this.layoutControlGroup34.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem211,
            this.layoutControlItem212,
            this.layoutControlItem213,
            this.layoutControlItem214,
            this.layoutControlItem215,
            this.layoutControlItem216});
            this.layoutControlGroup34.Location = new System.Drawing.Point(0, 691);
            this.layoutControlGroup34.Name = "layoutControlGroup34";
            this.layoutControlGroup34.Size = new System.Drawing.Size(741, 111);
            this.layoutControlGroup34.Text = "Данные удостоверения на право управления самоходными машинами (иностранного госуд" +
                "арства)";
            this.layoutControlGroup34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem211
            // 
            this.layoutControlItem211.Control = this.specialDocumentSerieEdit2;
            this.layoutControlItem211.CustomizationFormText = "Серия";
            this.layoutControlItem211.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem211.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem211.MinSize = new System.Drawing.Size(54, 42);
            this.layoutControlItem211.Name = "layoutControlItem211";
            this.layoutControlItem211.Size = new System.Drawing.Size(72, 44);
            this.layoutControlItem211.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem211.Text = "Серия";
            this.layoutControlItem211.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem211.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem211.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem211.TextToControlDistance = 5;
            // 
            // layoutControlItem212
            // 
            this.layoutControlItem212.Control = this.specialDocumentNumberEdit2;
            this.layoutControlItem212.CustomizationFormText = "Номер";
            this.layoutControlItem212.Location = new System.Drawing.Point(72, 0);
            this.layoutControlItem212.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem212.MinSize = new System.Drawing.Size(54, 42);
            this.layoutControlItem212.Name = "layoutControlItem212";
            this.layoutControlItem212.Size = new System.Drawing.Size(115, 44);
            this.layoutControlItem212.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem212.Text = "Номер";
            this.layoutControlItem212.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem212.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem212.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem212.TextToControlDistance = 5;
            // 
            // layoutControlItem213
            // 
            this.layoutControlItem213.Control = this.dataTextEdit48;
            this.layoutControlItem213.CustomizationFormText = "Кем выдано";
            this.layoutControlItem213.Location = new System.Drawing.Point(187, 0);
            this.layoutControlItem213.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem213.MinSize = new System.Drawing.Size(65, 42);
            this.layoutControlItem213.Name = "layoutControlItem213";
            this.layoutControlItem213.Size = new System.Drawing.Size(384, 44);
            this.layoutControlItem213.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem213.Text = "Кем выдано";
            this.layoutControlItem213.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem213.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem213.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem213.TextToControlDistance = 5;
            // 
            // layoutControlItem214
            // 
            this.layoutControlItem214.Control = this.currentDateEdit19;
            this.layoutControlItem214.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem214.Location = new System.Drawing.Point(571, 0);
            this.layoutControlItem214.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem214.MinSize = new System.Drawing.Size(72, 42);
            this.layoutControlItem214.Name = "layoutControlItem214";
            this.layoutControlItem214.Size = new System.Drawing.Size(120, 44);
            this.layoutControlItem214.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem214.Text = "Дата выдачи";
            this.layoutControlItem214.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem214.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem214.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem214.TextToControlDistance = 5;
            // 
            // layoutControlItem215
            // 
            this.layoutControlItem215.Control = this.dataTextEdit49;
            this.layoutControlItem215.CustomizationFormText = "Государство выдачи";
            this.layoutControlItem215.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem215.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem215.MinSize = new System.Drawing.Size(166, 24);
            this.layoutControlItem215.Name = "layoutControlItem215";
            this.layoutControlItem215.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem215.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem215.Text = "Государство выдачи";
            this.layoutControlItem215.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem215.TextSize = new System.Drawing.Size(107, 13);
            this.layoutControlItem215.TextToControlDistance = 5;
            // 
            // layoutControlItem216
            // 
            this.layoutControlItem216.Control = this.imageControl12;
            this.layoutControlItem216.CustomizationFormText = " ";
            this.layoutControlItem216.Location = new System.Drawing.Point(691, 0);
            this.layoutControlItem216.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem216.MinSize = new System.Drawing.Size(26, 44);
            this.layoutControlItem216.Name = "layoutControlItem216";
            this.layoutControlItem216.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem216.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem216.Text = " ";
            this.layoutControlItem216.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem216.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem216.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem216.TextToControlDistance = 5;
            // 
            // layoutControlItem185
            // 
            this.layoutControlItem185.Control = this.dataTextEdit97;
            this.layoutControlItem185.CustomizationFormText = "Имеется ли у вас удостоверение на право управления самоходными машинами";
            this.layoutControlItem185.Location = new System.Drawing.Point(0, 460);
            this.layoutControlItem185.Name = "layoutControlItem185";
            this.layoutControlItem185.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem185.Text = "Имеется ли у вас удостоверение на право управления самоходными машинами";
            this.layoutControlItem185.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem185.TextSize = new System.Drawing.Size(420, 20);
            this.layoutControlItem185.TextToControlDistance = 5;
            this.layoutControlItem185.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem220
            // 
            this.layoutControlItem220.Control = this.comboBoxEdit3;
            this.layoutControlItem220.CustomizationFormText = "Удостоверение тракториста-машиниста (тракториста) было утрачено?";
            this.layoutControlItem220.Location = new System.Drawing.Point(0, 484);
            this.layoutControlItem220.Name = "layoutControlItem220";
            this.layoutControlItem220.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem220.Text = "Удостоверение тракториста-машиниста (тракториста) было утрачено?";
            this.layoutControlItem220.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem220.TextSize = new System.Drawing.Size(367, 13);
            this.layoutControlItem220.TextToControlDistance = 5;
            this.layoutControlItem220.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.CustomizationFormText = "Документ, подтверждающий изменение персональных данных";
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem222});
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 154);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup16.Size = new System.Drawing.Size(741, 95);
            this.layoutControlGroup16.Text = "Документ, подтверждающий изменение персональных данных";
            this.layoutControlGroup16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem222
            // 
            this.layoutControlItem222.Control = this.dataGridControl2;
            this.layoutControlItem222.CustomizationFormText = "Документ, подтверждающий изменение персональных данных";
            this.layoutControlItem222.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem222.Name = "layoutControlItem222";
            this.layoutControlItem222.Size = new System.Drawing.Size(735, 70);
            this.layoutControlItem222.Text = " ";
            this.layoutControlItem222.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem222.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem222.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem222.TextToControlDistance = 0;
            this.layoutControlItem222.TextVisible = false;
            // 
            // layoutControlGroup36
            // 
            this.layoutControlGroup36.CustomizationFormText = "Сведение об уплате государственной пошлины";
            this.layoutControlGroup36.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem223});
            this.layoutControlGroup36.Location = new System.Drawing.Point(0, 249);
            this.layoutControlGroup36.Name = "layoutControlGroup36";
            this.layoutControlGroup36.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup36.Size = new System.Drawing.Size(741, 95);
            this.layoutControlGroup36.Text = "Сведение об уплате государственной пошлины";
            this.layoutControlGroup36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem223
            // 
            this.layoutControlItem223.Control = this.dataGridControl3;
            this.layoutControlItem223.CustomizationFormText = "Сведение об уплате государственной пошлины";
            this.layoutControlItem223.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem223.Name = "layoutControlItem223";
            this.layoutControlItem223.Size = new System.Drawing.Size(735, 70);
            this.layoutControlItem223.Text = "Сведение об уплате государственной пошлины";
            this.layoutControlItem223.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem223.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem223.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem223.TextToControlDistance = 0;
            this.layoutControlItem223.TextVisible = false;
            // 
            // layoutIsPassportInPayment
            // 
            this.layoutIsPassportInPayment.Control = this.IsPassportInPayment;
            this.layoutIsPassportInPayment.CustomizationFormText = "Я подтверждаю, что в разделе оплаты в поле Плательщик будут указаны паспортные да" +
                "нные Заявителя";
            this.layoutIsPassportInPayment.Location = new System.Drawing.Point(0, 1683);
            this.layoutIsPassportInPayment.Name = "layoutIsPassportInPayment";
            this.layoutIsPassportInPayment.Size = new System.Drawing.Size(741, 23);
            this.layoutIsPassportInPayment.Text = "Я подтверждаю, что в разделе оплаты в поле Плательщик будут указаны паспортные да" +
                "нные Заявителя";
            this.layoutIsPassportInPayment.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutIsPassportInPayment.TextSize = new System.Drawing.Size(549, 13);
            this.layoutIsPassportInPayment.TextToControlDistance = 5;
            this.layoutIsPassportInPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liHasDriversLicense
            // 
            this.liHasDriversLicense.Control = this.comboBoxEdit4;
            this.liHasDriversLicense.CustomizationFormText = "Имеется водительское удостоверение";
            this.liHasDriversLicense.Location = new System.Drawing.Point(0, 802);
            this.liHasDriversLicense.Name = "liHasDriversLicense";
            this.liHasDriversLicense.Size = new System.Drawing.Size(741, 24);
            this.liHasDriversLicense.Text = "Имеется водительское удостоверение";
            this.liHasDriversLicense.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liHasDriversLicense.TextSize = new System.Drawing.Size(198, 13);
            this.liHasDriversLicense.TextToControlDistance = 5;
            // 
            // layoutControlGroup35
            // 
            this.layoutControlGroup35.CustomizationFormText = "Постановление суда";
            this.layoutControlGroup35.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem77,
            this.layoutControlItem80});
            this.layoutControlGroup35.Location = new System.Drawing.Point(0, 1706);
            this.layoutControlGroup35.Name = "layoutControlGroup35";
            this.layoutControlGroup35.Size = new System.Drawing.Size(741, 67);
            this.layoutControlGroup35.Text = "Постановление суда";
            this.layoutControlGroup35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.dataTextEdit53;
            this.layoutControlItem77.CustomizationFormText = "Номер";
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(483, 24);
            this.layoutControlItem77.Text = "Номер";
            this.layoutControlItem77.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.currentDateEdit21;
            this.layoutControlItem80.CustomizationFormText = "Дата вынесения";
            this.layoutControlItem80.Location = new System.Drawing.Point(483, 0);
            this.layoutControlItem80.MaxSize = new System.Drawing.Size(234, 24);
            this.layoutControlItem80.MinSize = new System.Drawing.Size(234, 24);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(234, 24);
            this.layoutControlItem80.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem80.Text = "Дата вынесения";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.imageControl18;
            this.layoutControlItem81.CustomizationFormText = "Документы о прохождении обучения";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem81.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem81.MinSize = new System.Drawing.Size(213, 26);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem81.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem81.Text = "Документы о прохождении обучения";
            this.layoutControlItem81.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem81.TextSize = new System.Drawing.Size(190, 13);
            this.layoutControlItem81.TextToControlDistance = 5;
            this.layoutControlItem81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl10);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(778, 512);
            this.xtraTabPage3.Text = "Документы дополнительно"; 
            
            
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.currentDateEdit15);
            this.layoutControl10.Controls.Add(this.dataTextEdit39);
            this.layoutControl10.Controls.Add(this.checkEdit15);
            this.layoutControl10.Controls.Add(this.imageControl4);
            this.layoutControl10.Controls.Add(this.currentDateEdit14);
            this.layoutControl10.Controls.Add(this.dataTextEdit38);
            this.layoutControl10.Controls.Add(this.dataTextEdit37);
            this.layoutControl10.Controls.Add(this.dataTextEdit36);
            this.layoutControl10.Controls.Add(this.checkEdit14);
            this.layoutControl10.Controls.Add(this.currentDateEdit13);
            this.layoutControl10.Controls.Add(this.dataTextEdit35);
            this.layoutControl10.Controls.Add(this.checkEdit13);
            this.layoutControl10.Controls.Add(this.checkEdit10);
            this.layoutControl10.Controls.Add(this.imageControl3);
            this.layoutControl10.Controls.Add(this.currentDateEdit12);
            this.layoutControl10.Controls.Add(this.dataTextEdit34);
            this.layoutControl10.Controls.Add(this.dataTextEdit33);
            this.layoutControl10.Controls.Add(this.dataTextEdit32);
            this.layoutControl10.Controls.Add(this.imageControl2);
            this.layoutControl10.Controls.Add(this.currentDateEdit11);
            this.layoutControl10.Controls.Add(this.dataTextEdit31);
            this.layoutControl10.Controls.Add(this.dataTextEdit30);
            this.layoutControl10.Controls.Add(this.dataTextEdit29);
            this.layoutControl10.Controls.Add(this.imageControl1);
            this.layoutControl10.Controls.Add(this.currentDateEdit16);
            this.layoutControl10.Controls.Add(this.dataTextEdit28);
            this.layoutControl10.Controls.Add(this.dataTextEdit27);
            this.layoutControl10.Controls.Add(this.dataTextEdit16);
            this.layoutControl10.Controls.Add(this.ceUploadData);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(686, 134, 250, 350);
            this.layoutControl10.Root = this.layoutControlGroup50;
            this.layoutControl10.Size = new System.Drawing.Size(778, 512);
            this.layoutControl10.TabIndex = 0;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // currentDateEdit15
            // 
            this.currentDateEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseEducationDateRequest", true));
            this.currentDateEdit15.EditValue = null;
            this.currentDateEdit15.Location = new System.Drawing.Point(605, 443);
            this.currentDateEdit15.Name = "currentDateEdit15";
            this.currentDateEdit15.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit15.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit15.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit15.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit15.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit15.Size = new System.Drawing.Size(149, 20);
            this.currentDateEdit15.StyleController = this.layoutControl10;
            this.currentDateEdit15.TabIndex = 44;
            // 
            // dataTextEdit39
            // 
            this.dataTextEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseEducationNumberRequest", true));
            this.dataTextEdit39.Location = new System.Drawing.Point(221, 443);
            this.dataTextEdit39.Name = "dataTextEdit39";
            this.dataTextEdit39.Size = new System.Drawing.Size(306, 20);
            this.dataTextEdit39.StyleController = this.layoutControl10;
            this.dataTextEdit39.TabIndex = 70;
            // 
            // checkEdit15
            // 
            this.checkEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseEducationIsExecuted", true));
            this.checkEdit15.EditValue = true;
            this.checkEdit15.Location = new System.Drawing.Point(24, 443);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "Запрос выполнен";
            this.checkEdit15.Size = new System.Drawing.Size(114, 19);
            this.checkEdit15.StyleController = this.layoutControl10;
            this.checkEdit15.TabIndex = 41;
            // 
            // imageControl4
            // 
            this.imageControl4.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl4.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEducationLicence", true));
            this.imageControl4.Location = new System.Drawing.Point(731, 375);
            this.imageControl4.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl4.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl4.Name = "imageControl4";
            this.imageControl4.Size = new System.Drawing.Size(23, 22);
            this.imageControl4.TabIndex = 62;
            this.imageControl4.ViewModel = null;
            // 
            // currentDateEdit14
            // 
            this.currentDateEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LicenseEducationIssueDate", true));
            this.currentDateEdit14.EditValue = null;
            this.currentDateEdit14.Location = new System.Drawing.Point(604, 419);
            this.currentDateEdit14.Name = "currentDateEdit14";
            this.currentDateEdit14.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit14.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit14.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit14.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit14.Size = new System.Drawing.Size(150, 20);
        }
    }
}
