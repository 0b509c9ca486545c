/*
 * Binds form editors to model and view-model properties and arranges them in DevExpress layout
 * groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	partial class EPGUTimeResolutionIssueStatementEditWinForm
	{
		/// <summary>
		/// The date editors allow empty values but reject dates before 1 January 1900.
		/// </summary>
		void InitializeComponentPart2()
		{
		    this.dataLookUpEdit4.Properties.ValueMember = "Id";
		    this.dataLookUpEdit4.Size = new System.Drawing.Size(275, 20);
		    this.dataLookUpEdit4.StyleController = this.layoutControl1;
		    this.dataLookUpEdit4.TabIndex = 34;
		    
		    this.physicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
		    
		    this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPersonGroup", true));
		    this.dataLookUpEdit3.Location = new System.Drawing.Point(115, 12);
		    this.dataLookUpEdit3.Name = "dataLookUpEdit3";
		    this.dataLookUpEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
		    this.dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
		    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
		    this.dataLookUpEdit3.Properties.DataSource = this.physicalPersonTypeBindingSource;
		    this.dataLookUpEdit3.Properties.DisplayMember = "Name";
		    this.dataLookUpEdit3.Properties.ShowHeader = false;
		    this.dataLookUpEdit3.Properties.ValueMember = "Id";
		    this.dataLookUpEdit3.Size = new System.Drawing.Size(206, 20);
		    this.dataLookUpEdit3.StyleController = this.layoutControl1;
		    this.dataLookUpEdit3.TabIndex = 33;
		    
		    this.physicalPersonTypeBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.PhysicalPersonType);

		    this.imageControlDeprivationInfo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		    this.imageControlDeprivationInfo.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDeprivationInfo", true));
		    this.imageControlDeprivationInfo.Location = new System.Drawing.Point(475, 204);
		    this.imageControlDeprivationInfo.Margin = new System.Windows.Forms.Padding(0);
		    this.imageControlDeprivationInfo.MinimumSize = new System.Drawing.Size(22, 22);
		    this.imageControlDeprivationInfo.Name = "imageControlDeprivationInfo";
		    this.imageControlDeprivationInfo.Size = new System.Drawing.Size(26, 22);
		    this.imageControlDeprivationInfo.TabIndex = 32;
		    this.imageControlDeprivationInfo.ViewModel = null;
		    
		    this.imageControlIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		    this.imageControlIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true));
		    this.imageControlIdentityDocument.Location = new System.Drawing.Point(715, 329);
		    this.imageControlIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
		    this.imageControlIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
		    this.imageControlIdentityDocument.Name = "imageControlIdentityDocument";
		    this.imageControlIdentityDocument.Size = new System.Drawing.Size(22, 22);
		    this.imageControlIdentityDocument.TabIndex = 31;
		    this.imageControlIdentityDocument.ViewModel = null;

		    this.currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true));
		    this.currentDateEdit9.EditValue = null;

		    this.currentDateEdit9.Location = new System.Drawing.Point(592, 60);
		    this.currentDateEdit9.Name = "currentDateEdit9";
		    this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		    this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
		    this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
		    this.currentDateEdit9.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
		    this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
		    
		    
		    this.currentDateEdit9.Size = new System.Drawing.Size(111, 20);
		    this.currentDateEdit9.StyleController = this.layoutControl1;
		    this.currentDateEdit9.TabIndex = 28;

		    this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssueDate", true));
		    this.currentDateEdit3.EditValue = null;
		    this.currentDateEdit3.Location = new System.Drawing.Point(599, 327);
		    this.currentDateEdit3.Name = "currentDateEdit3";
		    this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		    this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
		    this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
		    this.currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
		    this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
		    
		    
		    this.currentDateEdit3.Size = new System.Drawing.Size(112, 20);
		    this.currentDateEdit3.StyleController = this.layoutControl1;
		    this.currentDateEdit3.TabIndex = 26;
		    
		    // 
		    // layoutControlGroup5
		    // 
		    this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
		    this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		    this.layoutControlGroup5.GroupBordersVisible = false;
		    this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
						this.emptySpaceItem4,
						this.layoutControlGroup9,
						this.layoutControlItem31,
						this.layoutControlItem13,
						this.layoutControlItem20,
						this.layoutControlItem35,
						this.layoutControlItem24,
						this.layoutControlItem25,
						this.layoutControlItem39,
						this.layoutControlItem26,
						this.layoutControlItem27,
						this.layoutControlItem28,
						this.layoutControlItem29,
						this.layoutControlItem30,
						this.layoutControlItem3,
						this.layoutControlItem32,
						this.layoutControlItem47, 
						this.layoutControlItem57,
						this.layoutControlItem58,
						this.layoutControlItem62, 
						this.layoutControlItem65});
		    this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
		    this.layoutControlGroup5.Name = "Root";
		    this.layoutControlGroup5.Size = new System.Drawing.Size(761, 385);
		    this.layoutControlGroup5.Text = "Root";
		    this.layoutControlGroup5.TextVisible = false;		    
		    // 
		    // emptySpaceItem4
		    // 
		    this.emptySpaceItem4.AllowHotTrack = false;
		    this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
		    this.emptySpaceItem4.Location = new System.Drawing.Point(0, 355);
		    this.emptySpaceItem4.Name = "emptySpaceItem4";
		    this.emptySpaceItem4.Size = new System.Drawing.Size(741, 10);
		    this.emptySpaceItem4.Text = "emptySpaceItem4";
		    this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
		    // 
		    // layoutControlGroup9
		    // 
		    this.layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
		    this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
						this.layoutControlItem46,
						this.layoutControlItem10,
						this.layoutControlItem5, 
						this.layoutControlItem33,
						this.layoutControlItem34});
		    this.layoutControlGroup9.Location = new System.Drawing.Point(0, 244);
		    this.layoutControlGroup9.Name = "layoutControlGroup9";
		    this.layoutControlGroup9.Size = new System.Drawing.Size(741, 111);
		    this.layoutControlGroup9.Text = "Удостоверение личности";
		    // 
		    // layoutControlItem46
		    // 
		    this.layoutControlItem46.Control = this.currentDateEdit3;
		    this.layoutControlItem46.CustomizationFormText = "Дата выдачи";
		    this.layoutControlItem46.Location = new System.Drawing.Point(575, 24);
		    this.layoutControlItem46.Name = "layoutControlItem46";
		    this.layoutControlItem46.Size = new System.Drawing.Size(116, 44);
		    this.layoutControlItem46.Text = "Дата выдачи";
		    this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Top;
		    this.layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem10
		    // 
		    this.layoutControlItem10.Control = this.imageControlIdentityDocument;
		    this.layoutControlItem10.CustomizationFormText = " ";
		    this.layoutControlItem10.Location = new System.Drawing.Point(691, 24);
		    this.layoutControlItem10.Name = "layoutControlItem10";
		    this.layoutControlItem10.Size = new System.Drawing.Size(26, 44);
		    this.layoutControlItem10.Text = " ";
		    this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
		    this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
		    this.layoutControlItem10.TextSize = new System.Drawing.Size(3, 13);
		    this.layoutControlItem10.TextToControlDistance = 5;
		    // 
		    // layoutControlItem5
		    // 
		    this.layoutControlItem5.Control = this.dataLookUpEdit6;
		    this.layoutControlItem5.CustomizationFormText = "Тип";
		    this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
		    this.layoutControlItem5.Name = "layoutControlItem5";
		    this.layoutControlItem5.Size = new System.Drawing.Size(717, 24);
		    this.layoutControlItem5.Text = "Тип";
		    this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
		    this.layoutControlItem5.TextSize = new System.Drawing.Size(18, 13);
		    this.layoutControlItem5.TextToControlDistance = 5;
		    // 
		    // layoutControlItem33
		    // 
		    this.layoutControlItem33.Control = this.dataTextEdit6;
		    this.layoutControlItem33.CustomizationFormText = "Номер";
		    this.layoutControlItem33.Location = new System.Drawing.Point(0, 24);
		    this.layoutControlItem33.Name = "layoutControlItem33";
		    this.layoutControlItem33.Size = new System.Drawing.Size(151, 44);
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
		    this.layoutControlItem34.Location = new System.Drawing.Point(151, 24);
		    this.layoutControlItem34.Name = "layoutControlItem34";
		    this.layoutControlItem34.Size = new System.Drawing.Size(424, 44);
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
		    this.layoutControlItem31.Location = new System.Drawing.Point(477, 48);
		    this.layoutControlItem31.Name = "layoutControlItem31";
		    this.layoutControlItem31.Size = new System.Drawing.Size(218, 24);
		    this.layoutControlItem31.Text = "Дата рождения";
		    this.layoutControlItem31.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem13
		    // 
		    this.layoutControlItem13.Control = this.imageControlDeprivationInfo;
		    this.layoutControlItem13.CustomizationFormText = "Сведения об отсутствии у заявителя лишения права управления самоходными машинами";
		    this.layoutControlItem13.Location = new System.Drawing.Point(0, 192);
		    this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 26);
		    this.layoutControlItem13.MinSize = new System.Drawing.Size(489, 26);
		    this.layoutControlItem13.Name = "layoutControlItem13";
		    this.layoutControlItem13.Size = new System.Drawing.Size(493, 26);
		    this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		    this.layoutControlItem13.Text = "Сведения об отсутствии у заявителя лишения права управления самоходными машинами";
		    this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
		    this.layoutControlItem13.TextSize = new System.Drawing.Size(458, 13);
		    this.layoutControlItem13.TextToControlDistance = 5;
		    // 
		    // layoutControlItem20
		    // 
		    this.layoutControlItem20.Control = this.dataLookUpEdit3;
		    this.layoutControlItem20.CustomizationFormText = "Группа";
		    this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
		    this.layoutControlItem20.Name = "layoutControlItem20";
		    this.layoutControlItem20.Size = new System.Drawing.Size(313, 24);
		    this.layoutControlItem20.Text = "Группа";
		    this.layoutControlItem20.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem35
		    // 
		    this.layoutControlItem35.Control = this.dataLookUpEdit4;
		    this.layoutControlItem35.CustomizationFormText = "Вид деятельности";
		    this.layoutControlItem35.Location = new System.Drawing.Point(313, 0);
		    this.layoutControlItem35.Name = "layoutControlItem35";
		    this.layoutControlItem35.Size = new System.Drawing.Size(382, 24);
		    this.layoutControlItem35.Text = "Вид деятельности";
		    this.layoutControlItem35.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem24
		    // 
		    this.layoutControlItem24.Control = this.autoCompleteEdit1;
		    this.layoutControlItem24.CustomizationFormText = "Фамилия";
		    this.layoutControlItem24.Location = new System.Drawing.Point(0, 24);
		    this.layoutControlItem24.Name = "layoutControlItem24";
		    this.layoutControlItem24.Size = new System.Drawing.Size(219, 24);
		    this.layoutControlItem24.Text = "Фамилия";
		    this.layoutControlItem24.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem25
		    // 
		    this.layoutControlItem25.Control = this.autoCompleteEdit2;
		    this.layoutControlItem25.CustomizationFormText = "Имя";
		    this.layoutControlItem25.Location = new System.Drawing.Point(219, 24);
		    this.layoutControlItem25.Name = "layoutControlItem25";
		    this.layoutControlItem25.Size = new System.Drawing.Size(258, 24);
		    this.layoutControlItem25.Text = "Имя";
		    this.layoutControlItem25.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem39
		    // 
		    this.layoutControlItem39.Control = this.autoCompleteEdit3;
		    this.layoutControlItem39.CustomizationFormText = "Отчество";
		    this.layoutControlItem39.Location = new System.Drawing.Point(477, 24);
		    this.layoutControlItem39.Name = "layoutControlItem39";
		    this.layoutControlItem39.Size = new System.Drawing.Size(218, 24);
		    this.layoutControlItem39.Text = "Отчество";
		    this.layoutControlItem39.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem26
		    // 
		    this.layoutControlItem26.Control = this.innEdit1;
		    this.layoutControlItem26.CustomizationFormText = "ИНН";
		    this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
		    this.layoutControlItem26.Name = "layoutControlItem26";
		    this.layoutControlItem26.Size = new System.Drawing.Size(219, 24);
		    this.layoutControlItem26.Text = "ИНН";
		    this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem27
		    // 
		    this.layoutControlItem27.Control = this.ogrnEdit1;
		    this.layoutControlItem27.CustomizationFormText = "ОГРН";
		    this.layoutControlItem27.Location = new System.Drawing.Point(219, 48);
		    this.layoutControlItem27.Name = "layoutControlItem27";
		    this.layoutControlItem27.Size = new System.Drawing.Size(258, 24);
		    this.layoutControlItem27.Text = "ОГРНИП";
		    this.layoutControlItem27.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem28
		    // 
		    this.layoutControlItem28.Control = this.dataLookUpEdit5;
		    this.layoutControlItem28.CustomizationFormText = "Гражданство";
		    this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
		    this.layoutControlItem28.Name = "layoutControlItem28";
		    this.layoutControlItem28.Size = new System.Drawing.Size(695, 24);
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
		    // layoutControlItem3
		    // 
		    this.layoutControlItem3.Control = this.dataTextEdit4;
		    this.layoutControlItem3.CustomizationFormText = "Телефон";
		    this.layoutControlItem3.Location = new System.Drawing.Point(0, 168);
		    this.layoutControlItem3.Name = "layoutControlItem3";
		    this.layoutControlItem3.Size = new System.Drawing.Size(329, 24);
		    this.layoutControlItem3.Text = "Телефон";
		    this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem32
		    // 
		    this.layoutControlItem32.Control = this.dataTextEdit5;
		    this.layoutControlItem32.CustomizationFormText = "Эл. почта";
		    this.layoutControlItem32.Location = new System.Drawing.Point(329, 168);
		    this.layoutControlItem32.Name = "layoutControlItem32";
		    this.layoutControlItem32.Size = new System.Drawing.Size(412, 24);
		    this.layoutControlItem32.Text = "Эл. почта";
		    this.layoutControlItem32.TextSize = new System.Drawing.Size(100, 13);
		    // 
		    // layoutControlItem47
		    // 
		    this.layoutControlItem47.Control = this.teDeprivationInfo;
		    this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
		    this.layoutControlItem47.Location = new System.Drawing.Point(493, 192);
		    this.layoutControlItem47.Name = "layoutControlItem47";
		    this.layoutControlItem47.Size = new System.Drawing.Size(248, 26);
		    this.layoutControlItem47.Text = "layoutControlItem47";
		    this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
		    this.layoutControlItem47.TextToControlDistance = 0;
		    this.layoutControlItem47.TextVisible = false;
		    this.layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		    // 
		    // layoutControlItem57
		    // 
		    this.layoutControlItem57.Control = this.simpleButton1;
		    this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
		    this.layoutControlItem57.Location = new System.Drawing.Point(695, 0);
		    this.layoutControlItem57.Name = "layoutControlItem57";
		    this.layoutControlItem57.Size = new System.Drawing.Size(46, 48);
		    this.layoutControlItem57.Text = "layoutControlItem57";
		    this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
		    this.layoutControlItem57.TextToControlDistance = 0;
		    this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.imageControlPersonalData1;
            this.layoutControlItem58.CustomizationFormText = "Согласие на обработку персональных данных";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "Согласие на обработку персональных данных";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(237, 13);
            this.layoutControlItem58.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.btnShowPerson;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(695, 48);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(46, 48);
            this.layoutControlItem62.Text = "layoutControlItem62";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextToControlDistance = 0;
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.addressControl11;
            this.layoutControlItem65.CustomizationFormText = "Фактический адрес";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem65.Text = "Фактический адрес";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(100, 13);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 314);
            this.xtraTabPage1.Text = "Информация";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.tePayment);
            this.layoutControl2.Controls.Add(this.teEducationLicense);
            this.layoutControl2.Controls.Add(this.currentDateEdit5);
            this.layoutControl2.Controls.Add(this.dataTextEdit12);
            this.layoutControl2.Controls.Add(this.dataTextEdit11);
            this.layoutControl2.Controls.Add(this.comboBoxEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit10);
            this.layoutControl2.Controls.Add(this.dataTextEdit9);
            this.layoutControl2.Controls.Add(this.dataTextEdit8);
            this.layoutControl2.Controls.Add(this.autoCompleteEdit5);
            this.layoutControl2.Controls.Add(this.dataTextEdit7);
            this.layoutControl2.Controls.Add(this.specialDocumentNumberEdit1);
            this.layoutControl2.Controls.Add(this.specialDocumentSerieEdit1);
            this.layoutControl2.Controls.Add(this.imageControlPayment);
            this.layoutControl2.Controls.Add(this.imageControlMedical);
            this.layoutControl2.Controls.Add(this.currentDateEdit4);
            this.layoutControl2.Controls.Add(this.currentDateEdit2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(766, 340, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(778, 314);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // tePayment
            // 
            this.tePayment.Location = new System.Drawing.Point(121, 356);
            this.tePayment.Name = "tePayment";
            this.tePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tePayment.Properties.ReadOnly = true;
            this.tePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tePayment.Size = new System.Drawing.Size(616, 20);
            this.tePayment.StyleController = this.layoutControl2;
            this.tePayment.TabIndex = 39;
            // 
            // teEducationLicense
            // 
            this.teEducationLicense.Location = new System.Drawing.Point(289, 257);
            this.teEducationLicense.Name = "teEducationLicense";
            this.teEducationLicense.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teEducationLicense.Properties.ReadOnly = true;
            this.teEducationLicense.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.teEducationLicense.Size = new System.Drawing.Size(460, 20);
            this.teEducationLicense.StyleController = this.layoutControl2;
            this.teEducationLicense.TabIndex = 64;
            this.teEducationLicense.EditValueChanged += new System.EventHandler(this.teEducationLicense_EditValueChanged);
            // 
            // currentDateEdit5
            // 
            this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssueDate", true));
            this.currentDateEdit5.EditValue = null;
            this.currentDateEdit5.Location = new System.Drawing.Point(581, 128);
            this.currentDateEdit5.Name = "currentDateEdit5";
            this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit5.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit5.Size = new System.Drawing.Size(130, 20);
            this.currentDateEdit5.StyleController = this.layoutControl2;
            this.currentDateEdit5.TabIndex = 44;
            // 
            // dataTextEdit12
            // 
            this.dataTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentSum", true));
            this.dataTextEdit12.Location = new System.Drawing.Point(487, 330);
            this.dataTextEdit12.Name = "dataTextEdit12";
            this.dataTextEdit12.Properties.Mask.EditMask = "f2";
            this.dataTextEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit12.Size = new System.Drawing.Size(86, 20);
            this.dataTextEdit12.StyleController = this.layoutControl2;
            this.dataTextEdit12.TabIndex = 43;
            // 
            // dataTextEdit11
            // 
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumber", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(287, 330);
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Size = new System.Drawing.Size(196, 20);
            this.dataTextEdit11.StyleController = this.layoutControl2;
            this.dataTextEdit11.TabIndex = 42;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PaymentType", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(24, 330);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "",
            "Платежное поручение",
            "Квитанция"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(259, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl2;
            this.comboBoxEdit1.TabIndex = 41;
            // 
            // dataTextEdit10
            // 
            this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolMO", true));
            this.dataTextEdit10.Location = new System.Drawing.Point(166, 221);
            this.dataTextEdit10.Name = "dataTextEdit10";
            this.dataTextEdit10.Size = new System.Drawing.Size(571, 20);
            this.dataTextEdit10.StyleController = this.layoutControl2;
            this.dataTextEdit10.TabIndex = 40;
            // 
            // dataTextEdit9
            // 
            this.dataTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolNumber", true));
            this.dataTextEdit9.Location = new System.Drawing.Point(275, 197);
            this.dataTextEdit9.Name = "dataTextEdit9";
            this.dataTextEdit9.Size = new System.Drawing.Size(246, 20);
            this.dataTextEdit9.StyleController = this.layoutControl2;
            this.dataTextEdit9.TabIndex = 39;
            // 
            // dataTextEdit8
            // 
            this.dataTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolSerie", true));
            this.dataTextEdit8.Location = new System.Drawing.Point(60, 197);
            this.dataTextEdit8.Name = "dataTextEdit8";
            this.dataTextEdit8.Size = new System.Drawing.Size(175, 20);
            this.dataTextEdit8.StyleController = this.layoutControl2;
            this.dataTextEdit8.TabIndex = 38;
            // 
            // autoCompleteEdit5
            // 
            this.autoCompleteEdit5.AutoCompleteTypeCode = "IssuedMedicalCertificate";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssued", true));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(162, 128);
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(415, 20);
            this.autoCompleteEdit5.StyleController = this.layoutControl2;
            this.autoCompleteEdit5.TabIndex = 37;
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateNumber", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(24, 128);
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Size = new System.Drawing.Size(134, 20);
            this.dataTextEdit7.StyleController = this.layoutControl2;
            this.dataTextEdit7.TabIndex = 36;
            // 
            // specialDocumentNumberEdit1
            // 
            this.specialDocumentNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateNumber", true));
            this.specialDocumentNumberEdit1.Location = new System.Drawing.Point(150, 43);
            this.specialDocumentNumberEdit1.Name = "specialDocumentNumberEdit1";
            this.specialDocumentNumberEdit1.Properties.Mask.EditMask = "000000";
            this.specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.specialDocumentNumberEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentNumberEdit1.Size = new System.Drawing.Size(86, 20);
            this.specialDocumentNumberEdit1.StyleController = this.layoutControl2;
            this.specialDocumentNumberEdit1.TabIndex = 35;
            // 
            // specialDocumentSerieEdit1
            // 
            this.specialDocumentSerieEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateSerie", true));
            this.specialDocumentSerieEdit1.Location = new System.Drawing.Point(60, 43);
            this.specialDocumentSerieEdit1.Name = "specialDocumentSerieEdit1";
            this.specialDocumentSerieEdit1.Properties.Mask.EditMask = "[А-Я][А-Я]";
            this.specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.specialDocumentSerieEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentSerieEdit1.Size = new System.Drawing.Size(50, 20);
            this.specialDocumentSerieEdit1.StyleController = this.layoutControl2;
            this.specialDocumentSerieEdit1.TabIndex = 34;
            // 
            // imageControlPayment
            // 
            this.imageControlPayment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPayment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPayment", true));
            this.imageControlPayment.Location = new System.Drawing.Point(715, 330);
            this.imageControlPayment.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPayment.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPayment.Name = "imageControlPayment";
            this.imageControlPayment.Size = new System.Drawing.Size(22, 22);
            this.imageControlPayment.TabIndex = 30;
            this.imageControlPayment.ViewModel = null;
            // 
            // imageControlMedical
            // 
            this.imageControlMedical.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMedical.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMedical", true));
            this.imageControlMedical.Location = new System.Drawing.Point(715, 128);
            this.imageControlMedical.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMedical.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMedical.Name = "imageControlMedical";
            this.imageControlMedical.Size = new System.Drawing.Size(22, 22);
            this.imageControlMedical.TabIndex = 29;
            this.imageControlMedical.ViewModel = null;
            // 
            // currentDateEdit4
            // 
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Location = new System.Drawing.Point(577, 330);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(134, 20);
            this.currentDateEdit4.StyleController = this.layoutControl2;
            this.currentDateEdit4.TabIndex = 28;
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolIssueDate", true));
            this.currentDateEdit2.EditValue = null;
            this.currentDateEdit2.Location = new System.Drawing.Point(598, 197);
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(139, 20);
            this.currentDateEdit2.StyleController = this.layoutControl2;
            this.currentDateEdit2.TabIndex = 24;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlGroup1,
            this.layoutControlGroup4,
                this.layoutControlGroup6,
                this.layoutControlGroup7,
            this.layoutControlItem49});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(761, 410);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 380);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem40,
            this.layoutControlItem41});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(741, 67);
            this.layoutControlGroup1.Text = "Удостоверение";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(216, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(501, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.specialDocumentSerieEdit1;
            this.layoutControlItem40.CustomizationFormText = "Серия";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(90, 24);
            this.layoutControlItem40.Text = "Серия";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(31, 13);
		}
	}
}
