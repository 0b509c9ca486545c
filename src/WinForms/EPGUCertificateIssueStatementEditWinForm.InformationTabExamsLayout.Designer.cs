namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm : FakeEPGUCertificateIssueStatementEditWinForm, IS.GTNExpert.UI.EPGU.Views.IEPGUCertificateIssueStatementEditView, IS.GTNExpert.UI.Common.ViewModels.IEditView, IS.GTNExpert.UI.Common.ViewModels.IView, IS.GTNExpert.UI.Common.ViewModels.IDataView<IS.GTNExpert.Core.Data.EPGUEducationDocument>
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem27});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(717, 48);
            this.layoutControlGroup14.Text = "layoutControlGroup14";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dataTextEdit18;
            this.layoutControlItem15.CustomizationFormText = "Наименование";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(326, 24);
            this.layoutControlItem15.Text = "Наименование";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.addressControl2;
            this.layoutControlItem17.CustomizationFormText = "Адрес";
            this.layoutControlItem17.Location = new System.Drawing.Point(326, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(391, 24);
            this.layoutControlItem17.Text = "Адрес";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(65, 20);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.currentDateEdit20;
            this.layoutControlItem27.CustomizationFormText = "Предполагаемая дата экзамена";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem27.Text = "Предполагаемая дата экзамена";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(162, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup45
            // 
            this.layoutControlGroup45.CustomizationFormText = "layoutControlGroup45";
            this.layoutControlGroup45.GroupBordersVisible = false;
            this.layoutControlGroup45.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.emptySpaceItem13,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.emptySpaceItem14});
            this.layoutControlGroup45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup45.Name = "layoutControlGroup45";
            this.layoutControlGroup45.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup45.Text = "layoutControlGroup45";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.dataTextEdit17;
            this.layoutControlItem13.CustomizationFormText = "Форма подготовки";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem13.Text = "Форма подготовки";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(315, 0);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.Text = "emptySpaceItem13";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.currentDateEdit4;
            this.layoutControlItem40.CustomizationFormText = "Дата начала";
            this.layoutControlItem40.Location = new System.Drawing.Point(325, 0);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(186, 24);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(186, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "Дата начала";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.currentDateEdit8;
            this.layoutControlItem41.CustomizationFormText = "Дата окончания";
            this.layoutControlItem41.Location = new System.Drawing.Point(511, 0);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "Дата окончания";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(696, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(21, 24);
            this.emptySpaceItem14.Text = "emptySpaceItem14";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup24,
            this.lcResale,
            this.layoutControlItem67,
            this.layoutControlItem181,
            this.layoutControlGroup33,
            this.layoutControlGroup6,
            this.layoutControlGroup3});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(741, 1105);
            this.layoutControlGroup12.Text = "layoutControlGroup12";
            // 
            // layoutControlGroup24
            // 
            this.layoutControlGroup24.CustomizationFormText = "Основание замены удостоверения";
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem194,
            this.layoutControlItem217,
            this.layoutControlItem218,
            this.layoutControlItem219});
            this.layoutControlGroup24.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup24.Name = "layoutControlGroup24";
            this.layoutControlGroup24.Size = new System.Drawing.Size(741, 135);
            this.layoutControlGroup24.Text = "Основание замены удостоверения";
            this.layoutControlGroup24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem194
            // 
            this.layoutControlItem194.Control = this.checkEdit21;
            this.layoutControlItem194.CustomizationFormText = "Замена УТМ по истечении срока его действия";
            this.layoutControlItem194.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem194.Name = "layoutControlItem194";
            this.layoutControlItem194.Size = new System.Drawing.Size(717, 23);
            this.layoutControlItem194.Text = "Замена УТМ по истечении срока его действия";
            this.layoutControlItem194.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem194.TextSize = new System.Drawing.Size(234, 13);
            this.layoutControlItem194.TextToControlDistance = 5;
            // 
            // layoutControlItem217
            // 
            this.layoutControlItem217.Control = this.checkEdit30;
            this.layoutControlItem217.CustomizationFormText = "Получение УТМ взамен утраченного или пришедшего в негодность";
            this.layoutControlItem217.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem217.Name = "layoutControlItem217";
            this.layoutControlItem217.Size = new System.Drawing.Size(717, 23);
            this.layoutControlItem217.Text = "Получение УТМ взамен утраченного или пришедшего в негодность";
            this.layoutControlItem217.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem217.TextSize = new System.Drawing.Size(344, 13);
            this.layoutControlItem217.TextToControlDistance = 5;
            // 
            // layoutControlItem218
            // 
            this.layoutControlItem218.Control = this.checkEdit47;
            this.layoutControlItem218.CustomizationFormText = "Замена УТМ в связи с изменением имени и (или) фамилии";
            this.layoutControlItem218.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem218.Name = "layoutControlItem218";
            this.layoutControlItem218.Size = new System.Drawing.Size(717, 23);
            this.layoutControlItem218.Text = "Замена УТМ в связи с изменением имени и (или) фамилии";
            this.layoutControlItem218.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem218.TextSize = new System.Drawing.Size(288, 13);
            this.layoutControlItem218.TextToControlDistance = 5;
            // 
            // layoutControlItem219
            // 
            this.layoutControlItem219.Control = this.checkEdit48;
            this.layoutControlItem219.CustomizationFormText = "Замена УТМ в связи с прохождением обучения по профессии в рамках открытой категор" +
                "ии";
            this.layoutControlItem219.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem219.Name = "layoutControlItem219";
            this.layoutControlItem219.Size = new System.Drawing.Size(717, 23);
            this.layoutControlItem219.Text = "Замена УТМ в связи с прохождением обучения по профессии в рамках открытой категор" +
    "ии";
            this.layoutControlItem219.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem219.TextSize = new System.Drawing.Size(466, 13);
            this.layoutControlItem219.TextToControlDistance = 5;
            // 
            // lcResale
            // 
            this.lcResale.Control = this.dataTextEdit52;
            this.lcResale.CustomizationFormText = "Периодичность";
            this.lcResale.Location = new System.Drawing.Point(0, 48);
            this.lcResale.MaxSize = new System.Drawing.Size(0, 24);
            this.lcResale.MinSize = new System.Drawing.Size(183, 24);
            this.lcResale.Name = "lcResale";
            this.lcResale.Size = new System.Drawing.Size(741, 24);
            this.lcResale.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcResale.Text = "Периодичность";
            this.lcResale.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcResale.TextSize = new System.Drawing.Size(124, 20);
            this.lcResale.TextToControlDistance = 5;
            this.lcResale.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.issueReasonComboBoxEdit2;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(183, 24);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.Text = "Причина выдачи";
            this.layoutControlItem67.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(124, 13);
            this.layoutControlItem67.TextToControlDistance = 5;
            // 
            // layoutControlItem181
            // 
            this.layoutControlItem181.Control = this.dataTextEdit46;
            this.layoutControlItem181.CustomizationFormText = "Основание выдачи";
            this.layoutControlItem181.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem181.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem181.MinSize = new System.Drawing.Size(183, 24);
            this.layoutControlItem181.Name = "layoutControlItem181";
            this.layoutControlItem181.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem181.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem181.Text = "Основание выдачи";
            this.layoutControlItem181.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem181.TextSize = new System.Drawing.Size(124, 20);
            this.layoutControlItem181.TextToControlDistance = 5;
            this.layoutControlItem181.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup33
            // 
            this.layoutControlGroup33.CustomizationFormText = "Сведения об экзаменах";
            this.layoutControlGroup33.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem182,
            this.layoutControlItem183,
            this.simpleLabelItem1,
            this.layoutControlItem184,
            this.layoutControlItem186,
            this.layoutControlItem187,
            this.layoutControlItem188,
            this.layoutControlItem189,
            this.layoutControlItem190,
            this.layoutControlItem191,
            this.layoutControlItem192,
            this.layoutControlItem193,
            this.layoutControlItem195,
            this.layoutControlItem196,
            this.layoutControlItem197,
            this.layoutControlItem198,
            this.layoutControlItem199,
            this.layoutControlItem200,
            this.simpleLabelItem3,
            this.layoutControlItem201,
            this.layoutControlItem202,
            this.layoutControlItem203,
            this.layoutControlItem204,
            this.layoutControlItem205,
            this.layoutControlItem206,
            this.layoutControlItem207,
            this.layoutControlItem208,
            this.layoutControlItem209,
            this.layoutControlItem210});
            this.layoutControlGroup33.Location = new System.Drawing.Point(0, 207);
            this.layoutControlGroup33.Name = "layoutControlGroup33";
            this.layoutControlGroup33.Size = new System.Drawing.Size(741, 465);
            this.layoutControlGroup33.Text = "Сведения об экзаменах";
            this.layoutControlGroup33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem182
            // 
            this.layoutControlItem182.Control = this.dataTextEdit47;
            this.layoutControlItem182.CustomizationFormText = "Образовательное учереждение для сдачи экзамена";
            this.layoutControlItem182.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem182.Name = "layoutControlItem182";
            this.layoutControlItem182.Size = new System.Drawing.Size(717, 89);
            this.layoutControlItem182.Text = "Образовательное учереждение для сдачи экзамена";
            this.layoutControlItem182.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem182.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem182.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem182.TextToControlDistance = 5;
            // 
            // layoutControlItem183
            // 
            this.layoutControlItem183.Control = this.checkEdit19;
            this.layoutControlItem183.CustomizationFormText = "layoutControlItem183";
            this.layoutControlItem183.Location = new System.Drawing.Point(334, 106);
            this.layoutControlItem183.Name = "layoutControlItem183";
            this.layoutControlItem183.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem183.Text = "layoutControlItem183";
            this.layoutControlItem183.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem183.TextToControlDistance = 0;
            this.layoutControlItem183.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Категория экзаменов (Теория)";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 89);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(717, 17);
            this.simpleLabelItem1.Text = "Категория экзаменов (Теория)";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem184
            // 
            this.layoutControlItem184.Control = this.checkEdit20;
            this.layoutControlItem184.CustomizationFormText = "layoutControlItem184";
            this.layoutControlItem184.Location = new System.Drawing.Point(334, 129);
            this.layoutControlItem184.Name = "layoutControlItem184";
            this.layoutControlItem184.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem184.Text = "layoutControlItem184";
            this.layoutControlItem184.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem184.TextToControlDistance = 0;
            this.layoutControlItem184.TextVisible = false;
            // 
            // layoutControlItem186
            // 
            this.layoutControlItem186.Control = this.checkEdit22;
            this.layoutControlItem186.CustomizationFormText = "layoutControlItem186";
            this.layoutControlItem186.Location = new System.Drawing.Point(334, 152);
            this.layoutControlItem186.Name = "layoutControlItem186";
            this.layoutControlItem186.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem186.Text = "layoutControlItem186";
            this.layoutControlItem186.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem186.TextToControlDistance = 0;
            this.layoutControlItem186.TextVisible = false;
            // 
            // layoutControlItem187
            // 
            this.layoutControlItem187.Control = this.checkEdit23;
            this.layoutControlItem187.CustomizationFormText = "layoutControlItem187";
            this.layoutControlItem187.Location = new System.Drawing.Point(334, 175);
            this.layoutControlItem187.Name = "layoutControlItem187";
            this.layoutControlItem187.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem187.Text = "layoutControlItem187";
            this.layoutControlItem187.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem187.TextToControlDistance = 0;
            this.layoutControlItem187.TextVisible = false;
            // 
            // layoutControlItem188
            // 
            this.layoutControlItem188.Control = this.checkEdit24;
            this.layoutControlItem188.CustomizationFormText = "layoutControlItem188";
            this.layoutControlItem188.Location = new System.Drawing.Point(334, 198);
            this.layoutControlItem188.Name = "layoutControlItem188";
            this.layoutControlItem188.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem188.Text = "layoutControlItem188";
            this.layoutControlItem188.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem188.TextToControlDistance = 0;
            this.layoutControlItem188.TextVisible = false;
            // 
            // layoutControlItem189
            // 
            this.layoutControlItem189.Control = this.checkEdit25;
            this.layoutControlItem189.CustomizationFormText = "layoutControlItem189";
            this.layoutControlItem189.Location = new System.Drawing.Point(334, 221);
            this.layoutControlItem189.Name = "layoutControlItem189";
            this.layoutControlItem189.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem189.Text = "layoutControlItem189";
            this.layoutControlItem189.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem189.TextToControlDistance = 0;
            this.layoutControlItem189.TextVisible = false;
            // 
            // layoutControlItem190
            // 
            this.layoutControlItem190.Control = this.checkEdit26;
            this.layoutControlItem190.CustomizationFormText = "layoutControlItem190";
            this.layoutControlItem190.Location = new System.Drawing.Point(334, 244);
            this.layoutControlItem190.Name = "layoutControlItem190";
            this.layoutControlItem190.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem190.Text = "layoutControlItem190";
            this.layoutControlItem190.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem190.TextToControlDistance = 0;
            this.layoutControlItem190.TextVisible = false;
            // 
            // layoutControlItem191
            // 
            this.layoutControlItem191.Control = this.checkEdit27;
            this.layoutControlItem191.CustomizationFormText = "layoutControlItem191";
            this.layoutControlItem191.Location = new System.Drawing.Point(334, 267);
            this.layoutControlItem191.Name = "layoutControlItem191";
            this.layoutControlItem191.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem191.Text = "layoutControlItem191";
            this.layoutControlItem191.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem191.TextToControlDistance = 0;
            this.layoutControlItem191.TextVisible = false;
            // 
            // layoutControlItem192
            // 
            this.layoutControlItem192.Control = this.checkEdit28;
            this.layoutControlItem192.CustomizationFormText = "layoutControlItem192";
            this.layoutControlItem192.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem192.Name = "layoutControlItem192";
            this.layoutControlItem192.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem192.Text = "layoutControlItem192";
            this.layoutControlItem192.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem192.TextToControlDistance = 0;
            this.layoutControlItem192.TextVisible = false;
            // 
            // layoutControlItem193
            // 
            this.layoutControlItem193.Control = this.checkEdit29;
            this.layoutControlItem193.CustomizationFormText = "layoutControlItem193";
            this.layoutControlItem193.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItem193.Name = "layoutControlItem193";
            this.layoutControlItem193.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem193.Text = "layoutControlItem193";
            this.layoutControlItem193.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem193.TextToControlDistance = 0;
            this.layoutControlItem193.TextVisible = false;
            // 
            // layoutControlItem195
            // 
            this.layoutControlItem195.Control = this.checkEdit31;
            this.layoutControlItem195.CustomizationFormText = "layoutControlItem195";
            this.layoutControlItem195.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem195.Name = "layoutControlItem195";
            this.layoutControlItem195.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem195.Text = "layoutControlItem195";
            this.layoutControlItem195.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem195.TextToControlDistance = 0;
            this.layoutControlItem195.TextVisible = false;
            // 
            // layoutControlItem196
            // 
            this.layoutControlItem196.Control = this.checkEdit32;
            this.layoutControlItem196.CustomizationFormText = "layoutControlItem196";
            this.layoutControlItem196.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem196.Name = "layoutControlItem196";
            this.layoutControlItem196.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem196.Text = "layoutControlItem196";
            this.layoutControlItem196.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem196.TextToControlDistance = 0;
            this.layoutControlItem196.TextVisible = false;
            // 
            // layoutControlItem197
            // 
            this.layoutControlItem197.Control = this.checkEdit33;
            this.layoutControlItem197.CustomizationFormText = "layoutControlItem197";
            this.layoutControlItem197.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem197.Name = "layoutControlItem197";
            this.layoutControlItem197.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem197.Text = "layoutControlItem197";
            this.layoutControlItem197.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem197.TextToControlDistance = 0;
            this.layoutControlItem197.TextVisible = false;
            // 
            // layoutControlItem198
            // 
            this.layoutControlItem198.Control = this.checkEdit34;
            this.layoutControlItem198.CustomizationFormText = "layoutControlItem198";
            this.layoutControlItem198.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItem198.Name = "layoutControlItem198";
            this.layoutControlItem198.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem198.Text = "layoutControlItem198";
            this.layoutControlItem198.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem198.TextToControlDistance = 0;
            this.layoutControlItem198.TextVisible = false;
            // 
            // layoutControlItem199
            // 
            this.layoutControlItem199.Control = this.checkEdit35;
            this.layoutControlItem199.CustomizationFormText = "layoutControlItem199";
            this.layoutControlItem199.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem199.Name = "layoutControlItem199";
            this.layoutControlItem199.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem199.Text = "layoutControlItem199";
            this.layoutControlItem199.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem199.TextToControlDistance = 0;
            this.layoutControlItem199.TextVisible = false;
            // 
            // layoutControlItem200
            // 
            this.layoutControlItem200.Control = this.checkEdit36;
            this.layoutControlItem200.CustomizationFormText = "layoutControlItem200";
            this.layoutControlItem200.Location = new System.Drawing.Point(0, 267);
            this.layoutControlItem200.Name = "layoutControlItem200";
            this.layoutControlItem200.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem200.Text = "layoutControlItem200";
            this.layoutControlItem200.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem200.TextToControlDistance = 0;
            this.layoutControlItem200.TextVisible = false;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.CustomizationFormText = "Категории экзаменов (практика)";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 290);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(717, 17);
            this.simpleLabelItem3.Text = "Категории экзаменов (практика)";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem201
            // 
            this.layoutControlItem201.Control = this.checkEdit37;
            this.layoutControlItem201.CustomizationFormText = "layoutControlItem201";
            this.layoutControlItem201.Location = new System.Drawing.Point(0, 307);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem201.Text = "layoutControlItem201";
            this.layoutControlItem201.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem201.TextToControlDistance = 0;
            this.layoutControlItem201.TextVisible = false;
            // 
            // layoutControlItem202
            // 
            this.layoutControlItem202.Control = this.checkEdit38;
            this.layoutControlItem202.CustomizationFormText = "layoutControlItem202";
            this.layoutControlItem202.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem202.Text = "layoutControlItem202";
            this.layoutControlItem202.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem202.TextToControlDistance = 0;
            this.layoutControlItem202.TextVisible = false;
            // 
            // layoutControlItem203
            // 
            this.layoutControlItem203.Control = this.checkEdit39;
            this.layoutControlItem203.CustomizationFormText = "layoutControlItem203";
            this.layoutControlItem203.Location = new System.Drawing.Point(0, 353);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem203.Text = "layoutControlItem203";
            this.layoutControlItem203.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem203.TextToControlDistance = 0;
            this.layoutControlItem203.TextVisible = false;
            // 
            // layoutControlItem204
            // 
            this.layoutControlItem204.Control = this.checkEdit40;
            this.layoutControlItem204.CustomizationFormText = "layoutControlItem204";
            this.layoutControlItem204.Location = new System.Drawing.Point(0, 376);
            this.layoutControlItem204.Name = "layoutControlItem204";
            this.layoutControlItem204.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem204.Text = "layoutControlItem204";
            this.layoutControlItem204.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem204.TextToControlDistance = 0;
            this.layoutControlItem204.TextVisible = false;
            // 
            // layoutControlItem205
            // 
            this.layoutControlItem205.Control = this.checkEdit41;
            this.layoutControlItem205.CustomizationFormText = "layoutControlItem205";
            this.layoutControlItem205.Location = new System.Drawing.Point(0, 399);
            this.layoutControlItem205.Name = "layoutControlItem205";
            this.layoutControlItem205.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem205.Text = "layoutControlItem205";
            this.layoutControlItem205.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem205.TextToControlDistance = 0;
            this.layoutControlItem205.TextVisible = false;
            // 
            // layoutControlItem206
            // 
            this.layoutControlItem206.Control = this.checkEdit42;
            this.layoutControlItem206.CustomizationFormText = "layoutControlItem206";
            this.layoutControlItem206.Location = new System.Drawing.Point(334, 307);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem206.Text = "layoutControlItem206";
            this.layoutControlItem206.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem206.TextToControlDistance = 0;
            this.layoutControlItem206.TextVisible = false;
            // 
            // layoutControlItem207
            // 
            this.layoutControlItem207.Control = this.checkEdit43;
            this.layoutControlItem207.CustomizationFormText = "layoutControlItem207";
            this.layoutControlItem207.Location = new System.Drawing.Point(334, 330);
            this.layoutControlItem207.Name = "layoutControlItem207";
            this.layoutControlItem207.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem207.Text = "layoutControlItem207";
            this.layoutControlItem207.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem207.TextToControlDistance = 0;
            this.layoutControlItem207.TextVisible = false;
            // 
            // layoutControlItem208
            // 
            this.layoutControlItem208.Control = this.checkEdit44;
            this.layoutControlItem208.CustomizationFormText = "layoutControlItem208";
            this.layoutControlItem208.Location = new System.Drawing.Point(334, 353);
            this.layoutControlItem208.Name = "layoutControlItem208";
            this.layoutControlItem208.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem208.Text = "layoutControlItem208";
            this.layoutControlItem208.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem208.TextToControlDistance = 0;
            this.layoutControlItem208.TextVisible = false;
            // 
            // layoutControlItem209
            // 
            this.layoutControlItem209.Control = this.checkEdit45;
            this.layoutControlItem209.CustomizationFormText = "layoutControlItem209";
            this.layoutControlItem209.Location = new System.Drawing.Point(334, 376);
            this.layoutControlItem209.Name = "layoutControlItem209";
            this.layoutControlItem209.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem209.Text = "layoutControlItem209";
            this.layoutControlItem209.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem209.TextToControlDistance = 0;
            this.layoutControlItem209.TextVisible = false;
            // 
            // layoutControlItem210
            // 
            this.layoutControlItem210.Control = this.checkEdit46;
            this.layoutControlItem210.CustomizationFormText = "layoutControlItem210";
            this.layoutControlItem210.Location = new System.Drawing.Point(334, 399);
            this.layoutControlItem210.Name = "layoutControlItem210";
            this.layoutControlItem210.Size = new System.Drawing.Size(383, 23);
            this.layoutControlItem210.Text = "layoutControlItem210";
            this.layoutControlItem210.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem210.TextToControlDistance = 0;
            this.layoutControlItem210.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Экзамен";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup27,
            this.layoutControlGroup28});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 672);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(741, 91);
            this.layoutControlGroup6.Text = "Экзамен";
            // 
            // layoutControlGroup27
            // 
            this.layoutControlGroup27.CustomizationFormText = "layoutControlGroup27";
            this.layoutControlGroup27.GroupBordersVisible = false;
            this.layoutControlGroup27.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup32});
            this.layoutControlGroup27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup27.Name = "layoutControlGroup27";
            this.layoutControlGroup27.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup27.Text = "layoutControlGroup27";
            // 
            // layoutControlGroup32
            // 
            this.layoutControlGroup32.CustomizationFormText = "layoutControlGroup32";
            this.layoutControlGroup32.GroupBordersVisible = false;
            this.layoutControlGroup32.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem134,
            this.emptySpaceItem4});
            this.layoutControlGroup32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup32.Name = "layoutControlGroup32";
            this.layoutControlGroup32.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup32.Text = "layoutControlGroup32";
            // 
            // layoutControlItem134
            // 
            this.layoutControlItem134.Control = this.currentDateEdit18;
            this.layoutControlItem134.CustomizationFormText = "Дата экзамена";
            this.layoutControlItem134.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem134.Text = "Дата экзамена";
            this.layoutControlItem134.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem134.TextSize = new System.Drawing.Size(101, 20);
            this.layoutControlItem134.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(220, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(497, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup28
            // 
            this.layoutControlGroup28.CustomizationFormText = "layoutControlGroup28";
            this.layoutControlGroup28.GroupBordersVisible = false;
            this.layoutControlGroup28.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem53,
            this.layoutControlItem54});
            this.layoutControlGroup28.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup28.Name = "layoutControlGroup28";
            this.layoutControlGroup28.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup28.Text = "layoutControlGroup28";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.comboBoxEdit1;
            this.layoutControlItem19.CustomizationFormText = "Первично/повторно";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem19.Text = "Первично/повторно";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(101, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.checkEdit11;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(296, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem53.Text = "layoutControlItem53";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextToControlDistance = 0;
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.checkEdit12;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(437, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem54.Text = "layoutControlItem54";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlGroup8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 763);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(741, 342);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.dataTextEdit7;
            this.layoutControlItem44.CustomizationFormText = "Особые отметки";
            this.layoutControlItem44.Location = new System.Drawing.Point(60, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(657, 42);
            this.layoutControlItem44.Text = "Особые отметки";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem44.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(84, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dataTextEdit8;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(60, 42);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(657, 24);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
        }

        #endregion
    }
}
