namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm : FakeEPGUCertificateIssueStatementEditWinForm,
                                                                 IS.GTNExpert.UI.EPGU.Views.IEPGUCertificateIssueStatementEditView,
                                                                 IS.GTNExpert.UI.Common.ViewModels.IEditView,
                                                                 IS.GTNExpert.UI.Common.ViewModels.IView,
                                                                 IS.GTNExpert.UI.Common.ViewModels.IDataView<IS.GTNExpert.Core.Data.EPGUEducationDocument>
    {
        private void InitializeComponentPart9()
        {
            this.layoutControlItem21.Size = new System.Drawing.Size(139, 26);
            this.layoutControlItem21.Text = "Номер";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            this.layoutControlItem23.Control = this.autoCompleteEdit5;
            this.layoutControlItem23.CustomizationFormText = "Кем выдана";
            this.layoutControlItem23.Location = new System.Drawing.Point(139, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(345, 26);
            this.layoutControlItem23.Text = "Кем выдана";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem23.TextToControlDistance = 5;
            this.layoutControlItem63.Control = this.currentDateEdit5;
            this.layoutControlItem63.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem63.Location = new System.Drawing.Point(484, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(205, 26);
            this.layoutControlItem63.Text = "Дата выдачи";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem63.TextToControlDistance = 5;
            this.layoutGroupProtocol.CustomizationFormText = "Протокол обучения";
            this.layoutGroupProtocol.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem65,
            this.layoutControlItem75,
            this.layoutControlItem36});
            this.layoutGroupProtocol.Location = new System.Drawing.Point(0, 407);
            this.layoutGroupProtocol.Name = "layoutGroupProtocol";
            this.layoutGroupProtocol.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            this.layoutGroupProtocol.Size = new System.Drawing.Size(741, 53);
            this.layoutGroupProtocol.Text = "Протокол обучения";
            this.layoutControlItem65.Control = this.currentDateEdit6;
            this.layoutControlItem65.CustomizationFormText = "Дата сост.";
            this.layoutControlItem65.Location = new System.Drawing.Point(485, 0);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem65.Text = "Дата составления";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem65.TextToControlDistance = 5;
            this.layoutControlItem75.Control = this.imageControlEducationProtocol;
            this.layoutControlItem75.CustomizationFormText = " ";
            this.layoutControlItem75.Location = new System.Drawing.Point(689, 0);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(28, 26);
            this.layoutControlItem75.Text = " ";
            this.layoutControlItem75.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextToControlDistance = 0;
            this.layoutControlItem75.TextVisible = false;
            this.layoutControlItem36.Control = this.dataTextEdit20;
            this.layoutControlItem36.CustomizationFormText = "Номер";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(485, 26);
            this.layoutControlItem36.Text = "Номер";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem36.TextToControlDistance = 5;
            this.layoutGroupPayment.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
            this.layoutGroupPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem74,
            this.layoutControlItem123,
            this.layoutControlGroup23,
            this.layoutControlGroup25,
            this.layoutControlGroup42});
            this.layoutGroupPayment.Location = new System.Drawing.Point(0, 1408);
            this.layoutGroupPayment.Name = "layoutGroupPayment";
            this.layoutGroupPayment.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            this.layoutGroupPayment.Size = new System.Drawing.Size(741, 144);
            this.layoutGroupPayment.Text = "Документ, подтверждающий уплату государственной пошлины";
            this.layoutControlItem74.Control = this.imageControlPayment;
            this.layoutControlItem74.CustomizationFormText = " ";
            this.layoutControlItem74.Location = new System.Drawing.Point(691, 23);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem74.Text = " ";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem74.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem74.TextToControlDistance = 5;
            this.layoutControlItem123.Control = this.checkEdit16;
            this.layoutControlItem123.CustomizationFormText = "layoutControlItem123";
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Size = new System.Drawing.Size(717, 23);
            this.layoutControlItem123.Text = "layoutControlItem123";
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextToControlDistance = 0;
            this.layoutControlItem123.TextVisible = false;
            this.layoutControlGroup23.CustomizationFormText = "layoutControlGroup23";
            this.layoutControlGroup23.GroupBordersVisible = false;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem88});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 91);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Size = new System.Drawing.Size(717, 26);
            this.layoutControlGroup23.Text = "layoutControlGroup23";
            this.layoutControlGroup23.TextVisible = false;
            this.layoutControlItem88.Control = this.tePayment;
            this.layoutControlItem88.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem88.MaxSize = new System.Drawing.Size(634, 26);
            this.layoutControlItem88.MinSize = new System.Drawing.Size(634, 26);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(717, 26);
            this.layoutControlItem88.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem88.Text = "Платежи ГИС ГМП";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem88.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup25.CustomizationFormText = "layoutControlGroup25";
            this.layoutControlGroup25.GroupBordersVisible = false;
            this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem124,
            this.layoutControlItem125,
            this.layoutControlItem126});
            this.layoutControlGroup25.Location = new System.Drawing.Point(0, 67);
            this.layoutControlGroup25.Name = "layoutControlGroup25";
            this.layoutControlGroup25.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup25.Text = "layoutControlGroup25";
            this.layoutControlGroup25.TextVisible = false;
            this.layoutControlItem124.Control = this.checkEdit17;
            this.layoutControlItem124.CustomizationFormText = "layoutControlItem124";
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Size = new System.Drawing.Size(148, 24);
            this.layoutControlItem124.Text = "layoutControlItem124";
            this.layoutControlItem124.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem124.TextToControlDistance = 0;
            this.layoutControlItem124.TextVisible = false;
            this.layoutControlItem125.Control = this.dataTextEdit40;
            this.layoutControlItem125.CustomizationFormText = "Номер запроса";
            this.layoutControlItem125.Location = new System.Drawing.Point(148, 0);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Size = new System.Drawing.Size(357, 24);
            this.layoutControlItem125.Text = "Номер запроса";
            this.layoutControlItem125.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem125.TextSize = new System.Drawing.Size(74, 13);
            this.layoutControlItem125.TextToControlDistance = 5;
            this.layoutControlItem126.Control = this.currentDateEdit17;
            this.layoutControlItem126.CustomizationFormText = "Дата запроса";
            this.layoutControlItem126.Location = new System.Drawing.Point(505, 0);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem126.Text = "Дата запроса";
            this.layoutControlItem126.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem126.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItem126.TextToControlDistance = 5;
            this.layoutControlGroup42.CustomizationFormText = "layoutControlGroup42";
            this.layoutControlGroup42.GroupBordersVisible = false;
            this.layoutControlGroup42.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem58});
            this.layoutControlGroup42.Location = new System.Drawing.Point(0, 23);
            this.layoutControlGroup42.Name = "layoutControlGroup42";
            this.layoutControlGroup42.Size = new System.Drawing.Size(691, 44);
            this.layoutControlGroup42.Text = "layoutControlGroup42";
            this.layoutControlItem8.Control = this.comboBoxEdit2;
            this.layoutControlItem8.CustomizationFormText = "Тип";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(361, 44);
            this.layoutControlItem8.Text = "Тип";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            this.layoutControlItem9.Control = this.dataTextEdit25;
            this.layoutControlItem9.CustomizationFormText = "Номер";
            this.layoutControlItem9.Location = new System.Drawing.Point(361, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(129, 44);
            this.layoutControlItem9.Text = "Номер";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            this.layoutControlItem10.Control = this.dataTextEdit26;
            this.layoutControlItem10.CustomizationFormText = "Сумма";
            this.layoutControlItem10.Location = new System.Drawing.Point(490, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(90, 44);
            this.layoutControlItem10.Text = "Сумма";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            this.layoutControlItem58.Control = this.currentDateEdit10;
            this.layoutControlItem58.CustomizationFormText = "Дата";
            this.layoutControlItem58.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(111, 44);
            this.layoutControlItem58.Text = "Дата";
            this.layoutControlItem58.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlGroup21.CustomizationFormText = "layoutControlGroup21";
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liPhotocopyIndividualCard,
            this.layoutControlItem82,
            this.layoutControlItem83,
            this.liPhotocopyExamProtocol,
            this.layoutControlGroup29,
            this.layoutControlItem177,
            this.layoutControlItem178,
            this.layoutControlItem179,
            this.emptySpaceItem10,
            this.layoutControlItem225,
            this.layoutControlItem227,
            this.layoutControlItem228,
            this.layoutControlItem229,
            this.layoutControlItem230,
            this.layoutOtherDocument,
            this.layoutControlItem243});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 826);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(741, 518);
            this.layoutControlGroup21.Text = "layoutControlGroup21";
            this.layoutControlGroup21.TextVisible = false;
            this.liPhotocopyIndividualCard.Control = this.imageControlPersonalCard;
            this.liPhotocopyIndividualCard.CustomizationFormText = "Индивидуальная карточка или др. документ, подтверждающий выдачу удостоверения";
            this.liPhotocopyIndividualCard.Location = new System.Drawing.Point(0, 144);
            this.liPhotocopyIndividualCard.MaxSize = new System.Drawing.Size(0, 26);
            this.liPhotocopyIndividualCard.MinSize = new System.Drawing.Size(486, 26);
            this.liPhotocopyIndividualCard.Name = "liPhotocopyIndividualCard";
            this.liPhotocopyIndividualCard.Size = new System.Drawing.Size(741, 26);
            this.liPhotocopyIndividualCard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyIndividualCard.Text = "Индивидуальная карточка или др. документ, подтверждающий выдачу удостоверения";
            this.liPhotocopyIndividualCard.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyIndividualCard.TextSize = new System.Drawing.Size(455, 13);
            this.liPhotocopyIndividualCard.TextToControlDistance = 5;
            this.layoutControlItem82.Control = this.imageControlNationalCertificate;
            this.layoutControlItem82.CustomizationFormText = "Национальное удостоверение";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem82.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem82.MinSize = new System.Drawing.Size(185, 26);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem82.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem82.Text = "Национальное удостоверение";
            this.layoutControlItem82.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem82.TextSize = new System.Drawing.Size(154, 13);
            this.layoutControlItem82.TextToControlDistance = 5;
            this.layoutControlItem83.Control = this.imageControlNationalCertificateTranslate;
            this.layoutControlItem83.CustomizationFormText = "Перевод на русский язвк национального удостоверения";
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem83.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem83.MinSize = new System.Drawing.Size(322, 26);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem83.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem83.Text = "Перевод на русский язык национального удостоверения";
            this.layoutControlItem83.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem83.TextSize = new System.Drawing.Size(291, 13);
            this.layoutControlItem83.TextToControlDistance = 5;
            this.liPhotocopyExamProtocol.Control = this.imageControlExamProtocol;
            this.liPhotocopyExamProtocol.CustomizationFormText = "Выписка из протокола о сдаче экзаменов";
            this.liPhotocopyExamProtocol.Location = new System.Drawing.Point(0, 222);
            this.liPhotocopyExamProtocol.MaxSize = new System.Drawing.Size(0, 26);
            this.liPhotocopyExamProtocol.MinSize = new System.Drawing.Size(242, 26);
            this.liPhotocopyExamProtocol.Name = "liPhotocopyExamProtocol";
            this.liPhotocopyExamProtocol.Size = new System.Drawing.Size(741, 26);
            this.liPhotocopyExamProtocol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyExamProtocol.Text = "Выписка из протокола о сдаче экзаменов";
            this.liPhotocopyExamProtocol.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyExamProtocol.TextSize = new System.Drawing.Size(211, 13);
            this.liPhotocopyExamProtocol.TextToControlDistance = 5;
            this.layoutControlGroup29.CustomizationFormText = "layoutControlGroup29";
            this.layoutControlGroup29.GroupBordersVisible = false;
            this.layoutControlGroup29.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.lcLicenseEducation});
            this.layoutControlGroup29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup29.Name = "layoutControlGroup29";
            this.layoutControlGroup29.Size = new System.Drawing.Size(741, 144);
            this.layoutControlGroup29.Text = "layoutControlGroup29";
            this.layoutControlGroup1.CustomizationFormText = "Водительское удостоверение";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liPhotocopyDriversLicense,
            this.layoutControlItem141,
            this.layoutControlGroup26,
            this.layoutControlGroup39});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(741, 118);
            this.layoutControlGroup1.Text = "Водительское удостоверение";
            this.liPhotocopyDriversLicense.Control = this.imageControlDriversLicense;
            this.liPhotocopyDriversLicense.CustomizationFormText = " ";
            this.liPhotocopyDriversLicense.Location = new System.Drawing.Point(675, 0);
            this.liPhotocopyDriversLicense.Name = "liPhotocopyDriversLicense";
            this.liPhotocopyDriversLicense.Size = new System.Drawing.Size(42, 44);
            this.liPhotocopyDriversLicense.Text = " ";
            this.liPhotocopyDriversLicense.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyDriversLicense.TextLocation = DevExpress.Utils.Locations.Top;
            this.liPhotocopyDriversLicense.TextSize = new System.Drawing.Size(3, 13);
            this.liPhotocopyDriversLicense.TextToControlDistance = 5;
            this.layoutControlItem141.Control = this.dataTextEdit44;
            this.layoutControlItem141.CustomizationFormText = "Категории";
            this.layoutControlItem141.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem141.Name = "layoutControlItem141";
            this.layoutControlItem141.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem141.Text = "Категории";
            this.layoutControlItem141.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem141.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem141.TextToControlDistance = 5;
            this.layoutControlGroup26.CustomizationFormText = "layoutControlGroup26";
            this.layoutControlGroup26.GroupBordersVisible = false;
            this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem62,
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem73,
            this.layoutControlItem76,
            this.emptySpaceItem15});
            this.layoutControlGroup26.Location = new System.Drawing.Point(0, 68);
            this.layoutControlGroup26.Name = "layoutControlGroup26";
            this.layoutControlGroup26.Size = new System.Drawing.Size(717, 23);
            this.layoutControlGroup26.Text = "layoutControlGroup26";
            this.layoutControlGroup26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem50.Control = this.checkEdit49;
            this.layoutControlItem50.CustomizationFormText = "Категории А:";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(99, 23);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(99, 23);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(99, 23);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "Категории А:";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem50.TextToControlDistance = 1;
            this.layoutControlItem62.Control = this.checkEdit50;
            this.layoutControlItem62.CustomizationFormText = "B:";
            this.layoutControlItem62.Location = new System.Drawing.Point(99, 0);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(45, 23);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(45, 23);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(45, 23);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.Text = "B:";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(10, 13);
            this.layoutControlItem62.TextToControlDistance = 1;
            this.layoutControlItem70.Control = this.checkEdit51;
            this.layoutControlItem70.CustomizationFormText = "C:";
            this.layoutControlItem70.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItem70.MaxSize = new System.Drawing.Size(46, 23);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(46, 23);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(46, 23);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.Text = "C:";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(11, 13);
            this.layoutControlItem70.TextToControlDistance = 1;
            this.layoutControlItem71.Control = this.checkEdit52;
            this.layoutControlItem71.CustomizationFormText = "D:";
            this.layoutControlItem71.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(46, 23);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(46, 23);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(46, 23);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.Text = "D:";
            this.layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(11, 13);
            this.layoutControlItem71.TextToControlDistance = 1;
            this.layoutControlItem73.Control = this.checkEdit53;
            this.layoutControlItem73.CustomizationFormText = "E:";
            this.layoutControlItem73.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem73.MaxSize = new System.Drawing.Size(45, 23);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(45, 23);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(45, 23);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.Text = "E:";
            this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(10, 13);
            this.layoutControlItem73.TextToControlDistance = 1;
            this.layoutControlItem76.Control = this.checkEdit54;
            this.layoutControlItem76.CustomizationFormText = "F:";
            this.layoutControlItem76.Location = new System.Drawing.Point(281, 0);
            this.layoutControlItem76.MaxSize = new System.Drawing.Size(41, 23);
            this.layoutControlItem76.MinSize = new System.Drawing.Size(41, 23);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(41, 23);
            this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem76.Text = "F:";
            this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem76.TextSize = new System.Drawing.Size(10, 13);
            this.layoutControlItem76.TextToControlDistance = 1;
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new System.Drawing.Point(322, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(395, 23);
            this.emptySpaceItem15.Text = "emptySpaceItem15";
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup39.CustomizationFormText = "layoutControlGroup39";
            this.layoutControlGroup39.GroupBordersVisible = false;
            this.layoutControlGroup39.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem47,
            this.layoutControlItem60,
            this.layoutControlItem11});
            this.layoutControlGroup39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup39.Name = "layoutControlGroup39";
            this.layoutControlGroup39.Size = new System.Drawing.Size(675, 44);
            this.layoutControlGroup39.Text = "layoutControlGroup39";
            this.layoutControlItem42.Control = this.dataTextEdit22;
            this.layoutControlItem42.CustomizationFormText = "Серия";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(69, 44);
            this.layoutControlItem42.Text = "Серия";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem42.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem42.TextToControlDistance = 5;
            this.layoutControlItem47.Control = this.dataTextEdit23;
            this.layoutControlItem47.CustomizationFormText = "Номер";
            this.layoutControlItem47.Location = new System.Drawing.Point(69, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(109, 44);
            this.layoutControlItem47.Text = "Номер";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem47.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem47.TextToControlDistance = 5;
            this.layoutControlItem60.Control = this.dataTextEdit24;
            this.layoutControlItem60.CustomizationFormText = "Кем выдано";
            this.layoutControlItem60.Location = new System.Drawing.Point(178, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(388, 44);
            this.layoutControlItem60.Text = "Кем выдано";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem60.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            this.layoutControlItem11.Control = this.currentDateEdit2;
            this.layoutControlItem11.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem11.Location = new System.Drawing.Point(566, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(109, 44);
            this.layoutControlItem11.Text = "Дата выдачи";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(92, 13);
            this.lcLicenseEducation.CustomizationFormText = "lcLicenseEducation";
            this.lcLicenseEducation.GroupBordersVisible = false;
            this.lcLicenseEducation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liPhotocopyEducationLicence,
            this.layoutControlItem91});
            this.lcLicenseEducation.Location = new System.Drawing.Point(0, 118);
            this.lcLicenseEducation.Name = "lcLicenseEducation";
            this.lcLicenseEducation.Size = new System.Drawing.Size(741, 26);
            this.lcLicenseEducation.Text = "lcLicenseEducation";
            this.liPhotocopyEducationLicence.Control = this.imageControlEducationLicence;
            this.liPhotocopyEducationLicence.CustomizationFormText = "Сведения о лицензии образовательного учреждения";
            this.liPhotocopyEducationLicence.Location = new System.Drawing.Point(0, 0);
            this.liPhotocopyEducationLicence.MaxSize = new System.Drawing.Size(0, 26);
            this.liPhotocopyEducationLicence.MinSize = new System.Drawing.Size(303, 26);
            this.liPhotocopyEducationLicence.Name = "liPhotocopyEducationLicence";
            this.liPhotocopyEducationLicence.Size = new System.Drawing.Size(313, 26);
            this.liPhotocopyEducationLicence.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyEducationLicence.Text = "Сведения о лицензии образовательного учреждения";
            this.liPhotocopyEducationLicence.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyEducationLicence.TextSize = new System.Drawing.Size(272, 13);
            this.liPhotocopyEducationLicence.TextToControlDistance = 5;
            this.layoutControlItem91.Control = this.teEducationLicense;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem91";
            this.layoutControlItem91.Location = new System.Drawing.Point(313, 0);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem91.Text = "layoutControlItem91";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextToControlDistance = 0;
            this.layoutControlItem91.TextVisible = false;
            this.layoutControlItem91.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem177.Control = this.imageControl9;
            this.layoutControlItem177.CustomizationFormText = "Свидетельство о прохождении обучения";
            this.layoutControlItem177.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem177.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem177.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem177.Name = "layoutControlItem177";
            this.layoutControlItem177.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem177.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem177.Text = "Свидетельство о прохождении обучения";
            this.layoutControlItem177.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem177.TextSize = new System.Drawing.Size(211, 13);
            this.layoutControlItem177.TextToControlDistance = 5;
            this.layoutControlItem177.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem178.Control = this.imageControl10;
            this.layoutControlItem178.CustomizationFormText = "Документ, подтверждающий внесение платы за услугу (сборы)";
            this.layoutControlItem178.Location = new System.Drawing.Point(0, 456);
            this.layoutControlItem178.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem178.MinSize = new System.Drawing.Size(81, 26);
            this.layoutControlItem178.Name = "layoutControlItem178";
            this.layoutControlItem178.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem178.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem178.Text = "Документ, подтверждающий внесение платы за услугу (сборы)";
            this.layoutControlItem178.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem178.TextSize = new System.Drawing.Size(329, 13);
            this.layoutControlItem178.TextToControlDistance = 5;
            this.layoutControlItem178.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem179.Control = this.imageControl11;
            this.layoutControlItem179.CustomizationFormText = "Документ, подтверждающий внесение платы за услугу (госпошлина)";
            this.layoutControlItem179.Location = new System.Drawing.Point(0, 482);
            this.layoutControlItem179.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem179.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem179.Name = "layoutControlItem179";
            this.layoutControlItem179.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem179.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem179.Text = "Документ, подтверждающий внесение платы за услугу (госпошлина)";
            this.layoutControlItem179.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem179.TextSize = new System.Drawing.Size(358, 13);
            this.layoutControlItem179.TextToControlDistance = 5;
            this.layoutControlItem179.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 508);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem225.Control = this.imageControl13;
            this.layoutControlItem225.CustomizationFormText = "Согласие на ОПД";
            this.layoutControlItem225.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItem225.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem225.MinSize = new System.Drawing.Size(119, 26);
            this.layoutControlItem225.Name = "layoutControlItem225";
            this.layoutControlItem225.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem225.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem225.Text = "Согласие на ОПД";
            this.layoutControlItem225.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem225.TextSize = new System.Drawing.Size(88, 13);
            this.layoutControlItem225.TextToControlDistance = 5;
            this.layoutControlItem225.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem227.Control = this.imageControl14;
            this.layoutControlItem227.CustomizationFormText = "Заявление";
            this.layoutControlItem227.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItem227.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem227.MinSize = new System.Drawing.Size(85, 26);
            this.layoutControlItem227.Name = "layoutControlItem227";
            this.layoutControlItem227.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem227.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem227.Text = "Заявление";
            this.layoutControlItem227.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem227.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem227.TextToControlDistance = 5;
            this.layoutControlItem227.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem228.Control = this.imageControl15;
            this.layoutControlItem228.CustomizationFormText = "Перевод на русский язык паспорта, выданного в другом государстве";
            this.layoutControlItem228.Location = new System.Drawing.Point(0, 326);
            this.layoutControlItem228.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem228.MinSize = new System.Drawing.Size(389, 26);
            this.layoutControlItem228.Name = "layoutControlItem228";
            this.layoutControlItem228.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem228.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem228.Text = "Перевод на русский язык паспорта, выданного в другом государстве";
            this.layoutControlItem228.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem228.TextSize = new System.Drawing.Size(358, 13);
            this.layoutControlItem228.TextToControlDistance = 5;
            this.layoutControlItem228.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem229.Control = this.imageControl16;
            this.layoutControlItem229.CustomizationFormText = "Документ, подтверждающий изменение персональных данных";
            this.layoutControlItem229.Location = new System.Drawing.Point(0, 352);
            this.layoutControlItem229.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem229.MinSize = new System.Drawing.Size(356, 26);
            this.layoutControlItem229.Name = "layoutControlItem229";
            this.layoutControlItem229.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem229.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem229.Text = "Документ, подтверждающий изменение персональных данных";
            this.layoutControlItem229.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem229.TextSize = new System.Drawing.Size(325, 13);
            this.layoutControlItem229.TextToControlDistance = 5;
            this.layoutControlItem229.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem230.Control = this.imageControl17;
            this.layoutControlItem230.CustomizationFormText = "Две фотографии размером 3 х 4 см";
            this.layoutControlItem230.Location = new System.Drawing.Point(0, 378);
            this.layoutControlItem230.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem230.MinSize = new System.Drawing.Size(208, 26);
            this.layoutControlItem230.Name = "layoutControlItem230";
            this.layoutControlItem230.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem230.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        }
    }
}
