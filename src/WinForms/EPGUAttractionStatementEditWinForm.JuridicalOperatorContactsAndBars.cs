using System;
using System.Collections.Generic;
using IS.GTNExpert.UI.Common;
using DevExpress.XtraEditors;
using IS.GTNExpert.UI.Common.Extension;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Presenters;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using IS.GTNExpert.UI.Common.Binders;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.GTNExpert.UI.Common.Actions;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Enums;
using IS.GTNExpert.UI.Common.DevExpressHelpers;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.Presenters;
using IS.GTNExpert.UI.Common.Tools;
using IS.GTNExpert.UI.Common.Managers;
using IS.GTNExpert.Platform.Encryption.Interfaces;
using IS.GTNExpert.Platform.Encryption.GostCrypto;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUAttractionStatementEditWinForm : FakeEPGUAttractionStatementEditWinForm, IEPGUAttractionStatementEditView
    {
        #region InitializeComponent

        /// <summary>
        /// layoutGroupDirector
        /// </summary>
        private void InitializeComponentPart8()
        {

            this.layoutGroupDirector.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liDirectorFio,
            this.liResponsibleName,
            this.liDirectorPost,
            this.liResponsiblePhone});

            this.layoutGroupDirector.Location = new System.Drawing.Point(0, 218);
            this.layoutGroupDirector.Name = "layoutGroupDirector";
            this.layoutGroupDirector.Size = new System.Drawing.Size(758, 48);
            this.layoutGroupDirector.Text = "layoutGroupDirector";

            this.liDirectorFio.Control = this.dataTextEdit72;
            this.liDirectorFio.CustomizationFormText = "ФИО руководителя";
            this.liDirectorFio.Location = new System.Drawing.Point(0, 0);
            this.liDirectorFio.Name = "liDirectorFio";
            this.liDirectorFio.Size = new System.Drawing.Size(421, 24);
            this.liDirectorFio.Text = "ФИО руководителя";
            this.liDirectorFio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDirectorFio.TextSize = new System.Drawing.Size(135, 20);
            this.liDirectorFio.TextToControlDistance = 5;

            this.liResponsibleName.Control = this.dataTextEdit74;
            this.liResponsibleName.CustomizationFormText = "ФИО ответственного лица";
            this.liResponsibleName.Location = new System.Drawing.Point(0, 24);
            this.liResponsibleName.Name = "liResponsibleName";
            this.liResponsibleName.Size = new System.Drawing.Size(421, 24);
            this.liResponsibleName.Text = "ФИО ответственного лица";
            this.liResponsibleName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liResponsibleName.TextSize = new System.Drawing.Size(135, 13);
            this.liResponsibleName.TextToControlDistance = 5;

            this.liDirectorPost.Control = this.dataTextEdit73;
            this.liDirectorPost.CustomizationFormText = "Должность руководителя";
            this.liDirectorPost.Location = new System.Drawing.Point(421, 0);
            this.liDirectorPost.Name = "liDirectorPost";
            this.liDirectorPost.Size = new System.Drawing.Size(337, 24);
            this.liDirectorPost.Text = "Должность руководителя";
            this.liDirectorPost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDirectorPost.TextSize = new System.Drawing.Size(161, 20);
            this.liDirectorPost.TextToControlDistance = 5;

            this.liResponsiblePhone.Control = this.dataTextEdit75;
            this.liResponsiblePhone.CustomizationFormText = "Телефон ответственного лица";
            this.liResponsiblePhone.Location = new System.Drawing.Point(421, 24);
            this.liResponsiblePhone.Name = "liResponsiblePhone";
            this.liResponsiblePhone.Size = new System.Drawing.Size(337, 24);
            this.liResponsiblePhone.Text = "Телефон ответственного лица";
            this.liResponsiblePhone.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liResponsiblePhone.TextSize = new System.Drawing.Size(161, 13);
            this.liResponsiblePhone.TextToControlDistance = 5;

            this.layoutControlItem291.Control = this.dataTextEdit86;
            this.layoutControlItem291.CustomizationFormText = "Тип заявителя";
            this.layoutControlItem291.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem291.Name = "layoutControlItem291";
            this.layoutControlItem291.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem291.Text = "Тип заявителя";
            this.layoutControlItem291.TextSize = new System.Drawing.Size(94, 13);

            this.layoutControlGroup59.CustomizationFormText = "Контактные данные";
            this.layoutControlGroup59.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem322,
            this.layoutControlItem323});
            this.layoutControlGroup59.Location = new System.Drawing.Point(0, 1038);
            this.layoutControlGroup59.Name = "layoutControlGroup59";
            this.layoutControlGroup59.Size = new System.Drawing.Size(758, 67);
            this.layoutControlGroup59.Text = "Контактные данные";
            this.layoutControlGroup59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlItem322.Control = this.dataTextEdit101;
            this.layoutControlItem322.CustomizationFormText = "Телефон";
            this.layoutControlItem322.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem322.Name = "layoutControlItem322";
            this.layoutControlItem322.Size = new System.Drawing.Size(329, 24);
            this.layoutControlItem322.Text = "Телефон";
            this.layoutControlItem322.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem322.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem322.TextToControlDistance = 5;

            this.layoutControlItem323.Control = this.dataTextEdit102;
            this.layoutControlItem323.CustomizationFormText = "Эл. почта";
            this.layoutControlItem323.Location = new System.Drawing.Point(329, 0);
            this.layoutControlItem323.Name = "layoutControlItem323";
            this.layoutControlItem323.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem323.Text = "Эл. почта";
            this.layoutControlItem323.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem323.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem323.TextToControlDistance = 5;

            this.layoutControlGroup62.CustomizationFormText = "layoutControlGroup62";
            this.layoutControlGroup62.GroupBordersVisible = false;
            this.layoutControlGroup62.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup13});
            this.layoutControlGroup62.Location = new System.Drawing.Point(0, 266);
            this.layoutControlGroup62.Name = "layoutControlGroup62";
            this.layoutControlGroup62.Size = new System.Drawing.Size(758, 1);
            this.layoutControlGroup62.Text = "layoutControlGroup62";

            this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup13";
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(758, 1);
            this.layoutControlGroup13.Text = "layoutControlGroup13";
            this.layoutControlGroup13.TextVisible = false;

            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 1105);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);

            this.layoutIsTrustUlGroup.CustomizationFormText = "layoutIsTrustUlGroup";
            this.layoutIsTrustUlGroup.GroupBordersVisible = false;
            this.layoutIsTrustUlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutIsTrustUl,
            this.emptySpaceItem16});
            this.layoutIsTrustUlGroup.Location = new System.Drawing.Point(0, 267);
            this.layoutIsTrustUlGroup.Name = "layoutIsTrustUlGroup";
            this.layoutIsTrustUlGroup.Size = new System.Drawing.Size(758, 24);
            this.layoutIsTrustUlGroup.Text = "layoutIsTrustUlGroup";
            this.layoutIsTrustUlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutIsTrustUl.Control = this.comboBoxEdit6;
            this.layoutIsTrustUl.CustomizationFormText = "Являюсь представителем заявителя";
            this.layoutIsTrustUl.Location = new System.Drawing.Point(0, 0);
            this.layoutIsTrustUl.Name = "layoutIsTrustUl";
            this.layoutIsTrustUl.Size = new System.Drawing.Size(354, 24);
            this.layoutIsTrustUl.Text = "Являюсь представителем заявителя";
            this.layoutIsTrustUl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutIsTrustUl.TextSize = new System.Drawing.Size(188, 13);
            this.layoutIsTrustUl.TextToControlDistance = 5;

            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
            this.emptySpaceItem16.Location = new System.Drawing.Point(354, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(404, 24);
            this.emptySpaceItem16.Text = "emptySpaceItem16";
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem317.Control = this.dataTextEdit117;
            this.layoutControlItem317.CustomizationFormText = "ФИО руководителя";
            this.layoutControlItem317.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem317.Name = "layoutControlItem317";
            this.layoutControlItem317.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem317.Text = "ФИО руководителя";
            this.layoutControlItem317.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem317.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItem317.TextToControlDistance = 5;
            this.layoutControlItem317.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlGroup75.CustomizationFormText = "layoutControlGroup75";
            this.layoutControlGroup75.GroupBordersVisible = false;
            this.layoutControlGroup75.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem30,
            this.layoutControlItem55});
            this.layoutControlGroup75.Location = new System.Drawing.Point(0, 48);
            this.layoutControlGroup75.Name = "layoutControlGroup75";
            this.layoutControlGroup75.Size = new System.Drawing.Size(712, 24);
            this.layoutControlGroup75.Text = "layoutControlGroup75";

            this.layoutControlItem36.Control = this.dataTextEdit6;
            this.layoutControlItem36.CustomizationFormText = "КПП";
            this.layoutControlItem36.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem36.Text = "КПП";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(21, 13);
            this.layoutControlItem36.TextToControlDistance = 5;

            this.layoutControlItem30.Control = this.innEdit2;
            this.layoutControlItem30.CustomizationFormText = "ИНН";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem30.Text = "ИНН";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(94, 13);

            this.layoutControlItem55.Control = this.ogrnEdit2;
            this.layoutControlItem55.CustomizationFormText = "ОГРН";
            this.layoutControlItem55.Location = new System.Drawing.Point(315, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem55.Text = "ОГРН";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem55.TextToControlDistance = 5;

            this.layoutControlItem71.Control = this.comboBoxEdit3;
            this.layoutControlItem71.CustomizationFormText = "Правоотношение";
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem71.Text = "Правоотношение";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(94, 13);
            this.layoutControlItem71.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.layoutControlGroup26.CustomizationFormText = "layoutControlGroup26";
            this.layoutControlGroup26.GroupBordersVisible = false;
            this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem48});
            this.layoutControlGroup26.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup26.Name = "layoutControlGroup26";
            this.layoutControlGroup26.Size = new System.Drawing.Size(758, 24);
            this.layoutControlGroup26.Text = "layoutControlGroup26";

            this.layoutControlItem37.Control = this.dataTextEdit7;
            this.layoutControlItem37.CustomizationFormText = "Телефон";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItem37.Text = "Телефон";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(94, 13);

            this.layoutControlItem48.Control = this.dataTextEdit8;
            this.layoutControlItem48.CustomizationFormText = "Эл. почта";
            this.layoutControlItem48.Location = new System.Drawing.Point(332, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(426, 24);
            this.layoutControlItem48.Text = "Эл. почта";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem48.TextToControlDistance = 5;

            this.layoutControlItem106.Control = this.imageControl1;
            this.layoutControlItem106.CustomizationFormText = "Прикрепленные документы";
            this.layoutControlItem106.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem106.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem106.MinSize = new System.Drawing.Size(172, 26);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem106.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem106.Text = "Прикрепленные документы";
            this.layoutControlItem106.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem106.TextSize = new System.Drawing.Size(141, 13);
            this.layoutControlItem106.TextToControlDistance = 5;
            this.layoutControlItem106.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 468);
            this.xtraTabPage1.Text = "Информация";
            this.layoutControl2.Controls.Add(this.dataTextEdit35);
            this.layoutControl2.Controls.Add(this.dataTextEdit34);
            this.layoutControl2.Controls.Add(this.placementMetodComboBoxEdit);
            this.layoutControl2.Controls.Add(this.dataTextEdit29);
            this.layoutControl2.Controls.Add(this.checkEdit2);
            this.layoutControl2.Controls.Add(this.grzEdit2);
            this.layoutControl2.Controls.Add(this.dataLookUpEdit15);
            this.layoutControl2.Controls.Add(this.memoEdit2);
            this.layoutControl2.Controls.Add(this.deEndRegistrationDate);
            this.layoutControl2.Controls.Add(this.deExpiryDate);
            this.layoutControl2.Controls.Add(this.edPotentialBiomechRisk);
            this.layoutControl2.Controls.Add(this.dataLookUpEdit14);
            this.layoutControl2.Controls.Add(this.dataComboBoxEdit3);
            this.layoutControl2.Controls.Add(this.dataComboBoxEdit1);
            this.layoutControl2.Controls.Add(this.currentDateWithTimeEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit20);
            this.layoutControl2.Controls.Add(this.buttonEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit4);
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Controls.Add(this.grzEdit1);
            this.layoutControl2.Controls.Add(this.carNumberEdit3);
            this.layoutControl2.Controls.Add(this.carNumberEdit2);
            this.layoutControl2.Controls.Add(this.carNumberEdit1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(896, 310, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup10;
            this.layoutControl2.Size = new System.Drawing.Size(778, 468);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";

            this.dataTextEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Longitude", true));
            this.dataTextEdit35.Location = new System.Drawing.Point(425, 336);
            this.dataTextEdit35.Name = "dataTextEdit35";
            this.dataTextEdit35.Properties.Mask.EditMask = "n0";
            this.dataTextEdit35.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit35.Size = new System.Drawing.Size(329, 20);
            this.dataTextEdit35.StyleController = this.layoutControl2;
            this.dataTextEdit35.TabIndex = 43;

            this.dataTextEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Latitude", true));
            this.dataTextEdit34.Location = new System.Drawing.Point(69, 336);
            this.dataTextEdit34.Name = "dataTextEdit34";
            this.dataTextEdit34.Properties.Mask.EditMask = "n0";
            this.dataTextEdit34.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit34.Size = new System.Drawing.Size(304, 20);
            this.dataTextEdit34.StyleController = this.layoutControl2;
            this.dataTextEdit34.TabIndex = 42;

            this.placementMetodComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionStationaryType", true));
            this.placementMetodComboBoxEdit.Location = new System.Drawing.Point(130, 312);
            this.placementMetodComboBoxEdit.Name = "placementMetodComboBoxEdit";
            this.placementMetodComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.placementMetodComboBoxEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.placementMetodComboBoxEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.placementMetodComboBoxEdit.Properties.DataSource = this.placementMethodBindingSource;
            this.placementMetodComboBoxEdit.Properties.DisplayMember = "Name";
            this.placementMetodComboBoxEdit.Properties.NullText = "";
            this.placementMetodComboBoxEdit.Properties.PopupSizeable = false;
            this.placementMetodComboBoxEdit.Properties.ShowFooter = false;
            this.placementMetodComboBoxEdit.Properties.ShowHeader = false;
            this.placementMetodComboBoxEdit.Properties.ValueMember = "Number";
            this.placementMetodComboBoxEdit.Size = new System.Drawing.Size(624, 20);
            this.placementMetodComboBoxEdit.StyleController = this.layoutControl2;
            this.placementMetodComboBoxEdit.TabIndex = 74;
            // 
            // placementMethodBindingSource
            // 
            this.placementMethodBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Consts.AttractionPlacementMethod);

            this.dataTextEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionType", true));
            this.dataTextEdit29.Location = new System.Drawing.Point(133, 120);
            this.dataTextEdit29.Name = "dataTextEdit29";
            this.dataTextEdit29.Properties.Mask.EditMask = "n0";
            this.dataTextEdit29.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit29.Size = new System.Drawing.Size(621, 20);
            this.dataTextEdit29.StyleController = this.layoutControl2;
            this.dataTextEdit29.TabIndex = 42;

            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartSvr", true));
            this.checkEdit2.Location = new System.Drawing.Point(364, 60);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = " ";
            this.checkEdit2.Size = new System.Drawing.Size(402, 19);
            this.checkEdit2.StyleController = this.layoutControl2;
            this.checkEdit2.TabIndex = 42;

            this.grzEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Svr", true));
            this.grzEdit2.Location = new System.Drawing.Point(122, 60);
            this.grzEdit2.Name = "grzEdit2";
            this.grzEdit2.Properties.Mask.EditMask = "[А-Я][А-Я] [0-9][0-9][0-9][0-9][0-9][0-9]";
            this.grzEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.grzEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.grzEdit2.Size = new System.Drawing.Size(135, 20);
            this.grzEdit2.StyleController = this.layoutControl2;
            this.grzEdit2.TabIndex = 42;

            this.dataLookUpEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DeregistrationReason", true));
            this.dataLookUpEdit15.Location = new System.Drawing.Point(98, 84);
            this.dataLookUpEdit15.Name = "dataLookUpEdit15";
            this.dataLookUpEdit15.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dataLookUpEdit15.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.dataLookUpEdit15.Properties.DataSource = this.attractionDeregistrationReasonBindingSource;
            this.dataLookUpEdit15.Properties.DisplayMember = "Name";
            this.dataLookUpEdit15.Properties.ShowHeader = false;
            this.dataLookUpEdit15.Properties.ValueMember = "Name";
            this.dataLookUpEdit15.Size = new System.Drawing.Size(668, 20);
            this.dataLookUpEdit15.StyleController = this.layoutControl2;
            this.dataLookUpEdit15.TabIndex = 42;
            // 
            // attractionDeregistrationReasonBindingSource
            // 
            this.attractionDeregistrationReasonBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.AttractionDeregistrationReason);

            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Note", true));
            this.memoEdit2.Location = new System.Drawing.Point(78, 372);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(688, 55);
            this.memoEdit2.StyleController = this.layoutControl2;
            this.memoEdit2.TabIndex = 42;

            this.deEndRegistrationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DateEndRegistration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deEndRegistrationDate.EditValue = null;
            this.deEndRegistrationDate.Location = new System.Drawing.Point(556, 288);
            this.deEndRegistrationDate.Name = "deEndRegistrationDate";
            this.deEndRegistrationDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deEndRegistrationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.deEndRegistrationDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deEndRegistrationDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deEndRegistrationDate.Properties.MinValue = new DateTime(1900, 01, 01);
            this.deEndRegistrationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton()});
            this.deEndRegistrationDate.Size = new System.Drawing.Size(198, 20);
            this.deEndRegistrationDate.StyleController = this.layoutControl2;
            this.deEndRegistrationDate.TabIndex = 47;

            this.deExpiryDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExpiryDate", true));
            this.deExpiryDate.EditValue = null;
            this.deExpiryDate.Location = new System.Drawing.Point(127, 288);
            this.deExpiryDate.Name = "deExpiryDate";
            this.deExpiryDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.deExpiryDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deExpiryDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deExpiryDate.Properties.MinValue = new DateTime(1900, 01, 01);
            this.deExpiryDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton()});
            this.deExpiryDate.Size = new System.Drawing.Size(236, 20);
            this.deExpiryDate.StyleController = this.layoutControl2;
            this.deExpiryDate.TabIndex = 46;

            this.edPotentialBiomechRisk.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PotentialBiomechanicalRisk", true));
            this.edPotentialBiomechRisk.Location = new System.Drawing.Point(287, 264);
            this.edPotentialBiomechRisk.Name = "edPotentialBiomechRisk";
            this.edPotentialBiomechRisk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.edPotentialBiomechRisk.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Степень")});
            this.edPotentialBiomechRisk.Properties.DataSource = this.potentialBiomechRiskBindingSource;
            this.edPotentialBiomechRisk.Properties.DisplayMember = "Title";
            this.edPotentialBiomechRisk.Properties.NullText = "";
            this.edPotentialBiomechRisk.Properties.ValueMember = "Title";
            this.edPotentialBiomechRisk.Size = new System.Drawing.Size(467, 20);
            this.edPotentialBiomechRisk.StyleController = this.layoutControl2;
            this.edPotentialBiomechRisk.TabIndex = 48;
            // 
            // potentialBiomechRiskBindingSource
            // 
            this.potentialBiomechRiskBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.PotentialBiomechanicalRiskType);

            this.dataLookUpEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ManufacturerCountry", true));
            this.dataLookUpEdit14.Location = new System.Drawing.Point(147, 240);
            this.dataLookUpEdit14.Name = "dataLookUpEdit14";
            this.dataLookUpEdit14.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dataLookUpEdit14.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", " ")});
            this.dataLookUpEdit14.Properties.DataSource = this.countryBindingSource;
            this.dataLookUpEdit14.Properties.DisplayMember = "FullName";
            this.dataLookUpEdit14.Properties.ShowHeader = false;
            this.dataLookUpEdit14.Properties.ValueMember = "CountryCode";
            this.dataLookUpEdit14.Size = new System.Drawing.Size(607, 20);
            this.dataLookUpEdit14.StyleController = this.layoutControl2;
            this.dataLookUpEdit14.TabIndex = 45;

            this.dataComboBoxEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionCertificate", true));
            this.dataComboBoxEdit3.Location = new System.Drawing.Point(133, 192);
            this.dataComboBoxEdit3.MenuManager = this.barManager1;
            this.dataComboBoxEdit3.Name = "dataComboBoxEdit3";
            this.dataComboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dataComboBoxEdit3.Size = new System.Drawing.Size(621, 20);
            this.dataComboBoxEdit3.StyleController = this.layoutControl2;
            this.dataComboBoxEdit3.TabIndex = 54;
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
            this.barButtonItem11});
            this.barManager1.MaxItemId = 28;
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
            this.btnPrintStatement2.Name = "btnPrintStatement2";

            this.btnPrintPsm.Caption = "Печать ПСМ";
            this.btnPrintPsm.Id = 2;
            this.btnPrintPsm.Name = "btnPrintPsm";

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

            this.barButtonItem1.Caption = "Запись №1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";

            this.barButtonItem2.Caption = "Запись №2";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";

            this.barButtonItem3.Caption = "Запись №3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";

            this.barButtonItem4.Caption = "Запись №4";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";

            this.barButtonItem5.Caption = "Запись №5";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";

            this.barButtonItem6.Caption = "Запись №6";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";

            this.btnPrintStatement.Caption = "Печать заявления";
            this.btnPrintStatement.Id = 10;
            this.btnPrintStatement.Name = "btnPrintStatement";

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

            this.biPrintPsm.Caption = "Новый";
            this.biPrintPsm.Id = 19;
            this.biPrintPsm.Name = "biPrintPsm";

            this.btnPrintPsm1.Caption = "Запись №1";
            this.btnPrintPsm1.Id = 12;
            this.btnPrintPsm1.Name = "btnPrintPsm1";

            this.btnPrintPsm2.Caption = "Запись №2";
            this.btnPrintPsm2.Id = 13;
            this.btnPrintPsm2.Name = "btnPrintPsm2";

            this.btnPrintPsm3.Caption = "Запись №3";
            this.btnPrintPsm3.Id = 14;
            this.btnPrintPsm3.Name = "btnPrintPsm3";

            this.btnPrintPsm4.Caption = "Запись №4";
            this.btnPrintPsm4.Id = 15;
            this.btnPrintPsm4.Name = "btnPrintPsm4";

            this.btnPrintPsm5.Caption = "Запись №5";
            this.btnPrintPsm5.Id = 16;
            this.btnPrintPsm5.Name = "btnPrintPsm5";

            this.btnPrintPsm6.Caption = "Запись №6";
            this.btnPrintPsm6.Id = 17;
            this.btnPrintPsm6.Name = "btnPrintPsm6";

            this.biPrintSvr.Caption = "Печать СВР";
            this.biPrintSvr.Id = 18;
            this.biPrintSvr.Name = "biPrintSvr";

            this.btnPrintCard.Caption = "Печать карточки";
            this.btnPrintCard.Id = 20;
            this.btnPrintCard.Name = "btnPrintCard";

            this.btnPrintDeregistration.Caption = "Печать заявления на снятие с учёта";
            this.btnPrintDeregistration.Id = 19;
            this.btnPrintDeregistration.Name = "btnPrintDeregistration";

            this.barButtonItem7.Caption = "Талон допуска";
            this.barButtonItem7.Id = 21;
            this.barButtonItem7.Name = "barButtonItem7";

            this.barButtonItem8.Caption = "Свидетельство о прохождении ТО";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.Name = "barButtonItem8";

            this.barButtonItem9.Caption = "Бланк акта ТО";
            this.barButtonItem9.Id = 23;
            this.barButtonItem9.Name = "barButtonItem9";

            this.biPrintStatement.Caption = "Печать заявления";
            this.biPrintStatement.Id = 24;
            this.biPrintStatement.Name = "biPrintStatement";

            this.biPrintNumber.Caption = "Номер заявления";
            this.biPrintNumber.Id = 25;
            this.biPrintNumber.Name = "biPrintNumber";

            this.barButtonItem10.Caption = "Печать отказа";
            this.barButtonItem10.Id = 26;
            this.barButtonItem10.Name = "barButtonItem10";

            this.barButtonItem11.Caption = "Печать уведомления";
            this.barButtonItem11.Id = 27;
            this.barButtonItem11.Name = "barButtonItem11";

            this.dataComboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionOriginFactory", true));
            this.dataComboBoxEdit1.Location = new System.Drawing.Point(133, 168);
            this.dataComboBoxEdit1.MenuManager = this.barManager1;
            this.dataComboBoxEdit1.Name = "dataComboBoxEdit1";
            this.dataComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dataComboBoxEdit1.Size = new System.Drawing.Size(621, 20);
            this.dataComboBoxEdit1.StyleController = this.layoutControl2;
            this.dataComboBoxEdit1.TabIndex = 53;
            this.dataComboBoxEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dataComboBoxEdit1_ButtonClick);

            this.currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "DateRevisionNumbers", true));
            this.currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime(2015, 11, 25, 0, 0, 0, 0);
            this.currentDateWithTimeEdit1.Location = new System.Drawing.Point(200, 12);
            this.currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
            this.currentDateWithTimeEdit1.Size = new System.Drawing.Size(549, 20);
            this.currentDateWithTimeEdit1.TabIndex = 51;

            this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueYear", true));
            this.dataTextEdit20.Location = new System.Drawing.Point(617, 144);
            this.dataTextEdit20.Name = "dataTextEdit20";
            this.dataTextEdit20.Properties.Mask.EditMask = "n0";
            this.dataTextEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit20.Size = new System.Drawing.Size(137, 20);
            this.dataTextEdit20.StyleController = this.layoutControl2;
            this.dataTextEdit20.TabIndex = 32;

            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionMark", true));
            this.buttonEdit1.Location = new System.Drawing.Point(354, 144);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton()});
            this.buttonEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEdit1.Size = new System.Drawing.Size(184, 20);
            this.buttonEdit1.StyleController = this.layoutControl2;
            this.buttonEdit1.TabIndex = 25;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);

            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionMarkGroup", true));
            this.dataTextEdit4.Enabled = false;
            this.dataTextEdit4.Location = new System.Drawing.Point(134, 144);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Properties.ReadOnly = true;
        }

        #endregion
    }
}
