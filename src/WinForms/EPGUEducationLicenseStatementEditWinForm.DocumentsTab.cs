/*
 * Builds part of the designer layout for the documents tab. It places the document image controls,
 * the payment fields and a read-only registry editor into a DevExpress layout control. Image
 * controls bind their ViewModel to view-model properties, and the payment fields bind to model
 * properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.GTNExpert.Core.Presenters;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics.CodeAnalysis;
using IS.GTNExpert.UI.Common.Controllers;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Core.Common;
using IS.GTNExpert.Core.Common.Services;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms.Dialogs;
using IS.GTNExpert.UI.EPGU.Presenters;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using DevExpress.XtraEditors.Controls;
using IS.GTNExpert.SignApplet;
using IS.GTNExpert.Services;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Удаленка: Представление редактирования заявления о выдаче лицензии на право поведения деятельности в сфере образования
    /// </summary>
    public partial class EPGUEducationLicenseStatementEditWinForm : FakeEPGUEducationLicenseStatementEditWinForm, IEPGUEducationLicenseStatementEditView
    {
        #region Скрытые методы

        /// <summary>
        /// The payment-type combo binds SelectedIndex rather than text, so the item order (empty,
        /// payment order, receipt) maps directly to PaymentType values 0, 1 and 2. The payment-list
        /// item is set to Visibility.Never, so it stays hidden at run time.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.layoutControlItem10.Control = this.standaloneBarDockControl1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(734, 33);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;

            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.comboBoxEdit2;
            this.layoutControlItem64.CustomizationFormText = "Способ получения свидетельства";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem64.Text = "Способ получения свидетельства";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(192, 13);

            //
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem22});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(758, 24);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(340, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(418, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.currentDateEdit5;
            this.layoutControlItem22.CustomizationFormText = "Дата обследования обр. учреждения";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem22.Text = "Дата обследования обр. учреждения";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(192, 13);
            //
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 343);
            this.xtraTabPage1.Text = "Документы";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnRosreestr);
            this.layoutControl2.Controls.Add(this.teRosreestr);
            this.layoutControl2.Controls.Add(this.tePayment);
            this.layoutControl2.Controls.Add(this.imageControlEducationProgram);
            this.layoutControl2.Controls.Add(this.imageControlEgrp);
            this.layoutControl2.Controls.Add(this.dataTextEdit11);
            this.layoutControl2.Controls.Add(this.dataTextEdit10);
            this.layoutControl2.Controls.Add(this.comboBoxEdit1);
            this.layoutControl2.Controls.Add(this.imageControlEducationalMaterialIndustrial);
            this.layoutControl2.Controls.Add(this.imageControlEducationalMaterialTheoretical);
            this.layoutControl2.Controls.Add(this.imageControlManagementInfo);
            this.layoutControl2.Controls.Add(this.imageControlCertificationEmployment);
            this.layoutControl2.Controls.Add(this.imageControlLiteratureInfo);
            this.layoutControl2.Controls.Add(this.imageControlMaterialBase);
            this.layoutControl2.Controls.Add(this.imageControlPersonnelInfo);
            this.layoutControl2.Controls.Add(this.imageControlInfoEducationalInstitution);
            this.layoutControl2.Controls.Add(this.imageControlRegisteredEGRP);
            this.layoutControl2.Controls.Add(this.imageControlUnregisteredEGRP);
            this.layoutControl2.Controls.Add(this.imageControlCharter);
            this.layoutControl2.Controls.Add(this.imageControlPayment);
            this.layoutControl2.Controls.Add(this.currentDateEdit2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(864, 358, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(778, 343);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnRosreestr
            // 
            this.btnRosreestr.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnRosreestr.Location = new System.Drawing.Point(691, 39);
            this.btnRosreestr.Name = "btnRosreestr";
            this.btnRosreestr.Size = new System.Drawing.Size(75, 22);
            this.btnRosreestr.StyleController = this.layoutControl2;
            this.btnRosreestr.TabIndex = 29;
            this.btnRosreestr.Text = "СМЭВ";
            // 
            // teRosreestr
            // 
            this.teRosreestr.Location = new System.Drawing.Point(138, 39);
            this.teRosreestr.MenuManager = this.bmEducationInfo;
            this.teRosreestr.Name = "teRosreestr";
            this.teRosreestr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teRosreestr.Properties.ReadOnly = true;
            this.teRosreestr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.teRosreestr.Size = new System.Drawing.Size(549, 20);
            this.teRosreestr.StyleController = this.layoutControl2;
            this.teRosreestr.TabIndex = 28;
            this.teRosreestr.EditValueChanged += new System.EventHandler(this.teRosreestr_EditValueChanged);
            // 
            // tePayment
            // 
            this.tePayment.Location = new System.Drawing.Point(121, 436);
            this.tePayment.MenuManager = this.bmEducationInfo;
            this.tePayment.Name = "tePayment";
            this.tePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tePayment.Properties.ReadOnly = true;
            this.tePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tePayment.Size = new System.Drawing.Size(633, 20);
            this.tePayment.StyleController = this.layoutControl2;
            this.tePayment.TabIndex = 26;
            this.tePayment.EditValueChanged += new System.EventHandler(this.tePayment_EditValueChanged);
            // 
            // imageControlEducationProgram
            // 
            this.imageControlEducationProgram.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEducationProgram.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEducationProgram", true));
            this.imageControlEducationProgram.Location = new System.Drawing.Point(215, 335);
            this.imageControlEducationProgram.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEducationProgram.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEducationProgram.Name = "imageControlEducationProgram";
            this.imageControlEducationProgram.Size = new System.Drawing.Size(551, 22);
            this.imageControlEducationProgram.TabIndex = 25;
            this.imageControlEducationProgram.ViewModel = null;
            // 
            // imageControlEgrp
            // 
            this.imageControlEgrp.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEgrp.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelWriteOffEGRP", true));
            this.imageControlEgrp.Location = new System.Drawing.Point(100, 39);
            this.imageControlEgrp.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEgrp.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrp.Name = "imageControlEgrp";
            this.imageControlEgrp.Size = new System.Drawing.Size(34, 22);
            this.imageControlEgrp.TabIndex = 24;
            this.imageControlEgrp.ViewModel = null;
            // 
            // dataTextEdit11
            // 
            this.dataTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentSum", true));
            this.dataTextEdit11.Location = new System.Drawing.Point(506, 410);
            this.dataTextEdit11.MenuManager = this.bmEducationInfo;
            this.dataTextEdit11.Name = "dataTextEdit11";
            this.dataTextEdit11.Properties.Mask.EditMask = "f2";
            this.dataTextEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit11.Size = new System.Drawing.Size(102, 20);
            this.dataTextEdit11.StyleController = this.layoutControl2;
            this.dataTextEdit11.TabIndex = 23;
            // 
            // dataTextEdit10
            // 
            this.dataTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumber", true));
            this.dataTextEdit10.Location = new System.Drawing.Point(359, 410);
            this.dataTextEdit10.MenuManager = this.bmEducationInfo;
            this.dataTextEdit10.Name = "dataTextEdit10";
            this.dataTextEdit10.Size = new System.Drawing.Size(143, 20);
            this.dataTextEdit10.StyleController = this.layoutControl2;
            this.dataTextEdit10.TabIndex = 22;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PaymentType", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(24, 410);
            this.comboBoxEdit1.MenuManager = this.bmEducationInfo;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "",
            "Платежное поручение",
            "Квитанция"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(331, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl2;
            this.comboBoxEdit1.TabIndex = 21;
            // 
            // imageControlEducationalMaterialIndustrial
            // 
            this.imageControlEducationalMaterialIndustrial.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEducationalMaterialIndustrial.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEducationalMaterialIndustrial", true));
            this.imageControlEducationalMaterialIndustrial.Location = new System.Drawing.Point(399, 308);
            this.imageControlEducationalMaterialIndustrial.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEducationalMaterialIndustrial.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEducationalMaterialIndustrial.Name = "imageControlEducationalMaterialIndustrial";
            this.imageControlEducationalMaterialIndustrial.Size = new System.Drawing.Size(367, 23);
            this.imageControlEducationalMaterialIndustrial.TabIndex = 20;
            this.imageControlEducationalMaterialIndustrial.ViewModel = null;
            // 
            // imageControlEducationalMaterialTheoretical
            // 
            this.imageControlEducationalMaterialTheoretical.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEducationalMaterialTheoretical.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEducationalMaterialTheoretical", true));
            this.imageControlEducationalMaterialTheoretical.Location = new System.Drawing.Point(381, 281);
            this.imageControlEducationalMaterialTheoretical.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEducationalMaterialTheoretical.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEducationalMaterialTheoretical.Name = "imageControlEducationalMaterialTheoretical";
            this.imageControlEducationalMaterialTheoretical.Size = new System.Drawing.Size(385, 23);
            this.imageControlEducationalMaterialTheoretical.TabIndex = 19;
            this.imageControlEducationalMaterialTheoretical.ViewModel = null;
            // 
            // imageControlManagementInfo
            // 
            this.imageControlManagementInfo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlManagementInfo.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelManagementInfo", true));
            this.imageControlManagementInfo.Location = new System.Drawing.Point(545, 254);
            this.imageControlManagementInfo.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlManagementInfo.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlManagementInfo.Name = "imageControlManagementInfo";
            this.imageControlManagementInfo.Size = new System.Drawing.Size(221, 23);
            this.imageControlManagementInfo.TabIndex = 18;
            this.imageControlManagementInfo.ViewModel = null;
            // 
            // imageControlCertificationEmployment
            // 
            this.imageControlCertificationEmployment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlCertificationEmployment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelCertificationEmployment", true));
            this.imageControlCertificationEmployment.Location = new System.Drawing.Point(404, 227);
            this.imageControlCertificationEmployment.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlCertificationEmployment.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlCertificationEmployment.Name = "imageControlCertificationEmployment";
            this.imageControlCertificationEmployment.Size = new System.Drawing.Size(362, 23);
            this.imageControlCertificationEmployment.TabIndex = 17;
            this.imageControlCertificationEmployment.ViewModel = null;
            // 
            // imageControlLiteratureInfo
            // 
            this.imageControlLiteratureInfo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlLiteratureInfo.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelLiteratureInfo", true));
            this.imageControlLiteratureInfo.Location = new System.Drawing.Point(410, 200);
            this.imageControlLiteratureInfo.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlLiteratureInfo.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlLiteratureInfo.Name = "imageControlLiteratureInfo";
            this.imageControlLiteratureInfo.Size = new System.Drawing.Size(356, 23);
            this.imageControlLiteratureInfo.TabIndex = 16;
            this.imageControlLiteratureInfo.ViewModel = null;
            // 
            // imageControlMaterialBase
            // 
            this.imageControlMaterialBase.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMaterialBase.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMaterialBase", true));
            this.imageControlMaterialBase.Location = new System.Drawing.Point(549, 173);
            this.imageControlMaterialBase.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMaterialBase.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMaterialBase.Name = "imageControlMaterialBase";
            this.imageControlMaterialBase.Size = new System.Drawing.Size(217, 23);
            this.imageControlMaterialBase.TabIndex = 15;
            this.imageControlMaterialBase.ViewModel = null;
            // 
            // imageControlPersonnelInfo
            // 
            this.imageControlPersonnelInfo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonnelInfo.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonnelInfo", true));
            this.imageControlPersonnelInfo.Location = new System.Drawing.Point(361, 146);
            this.imageControlPersonnelInfo.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonnelInfo.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonnelInfo.Name = "imageControlPersonnelInfo";
            this.imageControlPersonnelInfo.Size = new System.Drawing.Size(405, 23);
            this.imageControlPersonnelInfo.TabIndex = 14;
            this.imageControlPersonnelInfo.ViewModel = null;
            // 
            // imageControlInfoEducationalInstitution
            // 
            this.imageControlInfoEducationalInstitution.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlInfoEducationalInstitution.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelInfoEducationalInstitution", true));
            this.imageControlInfoEducationalInstitution.Location = new System.Drawing.Point(276, 119);
            this.imageControlInfoEducationalInstitution.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlInfoEducationalInstitution.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlInfoEducationalInstitution.Name = "imageControlInfoEducationalInstitution";
            this.imageControlInfoEducationalInstitution.Size = new System.Drawing.Size(490, 23);
            this.imageControlInfoEducationalInstitution.TabIndex = 13;
            this.imageControlInfoEducationalInstitution.ViewModel = null;
            // 
            // imageControlRegisteredEGRP
            // 
            this.imageControlRegisteredEGRP.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlRegisteredEGRP.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelRegisteredEGRP", true));
            this.imageControlRegisteredEGRP.Location = new System.Drawing.Point(549, 92);
            this.imageControlRegisteredEGRP.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlRegisteredEGRP.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlRegisteredEGRP.Name = "imageControlRegisteredEGRP";
            this.imageControlRegisteredEGRP.Size = new System.Drawing.Size(217, 23);
            this.imageControlRegisteredEGRP.TabIndex = 12;
            this.imageControlRegisteredEGRP.ViewModel = null;
            // 
            // imageControlUnregisteredEGRP
            // 
            this.imageControlUnregisteredEGRP.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlUnregisteredEGRP.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelUnregisteredEGRP", true));
            this.imageControlUnregisteredEGRP.Location = new System.Drawing.Point(564, 65);
            this.imageControlUnregisteredEGRP.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlUnregisteredEGRP.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlUnregisteredEGRP.Name = "imageControlUnregisteredEGRP";
            this.imageControlUnregisteredEGRP.Size = new System.Drawing.Size(202, 23);
            this.imageControlUnregisteredEGRP.TabIndex = 11;
            this.imageControlUnregisteredEGRP.ViewModel = null;
            // 
            // imageControlCharter
            // 
            this.imageControlCharter.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlCharter.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelCharter", true));
            this.imageControlCharter.Location = new System.Drawing.Point(249, 12);
            this.imageControlCharter.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlCharter.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlCharter.Name = "imageControlCharter";
            this.imageControlCharter.Size = new System.Drawing.Size(517, 23);
            this.imageControlCharter.TabIndex = 9;
            this.imageControlCharter.ViewModel = null;
            // 
            // imageControlPayment
            // 
            this.imageControlPayment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPayment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPayment", true));
            this.imageControlPayment.Location = new System.Drawing.Point(731, 410);
            this.imageControlPayment.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPayment.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPayment.Name = "imageControlPayment";
            this.imageControlPayment.Size = new System.Drawing.Size(23, 22);
            this.imageControlPayment.TabIndex = 8;
            this.imageControlPayment.ViewModel = null;
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
            this.currentDateEdit2.EditValue = null;
            this.currentDateEdit2.Location = new System.Drawing.Point(612, 410);
            this.currentDateEdit2.MenuManager = this.bmEducationInfo;
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(115, 20);
            this.currentDateEdit2.StyleController = this.layoutControl2;
            this.currentDateEdit2.TabIndex = 7;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.emptySpaceItem2,
            this.layoutControlItem29,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem30,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem57,
            this.layoutControlItem58});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(778, 490);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem50});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 349);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(758, 111);
            this.layoutControlGroup3.Text = "Документ, подтверждающий уплату государственной пошлины";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.currentDateEdit2;
            this.layoutControlItem7.CustomizationFormText = "Дата";
            this.layoutControlItem7.Location = new System.Drawing.Point(588, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(119, 44);
            this.layoutControlItem7.Text = "Дата";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.imageControlPayment;
            this.layoutControlItem8.CustomizationFormText = " ";
            this.layoutControlItem8.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem8.Text = " ";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboBoxEdit1;
            this.layoutControlItem3.CustomizationFormText = "Тип";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(335, 44);
            this.layoutControlItem3.Text = "Тип";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.dataTextEdit10;
            this.layoutControlItem24.CustomizationFormText = "Номер";
            this.layoutControlItem24.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(147, 44);
            this.layoutControlItem24.Text = "Номер";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.dataTextEdit11;
            this.layoutControlItem25.CustomizationFormText = "Сумма";
            this.layoutControlItem25.Location = new System.Drawing.Point(482, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(106, 44);
            this.layoutControlItem25.Text = "Сумма";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.tePayment;
            this.layoutControlItem50.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem50.Text = "Платежи ГИС ГМП";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItem50.TextToControlDistance = 5;
            this.layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 460);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.imageControlCharter;
            this.layoutControlItem29.CustomizationFormText = "Копия устава образовательного учреждения";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(263, 27);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Копия устава образовательного учреждения";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(232, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.imageControlUnregisteredEGRP;
            this.layoutControlItem31.CustomizationFormText = "Копии правоустанавливающих документов на помещения, права на которые не зарегистр" +
    "ированы в ЕГРП";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(578, 27);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Копии правоустанавливающих документов на помещения, права на которые не зарегист" +
    "рированы в ЕГРП";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(547, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.imageControlRegisteredEGRP;
            this.layoutControlItem32.CustomizationFormText = "Копии правоустанавливающих документов на помещения, права на которые зарегистриро" +
    "ваны в ЕГРП";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(563, 27);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Копии правоустанавливающих документов на помещения, права на которые зарегистриро" +
    "ваны в ЕГРП";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(532, 13);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.imageControlInfoEducationalInstitution;
            this.layoutControlItem33.CustomizationFormText = "Общие сведения об образовательном учреждении";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(290, 27);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Общие сведения об образовательном учреждении";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(259, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.imageControlPersonnelInfo;
            this.layoutControlItem34.CustomizationFormText = "Сведения о педагогических кадрах и укомплектованности штатов";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(375, 27);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Сведения о педагогических кадрах и укомплектованности штатов";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(344, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.imageControlMaterialBase;
            this.layoutControlItem35.CustomizationFormText = "Сведения о материально-технической базе и оснащенности образовательного процесса" +
    " по подготовке";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(563, 27);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Сведения о материально-технической базе и оснащенности образовательного процесса" +
    " по подготовке";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(532, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.imageControlLiteratureInfo;
            this.layoutControlItem36.CustomizationFormText = "Сведения об обеспечении образовательного процесса учебной литературой";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 188);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(424, 27);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Сведения об обеспечении образовательного процесса учебной литературой";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(393, 13);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.imageControlCertificationEmployment;
            this.layoutControlItem37.CustomizationFormText = "Данные по аттестации, выпуску и трудоустройству за три последних года";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 215);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(418, 27);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Данные по аттестации, выпуску и трудоустройству за три последних года";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(387, 13);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.imageControlManagementInfo;
            this.layoutControlItem38.CustomizationFormText = "Данные о качественном и количественном составе руководящих и инженерно-педагогиче" +
    "ских кадров";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(559, 27);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Данные о качественном и количественном составе руководящих и инженерно-педагогиче" +
    "ских кадров";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(528, 13);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.imageControlEducationalMaterialTheoretical;
            this.layoutControlItem39.CustomizationFormText = "Сведения об учебно-материальной базе для теоретического обучения";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 269);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(395, 27);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "Сведения об учебно-материальной базе для теоретического обучения";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(364, 13);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.imageControlEducationalMaterialIndustrial;
            this.layoutControlItem30.CustomizationFormText = "Сведения об учебно-материальной базе для производственного обучения";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 296);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(413, 27);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(758, 27);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Сведения об учебно-материальной базе для производственного обучения";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(382, 13);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.imageControlEgrp;
            this.layoutControlItem53.CustomizationFormText = "Выписка  из Единого  государственного реестра прав на недвижимое имущество и сдел" +
    "ок с ним";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(123, 26);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "Выписка из ЕГРП";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.imageControlEducationProgram;
            this.layoutControlItem54.CustomizationFormText = "Учебные планы и программы обучения";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 323);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(229, 26);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(758, 26);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "Учебные планы и программы обучения";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(198, 13);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.teRosreestr;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(126, 27);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(553, 26);
            this.layoutControlItem57.Text = "layoutControlItem57";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
        }

        #endregion
    }
}
