/*
 * Continues the form's designer setup: it finishes sizing the person-section layout items, then
 * builds the applicant tab, binding its editors to the model and view-model binding sources.
 */
using DevExpress.XtraLayout;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.WindowsForms;
using IS.GTNExpert.UI.EPGU.Models;
using IS.GTNExpert.UI.EPGU.Views;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUIssueBlankToManufacturerEditWinForm : FakeEPGUIssueBlankToManufacturerEditWinForm, IEPGUIssueBlankToManufacturerEditView, IEditView, IView
    {
        /// <summary>
        /// Every control and layout item it sets must already be constructed, or these assignments
        /// throw.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUIssueBlankToManufacturerEditWinForm));
            this.layoutControlItem39.Control = this.dataTextEdit9;
            this.layoutControlItem39.CustomizationFormText = "Номер";
            this.layoutControlItem39.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(297, 24);
            this.layoutControlItem39.Text = "Номер";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem89.Control = this.imageControlMortgageeEmpoweredPower1;
            this.layoutControlItem89.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem89.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem89.MinSize = new System.Drawing.Size(245, 26);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(717, 26);
            this.layoutControlItem89.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem89.Text = "Документ, подтверждающий полномочия";
            this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem89.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(214, 13);
            this.layoutControlItem89.TextToControlDistance = 5;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 143);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(717, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.Control = this.autoCompleteEdit5;
            this.layoutControlItem44.CustomizationFormText = "Фамилия";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem44.Text = "Фамилия";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            this.layoutControlItem45.Control = this.autoCompleteEdit6;
            this.layoutControlItem45.CustomizationFormText = "Имя";
            this.layoutControlItem45.Location = new System.Drawing.Point(186, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem45.Text = "Имя";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            this.layoutControlItem74.Control = this.autoCompleteEdit7;
            this.layoutControlItem74.CustomizationFormText = "Отчество";
            this.layoutControlItem74.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem74.Text = "Отчество";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem74.TextToControlDistance = 5;
            this.layoutControlItem92.Control = this.imageControlPersonalData1;
            this.layoutControlItem92.CustomizationFormText = "Согласие на обработку персональных данных";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem92.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem92.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem92.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem92.Text = "Согласие на обработку персональных данных";
            this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(237, 13);
            this.layoutControlItem92.TextToControlDistance = 5;
            this.layoutControlItem11.Control = this.dataLookUpEdit2;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(326, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem11.Text = "Вид деятельности";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem12.Control = this.dataLookUpEdit3;
            this.layoutControlItem12.CustomizationFormText = "Гражданство";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(466, 24);
            this.layoutControlItem12.Text = "Гражданство";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem15.Control = this.birthplaceControl1;
            this.layoutControlItem15.CustomizationFormText = "Место рождения";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem15.Text = "Место рождения";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem16.Control = this.addressControl1;
            this.layoutControlItem16.CustomizationFormText = "Место жительства";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem16.Text = "Место жительства";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem54.Control = this.innEdit1;
            this.layoutControlItem54.CustomizationFormText = "ИНН";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem54.Text = "ИНН";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem29.Control = this.ogrnEdit1;
            this.layoutControlItem29.CustomizationFormText = "ОГРН";
            this.layoutControlItem29.Location = new System.Drawing.Point(256, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem29.Text = "ОГРНИП";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            this.layoutControlItem65.Control = this.autoCompleteEdit1;
            this.layoutControlItem65.CustomizationFormText = "Фамилия";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem65.Text = "Фамилия";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem66.Control = this.autoCompleteEdit2;
            this.layoutControlItem66.CustomizationFormText = "Имя";
            this.layoutControlItem66.Location = new System.Drawing.Point(256, 24);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem66.Text = "Имя";
            this.layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem66.TextToControlDistance = 5;
            this.layoutControlItem73.Control = this.autoCompleteEdit3;
            this.layoutControlItem73.CustomizationFormText = "Отчество";
            this.layoutControlItem73.Location = new System.Drawing.Point(466, 24);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem73.Text = "Отчество";
            this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem73.TextToControlDistance = 5;
            this.layoutControlItem26.Control = this.dataTextEdit1;
            this.layoutControlItem26.CustomizationFormText = "Телефон";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem26.Text = "Телефон";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem27.Control = this.dataTextEdit2;
            this.layoutControlItem27.CustomizationFormText = "Эл. почта";
            this.layoutControlItem27.Location = new System.Drawing.Point(278, 168);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(463, 24);
            this.layoutControlItem27.Text = "Эл. почта";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem57.Control = this.dataLookUpEdit9;
            this.layoutControlItem57.CustomizationFormText = "Группа";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(326, 24);
            this.layoutControlItem57.Text = "Группа";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem79.Control = this.snilsEdit1;
            this.layoutControlItem79.CustomizationFormText = "СНИЛС";
            this.layoutControlItem79.Location = new System.Drawing.Point(466, 72);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem79.Text = "СНИЛС";
            this.layoutControlItem79.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem79.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem79.TextToControlDistance = 5;
            this.layoutControlItem83.Control = this.imageControlEgrip;
            this.layoutControlItem83.CustomizationFormText = "Сведения из ЕГРИП";
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(129, 26);
            this.layoutControlItem83.Text = "Сведения из ЕГРИП";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem87.Control = this.teFNSPL;
            this.layoutControlItem87.CustomizationFormText = "layoutControlItem87";
            this.layoutControlItem87.Location = new System.Drawing.Point(129, 218);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(550, 26);
            this.layoutControlItem87.Text = "layoutControlItem87";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextToControlDistance = 0;
            this.layoutControlItem87.TextVisible = false;
            this.layoutControlItem87.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem88.Control = this.btnFNSPL;
            this.layoutControlItem88.CustomizationFormText = "layoutControlItem88";
            this.layoutControlItem88.Location = new System.Drawing.Point(679, 218);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem88.Text = "layoutControlItem88";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextToControlDistance = 0;
            this.layoutControlItem88.TextVisible = false;
            this.layoutControlItem88.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem99.Control = this.btnAddExisting;
            this.layoutControlItem99.CustomizationFormText = "layoutControlItem99";
            this.layoutControlItem99.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem99.Text = "layoutControlItem99";
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextToControlDistance = 0;
            this.layoutControlItem99.TextVisible = false;
            this.layoutControlItem105.Control = this.btnShowPerson;
            this.layoutControlItem105.CustomizationFormText = "layoutControlItem105";
            this.layoutControlItem105.Location = new System.Drawing.Point(695, 48);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem105.Text = "layoutControlItem105";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem105.TextToControlDistance = 0;
            this.layoutControlItem105.TextVisible = false;
            this.layoutControlItem40.Control = this.addressControl11;
            this.layoutControlItem40.CustomizationFormText = "Фактический адрес";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem40.Text = "Фактический адрес";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(100, 13);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(778, 444);
            this.xtraTabPage3.Text = "Заявитель";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.simpleButton1);
            this.layoutControl3.Controls.Add(this.btnAddExisting2);
            this.layoutControl3.Controls.Add(this.teFNSUL);
            this.layoutControl3.Controls.Add(this.imageControl1);
            this.layoutControl3.Controls.Add(this.dataTextEdit14);
            this.layoutControl3.Controls.Add(this.btnFNSUL);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit12);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit11);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit10);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit9);
            this.layoutControl3.Controls.Add(this.dataTextEdit8);
            this.layoutControl3.Controls.Add(this.dataTextEdit7);
            this.layoutControl3.Controls.Add(this.dataTextEdit6);
            this.layoutControl3.Controls.Add(this.dataTextEdit5);
            this.layoutControl3.Controls.Add(this.ogrnEdit2);
            this.layoutControl3.Controls.Add(this.innEdit2);
            this.layoutControl3.Controls.Add(this.addressControl3);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit7);
            this.layoutControl3.Controls.Add(this.addressControl2);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit6);
            this.layoutControl3.Controls.Add(this.imageControlPersonalData2);
            this.layoutControl3.Controls.Add(this.imageControlMortgageeEmpoweredPower2);
            this.layoutControl3.Controls.Add(this.imageControlMortgageeEmpoweredIdentityDocument2);
            this.layoutControl3.Controls.Add(this.currentDateEdit13);
            this.layoutControl3.Controls.Add(this.currentDateEdit12);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(766, 340, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup6;
            this.layoutControl3.Size = new System.Drawing.Size(778, 444);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // simpleButton1
            // 
            this.simpleButton1.DataBindings.Add(new Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(724, 60);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(42, 38);
            this.simpleButton1.StyleController = this.layoutControl3;
            this.simpleButton1.TabIndex = 72;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAddExisting2
            // 
            this.btnAddExisting2.DataBindings.Add(new Binding("Enabled", this.viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting2.Image = IS.GTNExpert.UI.EPGU.Properties.Resources.addexisting_32;
            this.btnAddExisting2.Location = new System.Drawing.Point(724, 12);
            this.btnAddExisting2.Name = "btnAddExisting2";
            this.btnAddExisting2.Size = new System.Drawing.Size(42, 38);
            this.btnAddExisting2.StyleController = this.layoutControl3;
            this.btnAddExisting2.TabIndex = 53;
            this.btnAddExisting2.Click += new System.EventHandler(this.btnAddExisting2_Click);
            // 
            // teFNSUL
            // 
            this.teFNSUL.Location = new System.Drawing.Point(145, 158);
            this.teFNSUL.Name = "teFNSUL";
            this.teFNSUL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teFNSUL.Properties.ReadOnly = true;
            this.teFNSUL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.teFNSUL.Size = new System.Drawing.Size(559, 20);
            this.teFNSUL.StyleController = this.layoutControl3;
            this.teFNSUL.TabIndex = 52;
            this.teFNSUL.EditValueChanged += new System.EventHandler(this.teFNSUL_EditValueChanged);
            // 
            // imageControl1
            // 
            this.imageControl1.AutoValidate = AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrul", true));
            this.imageControl1.Location = new System.Drawing.Point(119, 158);
            this.imageControl1.Margin = new Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(22, 22);
            this.imageControl1.TabIndex = 51;
            this.imageControl1.ViewModel = null;
            // 
            // dataTextEdit14
            // 
            this.dataTextEdit14.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit14.Location = new System.Drawing.Point(590, 270);
            this.dataTextEdit14.Name = "dataTextEdit14";
            this.dataTextEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit14.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit14.Size = new System.Drawing.Size(152, 20);
            this.dataTextEdit14.StyleController = this.layoutControl3;
            this.dataTextEdit14.TabIndex = 50;
            // 
            // btnFNSUL
            // 
            this.btnFNSUL.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSUL.Image")));
            this.btnFNSUL.Location = new System.Drawing.Point(708, 158);
            this.btnFNSUL.Name = "btnFNSUL";
            this.btnFNSUL.Size = new System.Drawing.Size(58, 22);
            this.btnFNSUL.StyleController = this.layoutControl3;
            this.btnFNSUL.TabIndex = 48;
            this.btnFNSUL.Text = "СМЭВ";
            // 
            // autoCompleteEdit12
            // 
            this.autoCompleteEdit12.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit12.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit12.Location = new System.Drawing.Point(133, 294);
            this.autoCompleteEdit12.Name = "autoCompleteEdit12";
            this.autoCompleteEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit12.Properties.Sorted = true;
            this.autoCompleteEdit12.Size = new System.Drawing.Size(356, 20);
            this.autoCompleteEdit12.StyleController = this.layoutControl3;
            this.autoCompleteEdit12.TabIndex = 45;
            // 
            // autoCompleteEdit11
            // 
            this.autoCompleteEdit11.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit11.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit11.Location = new System.Drawing.Point(429, 215);
            this.autoCompleteEdit11.Name = "autoCompleteEdit11";
            this.autoCompleteEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit11.Properties.Sorted = true;
            this.autoCompleteEdit11.Size = new System.Drawing.Size(145, 20);
            this.autoCompleteEdit11.StyleController = this.layoutControl3;
            this.autoCompleteEdit11.TabIndex = 44;
            // 
            // autoCompleteEdit10
            // 
            this.autoCompleteEdit10.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit10.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit10.Location = new System.Drawing.Point(245, 215);
            this.autoCompleteEdit10.Name = "autoCompleteEdit10";
            this.autoCompleteEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit10.Properties.Sorted = true;
            this.autoCompleteEdit10.Size = new System.Drawing.Size(126, 20);
            this.autoCompleteEdit10.StyleController = this.layoutControl3;
            this.autoCompleteEdit10.TabIndex = 43;
            // 
            // autoCompleteEdit9
            // 
            this.autoCompleteEdit9.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit9.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit9.Location = new System.Drawing.Point(73, 215);
            this.autoCompleteEdit9.Name = "autoCompleteEdit9";
            this.autoCompleteEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit9.Properties.Sorted = true;
            this.autoCompleteEdit9.Size = new System.Drawing.Size(144, 20);
            this.autoCompleteEdit9.StyleController = this.layoutControl3;
            this.autoCompleteEdit9.TabIndex = 42;
            // 
            // dataTextEdit8
            // 
            this.dataTextEdit8.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "JuridicalEmail", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(473, 108);
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Size = new System.Drawing.Size(293, 20);
            this.dataTextEdit8.StyleController = this.layoutControl3;
            this.dataTextEdit8.TabIndex = 41;
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "JuridicalPhone", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(109, 108);
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Size = new System.Drawing.Size(263, 20);
            this.dataTextEdit7.StyleController = this.layoutControl3;
            this.dataTextEdit7.TabIndex = 40;
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "JuridicalKpp", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(555, 36);
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Size = new System.Drawing.Size(165, 20);
            this.dataTextEdit6.StyleController = this.layoutControl3;
            this.dataTextEdit6.TabIndex = 39;
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "JuridicalName", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(449, 12);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(271, 20);
            this.dataTextEdit5.StyleController = this.layoutControl3;
            this.dataTextEdit5.TabIndex = 38;
            // 
            // ogrnEdit2
            // 
            this.ogrnEdit2.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "JuridicalOgrn", true));
            this.ogrnEdit2.Location = new System.Drawing.Point(348, 36);
            this.ogrnEdit2.Name = "ogrnEdit2";
            this.ogrnEdit2.Properties.Appearance.ForeColor = Color.Red;
            this.ogrnEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit2.Properties.MaxLength = 15;
            this.ogrnEdit2.Size = new System.Drawing.Size(177, 20);
            this.ogrnEdit2.StyleController = this.layoutControl3;
            this.ogrnEdit2.TabIndex = 37;
            // 
            // innEdit2
            // 
            this.innEdit2.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "JuridicalInn", true));
            this.innEdit2.Location = new System.Drawing.Point(109, 36);
            this.innEdit2.Name = "innEdit2";
            this.innEdit2.Properties.Appearance.ForeColor = Color.Red;
            this.innEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit2.Properties.MaxLength = 12;
            this.innEdit2.Size = new System.Drawing.Size(203, 20);
            this.innEdit2.StyleController = this.layoutControl3;
            this.innEdit2.TabIndex = 36;
            // 
            // addressControl3
            // 
            this.addressControl3.DataBindings.Add(new Binding("Value", this.viewModelBindingSource, "JuridicalFactAddress", true));
            this.addressControl3.IsEPGU = true;
            this.addressControl3.IsObject = true;
            this.addressControl3.IsPersonAddress = false;
            this.addressControl3.Location = new System.Drawing.Point(109, 84);
            this.addressControl3.Name = "addressControl3";
            this.addressControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl3.Size = new System.Drawing.Size(611, 20);
            this.addressControl3.StyleController = this.layoutControl3;
            this.addressControl3.TabIndex = 35;
            this.addressControl3.Value = null;
            // 
            // dataLookUpEdit7
            // 
            this.dataLookUpEdit7.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit7.Location = new System.Drawing.Point(133, 270);
            this.dataLookUpEdit7.Name = "dataLookUpEdit7";
            this.dataLookUpEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit7.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit7.Properties.DataSource = this.empoweredIdentityDocumentTypeBindingSource;
            this.dataLookUpEdit7.Properties.DisplayMember = "Name";
            this.dataLookUpEdit7.Properties.ShowHeader = false;
            this.dataLookUpEdit7.Properties.ValueMember = "Code";
            this.dataLookUpEdit7.Size = new System.Drawing.Size(356, 20);
            this.dataLookUpEdit7.StyleController = this.layoutControl3;
            this.dataLookUpEdit7.TabIndex = 34;
            // 
            // addressControl2
            // 
            this.addressControl2.DataBindings.Add(new Binding("Value", this.viewModelBindingSource, "JuridicalAddress", true));
            this.addressControl2.IsEPGU = true;
            this.addressControl2.IsObject = true;
            this.addressControl2.IsPersonAddress = false;
            this.addressControl2.Location = new System.Drawing.Point(109, 60);
            this.addressControl2.Name = "addressControl2";
            this.addressControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl2.Size = new System.Drawing.Size(611, 20);
            this.addressControl2.StyleController = this.layoutControl3;
            this.addressControl2.TabIndex = 33;
            this.addressControl2.Value = null;
            // 
            // dataLookUpEdit6
            // 
            this.dataLookUpEdit6.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "JuridicalActivityType", true));
            this.dataLookUpEdit6.Location = new System.Drawing.Point(109, 12);
            this.dataLookUpEdit6.Name = "dataLookUpEdit6";
            this.dataLookUpEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit6.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit6.Properties.DataSource = this.juridicalActivityTypeBindingSource;
            this.dataLookUpEdit6.Properties.DisplayMember = "Name";
            this.dataLookUpEdit6.Properties.ShowHeader = false;
            this.dataLookUpEdit6.Properties.ValueMember = "Id";
            this.dataLookUpEdit6.Size = new System.Drawing.Size(239, 20);
            this.dataLookUpEdit6.StyleController = this.layoutControl3;
            this.dataLookUpEdit6.TabIndex = 32;
            // 
            // juridicalActivityTypeBindingSource
            // 
            this.juridicalActivityTypeBindingSource.DataSource = typeof(Platform.Core.Data.ActivityType);
            // 
            // imageControlPersonalData2
            // 
            this.imageControlPersonalData2.AutoValidate = AutoValidate.Disable;
            this.imageControlPersonalData2.DataBindings.Add(new Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData2.Location = new System.Drawing.Point(254, 132);
            this.imageControlPersonalData2.Margin = new Padding(0);
            this.imageControlPersonalData2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData2.Name = "imageControlPersonalData2";
            this.imageControlPersonalData2.Size = new System.Drawing.Size(512, 22);
            this.imageControlPersonalData2.TabIndex = 31;
            this.imageControlPersonalData2.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredPower2
            // 
            this.imageControlMortgageeEmpoweredPower2.AutoValidate = AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredPower2.DataBindings.Add(new Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControlMortgageeEmpoweredPower2.Location = new System.Drawing.Point(243, 332);
            this.imageControlMortgageeEmpoweredPower2.Margin = new Padding(0);
            this.imageControlMortgageeEmpoweredPower2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredPower2.Name = "imageControlMortgageeEmpoweredPower2";
            this.imageControlMortgageeEmpoweredPower2.Size = new System.Drawing.Size(511, 22);
            this.imageControlMortgageeEmpoweredPower2.TabIndex = 30;
            this.imageControlMortgageeEmpoweredPower2.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredIdentityDocument2
            // 
            this.imageControlMortgageeEmpoweredIdentityDocument2.AutoValidate = AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredIdentityDocument2.DataBindings.Add(new Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            this.imageControlMortgageeEmpoweredIdentityDocument2.Location = new System.Drawing.Point(720, 294);
            this.imageControlMortgageeEmpoweredIdentityDocument2.Margin = new Padding(0);
            this.imageControlMortgageeEmpoweredIdentityDocument2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredIdentityDocument2.Name = "imageControlMortgageeEmpoweredIdentityDocument2";
            this.imageControlMortgageeEmpoweredIdentityDocument2.Size = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredIdentityDocument2.TabIndex = 29;
            this.imageControlMortgageeEmpoweredIdentityDocument2.ViewModel = null;
            // 
            // currentDateEdit13
            // 
            this.currentDateEdit13.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit13.EditValue = null;
            this.currentDateEdit13.Location = new System.Drawing.Point(590, 294);
            this.currentDateEdit13.Name = "currentDateEdit13";
            this.currentDateEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit13.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit13.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit13.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit13.Size = new System.Drawing.Size(126, 20);
            this.currentDateEdit13.StyleController = this.layoutControl3;
            this.currentDateEdit13.TabIndex = 24;
            // 
            // currentDateEdit12
            // 
            this.currentDateEdit12.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            this.currentDateEdit12.EditValue = null;
            this.currentDateEdit12.Location = new System.Drawing.Point(643, 215);
            this.currentDateEdit12.Name = "currentDateEdit12";
            this.currentDateEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit12.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit12.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit12.Size = new System.Drawing.Size(111, 20);
            this.currentDateEdit12.StyleController = this.layoutControl3;
            this.currentDateEdit12.TabIndex = 23;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlGroup17,
            this.layoutControlItem91,
            this.layoutControlItem2,
            this.layoutControlItem32,
            this.layoutControlItem20,
            this.layoutControlItem30,
            this.layoutControlItem55,
            this.layoutControlItem4,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem48,
            this.layoutControlItem111,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.layoutControlItem100,
            this.layoutControlItem106});
            this.layoutControlGroup6.Location = new Point(0, 0);
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new Size(778, 444);
            this.layoutControlGroup6.Text = "Root";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 358);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(758, 66);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.CustomizationFormText = "Представитель";
            this.layoutControlGroup17.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem85,
            this.layoutControlGroup18,
            this.layoutControlItem90,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem78});
        }
    }
}
