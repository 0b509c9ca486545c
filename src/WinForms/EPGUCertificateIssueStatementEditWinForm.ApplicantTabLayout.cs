/*
 * Places the applicant's fields, identity document group and a hidden representative group in the
 * root layout group, then begins filling the information tab's layout control.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm : FakeEPGUCertificateIssueStatementEditWinForm, IEPGUCertificateIssueStatementEditView
    {
        /// <summary>
        /// Each item's location is relative to its parent group, so layoutControlItem46 at (566,24)
        /// sits inside layoutControlGroup9 at (0,368).
        /// </summary>
        private void InitializeComponentPart4()
        {
            layoutControlGroup5.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlGroup9, layoutControlItem31, emptySpaceItem2,
                layoutControlItem24, layoutControlItem25, layoutControlItem78,
                layoutControlItem26, liOgrnip, layoutControlItem28,
                layoutControlItem29, layoutControlItem30, layoutControlItem5,
                layoutControlItem32, layoutControlItem4, layoutControlItem93,
                liPhotocopyPersonalData1, layoutControlItem138, layoutControlGroup22,
                layoutControlItem143, layoutControlItem151, layoutControlItem174,
                layoutControlItem176, groupActivityAndGroup, layoutControlItem224,
                emptySpaceItem12, layoutControlGroup40, emptySpaceItem18,
                layoutControlItem237, layoutControlItem239
            });

            layoutControlGroup5.Location = new System.Drawing.Point(0, -233);
            layoutControlGroup5.Name = "Root";
            layoutControlGroup5.Size = new System.Drawing.Size(761, 745);
            layoutControlGroup5.Text = "Root";
            layoutControlGroup5.TextVisible = false;

            layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
            layoutControlGroup9.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem46, liPhotocopyIdentityDocument, layoutControlItem33,
                layoutControlItem34, layoutControlItem43, layoutControlItem127, 
                layoutControlItem175
            });
            layoutControlGroup9.Location = new System.Drawing.Point(0, 368);
            layoutControlGroup9.Name = "layoutControlGroup9";
            layoutControlGroup9.Size = new System.Drawing.Size(741, 137);
            layoutControlGroup9.Text = "Удостоверение личности";

            layoutControlItem46.Control = currentDateEdit3;
            layoutControlItem46.CustomizationFormText = "Дата выдачи";
            layoutControlItem46.Location = new System.Drawing.Point(566, 24);
            layoutControlItem46.Name = "layoutControlItem46";
            layoutControlItem46.Size = new System.Drawing.Size(125, 44);
            layoutControlItem46.Text = "Дата выдачи";
            layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);

            liPhotocopyIdentityDocument.Control = imageControlIdentityDocument;
            liPhotocopyIdentityDocument.CustomizationFormText = " ";
            liPhotocopyIdentityDocument.Location = new System.Drawing.Point(691, 24);
            liPhotocopyIdentityDocument.Name = "liPhotocopyIdentityDocument";
            liPhotocopyIdentityDocument.Size = new System.Drawing.Size(26, 44);
            liPhotocopyIdentityDocument.Text = " ";
            liPhotocopyIdentityDocument.TextAlignMode = TextAlignModeItem.AutoSize;
            liPhotocopyIdentityDocument.TextLocation = DevExpress.Utils.Locations.Top;
            liPhotocopyIdentityDocument.TextSize = new System.Drawing.Size(3, 13);
            liPhotocopyIdentityDocument.TextToControlDistance = 5;

            layoutControlItem33.Control = dataLookUpEdit6;
            layoutControlItem33.CustomizationFormText = "Тип";
            layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new System.Drawing.Size(717, 24);
            layoutControlItem33.Text = "Тип";
            layoutControlItem33.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem33.TextSize = new System.Drawing.Size(18, 13);
            layoutControlItem33.TextToControlDistance = 5;

            layoutControlItem34.Control = dataTextEdit6;
            layoutControlItem34.CustomizationFormText = "Номер";
            layoutControlItem34.Location = new System.Drawing.Point(0, 24);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Size = new System.Drawing.Size(152, 44);
            layoutControlItem34.Text = "Номер";
            layoutControlItem34.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem34.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem34.TextToControlDistance = 5;

            layoutControlItem43.Control = autoCompleteEdit4;
            layoutControlItem43.CustomizationFormText = "Кем выдан";
            layoutControlItem43.Location = new System.Drawing.Point(152, 24);
            layoutControlItem43.Name = "layoutControlItem43";
            layoutControlItem43.Size = new System.Drawing.Size(307, 44);
            layoutControlItem43.Text = "Кем выдан";
            layoutControlItem43.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem43.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem43.TextSize = new System.Drawing.Size(55, 13);
            layoutControlItem43.TextToControlDistance = 5;

            layoutControlItem127.Control = imageControl5;
            layoutControlItem127.CustomizationFormText = "Личные фото";
            layoutControlItem127.Location = new System.Drawing.Point(0, 68);
            layoutControlItem127.MaxSize = new System.Drawing.Size(0, 26);
            layoutControlItem127.MinSize = new System.Drawing.Size(99, 26);
            layoutControlItem127.Name = "layoutControlItem127";
            layoutControlItem127.Size = new System.Drawing.Size(717, 26);
            layoutControlItem127.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem127.Text = "Личные фото";
            layoutControlItem127.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem127.TextSize = new System.Drawing.Size(68, 13);
            layoutControlItem127.TextToControlDistance = 5;

            layoutControlItem175.Control = dataTextEdit91;
            layoutControlItem175.CustomizationFormText = "Код подразделения";
            layoutControlItem175.Location = new System.Drawing.Point(459, 24);
            layoutControlItem175.Name = "layoutControlItem175";
            layoutControlItem175.Size = new System.Drawing.Size(107, 44);
            layoutControlItem175.Text = "Код подразделения";
            layoutControlItem175.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem175.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem175.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem175.TextToControlDistance = 5;
            layoutControlItem175.Visibility = LayoutVisibility.Never;

            layoutControlItem31.Control = currentDateEdit9;
            layoutControlItem31.CustomizationFormText = "Дата рождения";
            layoutControlItem31.Location = new System.Drawing.Point(477, 48);
            layoutControlItem31.MaxSize = new System.Drawing.Size(218, 24);
            layoutControlItem31.MinSize = new System.Drawing.Size(218, 24);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(218, 24);
            layoutControlItem31.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem31.Text = "Дата рождения";
            layoutControlItem31.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem31.TextSize = new System.Drawing.Size(85, 13);
            layoutControlItem31.TextToControlDistance = 5;

            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 715);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(741, 10);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            layoutControlItem24.Control = autoCompleteEdit1;
            layoutControlItem24.CustomizationFormText = "Фамилия";
            layoutControlItem24.Location = new System.Drawing.Point(0, 24);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(259, 24);
            layoutControlItem24.Text = "Фамилия";
            layoutControlItem24.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem25.Control = autoCompleteEdit2;
            layoutControlItem25.CustomizationFormText = "Имя";
            layoutControlItem25.Location = new System.Drawing.Point(259, 24);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(205, 24);
            layoutControlItem25.Text = "Имя";
            layoutControlItem25.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem25.TextSize = new System.Drawing.Size(42, 20);
            layoutControlItem25.TextToControlDistance = 5;

            layoutControlItem78.Control = autoCompleteEdit3;
            layoutControlItem78.CustomizationFormText = "Отчество";
            layoutControlItem78.Location = new System.Drawing.Point(464, 24);
            layoutControlItem78.Name = "layoutControlItem78";
            layoutControlItem78.Size = new System.Drawing.Size(231, 24);
            layoutControlItem78.Text = "Отчество";
            layoutControlItem78.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem78.TextSize = new System.Drawing.Size(85, 20);
            layoutControlItem78.TextToControlDistance = 5;

            layoutControlItem26.Control = innEdit1;
            layoutControlItem26.CustomizationFormText = "ИНН";
            layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            layoutControlItem26.MaxSize = new System.Drawing.Size(259, 24);
            layoutControlItem26.MinSize = new System.Drawing.Size(259, 24);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(259, 24);
            layoutControlItem26.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem26.Text = "ИНН";
            layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);

            liOgrnip.Control = ogrnEdit1;
            liOgrnip.CustomizationFormText = "ОГРН";
            liOgrnip.Location = new System.Drawing.Point(259, 48);
            liOgrnip.MaxSize = new System.Drawing.Size(129, 24);
            liOgrnip.MinSize = new System.Drawing.Size(129, 24);
            liOgrnip.Name = "liOgrnip";
            liOgrnip.Size = new System.Drawing.Size(129, 24);
            liOgrnip.SizeConstraintsType = SizeConstraintsType.Custom;
            liOgrnip.Text = "ОГРНИП";
            liOgrnip.TextAlignMode = TextAlignModeItem.CustomSize;
            liOgrnip.TextSize = new System.Drawing.Size(42, 20);
            liOgrnip.TextToControlDistance = 5;

            layoutControlItem28.Control = dataLookUpEdit5;
            layoutControlItem28.CustomizationFormText = "Гражданство";
            layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            layoutControlItem28.MaxSize = new System.Drawing.Size(0, 24);
            layoutControlItem28.MinSize = new System.Drawing.Size(467, 24);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new System.Drawing.Size(467, 24);
            layoutControlItem28.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem28.Text = "Гражданство";
            layoutControlItem28.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem29.Control = birthplaceControl1;
            layoutControlItem29.CustomizationFormText = "Место рождения";
            layoutControlItem29.Location = new System.Drawing.Point(0, 96);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(741, 24);
            layoutControlItem29.Text = "Место рождения";
            layoutControlItem29.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem30.Control = addressControl1;
            layoutControlItem30.CustomizationFormText = "Место жительства";
            layoutControlItem30.Location = new System.Drawing.Point(0, 120);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Size = new System.Drawing.Size(741, 24);
            layoutControlItem30.Text = "Место жительства";
            layoutControlItem30.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem5.Control = dataTextEdit4;
            layoutControlItem5.CustomizationFormText = "Телефон";
            layoutControlItem5.Location = new System.Drawing.Point(0, 216);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(277, 24);
            layoutControlItem5.Text = "Телефон";
            layoutControlItem5.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem32.Control = dataTextEdit5;
            layoutControlItem32.CustomizationFormText = "Эл. почта";
            layoutControlItem32.Location = new System.Drawing.Point(277, 216);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(464, 24);
            layoutControlItem32.Text = "Эл. почта";
            layoutControlItem32.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem4.Control = snilsEdit2;
            layoutControlItem4.CustomizationFormText = "СНИЛС";
            layoutControlItem4.Location = new System.Drawing.Point(467, 72);
            layoutControlItem4.MaxSize = new System.Drawing.Size(218, 24);
            layoutControlItem4.MinSize = new System.Drawing.Size(218, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(218, 24);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.Text = "СНИЛС";
            layoutControlItem4.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(85, 20);
            layoutControlItem4.TextToControlDistance = 5;

            layoutControlItem93.Control = btnAddExisting;
            layoutControlItem93.CustomizationFormText = "layoutControlItem93";
            layoutControlItem93.Location = new System.Drawing.Point(695, 0);
            layoutControlItem93.MaxSize = new System.Drawing.Size(46, 48);
            layoutControlItem93.MinSize = new System.Drawing.Size(46, 48);
            layoutControlItem93.Name = "layoutControlItem93";
            layoutControlItem93.Size = new System.Drawing.Size(46, 48);
            layoutControlItem93.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem93.Text = "layoutControlItem93";
            layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem93.TextToControlDistance = 0;
            layoutControlItem93.TextVisible = false;

            liPhotocopyPersonalData1.Control = imageControlPersonalData1;
            liPhotocopyPersonalData1.CustomizationFormText = "Согласие на обработку персональных данных";
            liPhotocopyPersonalData1.Location = new System.Drawing.Point(0, 290);
            liPhotocopyPersonalData1.MaxSize = new System.Drawing.Size(0, 26);
            liPhotocopyPersonalData1.MinSize = new System.Drawing.Size(268, 26);
            liPhotocopyPersonalData1.Name = "liPhotocopyPersonalData1";
            liPhotocopyPersonalData1.Size = new System.Drawing.Size(741, 26);
            liPhotocopyPersonalData1.SizeConstraintsType = SizeConstraintsType.Custom;
            liPhotocopyPersonalData1.Text = "Согласие на обработку персональных данных";
            liPhotocopyPersonalData1.TextAlignMode = TextAlignModeItem.AutoSize;
            liPhotocopyPersonalData1.TextSize = new System.Drawing.Size(237, 13);
            liPhotocopyPersonalData1.TextToControlDistance = 5;

            layoutControlItem138.Control = btnShowPerson;
            layoutControlItem138.CustomizationFormText = "layoutControlItem138";
            layoutControlItem138.Location = new System.Drawing.Point(695, 48);
            layoutControlItem138.MaxSize = new System.Drawing.Size(46, 48);
            layoutControlItem138.MinSize = new System.Drawing.Size(46, 48);
            layoutControlItem138.Name = "layoutControlItem138";
            layoutControlItem138.Size = new System.Drawing.Size(46, 48);
            layoutControlItem138.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem138.Text = "layoutControlItem138";
            layoutControlItem138.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem138.TextToControlDistance = 0;
            layoutControlItem138.TextVisible = false;

            layoutControlGroup22.CustomizationFormText = "layoutControlGroup22";
            layoutControlGroup22.GroupBordersVisible = false;
            layoutControlGroup22.Items.AddRange(new BaseLayoutItem[]
            {
                liPhotocopyDeprivationInfo, layoutControlItem68
            });
            layoutControlGroup22.Location = new System.Drawing.Point(0, 264);
            layoutControlGroup22.Name = "layoutControlGroup22";
            layoutControlGroup22.Size = new System.Drawing.Size(741, 26);
            layoutControlGroup22.Text = "layoutControlGroup22";

            liPhotocopyDeprivationInfo.Control = imageControlDeprivationInfo;
            liPhotocopyDeprivationInfo.CustomizationFormText = "Сведения об отсутствии у заявителя лишения права управления самоходными машинами";
            liPhotocopyDeprivationInfo.Location = new System.Drawing.Point(0, 0);
            liPhotocopyDeprivationInfo.MaxSize = new System.Drawing.Size(0, 26);
            liPhotocopyDeprivationInfo.MinSize = new System.Drawing.Size(489, 26);
            liPhotocopyDeprivationInfo.Name = "liPhotocopyDeprivationInfo";
            liPhotocopyDeprivationInfo.Size = new System.Drawing.Size(489, 26);
            liPhotocopyDeprivationInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            liPhotocopyDeprivationInfo.Text =
                "Сведения об отсутствии у заявителя лишения права управления самоходными машинами";
            liPhotocopyDeprivationInfo.TextAlignMode = TextAlignModeItem.AutoSize;
            liPhotocopyDeprivationInfo.TextSize = new System.Drawing.Size(458, 13);
            liPhotocopyDeprivationInfo.TextToControlDistance = 5;

            layoutControlItem68.Control = teDeprivationInfo;
            layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            layoutControlItem68.Location = new System.Drawing.Point(489, 0);
            layoutControlItem68.Name = "layoutControlItem68";
            layoutControlItem68.Size = new System.Drawing.Size(252, 26);
            layoutControlItem68.Text = "layoutControlItem68";
            layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem68.TextToControlDistance = 0;
            layoutControlItem68.TextVisible = false;
            layoutControlItem68.Visibility = LayoutVisibility.Never;

            layoutControlItem143.Control = dataTextEdit54;
            layoutControlItem143.CustomizationFormText = "Тип заявителя";
            layoutControlItem143.Location = new System.Drawing.Point(0, 240);
            layoutControlItem143.Name = "layoutControlItem143";
            layoutControlItem143.Size = new System.Drawing.Size(741, 24);
            layoutControlItem143.Text = "Тип заявителя";
            layoutControlItem143.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem151.Control = addressControl11;
            layoutControlItem151.CustomizationFormText = "Фактический адрес";
            layoutControlItem151.Location = new System.Drawing.Point(0, 144);
            layoutControlItem151.Name = "layoutControlItem151";
            layoutControlItem151.Size = new System.Drawing.Size(741, 24);
            layoutControlItem151.Text = "Фактический адрес";
            layoutControlItem151.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem174.Control = cbSex;
            layoutControlItem174.CustomizationFormText = "Пол";
            layoutControlItem174.Location = new System.Drawing.Point(388, 48);
            layoutControlItem174.MaxSize = new System.Drawing.Size(79, 24);
            layoutControlItem174.MinSize = new System.Drawing.Size(79, 24);
            layoutControlItem174.Name = "layoutControlItem174";
            layoutControlItem174.Size = new System.Drawing.Size(79, 24);
            layoutControlItem174.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem174.Text = "Пол";
            layoutControlItem174.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem174.TextSize = new System.Drawing.Size(20, 20);
            layoutControlItem174.TextToControlDistance = 5;
            layoutControlItem174.Visibility = LayoutVisibility.Never;

            layoutControlItem176.Control = imageControl8;
            layoutControlItem176.CustomizationFormText = "Документ, подтверждающий регистрацию";
            layoutControlItem176.Location = new System.Drawing.Point(0, 316);
            layoutControlItem176.MaxSize = new System.Drawing.Size(0, 26);
            layoutControlItem176.MinSize = new System.Drawing.Size(252, 26);
            layoutControlItem176.Name = "layoutControlItem176";
            layoutControlItem176.Size = new System.Drawing.Size(741, 26);
            layoutControlItem176.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem176.Text = "Документ, подтверждающий регистрацию";
            layoutControlItem176.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem176.TextSize = new System.Drawing.Size(221, 13);
            layoutControlItem176.TextToControlDistance = 5;
            layoutControlItem176.Visibility = LayoutVisibility.Never;

            groupActivityAndGroup.CustomizationFormText = "layoutControlGroup35";
            groupActivityAndGroup.GroupBordersVisible = false;
            groupActivityAndGroup.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem12, layoutControlItem51
            });
            groupActivityAndGroup.Location = new System.Drawing.Point(0, 0);
            groupActivityAndGroup.Name = "groupActivityAndGroup";
            groupActivityAndGroup.Size = new System.Drawing.Size(695, 24);
            groupActivityAndGroup.Text = "groupActivityAndGroup";

            layoutControlItem12.Control = dataLookUpEdit3;
            layoutControlItem12.CustomizationFormText = "Группа";
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(293, 24);
            layoutControlItem12.Text = "Группа";
            layoutControlItem12.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem51.Control = dataLookUpEdit4;
            layoutControlItem51.CustomizationFormText = "Вид деятельности";
            layoutControlItem51.Location = new System.Drawing.Point(293, 0);
            layoutControlItem51.Name = "layoutControlItem51";
            layoutControlItem51.Size = new System.Drawing.Size(402, 24);
            layoutControlItem51.Text = "Вид деятельности";
            layoutControlItem51.TextSize = new System.Drawing.Size(100, 13);

            layoutControlItem224.Control = addressControl3;
            layoutControlItem224.CustomizationFormText = "Место работы";
            layoutControlItem224.Location = new System.Drawing.Point(0, 192);
            layoutControlItem224.Name = "layoutControlItem224";
            layoutControlItem224.Size = new System.Drawing.Size(741, 24);
            layoutControlItem224.Text = "Место работы";
            layoutControlItem224.TextSize = new System.Drawing.Size(100, 13);
            layoutControlItem224.Visibility = LayoutVisibility.Never;

            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            emptySpaceItem12.Location = new System.Drawing.Point(467, 48);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(10, 24);
            emptySpaceItem12.Text = "emptySpaceItem12";
            emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            emptySpaceItem12.Visibility = LayoutVisibility.Never;

            layoutControlGroup40.CustomizationFormText = "Представитель";
            layoutControlGroup40.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem137, layoutControlItem140, layoutControlItem152,
                layoutControlGroup41, layoutControlItem235, layoutControlItem236
            });
            layoutControlGroup40.Location = new System.Drawing.Point(0, 505);
            layoutControlGroup40.Name = "layoutControlGroup40";
            layoutControlGroup40.Size = new System.Drawing.Size(741, 210);
            layoutControlGroup40.Text = "Представитель";
            layoutControlGroup40.Visibility = LayoutVisibility.Never;

            layoutControlItem137.Control = autoCompleteEdit6;
            layoutControlItem137.CustomizationFormText = "Фамилия";
            layoutControlItem137.Location = new System.Drawing.Point(0, 0);
            layoutControlItem137.Name = "layoutControlItem137";
            layoutControlItem137.Size = new System.Drawing.Size(239, 24);
            layoutControlItem137.Text = "Фамилия";
            layoutControlItem137.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem137.TextSize = new System.Drawing.Size(44, 13);
            layoutControlItem137.TextToControlDistance = 5;

            layoutControlItem140.Control = autoCompleteEdit7;
            layoutControlItem140.CustomizationFormText = "Имя";
            layoutControlItem140.Location = new System.Drawing.Point(239, 0);
            layoutControlItem140.Name = "layoutControlItem140";
            layoutControlItem140.Size = new System.Drawing.Size(228, 24);
            layoutControlItem140.Text = "Имя";
            layoutControlItem140.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem140.TextSize = new System.Drawing.Size(19, 13);
            layoutControlItem140.TextToControlDistance = 5;

            layoutControlItem152.Control = autoCompleteEdit8;
            layoutControlItem152.CustomizationFormText = "Отчество";
            layoutControlItem152.Location = new System.Drawing.Point(467, 0);
            layoutControlItem152.Name = "layoutControlItem152";
            layoutControlItem152.Size = new System.Drawing.Size(250, 24);
            layoutControlItem152.Text = "Отчество";
            layoutControlItem152.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem152.TextSize = new System.Drawing.Size(49, 13);
            layoutControlItem152.TextToControlDistance = 5;

            layoutControlGroup41.CustomizationFormText = "Удостоверение личности";
            layoutControlGroup41.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem180, layoutControlItem221, layoutControlItem231,
                layoutControlItem232, layoutControlItem233, layoutControlItem234
            });
            layoutControlGroup41.Location = new System.Drawing.Point(0, 48);
            layoutControlGroup41.Name = "layoutControlGroup41";
            layoutControlGroup41.Size = new System.Drawing.Size(717, 119);
            layoutControlGroup41.Text = "Удостоверение личности";

            layoutControlItem180.Control = dataLookUpEdit7;
            layoutControlItem180.CustomizationFormText = "Тип";
            layoutControlItem180.Location = new System.Drawing.Point(0, 0);
            layoutControlItem180.Name = "layoutControlItem180";
            layoutControlItem180.Size = new System.Drawing.Size(332, 24);
            layoutControlItem180.Text = "Тип";
            layoutControlItem180.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem180.TextSize = new System.Drawing.Size(18, 13);
            layoutControlItem180.TextToControlDistance = 5;

            layoutControlItem221.Control = dataTextEdit56;
            layoutControlItem221.CustomizationFormText = "Номер";
            layoutControlItem221.Location = new System.Drawing.Point(332, 0);
            layoutControlItem221.Name = "layoutControlItem221";
            layoutControlItem221.Size = new System.Drawing.Size(361, 24);
            layoutControlItem221.Text = "Номер";
            layoutControlItem221.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem221.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem221.TextToControlDistance = 5;

            layoutControlItem231.Control = autoCompleteEdit9;
            layoutControlItem231.CustomizationFormText = "Кем выдан";
            layoutControlItem231.Location = new System.Drawing.Point(0, 24);
            layoutControlItem231.Name = "layoutControlItem231";
            layoutControlItem231.Size = new System.Drawing.Size(332, 26);
            layoutControlItem231.Text = "Кем выдан";
            layoutControlItem231.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem231.TextSize = new System.Drawing.Size(55, 13);
            layoutControlItem231.TextToControlDistance = 5;

            layoutControlItem232.Control = currentDateEdit22;
            layoutControlItem232.CustomizationFormText = "Дата выдачи";
            layoutControlItem232.Location = new System.Drawing.Point(332, 24);
            layoutControlItem232.Name = "layoutControlItem232";
            layoutControlItem232.Size = new System.Drawing.Size(335, 26);
            layoutControlItem232.Text = "Дата выдачи";
            layoutControlItem232.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem232.TextSize = new System.Drawing.Size(68, 13);
            layoutControlItem232.TextToControlDistance = 5;

            layoutControlItem233.Control = imageControlMortgageeEmpoweredIdentityDocument1;
            layoutControlItem233.CustomizationFormText = " ";
            layoutControlItem233.Location = new System.Drawing.Point(667, 24);
            layoutControlItem233.Name = "layoutControlItem233";
            layoutControlItem233.Size = new System.Drawing.Size(26, 26);
            layoutControlItem233.Text = " ";
            layoutControlItem233.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem233.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem233.TextToControlDistance = 0;
            layoutControlItem233.TextVisible = false;

            layoutControlItem234.Control = imageControl36;
            layoutControlItem234.CustomizationFormText = "Доверенность";
            layoutControlItem234.Location = new System.Drawing.Point(0, 50);
            layoutControlItem234.Name = "layoutControlItem234";
            layoutControlItem234.Size = new System.Drawing.Size(693, 26);
            layoutControlItem234.Text = "Доверенность";
            layoutControlItem234.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem234.TextSize = new System.Drawing.Size(73, 13);
            layoutControlItem234.TextToControlDistance = 5;

            layoutControlItem235.Control = dataTextEdit64;
            layoutControlItem235.CustomizationFormText = "Телефон";
            layoutControlItem235.Location = new System.Drawing.Point(0, 24);
            layoutControlItem235.Name = "layoutControlItem235";
            layoutControlItem235.Size = new System.Drawing.Size(361, 24);
            layoutControlItem235.Text = "Телефон";
            layoutControlItem235.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem235.TextSize = new System.Drawing.Size(44, 13);
            layoutControlItem235.TextToControlDistance = 5;

            layoutControlItem236.Control = dataTextEdit88;
            layoutControlItem236.CustomizationFormText = "Эл. почта";
            layoutControlItem236.Location = new System.Drawing.Point(361, 24);
            layoutControlItem236.Name = "layoutControlItem236";
            layoutControlItem236.Size = new System.Drawing.Size(356, 24);
            layoutControlItem236.Text = "Эл. почта";
            layoutControlItem236.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem236.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem236.TextToControlDistance = 5;

            emptySpaceItem18.AllowHotTrack = false;
            emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            emptySpaceItem18.Location = new System.Drawing.Point(685, 72);
            emptySpaceItem18.Name = "emptySpaceItem18";
            emptySpaceItem18.Size = new System.Drawing.Size(10, 24);
            emptySpaceItem18.Text = "emptySpaceItem18";
            emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            emptySpaceItem18.Visibility = LayoutVisibility.Never;

            layoutControlItem237.Control = imageControl43;
            layoutControlItem237.CustomizationFormText = "Прикрепленные документы";
            layoutControlItem237.Location = new System.Drawing.Point(0, 342);
            layoutControlItem237.MaxSize = new System.Drawing.Size(0, 26);
            layoutControlItem237.MinSize = new System.Drawing.Size(172, 26);
            layoutControlItem237.Name = "layoutControlItem237";
            layoutControlItem237.Size = new System.Drawing.Size(741, 26);
            layoutControlItem237.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem237.Text = "Прикрепленные документы";
            layoutControlItem237.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem237.TextSize = new System.Drawing.Size(141, 13);
            layoutControlItem237.TextToControlDistance = 5;
            layoutControlItem237.Visibility = LayoutVisibility.Never;

            layoutControlItem239.Control = dataTextEdit57;
            layoutControlItem239.CustomizationFormText = "Адрес временной регистрации";
            layoutControlItem239.Location = new System.Drawing.Point(0, 168);
            layoutControlItem239.Name = "layoutControlItem239";
            layoutControlItem239.Size = new System.Drawing.Size(741, 24);
            layoutControlItem239.Text = "Адрес временной регистрации";
            layoutControlItem239.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem239.TextSize = new System.Drawing.Size(155, 13);
            layoutControlItem239.TextToControlDistance = 5;
            layoutControlItem239.Visibility = LayoutVisibility.Never;

            xtraTabPage1.Controls.Add(layoutControl2);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(778, 512);
            xtraTabPage1.Text = "Информация";

            layoutControl2.Controls.Add(currentDateEdit20);
            layoutControl2.Controls.Add(dataTextEdit52);
            layoutControl2.Controls.Add(checkEdit48);
            layoutControl2.Controls.Add(checkEdit47);
            layoutControl2.Controls.Add(checkEdit30);
            layoutControl2.Controls.Add(checkEdit21);
            layoutControl2.Controls.Add(checkEdit46);
            layoutControl2.Controls.Add(checkEdit45);
            layoutControl2.Controls.Add(checkEdit44);
            layoutControl2.Controls.Add(checkEdit43);
            layoutControl2.Controls.Add(checkEdit42);
            layoutControl2.Controls.Add(checkEdit41);
            layoutControl2.Controls.Add(checkEdit40);
            layoutControl2.Controls.Add(checkEdit39);
            layoutControl2.Controls.Add(checkEdit38);
            layoutControl2.Controls.Add(checkEdit37);
            layoutControl2.Controls.Add(checkEdit36);
            layoutControl2.Controls.Add(checkEdit35);
            layoutControl2.Controls.Add(checkEdit34);
            layoutControl2.Controls.Add(checkEdit33);
            layoutControl2.Controls.Add(checkEdit32);
            layoutControl2.Controls.Add(checkEdit31);
            layoutControl2.Controls.Add(checkEdit29);
            layoutControl2.Controls.Add(checkEdit28);
            layoutControl2.Controls.Add(checkEdit27);
            layoutControl2.Controls.Add(checkEdit26);
            layoutControl2.Controls.Add(checkEdit25);
            layoutControl2.Controls.Add(checkEdit24);
            layoutControl2.Controls.Add(checkEdit23);
            layoutControl2.Controls.Add(checkEdit22);
            layoutControl2.Controls.Add(checkEdit20);
            layoutControl2.Controls.Add(checkEdit19);
            layoutControl2.Controls.Add(dataTextEdit46);
            layoutControl2.Controls.Add(cbSpecialNote);
            layoutControl2.Controls.Add(currentDateEdit18);
            layoutControl2.Controls.Add(issueReasonComboBoxEdit2);
            layoutControl2.Controls.Add(memoEdit1);
            layoutControl2.Controls.Add(comboBoxEdit1);
            layoutControl2.Controls.Add(addressControl2);
            layoutControl2.Controls.Add(dataTextEdit18);
            layoutControl2.Controls.Add(dataTextEdit17);
            layoutControl2.Controls.Add(dataTextEdit15);
            layoutControl2.Controls.Add(dataTextEdit14);
            layoutControl2.Controls.Add(dataTextEdit13);
            layoutControl2.Controls.Add(dataTextEdit12);
            layoutControl2.Controls.Add(dataTextEdit11);
            layoutControl2.Controls.Add(dataTextEdit10);
            layoutControl2.Controls.Add(dataTextEdit9);
            layoutControl2.Controls.Add(dataTextEdit8);
            layoutControl2.Controls.Add(dataTextEdit7);
            layoutControl2.Controls.Add(checkEdit12);
            layoutControl2.Controls.Add(checkEdit11);
            layoutControl2.Controls.Add(currentDateEdit8);
            layoutControl2.Controls.Add(currentDateEdit4);
            layoutControl2.Controls.Add(checkEdit9);
            layoutControl2.Controls.Add(checkEdit8);
            layoutControl2.Controls.Add(checkEdit7);
            layoutControl2.Controls.Add(checkEdit6);
            layoutControl2.Controls.Add(checkEdit5);
        }
    }
}
