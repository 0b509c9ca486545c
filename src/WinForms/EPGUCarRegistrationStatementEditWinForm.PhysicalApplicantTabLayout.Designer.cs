namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm
    {
        private void InitializeComponentPart10()
        {
            this.layoutControlItem74.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem74.TextToControlDistance = 5;
            this.layoutControlGroup46.CustomizationFormText = "layoutControlGroup46";
            this.layoutControlGroup46.GroupBordersVisible = false;
            this.layoutControlGroup46.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup46.Name = "layoutControlGroup46";
            this.layoutControlGroup46.Size = new System.Drawing.Size(717, 1);
            this.layoutControlGroup46.Text = "layoutControlGroup46";
            this.layoutControlGroup65.CustomizationFormText = "layoutControlGroup65";
            this.layoutControlGroup65.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem352,
            this.layoutControlItem353,
            this.layoutControlItem354,
            this.layoutControlItem355,
            this.layoutControlGroup85});
            this.layoutControlGroup65.Location = new System.Drawing.Point(0, 291);
            this.layoutControlGroup65.Name = "layoutControlGroup65";
            this.layoutControlGroup65.Size = new System.Drawing.Size(717, 111);
            this.layoutControlGroup65.Text = "Документ, подтверждающий полномочия";
            this.layoutControlGroup65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem352
            // 
            this.layoutControlItem352.Control = this.dataTextEdit96;
            this.layoutControlItem352.CustomizationFormText = "Тип";
            this.layoutControlItem352.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem352.Name = "layoutControlItem352";
            this.layoutControlItem352.Size = new System.Drawing.Size(269, 44);
            this.layoutControlItem352.Text = "Тип";
            this.layoutControlItem352.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem352.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem352.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem352.TextToControlDistance = 5;
            // 
            // layoutControlItem353
            // 
            this.layoutControlItem353.Control = this.dataTextEdit104;
            this.layoutControlItem353.CustomizationFormText = "Номер";
            this.layoutControlItem353.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem353.Name = "layoutControlItem353";
            this.layoutControlItem353.Size = new System.Drawing.Size(232, 44);
            this.layoutControlItem353.Text = "Номер";
            this.layoutControlItem353.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem353.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem353.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem353.TextToControlDistance = 5;
            // 
            // layoutControlItem354
            // 
            this.layoutControlItem354.Control = this.currentDateEdit38;
            this.layoutControlItem354.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem354.Location = new System.Drawing.Point(501, 0);
            this.layoutControlItem354.Name = "layoutControlItem354";
            this.layoutControlItem354.Size = new System.Drawing.Size(163, 44);
            this.layoutControlItem354.Text = "Дата выдачи";
            this.layoutControlItem354.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem354.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem354.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem354.TextToControlDistance = 5;
            // 
            // layoutControlItem355
            // 
            this.layoutControlItem355.Control = this.imageControl15;
            this.layoutControlItem355.CustomizationFormText = " ";
            this.layoutControlItem355.Location = new System.Drawing.Point(664, 0);
            this.layoutControlItem355.Name = "layoutControlItem355";
            this.layoutControlItem355.Size = new System.Drawing.Size(29, 44);
            this.layoutControlItem355.Text = " ";
            this.layoutControlItem355.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem355.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem355.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem355.TextToControlDistance = 5;
            // 
            // layoutControlGroup85
            // 
            this.layoutControlGroup85.CustomizationFormText = "layoutControlGroup85";
            this.layoutControlGroup85.GroupBordersVisible = false;
            this.layoutControlGroup85.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem399,
            this.layoutControlItem400});
            this.layoutControlGroup85.Location = new System.Drawing.Point(0, 44);
            this.layoutControlGroup85.Name = "layoutControlGroup85";
            this.layoutControlGroup85.Size = new System.Drawing.Size(693, 24);
            this.layoutControlGroup85.Text = "layoutControlGroup85";
            this.layoutControlGroup85.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem399
            // 
            this.layoutControlItem399.Control = this.dataTextEdit143;
            this.layoutControlItem399.CustomizationFormText = "Кем выдан";
            this.layoutControlItem399.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem399.Name = "layoutControlItem399";
            this.layoutControlItem399.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem399.Text = "Кем выдан";
            this.layoutControlItem399.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem399.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem399.TextToControlDistance = 5;
            // 
            // layoutControlItem400
            // 
            this.layoutControlItem400.Control = this.currentDateEdit44;
            this.layoutControlItem400.CustomizationFormText = "Срок действия";
            this.layoutControlItem400.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem400.Name = "layoutControlItem400";
            this.layoutControlItem400.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem400.Text = "Срок действия";
            this.layoutControlItem400.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem400.TextSize = new System.Drawing.Size(76, 13);
            this.layoutControlItem400.TextToControlDistance = 5;
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.CustomizationFormText = "layoutControlGroup19";
            this.layoutControlGroup19.GroupBordersVisible = false;
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem238,
            this.layoutControlItem302,
            this.layoutControlGroup71,
            this.lcgContactEmpowered});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Size = new System.Drawing.Size(717, 72);
            this.layoutControlGroup19.Text = "layoutControlGroup19";
            // 
            // layoutControlItem238
            // 
            this.layoutControlItem238.Control = this.addressControl5;
            this.layoutControlItem238.CustomizationFormText = "Адрес";
            this.layoutControlItem238.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem238.Name = "layoutControlItem238";
            this.layoutControlItem238.Size = new System.Drawing.Size(611, 24);
            this.layoutControlItem238.Text = "Адрес";
            this.layoutControlItem238.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem238.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem238.TextToControlDistance = 5;
            // 
            // layoutControlItem302
            // 
            this.layoutControlItem302.Control = this.dataComboBoxEdit2;
            this.layoutControlItem302.CustomizationFormText = "Пол";
            this.layoutControlItem302.Location = new System.Drawing.Point(611, 24);
            this.layoutControlItem302.Name = "layoutControlItem302";
            this.layoutControlItem302.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItem302.Text = "Пол";
            this.layoutControlItem302.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem302.TextSize = new System.Drawing.Size(25, 20);
            this.layoutControlItem302.TextToControlDistance = 5;
            // 
            // layoutControlGroup71
            // 
            this.layoutControlGroup71.CustomizationFormText = "layoutControlGroup71";
            this.layoutControlGroup71.GroupBordersVisible = false;
            this.layoutControlGroup71.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem303,
            this.layoutControlItem350});
            this.layoutControlGroup71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup71.Name = "layoutControlGroup71";
            this.layoutControlGroup71.Size = new System.Drawing.Size(717, 24);
            this.layoutControlGroup71.Text = "layoutControlGroup71";
            // 
            // layoutControlItem303
            // 
            this.layoutControlItem303.Control = this.snilsEdit2;
            this.layoutControlItem303.CustomizationFormText = "СНИЛС";
            this.layoutControlItem303.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem303.Name = "layoutControlItem303";
            this.layoutControlItem303.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem303.Text = "СНИЛС";
            this.layoutControlItem303.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem303.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem303.TextToControlDistance = 5;
            // 
            // layoutControlItem350
            // 
            this.layoutControlItem350.Control = this.birthplaceControl2;
            this.layoutControlItem350.CustomizationFormText = "Место рождения";
            this.layoutControlItem350.Location = new System.Drawing.Point(211, 0);
            this.layoutControlItem350.Name = "layoutControlItem350";
            this.layoutControlItem350.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItem350.Text = "Место рождения";
            this.layoutControlItem350.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lcgContactEmpowered
            // 
            this.lcgContactEmpowered.CustomizationFormText = "lcgContactEmpowered";
            this.lcgContactEmpowered.GroupBordersVisible = false;
            this.lcgContactEmpowered.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem239,
            this.layoutControlItem305});
            this.lcgContactEmpowered.Location = new System.Drawing.Point(0, 48);
            this.lcgContactEmpowered.Name = "lcgContactEmpowered";
            this.lcgContactEmpowered.Size = new System.Drawing.Size(717, 24);
            this.lcgContactEmpowered.Text = "lcgContactEmpowered";
            // 
            // layoutControlItem239
            // 
            this.layoutControlItem239.Control = this.dataTextEdit64;
            this.layoutControlItem239.CustomizationFormText = "Телефон";
            this.layoutControlItem239.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem239.Name = "layoutControlItem239";
            this.layoutControlItem239.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem239.Text = "Телефон";
            this.layoutControlItem239.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem239.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem239.TextToControlDistance = 5;
            // 
            // layoutControlItem305
            // 
            this.layoutControlItem305.Control = this.dataTextEdit88;
            this.layoutControlItem305.CustomizationFormText = "Эл. почта";
            this.layoutControlItem305.Location = new System.Drawing.Point(347, 0);
            this.layoutControlItem305.Name = "layoutControlItem305";
            this.layoutControlItem305.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem305.Text = "Эл. почта";
            this.layoutControlItem305.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem305.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem305.TextToControlDistance = 5;
            // 
            // layoutControlGroup76
            // 
            this.layoutControlGroup76.CustomizationFormText = "Доверенность";
            this.layoutControlGroup76.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem318,
            this.layoutControlItem319,
            this.layoutControlItem321,
            this.layoutControlItem324});
            this.layoutControlGroup76.Location = new System.Drawing.Point(0, 204);
            this.layoutControlGroup76.Name = "layoutControlGroup76";
            this.layoutControlGroup76.Size = new System.Drawing.Size(717, 87);
            this.layoutControlGroup76.Text = "Доверенность";
            this.layoutControlGroup76.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem318
            // 
            this.layoutControlItem318.Control = this.dataTextEdit118;
            this.layoutControlItem318.CustomizationFormText = "Номер";
            this.layoutControlItem318.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem318.Name = "layoutControlItem318";
            this.layoutControlItem318.Size = new System.Drawing.Size(269, 44);
            this.layoutControlItem318.Text = "Номер";
            this.layoutControlItem318.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem318.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem319
            // 
            this.layoutControlItem319.Control = this.dataTextEdit119;
            this.layoutControlItem319.CustomizationFormText = "Кем выдан";
            this.layoutControlItem319.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem319.Name = "layoutControlItem319";
            this.layoutControlItem319.Size = new System.Drawing.Size(232, 44);
            this.layoutControlItem319.Text = "Кем выдана";
            this.layoutControlItem319.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem319.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem321
            // 
            this.layoutControlItem321.Control = this.currentDateEdit40;
            this.layoutControlItem321.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem321.Location = new System.Drawing.Point(501, 0);
            this.layoutControlItem321.MaxSize = new System.Drawing.Size(166, 44);
            this.layoutControlItem321.MinSize = new System.Drawing.Size(166, 44);
            this.layoutControlItem321.Name = "layoutControlItem321";
            this.layoutControlItem321.Size = new System.Drawing.Size(166, 44);
            this.layoutControlItem321.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem321.Text = "Дата выдачи";
            this.layoutControlItem321.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem321.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem324
            // 
            this.layoutControlItem324.Control = this.imageControl36;
            this.layoutControlItem324.CustomizationFormText = " ";
            this.layoutControlItem324.Location = new System.Drawing.Point(667, 0);
            this.layoutControlItem324.Name = "layoutControlItem324";
            this.layoutControlItem324.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem324.Text = " ";
            this.layoutControlItem324.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem324.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem324.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem324.TextToControlDistance = 5;
            // 
            // liPhotocopyPersonalData
            // 
            this.liPhotocopyPersonalData.Control = this.imageControlPersonalData1;
            this.liPhotocopyPersonalData.CustomizationFormText = "Согласие на обработку персональных данных";
            this.liPhotocopyPersonalData.Location = new System.Drawing.Point(0, 431);
            this.liPhotocopyPersonalData.MaxSize = new System.Drawing.Size(0, 26);
            this.liPhotocopyPersonalData.MinSize = new System.Drawing.Size(268, 26);
            this.liPhotocopyPersonalData.Name = "liPhotocopyPersonalData";
            this.liPhotocopyPersonalData.Size = new System.Drawing.Size(741, 26);
            this.liPhotocopyPersonalData.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyPersonalData.Text = "Согласие на обработку персональных данных";
            this.liPhotocopyPersonalData.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyPersonalData.TextSize = new System.Drawing.Size(237, 13);
            this.liPhotocopyPersonalData.TextToControlDistance = 5;
            // 
            // layoutControlItemActivityTypeFL
            // 
            this.layoutControlItemActivityTypeFL.Control = this.dataLookUpEdit2;
            this.layoutControlItemActivityTypeFL.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItemActivityTypeFL.Location = new System.Drawing.Point(248, 0);
            this.layoutControlItemActivityTypeFL.Name = "layoutControlItemActivityTypeFL";
            this.layoutControlItemActivityTypeFL.Size = new System.Drawing.Size(447, 24);
            this.layoutControlItemActivityTypeFL.Text = "Вид деятельности";
            this.layoutControlItemActivityTypeFL.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dataLookUpEdit3;
            this.layoutControlItem12.CustomizationFormText = "Гражданство";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(441, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Гражданство";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.birthplaceControl1;
            this.layoutControlItem15.CustomizationFormText = "Место рождения";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem15.Text = "Место рождения";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.addressControl1;
            this.layoutControlItem16.CustomizationFormText = "Место жительства";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem16.Text = "Место жительства";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.innEdit1;
            this.layoutControlItem54.CustomizationFormText = "ИНН";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(228, 24);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(228, 24);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "ИНН";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ogrnEdit1;
            this.layoutControlItem29.CustomizationFormText = "ОГРН";
            this.layoutControlItem29.Location = new System.Drawing.Point(228, 72);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(149, 24);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(149, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(149, 24);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "ОГРНИП";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.autoCompleteEdit1;
            this.layoutControlItem65.CustomizationFormText = "Фамилия";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem65.Text = "Фамилия";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.autoCompleteEdit2;
            this.layoutControlItem66.CustomizationFormText = "Имя";
            this.layoutControlItem66.Location = new System.Drawing.Point(248, 48);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem66.Text = "Имя";
            this.layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem66.TextToControlDistance = 5;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.autoCompleteEdit3;
            this.layoutControlItem73.CustomizationFormText = "Отчество";
            this.layoutControlItem73.Location = new System.Drawing.Point(445, 48);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem73.Text = "Отчество";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.dataTextEdit1;
            this.layoutControlItem26.CustomizationFormText = "Телефон";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem26.Text = "Телефон";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.dataTextEdit2;
            this.layoutControlItem27.CustomizationFormText = "Эл. почта";
            this.layoutControlItem27.Location = new System.Drawing.Point(370, 192);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(371, 24);
            this.layoutControlItem27.Text = "Эл. почта";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.dataLookUpEdit9;
            this.layoutControlItem57.CustomizationFormText = "Группа";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem57.Text = "Группа";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(100, 13);
            // 
            // liPhotocopyFssp
            // 
            this.liPhotocopyFssp.Control = this.imageControlFSSP;
            this.liPhotocopyFssp.CustomizationFormText = "Постановление судебного пристава-исполнителя о снятии ограничений";
            this.liPhotocopyFssp.Location = new System.Drawing.Point(0, 405);
            this.liPhotocopyFssp.MaxSize = new System.Drawing.Size(0, 26);
            this.liPhotocopyFssp.MinSize = new System.Drawing.Size(399, 26);
            this.liPhotocopyFssp.Name = "liPhotocopyFssp";
            this.liPhotocopyFssp.Size = new System.Drawing.Size(741, 26);
            this.liPhotocopyFssp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyFssp.Text = "Постановление судебного пристава-исполнителя о снятии ограничений";
            this.liPhotocopyFssp.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopyFssp.TextSize = new System.Drawing.Size(368, 13);
            this.liPhotocopyFssp.TextToControlDistance = 5;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.btnAddExisting;
            this.layoutControlItem108.CustomizationFormText = "layoutControlItem108";
            this.layoutControlItem108.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem108.MaxSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem108.MinSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(46, 72);
            this.layoutControlItem108.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem108.Text = "layoutControlItem108";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextToControlDistance = 0;
            this.layoutControlItem108.TextVisible = false;
            // 
            // layoutControlItem236
            // 
            this.layoutControlItem236.Control = this.btnShowPerson;
            this.layoutControlItem236.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem236.CustomizationFormText = "layoutControlItem236";
            this.layoutControlItem236.Location = new System.Drawing.Point(695, 72);
            this.layoutControlItem236.MaxSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem236.MinSize = new System.Drawing.Size(46, 48);
            this.layoutControlItem236.Name = "layoutControlItem236";
            this.layoutControlItem236.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem236.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem236.Text = "layoutControlItem236";
            this.layoutControlItem236.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem236.TextToControlDistance = 0;
            this.layoutControlItem236.TextVisible = false;
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.snilsEdit1;
            this.layoutControlItem120.CustomizationFormText = "СНИЛС";
            this.layoutControlItem120.Location = new System.Drawing.Point(441, 96);
            this.layoutControlItem120.MaxSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem120.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem120.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem120.Text = "СНИЛС";
            this.layoutControlItem120.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem120.TextSize = new System.Drawing.Size(35, 13);
            this.layoutControlItem120.TextToControlDistance = 5;
            // 
            // layoutControlGroup43
            // 
            this.layoutControlGroup43.CustomizationFormText = "Представитель ЮЛ";
            this.layoutControlGroup43.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem261,
            this.layoutControlItem262,
            this.layoutControlItem263,
            this.layoutControlItem264,
            this.layoutControlItem265,
            this.layoutControlGroup44});
            this.layoutControlGroup43.Location = new System.Drawing.Point(0, 1119);
            this.layoutControlGroup43.Name = "layoutControlGroup43";
            this.layoutControlGroup43.Size = new System.Drawing.Size(741, 321);
            this.layoutControlGroup43.Text = "Представитель ЮЛ";
            // 
            // layoutControlItem261
            // 
            this.layoutControlItem261.Control = this.dataTextEdit76;
            this.layoutControlItem261.CustomizationFormText = "Наименование";
            this.layoutControlItem261.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem261.Name = "layoutControlItem261";
            this.layoutControlItem261.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem261.Text = "Наименование";
            this.layoutControlItem261.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem261.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem261.TextToControlDistance = 5;
            // 
            // layoutControlItem262
            // 
            this.layoutControlItem262.Control = this.addressControl7;
            this.layoutControlItem262.CustomizationFormText = "Адрес";
            this.layoutControlItem262.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem262.Name = "layoutControlItem262";
            this.layoutControlItem262.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem262.Text = "Адрес";
            this.layoutControlItem262.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem262.TextSize = new System.Drawing.Size(73, 20);
            this.layoutControlItem262.TextToControlDistance = 5;
            // 
            // layoutControlItem263
            // 
            this.layoutControlItem263.Control = this.dataTextEdit77;
            this.layoutControlItem263.CustomizationFormText = "Телефон";
            this.layoutControlItem263.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem263.Name = "layoutControlItem263";
            this.layoutControlItem263.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem263.Text = "Телефон";
            this.layoutControlItem263.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem263.TextSize = new System.Drawing.Size(73, 20);
            this.layoutControlItem263.TextToControlDistance = 5;
            // 
            // layoutControlItem264
            // 
            this.layoutControlItem264.Control = this.dataTextEdit78;
            this.layoutControlItem264.CustomizationFormText = "Факс";
            this.layoutControlItem264.Location = new System.Drawing.Point(242, 48);
            this.layoutControlItem264.Name = "layoutControlItem264";
            this.layoutControlItem264.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem264.Text = "Факс";
            this.layoutControlItem264.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem264.TextSize = new System.Drawing.Size(25, 13);
            this.layoutControlItem264.TextToControlDistance = 5;
            // 
            // layoutControlItem265
            // 
            this.layoutControlItem265.Control = this.dataTextEdit79;
            this.layoutControlItem265.CustomizationFormText = "Эл. почта";
            this.layoutControlItem265.Location = new System.Drawing.Point(461, 48);
            this.layoutControlItem265.Name = "layoutControlItem265";
            this.layoutControlItem265.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem265.Text = "Эл. почта";
            this.layoutControlItem265.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem265.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem265.TextToControlDistance = 5;
            // 
            // layoutControlGroup44
            // 
            this.layoutControlGroup44.CustomizationFormText = "Представитель";
            this.layoutControlGroup44.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem266,
            this.layoutControlItem267,
            this.layoutControlItem268,
            this.layoutControlItem269,
            this.layoutControlItem270,
            this.layoutControlItem271,
            this.layoutControlGroup45,
            this.layoutControlItem277});
            this.layoutControlGroup44.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup44.Name = "layoutControlGroup44";
            this.layoutControlGroup44.Size = new System.Drawing.Size(717, 206);
            this.layoutControlGroup44.Text = "Представитель";
            // 
            // layoutControlItem266
            // 
            this.layoutControlItem266.Control = this.autoCompleteEdit16;
            this.layoutControlItem266.CustomizationFormText = "Фамилия";
            this.layoutControlItem266.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem266.Name = "layoutControlItem266";
            this.layoutControlItem266.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem266.Text = "Фамилия";
            this.layoutControlItem266.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem266.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem266.TextToControlDistance = 5;
            // 
            // layoutControlItem267
            // 
            this.layoutControlItem267.Control = this.autoCompleteEdit21;
            this.layoutControlItem267.CustomizationFormText = "Имя";
            this.layoutControlItem267.Location = new System.Drawing.Point(177, 0);
            this.layoutControlItem267.Name = "layoutControlItem267";
            this.layoutControlItem267.Size = new System.Drawing.Size(147, 24);
            this.layoutControlItem267.Text = "Имя";
            this.layoutControlItem267.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem267.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem267.TextToControlDistance = 5;
            // 
            // layoutControlItem268
            // 
            this.layoutControlItem268.Control = this.autoCompleteEdit22;
            this.layoutControlItem268.CustomizationFormText = "Отчество";
            this.layoutControlItem268.Location = new System.Drawing.Point(324, 0);
            this.layoutControlItem268.Name = "layoutControlItem268";
            this.layoutControlItem268.Size = new System.Drawing.Size(171, 24);
            this.layoutControlItem268.Text = "Отчество";
            this.layoutControlItem268.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem268.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem268.TextToControlDistance = 5;
            // 
            // layoutControlItem269
            // 
            this.layoutControlItem269.Control = this.currentDateEdit33;
            this.layoutControlItem269.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem269.Location = new System.Drawing.Point(495, 0);
            this.layoutControlItem269.Name = "layoutControlItem269";
            this.layoutControlItem269.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem269.Text = "Дата рожд.";
            this.layoutControlItem269.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem269.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem269.TextToControlDistance = 5;
            // 
            // layoutControlItem270
            // 
            this.layoutControlItem270.Control = this.addressControl10;
            this.layoutControlItem270.CustomizationFormText = "Адрес";
            this.layoutControlItem270.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem270.Name = "layoutControlItem270";
            this.layoutControlItem270.Size = new System.Drawing.Size(495, 24);
            this.layoutControlItem270.Text = "Адрес";
            this.layoutControlItem270.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem270.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem270.TextToControlDistance = 5;
            // 
            // layoutControlItem271
            // 
            this.layoutControlItem271.Control = this.dataTextEdit80;
            this.layoutControlItem271.CustomizationFormText = "Телефон";
            this.layoutControlItem271.Location = new System.Drawing.Point(495, 24);
            this.layoutControlItem271.Name = "layoutControlItem271";
            this.layoutControlItem271.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem271.Text = "Телефон";
            this.layoutControlItem271.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem271.TextSize = new System.Drawing.Size(60, 20);
            this.layoutControlItem271.TextToControlDistance = 5;
            // 
            // layoutControlGroup45
            // 
            this.layoutControlGroup45.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup45.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem272,
            this.layoutControlItem273,
            this.layoutControlItem274,
            this.layoutControlItem275});
            this.layoutControlGroup45.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup45.Name = "layoutControlGroup45";
            this.layoutControlGroup45.Size = new System.Drawing.Size(693, 91);
            this.layoutControlGroup45.Text = "Удостоверение личности";
            // 
            // layoutControlItem272
            // 
            this.layoutControlItem272.Control = this.dataLookUpEdit11;
            this.layoutControlItem272.CustomizationFormText = "Тип";
            this.layoutControlItem272.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem272.Name = "layoutControlItem272";
            this.layoutControlItem272.Size = new System.Drawing.Size(453, 24);
            this.layoutControlItem272.Text = "Тип";
            this.layoutControlItem272.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem272.TextSize = new System.Drawing.Size(55, 20);
            this.layoutControlItem272.TextToControlDistance = 5;
            // 
            // layoutControlItem273
            // 
            this.layoutControlItem273.Control = this.dataTextEdit81;
            this.layoutControlItem273.CustomizationFormText = "Номер";
            this.layoutControlItem273.Location = new System.Drawing.Point(453, 0);
            this.layoutControlItem273.Name = "layoutControlItem273";
            this.layoutControlItem273.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem273.Text = "Номер";
            this.layoutControlItem273.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem273.TextSize = new System.Drawing.Size(68, 20);
            this.layoutControlItem273.TextToControlDistance = 5;
            // 
            // layoutControlItem274
            // 
            this.layoutControlItem274.Control = this.autoCompleteEdit23;
            this.layoutControlItem274.CustomizationFormText = "Кем выдан";
            this.layoutControlItem274.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem274.Name = "layoutControlItem274";
            this.layoutControlItem274.Size = new System.Drawing.Size(453, 24);
            this.layoutControlItem274.Text = "Кем выдан";
            this.layoutControlItem274.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem274.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem274.TextToControlDistance = 5;
            // 
            // layoutControlItem275
            // 
            this.layoutControlItem275.Control = this.currentDateEdit34;
            this.layoutControlItem275.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem275.Location = new System.Drawing.Point(453, 24);
            this.layoutControlItem275.Name = "layoutControlItem275";
            this.layoutControlItem275.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem275.Text = "Дата выдачи";
            this.layoutControlItem275.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem275.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem275.TextToControlDistance = 5;
            // 
            // layoutControlItem277
            // 
            this.layoutControlItem277.Control = this.dataTextEdit82;
            this.layoutControlItem277.CustomizationFormText = "Должность";
            this.layoutControlItem277.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem277.Name = "layoutControlItem277";
            this.layoutControlItem277.Size = new System.Drawing.Size(693, 24);
            this.layoutControlItem277.Text = "Должность";
            this.layoutControlItem277.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem277.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem277.TextToControlDistance = 5;
            // 
            // layoutControlItem286
            // 
            this.layoutControlItem286.Control = this.dataTextEdit85;
            this.layoutControlItem286.CustomizationFormText = "Тип заявителя";
            this.layoutControlItem286.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem286.Name = "layoutControlItem286";
            this.layoutControlItem286.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem286.Text = "Тип заявителя";
            this.layoutControlItem286.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItemPhysicalAddressFact
            // 
            this.layoutControlItemPhysicalAddressFact.Control = this.addressControl11;
            this.layoutControlItemPhysicalAddressFact.CustomizationFormText = "Фактический адрес";
            this.layoutControlItemPhysicalAddressFact.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemPhysicalAddressFact.Name = "layoutControlItemPhysicalAddressFact";
            this.layoutControlItemPhysicalAddressFact.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItemPhysicalAddressFact.Text = "Фактический адрес";
            this.layoutControlItemPhysicalAddressFact.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem301
            // 
            this.layoutControlItem301.Control = this.cbSex;
            this.layoutControlItem301.CustomizationFormText = "Пол";
            this.layoutControlItem301.Location = new System.Drawing.Point(377, 72);
            this.layoutControlItem301.MaxSize = new System.Drawing.Size(98, 24);
            this.layoutControlItem301.MinSize = new System.Drawing.Size(98, 24);
            this.layoutControlItem301.Name = "layoutControlItem301";
            this.layoutControlItem301.Size = new System.Drawing.Size(98, 24);
            this.layoutControlItem301.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem301.Text = "Пол";
            this.layoutControlItem301.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem301.TextSize = new System.Drawing.Size(25, 20);
            this.layoutControlItem301.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 483);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
        }
    }
}
