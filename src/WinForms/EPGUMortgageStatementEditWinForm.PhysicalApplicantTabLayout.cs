/*
 * Configures the form's controls and layout: binds date, text and lookup editors to the statement
 * model, arranges the individual applicant's layout groups, then starts filling the second
 * applicant tab's layout control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.GTNExpert.DAL.EPGU.Statements;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Services.Authority;
using IS.GTNExpert.UI.EPGU.Presenters;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.UI.Common.WinControls.Loading;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUMortgageStatementEditWinForm : FakeEPGUMortgageStatementEditWinForm,
        IEPGUMortgageStatementEditView
    {
        /// <summary>
        /// Only sets properties and wiring on existing fields, so every control it touches must
        /// already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (EPGUMortgageStatementEditWinForm));
            this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit9.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit9.Size = new System.Drawing.Size(129, 20);
            this.currentDateEdit9.StyleController = this.layoutControl1;
            this.currentDateEdit9.TabIndex = 28;
            // 
            // currentDateEdit3
            // 
            this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource,
                "PhysicalIdentityDocumentIssueDate", true));
            this.currentDateEdit3.EditValue = null;
            this.currentDateEdit3.Location = new System.Drawing.Point(576, 403);
            this.currentDateEdit3.Name = "currentDateEdit3";
            this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit3.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit3.Size = new System.Drawing.Size(128, 20);
            this.currentDateEdit3.StyleController = this.layoutControl1;
            this.currentDateEdit3.TabIndex = 26;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlGroup9, this.layoutControlItem31, this.layoutControlGroup8, this.layoutControlItem77,
                this.layoutControlItem81, this.layoutControlItem86, this.layoutControlItem15, this.layoutControlItem22,
                this.layoutControlItem24, this.layoutControlItem90, this.layoutControlItem25, this.layoutControlItem26,
                this.layoutControlItem27, this.layoutControlItem28, this.layoutControlItem29, this.layoutControlItem30,
                this.layoutControlItem23, this.layoutControlItem32, this.layoutControlItem105,
                this.layoutControlGroup3, this.layoutControlItem110, this.layoutControlItem95, this.layoutControlItem118,
                this.layoutControlItem122
            });
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(761, 637);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlItem46, this.layoutControlItem79, this.layoutControlItem17, this.layoutControlItem33,
                this.layoutControlItem34
            });
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 320);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(741, 111);
            this.layoutControlGroup9.Text = "Удостоверение личности";
            //
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.currentDateEdit3;
            this.layoutControlItem46.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem46.Location = new System.Drawing.Point(552, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(132, 44);
            this.layoutControlItem46.Text = "Дата выдачи";
            this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.imageControlIdentityDocument;
            this.layoutControlItem79.CustomizationFormText = " ";
            this.layoutControlItem79.Location = new System.Drawing.Point(684, 24);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(33, 44);
            this.layoutControlItem79.Text = " ";
            this.layoutControlItem79.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem79.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem79.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem79.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dataLookUpEdit6;
            this.layoutControlItem17.CustomizationFormText = "Тип";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem17.Text = "Тип";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dataTextEdit6;
            this.layoutControlItem33.CustomizationFormText = "Номер";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(150, 44);
            this.layoutControlItem33.Text = "Номер";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.autoCompleteEdit4;
            this.layoutControlItem34.CustomizationFormText = "Кем выдан";
            this.layoutControlItem34.Location = new System.Drawing.Point(150, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(402, 44);
            this.layoutControlItem34.Text = "Кем выдан";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.currentDateEdit9;
            this.layoutControlItem31.CustomizationFormText = "Дата рождения";
            this.layoutControlItem31.Location = new System.Drawing.Point(459, 48);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem31.Text = "Дата рождения";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Представитель";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlItem38, this.layoutControlGroup12, this.layoutControlItem74, this.layoutControlItem43,
                this.layoutControlItem44, this.layoutControlItem45
            });
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 431);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(741, 186);
            this.layoutControlGroup8.Text = "Представитель";
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.currentDateEdit5;
            this.layoutControlItem38.CustomizationFormText = "Дата рожд.";
            this.layoutControlItem38.Location = new System.Drawing.Point(521, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(196, 24);
            this.layoutControlItem38.Text = "Дата рожд.";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlItem42, this.layoutControlItem72, this.layoutControlItem35, this.layoutControlItem36,
                this.layoutControlItem37
            });
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(717, 93);
            this.layoutControlGroup12.Text = "Удостоверение личности";
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.currentDateEdit6;
            this.layoutControlItem42.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem42.Location = new System.Drawing.Point(461, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(206, 26);
            this.layoutControlItem42.Text = "Дата выдачи";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.imageControlEmpoweredIdentityDocument1;
            this.layoutControlItem72.CustomizationFormText = " ";
            this.layoutControlItem72.Location = new System.Drawing.Point(667, 24);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem72.Text = " ";
            this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextToControlDistance = 0;
            this.layoutControlItem72.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.dataLookUpEdit7;
            this.layoutControlItem35.CustomizationFormText = "Тип";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(461, 24);
            this.layoutControlItem35.Text = "Тип";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.dataTextEdit7;
            this.layoutControlItem36.CustomizationFormText = "Номер";
            this.layoutControlItem36.Location = new System.Drawing.Point(461, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItem36.Text = "Номер";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.autoCompleteEdit8;
            this.layoutControlItem37.CustomizationFormText = "Кем выдан";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(461, 26);
            this.layoutControlItem37.Text = "Кем выдан";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.imageControlEmpoweredPowerDocument1;
            this.layoutControlItem74.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem74.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem74.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(717, 26);
            this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem74.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem74.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.autoCompleteEdit5;
            this.layoutControlItem43.CustomizationFormText = "Фамилия";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem43.Text = "Фамилия";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.autoCompleteEdit6;
            this.layoutControlItem44.CustomizationFormText = "Имя";
            this.layoutControlItem44.Location = new System.Drawing.Point(181, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItem44.Text = "Имя";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.autoCompleteEdit7;
            this.layoutControlItem45.CustomizationFormText = "Отчество";
            this.layoutControlItem45.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem45.Text = "Отчество";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.imageControlPersonalData1;
            this.layoutControlItem77.CustomizationFormText = "Согласие на обработку персональных данных";
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 215);
            this.layoutControlItem77.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem77.MinSize = new System.Drawing.Size(268, 27);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(741, 27);
            this.layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem77.Text = "Согласие на обработку персональных данных";
            this.layoutControlItem77.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem77.TextSize = new System.Drawing.Size(237, 13);
            this.layoutControlItem77.TextToControlDistance = 5;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.imageControlMortgageAcceptance1;
            this.layoutControlItem81.CustomizationFormText = "Разрешений залога";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem81.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem81.MinSize = new System.Drawing.Size(138, 26);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem81.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem81.Text = "Разрешение о залоге";
            this.layoutControlItem81.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem81.TextSize = new System.Drawing.Size(107, 13);
            this.layoutControlItem81.TextToControlDistance = 5;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.checkEdit3;
            this.layoutControlItem86.CustomizationFormText = "layoutControlItem86";
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(741, 23);
            this.layoutControlItem86.Text = "layoutControlItem86";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextToControlDistance = 0;
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dataLookUpEdit3;
            this.layoutControlItem15.CustomizationFormText = "Группа";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(359, 24);
            this.layoutControlItem15.Text = "Группа";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.dataLookUpEdit4;
            this.layoutControlItem22.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem22.Location = new System.Drawing.Point(359, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItem22.Text = "Вид деятельности";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.autoCompleteEdit1;
            this.layoutControlItem24.CustomizationFormText = "Фамилия";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem24.Text = "Фамилия";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.autoCompleteEdit3;
            this.layoutControlItem90.CustomizationFormText = "Отчество";
            this.layoutControlItem90.Location = new System.Drawing.Point(459, 24);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem90.Text = "Отчество";
            this.layoutControlItem90.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.autoCompleteEdit2;
            this.layoutControlItem25.CustomizationFormText = "Имя";
            this.layoutControlItem25.Location = new System.Drawing.Point(258, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem25.Text = "Имя";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.innEdit1;
            this.layoutControlItem26.CustomizationFormText = "ИНН";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem26.Text = "ИНН";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.ogrnEdit1;
            this.layoutControlItem27.CustomizationFormText = "ОГРН";
            this.layoutControlItem27.Location = new System.Drawing.Point(258, 48);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem27.Text = "ОГРНИП";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.dataLookUpEdit5;
            this.layoutControlItem28.CustomizationFormText = "Гражданство";
            this.layoutControlItem28.DataBindings.Add(new System.Windows.Forms.Binding("CustomizationFormText",
                this.modelBindingSource, "PhysicalCitizenship", true));
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem28.Text = "Гражданство";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.birthplaceControl1;
            this.layoutControlItem29.CustomizationFormText = "Место рождения";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem29.Text = "Место рождения";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.addressControl1;
            this.layoutControlItem30.CustomizationFormText = "Место жительства";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem30.Text = "Место жительства";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.dataTextEdit4;
            this.layoutControlItem23.CustomizationFormText = "Телефон";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem23.Text = "Телефон";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.dataTextEdit5;
            this.layoutControlItem32.CustomizationFormText = "Эл. почта";
            this.layoutControlItem32.Location = new System.Drawing.Point(270, 168);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem32.Text = "Эл. почта";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.snilsEdit2;
            this.layoutControlItem105.CustomizationFormText = "СНИЛС";
            this.layoutControlItem105.Location = new System.Drawing.Point(459, 72);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem105.Text = "СНИЛС";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutControlItem92, this.layoutControlItem96, this.layoutControlItem106
            });
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 268);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(741, 26);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.imageControlEgrip;
            this.layoutControlItem92.CustomizationFormText = "Сведения из ЕГРИП";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem92.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem92.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem92.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem92.Text = "Сведения из ЕГРИП";
            this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItem92.TextToControlDistance = 5;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.teFNSPL;
            this.layoutControlItem96.CustomizationFormText = "layoutControlItem96";
            this.layoutControlItem96.Location = new System.Drawing.Point(134, 0);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(545, 26);
            this.layoutControlItem96.Text = "layoutControlItem96";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextToControlDistance = 0;
            this.layoutControlItem96.TextVisible = false;
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.btnFNSPL;
            this.layoutControlItem106.CustomizationFormText = "layoutControlItem106";
            this.layoutControlItem106.Location = new System.Drawing.Point(679, 0);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem106.Text = "layoutControlItem106";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem106.TextToControlDistance = 0;
            this.layoutControlItem106.TextVisible = false;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.imageControlFSSP;
            this.layoutControlItem110.CustomizationFormText = "Ограничения ФССП";
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem110.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem110.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem110.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem110.Text = "Ограничения ФССП";
            this.layoutControlItem110.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem110.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItem110.TextToControlDistance = 5;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.btnAddExisting;
            this.layoutControlItem95.CustomizationFormText = "layoutControlItem95";
            this.layoutControlItem95.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem95.Text = "layoutControlItem95";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextToControlDistance = 0;
            this.layoutControlItem95.TextVisible = false;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.btnShowPerson;
            this.layoutControlItem118.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem118.Location = new System.Drawing.Point(695, 48);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem118.Text = "layoutControlItem118";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextToControlDistance = 0;
            this.layoutControlItem118.TextVisible = false;
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.addressControl11;
            this.layoutControlItem122.CustomizationFormText = "Фактический адрес";
            this.layoutControlItem122.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem122.Text = "Фактический адрес";
            this.layoutControlItem122.TextSize = new System.Drawing.Size(100, 13);
            xtraTabPage3.Controls.Add(layoutControl3);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(778, 490);
            xtraTabPage3.Text = "Заявитель";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.simpleButton1);
            this.layoutControl3.Controls.Add(this.btnAddExisting2);
            this.layoutControl3.Controls.Add(this.imageControlFSSP2);
            this.layoutControl3.Controls.Add(this.teFNSUL);
            this.layoutControl3.Controls.Add(this.imageControlEgrul);
            this.layoutControl3.Controls.Add(this.btnFNSUL);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit12);
            this.layoutControl3.Controls.Add(this.dataTextEdit12);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit9);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit11);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit10);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit9);
            this.layoutControl3.Controls.Add(this.dataTextEdit11);
            this.layoutControl3.Controls.Add(this.dataTextEdit10);
            this.layoutControl3.Controls.Add(this.addressControl3);
            this.layoutControl3.Controls.Add(this.addressControl2);
            this.layoutControl3.Controls.Add(this.dataTextEdit9);
            this.layoutControl3.Controls.Add(this.ogrnEdit2);
            this.layoutControl3.Controls.Add(this.innEdit2);
            this.layoutControl3.Controls.Add(this.dataTextEdit8);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit8);
            this.layoutControl3.Controls.Add(this.checkEdit4);
            this.layoutControl3.Controls.Add(this.imageControlMortgageAcceptance2);
            this.layoutControl3.Controls.Add(this.imageControlPersonalData2);
            this.layoutControl3.Controls.Add(this.imageControlEmpoweredWithoutPowerDocument);
            this.layoutControl3.Controls.Add(this.imageControlEmpoweredPowerDocument2);
            this.layoutControl3.Controls.Add(this.imageControlimageControlEmpoweredIdentityDocument2);
            this.layoutControl3.Controls.Add(this.checkEdit1);
            this.layoutControl3.Controls.Add(this.currentDateEdit10);
            this.layoutControl3.Controls.Add(this.currentDateEdit7);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new System.Drawing.Rectangle(766, 340, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup6;
            this.layoutControl3.Size = new System.Drawing.Size(778, 490);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // simpleButton1
            // 
            this.simpleButton1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource,
                "IsNotReadOnly", true));
            this.simpleButton1.Image = ((System.Drawing.Image) (resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(723, 60);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(43, 38);
            this.simpleButton1.StyleController = this.layoutControl3;
            this.simpleButton1.TabIndex = 72;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAddExisting2
            // 
            this.btnAddExisting2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource,
                "IsNotReadOnly", true));
            this.btnAddExisting2.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting2.Location = new System.Drawing.Point(723, 12);
            this.btnAddExisting2.Name = "btnAddExisting2";
            this.btnAddExisting2.Size = new System.Drawing.Size(43, 38);
            this.btnAddExisting2.StyleController = this.layoutControl3;
            this.btnAddExisting2.TabIndex = 59;
            this.btnAddExisting2.Click += new System.EventHandler(this.btnAddExisting2_Click);
            // 
            // imageControlFSSP2
            // 
            this.imageControlFSSP2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlFSSP2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel",
                this.viewModelBindingSource, "ImageControlModelFSSPConstraint", true));
            this.imageControlFSSP2.Location = new System.Drawing.Point(122, 233);
            this.imageControlFSSP2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlFSSP2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlFSSP2.Name = "imageControlFSSP2";
            this.imageControlFSSP2.Size = new System.Drawing.Size(644, 22);
            this.imageControlFSSP2.TabIndex = 58;
            this.imageControlFSSP2.ViewModel = null;
            // 
            // teFNSUL
            // 
            this.teFNSUL.Location = new System.Drawing.Point(151, 207);
            this.teFNSUL.MenuManager = this.bmMortgagedCar;
            this.teFNSUL.Name = "teFNSUL";
            this.teFNSUL.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teFNSUL.Properties.ReadOnly = true;
            this.teFNSUL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.teFNSUL.Size = new System.Drawing.Size(552, 20);
            this.teFNSUL.StyleController = this.layoutControl3;
            this.teFNSUL.TabIndex = 57;
            this.teFNSUL.EditValueChanged += new System.EventHandler(this.teFNSUL_EditValueChanged);
            // 
            // imageControlEgrul
            // 
            this.imageControlEgrul.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEgrul.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel",
                this.viewModelBindingSource, "ImageControlModelWriteOffEGRUL", true));
            this.imageControlEgrul.Location = new System.Drawing.Point(122, 207);
            this.imageControlEgrul.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEgrul.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrul.Name = "imageControlEgrul";
            this.imageControlEgrul.Size = new System.Drawing.Size(25, 22);
            this.imageControlEgrul.TabIndex = 56;
            this.imageControlEgrul.ViewModel = null;
            // 
            // btnFNSUL
            // 
            this.btnFNSUL.Image = ((System.Drawing.Image) (resources.GetObject("btnFNSUL.Image")));
            this.btnFNSUL.Location = new System.Drawing.Point(707, 207);
            this.btnFNSUL.Name = "btnFNSUL";
            this.btnFNSUL.Size = new System.Drawing.Size(59, 22);
            this.btnFNSUL.StyleController = this.layoutControl3;
            this.btnFNSUL.TabIndex = 53;
            this.btnFNSUL.Text = "СМЭВ";
            // 
            // autoCompleteEdit12
            // 
            this.autoCompleteEdit12.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue",
                this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit12.Location = new System.Drawing.Point(133, 392);
            this.autoCompleteEdit12.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit12.Name = "autoCompleteEdit12";
            this.autoCompleteEdit12.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit12.Properties.Sorted = true;
            this.autoCompleteEdit12.Size = new System.Drawing.Size(357, 20);
            this.autoCompleteEdit12.StyleController = this.layoutControl3;
            this.autoCompleteEdit12.TabIndex = 50;
            // 
            // dataTextEdit12
            // 
            this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource,
                "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit12.Location = new System.Drawing.Point(591, 368);
            this.dataTextEdit12.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit12.Name = "dataTextEdit12";
            this.dataTextEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.dataTextEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit12.Size = new System.Drawing.Size(151, 20);
            this.dataTextEdit12.StyleController = this.layoutControl3;
            this.dataTextEdit12.TabIndex = 49;
            // 
            // dataLookUpEdit9
            // 
            this.dataLookUpEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource,
                "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit9.Location = new System.Drawing.Point(133, 368);
            this.dataLookUpEdit9.MenuManager = this.bmMortgagedCar;
            this.dataLookUpEdit9.Name = "dataLookUpEdit9";
            this.dataLookUpEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit9.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit9.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit9.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit9.Properties.DisplayMember = "Name";
            this.dataLookUpEdit9.Properties.ShowHeader = false;
            this.dataLookUpEdit9.Properties.ValueMember = "Code";
            this.dataLookUpEdit9.Size = new System.Drawing.Size(357, 20);
            this.dataLookUpEdit9.StyleController = this.layoutControl3;
            this.dataLookUpEdit9.TabIndex = 48;
            // 
            // autoCompleteEdit11
            // 
            this.autoCompleteEdit11.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource,
                "EmpoweredMiddlename", true));
            this.autoCompleteEdit11.Location = new System.Drawing.Point(423, 313);
            this.autoCompleteEdit11.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit11.Name = "autoCompleteEdit11";
            this.autoCompleteEdit11.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit11.Properties.Sorted = true;
            this.autoCompleteEdit11.Size = new System.Drawing.Size(136, 20);
        }
    }
}
