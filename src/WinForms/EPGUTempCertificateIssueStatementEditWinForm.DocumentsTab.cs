/*
 * Sets up the documents tab of the form for editing an application for a temporary certificate. It
 * configures the date editors and image controls, then arranges them in DevExpress layout groups:
 * medical certificate, previous certificate, driver's licence, state duty payment and payments.
 * Date editors bind their EditValue to model properties through modelBindingSource. Image controls
 * bind their ViewModel to view-model properties through viewModelBindingSource. The controls and
 * layout items used here must already exist before this method runs.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

    using DevExpress.XtraEditors;
	using DevExpress.XtraLayout.Utils;

    using IS.GTNExpert.BLL.Attraction.Abstractions;
    using IS.GTNExpert.BLL.Attraction.Operations;
	using IS.GTNExpert.BLL.Common;
	using IS.GTNExpert.BLL.EPGU.Abstractions;
	using IS.GTNExpert.BLL.EPGU.Operations;
	using IS.GTNExpert.BLL.GISGMP.Abstractions;
	using IS.GTNExpert.BLL.GISGMP.Operations;
	using IS.GTNExpert.BLL.NSI.Operations;
    using IS.GTNExpert.BLL.NSI.Operations.ContactData;
    using IS.GTNExpert.BLL.NSI.Operations.ContactData.Abstractions;
	using IS.GTNExpert.Core.Data;
	using IS.GTNExpert.Core.Data.Attraction;
	using IS.GTNExpert.Core.Data.Common;
	using IS.GTNExpert.Core.Data.GISGMP.Operations;
	using IS.GTNExpert.Core.Data.Property;
	using IS.GTNExpert.DAL.Attraction.Entities;
	using IS.GTNExpert.DAL.EPGU;
	using IS.GTNExpert.DAL.EPGU.Entities;
	using IS.GTNExpert.DAL.GISGMP.Entities;
	using IS.GTNExpert.DAL.GISGMP.Entities.MessageEntities;
	using IS.GTNExpert.DAL.NSI.Entities;
	using IS.GTNExpert.DAL.NSI.Entities.Nationality;
	using IS.GTNExpert.DAL.NSI.Entities.Property;
	using IS.GTNExpert.Platform.Common;
	using IS.GTNExpert.Platform.Core.Data.Properties;
	using IS.GTNExpert.Platform.Core.Domain;
	using IS.GTNExpert.UI.Common.Extensions;
    using IS.GTNExpert.UI.Common.Services;
    using IS.GTNExpert.UI.Common.Utilities;
	using IS.GTNExpert.UI.Common.ViewModels;
	using IS.GTNExpert.UI.Common.ViewModels.Controls;
	using IS.GTNExpert.UI.Common.WinForms;
    using IS.GTNExpert.UI.Common.WinForms.BindingEvent;
	using IS.GTNExpert.UI.Common.WinForms.Controls;
	using IS.GTNExpert.UI.Common.WinForms.Data;
	using IS.GTNExpert.UI.Common.WinForms.EventArguments;
	using IS.GTNExpert.UI.Common.WinForms.ViewModels;
	using IS.GTNExpert.UI.EPGU.Views;
	using IS.GTNExpert.UI.EPGU.WinForms.Controls;
	using IS.GTNExpert.UI.EPGU.WinForms.Data;
	using IS.GTNExpert.UI.EPGU.WinForms.Extensions;
    using IS.GTNExpert.UI.NSI.Extensions;
    using IS.GTNExpert.UI.NSI.Utilities;
    using IS.GTNExpert.UI.NSI.ViewModels.NSI.Controls;
	using IS.GTNExpert.UI.NSI.Views.Controls;
	using IS.GTNExpert.UI.NSI.Views.Controls.Interface;
	using IS.GTNExpert.UI.NSI.WinForms.Controls;

	using Platform.MethodResult;

    /// <summary>
	/// Форма редактирования заявления на выдачу временного удостоверения от ЕПГУ.
	/// </summary>
	public partial class EPGUTempCertificateIssueStatementEditWinForm : FakeEPGUTempCertificateIssueStatementEditWinForm, IEPGUTempCertificateIssueStatementEditView
	{
		#region Настройка формы

        /// <summary>
        /// Each date editor accepts an empty value, so an unset date binds as null. It uses an
        /// advancing-caret date mask that is also the display format, and rejects dates before 1
        /// January 1900. The ГИС ГМП payments row, the qualifications row and the A–F category
        /// checkbox group start hidden (LayoutVisibility.Never).
        /// </summary>
        private void InitializeComponentPart5()
        {
            #region дата

            this.currentDateEdit10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit10.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.currentDateEdit10.Size = new System.Drawing.Size(112, 20);
            this.currentDateEdit10.StyleController = this.layoutControl4;
            this.currentDateEdit10.TabIndex = 20;
            this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueDateCertificateBefore", true));
            this.currentDateEdit5.EditValue = null;
            this.currentDateEdit5.Location = new System.Drawing.Point(600, 174);
            this.currentDateEdit5.Name = "currentDateEdit5";
            this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit5.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.currentDateEdit5.Size = new System.Drawing.Size(111, 20);
            this.currentDateEdit5.StyleController = this.layoutControl4;
            this.currentDateEdit5.TabIndex = 19;

            #endregion

            imageControlPayment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            imageControlPayment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPayment", true));
            imageControlPayment.Location = new System.Drawing.Point(715, 519);
            imageControlPayment.Margin = new System.Windows.Forms.Padding(0);
            imageControlPayment.MinimumSize = new System.Drawing.Size(22, 22);
            imageControlPayment.Name = "imageControlPayment";
            imageControlPayment.Size = new System.Drawing.Size(22, 22);
            imageControlPayment.TabIndex = 16;
            imageControlPayment.ViewModel = null;
            imageControlMedical.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            imageControlMedical.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMedical", true));
            imageControlMedical.Location = new System.Drawing.Point(715, 87);
            imageControlMedical.Margin = new System.Windows.Forms.Padding(0);
            imageControlMedical.MinimumSize = new System.Drawing.Size(22, 22);
            imageControlMedical.Name = "imageControlMedical";
            imageControlMedical.Size = new System.Drawing.Size(22, 22);
            imageControlMedical.TabIndex = 15;
            imageControlMedical.ViewModel = null;

            currentDateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
            currentDateEdit8.EditValue = null;
            currentDateEdit8.Location = new System.Drawing.Point(598, 519);
            currentDateEdit8.Name = "currentDateEdit8";
            currentDateEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            currentDateEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit8.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            currentDateEdit8.Size = new System.Drawing.Size(113, 20);
            currentDateEdit8.StyleController = this.layoutControl4;
            currentDateEdit8.TabIndex = 14;
            currentDateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssueDate", true));
            currentDateEdit6.EditValue = null;
            currentDateEdit6.Location = new System.Drawing.Point(601, 87);
            currentDateEdit6.Name = "currentDateEdit6";
            currentDateEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            currentDateEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit6.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            currentDateEdit6.Size = new System.Drawing.Size(110, 20);
            currentDateEdit6.StyleController = this.layoutControl4;
            currentDateEdit6.TabIndex = 10;

            imageControlDriversLicense.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            imageControlDriversLicense.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDriversLicense", true));
            imageControlDriversLicense.Location = new System.Drawing.Point(715, 359);
            imageControlDriversLicense.Margin = new System.Windows.Forms.Padding(0);
            imageControlDriversLicense.MinimumSize = new System.Drawing.Size(22, 22);
            imageControlDriversLicense.Name = "imageControlDriversLicense";
            imageControlDriversLicense.Size = new System.Drawing.Size(22, 22);
            imageControlDriversLicense.TabIndex = 8;
            imageControlDriversLicense.ViewModel = null;
            textEdit34.EditValue = "textEdit34";
            textEdit34.Location = new System.Drawing.Point(115, 12);
            textEdit34.Name = "textEdit34";
            textEdit34.Size = new System.Drawing.Size(651, 20);
            textEdit34.StyleController = this.layoutControl4;
            textEdit34.TabIndex = 4;
            layoutControlItem53.Control = this.textEdit34;
            layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            layoutControlItem53.Name = "layoutControlItem53";
            layoutControlItem53.Size = new System.Drawing.Size(758, 520);
            layoutControlItem53.Text = "layoutControlItem53";
            layoutControlItem53.TextSize = new System.Drawing.Size(50, 20);
            layoutControlItem53.TextToControlDistance = 5;

            #region Груп холдер

            layoutControlGroup8.CustomizationFormText = "Root";
            layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup8.GroupBordersVisible = false;
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup10, this.emptySpaceItem1, layoutControlGroup12, layoutControlGroup3, layoutControlGroup4, layoutControlItem97, layoutControlGroup15, layoutControlItem113, layoutControlGroup24 });
            layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup8.Name = "Root";
            layoutControlGroup8.Size = new System.Drawing.Size(761, 876);
            layoutControlGroup8.Text = "Root";
            layoutControlGroup8.TextVisible = false;

            layoutControlGroup10.CustomizationFormText = "Медицинская справка";
            layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem17, layoutControlGroup18 });
            layoutControlGroup10.Location = new System.Drawing.Point(0, 26);
            layoutControlGroup10.Name = "layoutControlGroup10";
            layoutControlGroup10.Size = new System.Drawing.Size(741, 87);
            layoutControlGroup10.Text = "Медицинская справка";

            layoutControlItem17.Control = this.imageControlMedical;
            layoutControlItem17.CustomizationFormText = " ";
            layoutControlItem17.Location = new System.Drawing.Point(691, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(26, 44);
            layoutControlItem17.Text = " ";
            layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem17.TextSize = new System.Drawing.Size(3, 13);
            layoutControlItem17.TextToControlDistance = 5;

            layoutControlGroup18.CustomizationFormText = "layoutControlGroup18";
            layoutControlGroup18.GroupBordersVisible = false;
            layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem14, layoutControlItem22, layoutControlItem59 });
            layoutControlGroup18.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup18.Name = "layoutControlGroup18";
            layoutControlGroup18.Size = new System.Drawing.Size(691, 44);
            layoutControlGroup18.Text = "layoutControlGroup18";

            layoutControlItem14.Control = this.dataTextEdit18;
            layoutControlItem14.CustomizationFormText = "Номер";
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(152, 44);
            layoutControlItem14.Text = "Номер";
            layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem14.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem14.TextToControlDistance = 5;

            layoutControlItem22.Control = this.autoCompleteEdit5;
            layoutControlItem22.CustomizationFormText = "Кем выдана";
            layoutControlItem22.Location = new System.Drawing.Point(152, 0);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(425, 44);
            layoutControlItem22.Text = "Кем выдана";
            layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem22.TextSize = new System.Drawing.Size(61, 13);
            layoutControlItem22.TextToControlDistance = 5;

            layoutControlItem59.Control = this.currentDateEdit6;
            layoutControlItem59.CustomizationFormText = "Дата выдачи";
            layoutControlItem59.Location = new System.Drawing.Point(577, 0);
            layoutControlItem59.Name = "layoutControlItem59";
            layoutControlItem59.Size = new System.Drawing.Size(114, 44);
            layoutControlItem59.Text = "Дата выдачи";
            layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem59.TextSize = new System.Drawing.Size(68, 13);
            layoutControlItem59.TextToControlDistance = 5;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 846);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            layoutControlGroup12.CustomizationFormText = "Документ, подтверждающий уплату государственной пошлины";
            layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem63, layoutControlItem18, layoutControlItem48, layoutControlItem49, layoutControlItem50, layoutControlItem78 });
            layoutControlGroup12.Location = new System.Drawing.Point(0, 458);
            layoutControlGroup12.Name = "layoutControlGroup12";
            layoutControlGroup12.Size = new System.Drawing.Size(741, 111);
            layoutControlGroup12.Text = "Документ, подтверждающий уплату государственной пошлины";

            layoutControlItem63.Control = this.currentDateEdit8;
            layoutControlItem63.CustomizationFormText = "Дата";
            layoutControlItem63.Location = new System.Drawing.Point(574, 0);
            layoutControlItem63.Name = "layoutControlItem63";
            layoutControlItem63.Size = new System.Drawing.Size(117, 44);
            layoutControlItem63.Text = "Дата";
            layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem63.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem63.TextSize = new System.Drawing.Size(26, 13);
            layoutControlItem63.TextToControlDistance = 5;

            layoutControlItem18.Control = this.imageControlPayment;
            layoutControlItem18.CustomizationFormText = " ";
            layoutControlItem18.Location = new System.Drawing.Point(691, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(26, 44);
            layoutControlItem18.Text = " ";
            layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem18.TextSize = new System.Drawing.Size(3, 13);
            layoutControlItem18.TextToControlDistance = 5;

            layoutControlItem48.Control = this.comboBoxEdit1;
            layoutControlItem48.CustomizationFormText = "Тип";
            layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            layoutControlItem48.Name = "layoutControlItem48";
            layoutControlItem48.Size = new System.Drawing.Size(346, 44);
            layoutControlItem48.Text = "Тип";
            layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem48.TextSize = new System.Drawing.Size(18, 13);
            layoutControlItem48.TextToControlDistance = 5;

            layoutControlItem49.Control = this.dataTextEdit23;
            layoutControlItem49.CustomizationFormText = "Номер";
            layoutControlItem49.Location = new System.Drawing.Point(346, 0);
            layoutControlItem49.Name = "layoutControlItem49";
            layoutControlItem49.Size = new System.Drawing.Size(120, 44);
            layoutControlItem49.Text = "Номер";
            layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem49.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem49.TextToControlDistance = 5;

            layoutControlItem50.Control = this.dataTextEdit24;
            layoutControlItem50.CustomizationFormText = "Сумма";
            layoutControlItem50.Location = new System.Drawing.Point(466, 0);
            layoutControlItem50.Name = "layoutControlItem50";
            layoutControlItem50.Size = new System.Drawing.Size(108, 44);
            layoutControlItem50.Text = "Сумма";
            layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem50.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem50.TextToControlDistance = 5;

            layoutControlItem78.Control = this.tePayment;
            layoutControlItem78.CustomizationFormText = "Платежи ГИС ГМП";
            layoutControlItem78.Location = new System.Drawing.Point(0, 44);
            layoutControlItem78.Name = "layoutControlItem78";
            layoutControlItem78.Size = new System.Drawing.Size(717, 24);
            layoutControlItem78.Text = "Платежи ГИС ГМП";
            layoutControlItem78.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem78.TextSize = new System.Drawing.Size(92, 13);
            layoutControlItem78.TextToControlDistance = 5;
            layoutControlItem78.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlGroup3.CustomizationFormText = "Предыдущее удостоверение";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem65, layoutControlItem55, layoutControlItem35, layoutControlItem37, layoutControlItem39, layoutControlItem67, layoutControlItem98, layoutControlItem101, layoutControlItem112 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 113);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(741, 185);
            layoutControlGroup3.Text = "Предыдущее временное удостоверение";

            layoutControlItem65.Control = this.currentDateEdit5;
            layoutControlItem65.CustomizationFormText = "Дата выдачи";
            layoutControlItem65.Location = new System.Drawing.Point(576, 0);
            layoutControlItem65.Name = "layoutControlItem65";
            layoutControlItem65.Size = new System.Drawing.Size(115, 44);
            layoutControlItem65.Text = "Дата выдачи";
            layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem65.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem65.TextSize = new System.Drawing.Size(68, 13);
            layoutControlItem65.TextToControlDistance = 5;

            layoutControlItem55.Control = this.imageControlDriversCertificate;
            layoutControlItem55.CustomizationFormText = " ";
            layoutControlItem55.Location = new System.Drawing.Point(691, 0);
            layoutControlItem55.Name = "layoutControlItem55";
            layoutControlItem55.Size = new System.Drawing.Size(26, 44);
            layoutControlItem55.Text = " ";
            layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem55.TextSize = new System.Drawing.Size(3, 13);
            layoutControlItem55.TextToControlDistance = 5;

            layoutControlItem35.Control = this.specialDocumentSerieEdit1;
            layoutControlItem35.CustomizationFormText = "Серия";
            layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(70, 44);
            layoutControlItem35.Text = "Серия";
            layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem35.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem35.TextToControlDistance = 5;

            layoutControlItem37.Control = this.specialDocumentNumberEdit1;
            layoutControlItem37.CustomizationFormText = "Номер";
            layoutControlItem37.Location = new System.Drawing.Point(70, 0);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.Size = new System.Drawing.Size(82, 44);
            layoutControlItem37.Text = "Номер";
            layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem37.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem37.TextToControlDistance = 5;

            layoutControlItem39.Control = this.dataTextEdit19;
            layoutControlItem39.CustomizationFormText = "Кем выдано";
            layoutControlItem39.Location = new System.Drawing.Point(152, 0);
            layoutControlItem39.Name = "layoutControlItem39";
            layoutControlItem39.Size = new System.Drawing.Size(424, 44);
            layoutControlItem39.Text = "Кем выдано";
            layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem39.TextSize = new System.Drawing.Size(61, 13);
            layoutControlItem39.TextToControlDistance = 5;

            layoutControlItem67.Control = this.imageControlPersonalCard;
            layoutControlItem67.CustomizationFormText = "Индивидуальная карточка или др. документ, подтверждающий выдачу удостоверения";
            layoutControlItem67.Location = new System.Drawing.Point(0, 116);
            layoutControlItem67.MaxSize = new System.Drawing.Size(0, 26);
            layoutControlItem67.MinSize = new System.Drawing.Size(486, 26);
            layoutControlItem67.Name = "layoutControlItem67";
            layoutControlItem67.Size = new System.Drawing.Size(717, 26);
            layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem67.Text = "Индивидуальная карточка или др. документ, подтверждающий выдачу удостоверения";
            layoutControlItem67.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem67.TextSize = new System.Drawing.Size(455, 13);
            layoutControlItem67.TextToControlDistance = 5;

            layoutControlItem98.Control = this.dataTextEdit43;
            layoutControlItem98.CustomizationFormText = "Категории";
            layoutControlItem98.Location = new System.Drawing.Point(0, 44);
            layoutControlItem98.Name = "layoutControlItem98";
            layoutControlItem98.Size = new System.Drawing.Size(717, 24);
            layoutControlItem98.Text = "Категории";
            layoutControlItem98.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem98.TextSize = new System.Drawing.Size(54, 13);
            layoutControlItem98.TextToControlDistance = 5;

            layoutControlItem101.Control = this.dataTextEdit25;
            layoutControlItem101.CustomizationFormText = "Тип";
            layoutControlItem101.Location = new System.Drawing.Point(0, 92);
            layoutControlItem101.Name = "layoutControlItem101";
            layoutControlItem101.Size = new System.Drawing.Size(717, 24);
            layoutControlItem101.Text = "Тип";
            layoutControlItem101.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem101.TextSize = new System.Drawing.Size(54, 20);
            layoutControlItem101.TextToControlDistance = 5;

            layoutControlItem112.Control = this.dataTextEdit55;
            layoutControlItem112.CustomizationFormText = "Квалификации";
            layoutControlItem112.Location = new System.Drawing.Point(0, 68);
            layoutControlItem112.Name = "layoutControlItem112";
            layoutControlItem112.Size = new System.Drawing.Size(717, 24);
            layoutControlItem112.Text = "Квалификации";
            layoutControlItem112.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem112.TextSize = new System.Drawing.Size(75, 13);
            layoutControlItem112.TextToControlDistance = 5;
            layoutControlItem112.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlGroup4.CustomizationFormText = "Водительское удостоверение";
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem57, layoutControlItem99, layoutControlGroup19, layoutControlGroup25 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 298);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(741, 134);
            layoutControlGroup4.Text = "Водительское удостоверение";

            layoutControlItem57.Control = this.imageControlDriversLicense;
            layoutControlItem57.CustomizationFormText = "Водительское удостоверение";
            layoutControlItem57.Location = new System.Drawing.Point(691, 0);
            layoutControlItem57.Name = "layoutControlItem57";
            layoutControlItem57.Size = new System.Drawing.Size(26, 44);
            layoutControlItem57.Text = " ";
            layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem57.TextSize = new System.Drawing.Size(3, 13);
            layoutControlItem57.TextToControlDistance = 5;

            layoutControlItem99.Control = this.dataTextEdit44;
            layoutControlItem99.CustomizationFormText = "Категории";
            layoutControlItem99.Location = new System.Drawing.Point(0, 44);
            layoutControlItem99.Name = "layoutControlItem99";
            layoutControlItem99.Size = new System.Drawing.Size(717, 24);
            layoutControlItem99.Text = "Категории";
            layoutControlItem99.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem99.TextSize = new System.Drawing.Size(54, 13);
            layoutControlItem99.TextToControlDistance = 5;

            layoutControlGroup19.CustomizationFormText = "layoutControlGroup19";
            layoutControlGroup19.GroupBordersVisible = false;
            layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem20, layoutControlItem41, layoutControlItem47, layoutControlItem66 });
            layoutControlGroup19.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup19.Name = "layoutControlGroup19";
            layoutControlGroup19.Size = new System.Drawing.Size(691, 44);
            layoutControlGroup19.Text = "layoutControlGroup19";

            layoutControlItem20.Control = this.dataTextEdit20;
            layoutControlItem20.CustomizationFormText = "Серия";
            layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(70, 44);
            layoutControlItem20.Text = "Серия";
            layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem20.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem20.TextToControlDistance = 5;

            layoutControlItem41.Control = this.dataTextEdit21;
            layoutControlItem41.CustomizationFormText = "Номер";
            layoutControlItem41.Location = new System.Drawing.Point(70, 0);
            layoutControlItem41.Name = "layoutControlItem41";
            layoutControlItem41.Size = new System.Drawing.Size(82, 44);
            layoutControlItem41.Text = "Номер";
            layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem41.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem41.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem41.TextToControlDistance = 5;

            layoutControlItem47.Control = this.dataTextEdit22;
            layoutControlItem47.CustomizationFormText = "Кем выдано";
            layoutControlItem47.Location = new System.Drawing.Point(152, 0);
            layoutControlItem47.Name = "layoutControlItem47";
            layoutControlItem47.Size = new System.Drawing.Size(423, 44);
            layoutControlItem47.Text = "Кем выдано";
            layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem47.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem47.TextSize = new System.Drawing.Size(61, 13);
            layoutControlItem47.TextToControlDistance = 5;

            layoutControlItem66.Control = this.currentDateEdit10;
            layoutControlItem66.CustomizationFormText = "Дата выдачи";
            layoutControlItem66.Location = new System.Drawing.Point(575, 0);
            layoutControlItem66.Name = "layoutControlItem66";
            layoutControlItem66.Size = new System.Drawing.Size(116, 44);
            layoutControlItem66.Text = "Дата выдачи";
            layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem66.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem66.TextSize = new System.Drawing.Size(68, 13);
            layoutControlItem66.TextToControlDistance = 5;

            layoutControlGroup25.CustomizationFormText = "layoutControlGroup25";
            layoutControlGroup25.GroupBordersVisible = false;
            layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem118, layoutControlItem119, layoutControlItem120, layoutControlItem121, layoutControlItem122, layoutControlItem123, emptySpaceItem6 });
            layoutControlGroup25.Location = new System.Drawing.Point(0, 68);
            layoutControlGroup25.Name = "layoutControlGroup25";
            layoutControlGroup25.Size = new System.Drawing.Size(717, 23);
            layoutControlGroup25.Text = "layoutControlGroup25";
            layoutControlGroup25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlItem118.Control = this.checkEdit49;
            layoutControlItem118.CustomizationFormText = "Категории А:";
            layoutControlItem118.Location = new System.Drawing.Point(0, 0);
            layoutControlItem118.MaxSize = new System.Drawing.Size(101, 23);
            layoutControlItem118.MinSize = new System.Drawing.Size(101, 23);
            layoutControlItem118.Name = "layoutControlItem118";
            layoutControlItem118.Size = new System.Drawing.Size(101, 23);
            layoutControlItem118.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem118.Text = "Категории А:";
            layoutControlItem118.TextSize = new System.Drawing.Size(68, 13);

            layoutControlItem119.Control = this.checkEdit50;
            layoutControlItem119.CustomizationFormText = "B:";
            layoutControlItem119.Location = new System.Drawing.Point(101, 0);
            layoutControlItem119.MaxSize = new System.Drawing.Size(45, 23);
            layoutControlItem119.MinSize = new System.Drawing.Size(45, 23);
            layoutControlItem119.Name = "layoutControlItem119";
            layoutControlItem119.Size = new System.Drawing.Size(45, 23);
            layoutControlItem119.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem119.Text = "B:";
            layoutControlItem119.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem119.TextSize = new System.Drawing.Size(10, 13);
            layoutControlItem119.TextToControlDistance = 5;

            layoutControlItem120.Control = this.checkEdit51;
            layoutControlItem120.CustomizationFormText = "C:";
            layoutControlItem120.Location = new System.Drawing.Point(146, 0);
            layoutControlItem120.MaxSize = new System.Drawing.Size(46, 23);
            layoutControlItem120.MinSize = new System.Drawing.Size(46, 23);
            layoutControlItem120.Name = "layoutControlItem120";
            layoutControlItem120.Size = new System.Drawing.Size(46, 23);
            layoutControlItem120.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem120.Text = "C:";
            layoutControlItem120.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem120.TextSize = new System.Drawing.Size(11, 13);
            layoutControlItem120.TextToControlDistance = 5;

            layoutControlItem121.Control = this.checkEdit52;
            layoutControlItem121.CustomizationFormText = "D:";
            layoutControlItem121.Location = new System.Drawing.Point(192, 0);
            layoutControlItem121.MaxSize = new System.Drawing.Size(46, 23);
            layoutControlItem121.MinSize = new System.Drawing.Size(46, 23);
            layoutControlItem121.Name = "layoutControlItem121";
            layoutControlItem121.Size = new System.Drawing.Size(46, 23);
            layoutControlItem121.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem121.Text = "D:";
            layoutControlItem121.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem121.TextSize = new System.Drawing.Size(11, 13);
            layoutControlItem121.TextToControlDistance = 5;

            layoutControlItem122.Control = this.checkEdit53;
            layoutControlItem122.CustomizationFormText = "E:";
            layoutControlItem122.Location = new System.Drawing.Point(238, 0);
            layoutControlItem122.MaxSize = new System.Drawing.Size(45, 23);
            layoutControlItem122.MinSize = new System.Drawing.Size(45, 23);
            layoutControlItem122.Name = "layoutControlItem122";
            layoutControlItem122.Size = new System.Drawing.Size(45, 23);
            layoutControlItem122.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem122.Text = "E:";
            layoutControlItem122.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem122.TextSize = new System.Drawing.Size(10, 13);
            layoutControlItem122.TextToControlDistance = 5;

            layoutControlItem123.Control = this.checkEdit54;
            layoutControlItem123.CustomizationFormText = "F:";
            layoutControlItem123.Location = new System.Drawing.Point(283, 0);
            layoutControlItem123.MaxSize = new System.Drawing.Size(45, 23);
            layoutControlItem123.MinSize = new System.Drawing.Size(45, 23);
            layoutControlItem123.Name = "layoutControlItem123";
            layoutControlItem123.Size = new System.Drawing.Size(45, 23);
            layoutControlItem123.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem123.Text = "F:";
            layoutControlItem123.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem123.TextSize = new System.Drawing.Size(10, 13);
            layoutControlItem123.TextToControlDistance = 5;

            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            emptySpaceItem6.Location = new System.Drawing.Point(328, 0);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(389, 23);
            emptySpaceItem6.Text = "emptySpaceItem6";
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);

            layoutControlItem97.Control = this.imageControlNationalCertificateTranslate;
            layoutControlItem97.CustomizationFormText = "Перевод на русский язык национального удостоверения";
            layoutControlItem97.Location = new System.Drawing.Point(0, 432);
            layoutControlItem97.MaxSize = new System.Drawing.Size(0, 26);
            layoutControlItem97.MinSize = new System.Drawing.Size(322, 26);
            layoutControlItem97.Name = "layoutControlItem97";
            layoutControlItem97.Size = new System.Drawing.Size(741, 26);
            layoutControlItem97.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem97.Text = "Перевод на русский язык национального удостоверения";
            layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem97.TextSize = new System.Drawing.Size(291, 13);
            layoutControlItem97.TextToControlDistance = 5;

            layoutControlGroup15.CustomizationFormText = "Платежи";
            layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem102, layoutControlItem103, layoutControlItem104, layoutControlItem105 });
            layoutControlGroup15.Location = new System.Drawing.Point(0, 569);
            layoutControlGroup15.Name = "layoutControlGroup15";
            layoutControlGroup15.Size = new System.Drawing.Size(741, 131);
            layoutControlGroup15.Text = "Платежи";

            layoutControlItem102.Control = this.memoEdit3;
            layoutControlItem102.CustomizationFormText = "Сбор";
            layoutControlItem102.Location = new System.Drawing.Point(0, 0);
            layoutControlItem102.Name = "layoutControlItem102";
            layoutControlItem102.Size = new System.Drawing.Size(691, 44);
            layoutControlItem102.Text = "Сбор";
            layoutControlItem102.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem102.TextSize = new System.Drawing.Size(61, 20);
            layoutControlItem102.TextToControlDistance = 5;

            layoutControlItem103.Control = this.memoEdit2;
            layoutControlItem103.CustomizationFormText = "Госпошлина";
            layoutControlItem103.Location = new System.Drawing.Point(0, 44);
            layoutControlItem103.Name = "layoutControlItem103";
            layoutControlItem103.Size = new System.Drawing.Size(691, 44);
            layoutControlItem103.Text = "Госпошлина";
            layoutControlItem103.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem103.TextSize = new System.Drawing.Size(61, 13);
            layoutControlItem103.TextToControlDistance = 5;

            layoutControlItem104.Control = this.imageControl5;
            layoutControlItem104.CustomizationFormText = "layoutControlItem104";
            layoutControlItem104.Location = new System.Drawing.Point(691, 0);
            layoutControlItem104.Name = "layoutControlItem104";
            layoutControlItem104.Size = new System.Drawing.Size(26, 44);
            layoutControlItem104.Text = "layoutControlItem104";
            layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem104.TextToControlDistance = 0;
            layoutControlItem104.TextVisible = false;

            layoutControlItem105.Control = this.imageControl6;
            layoutControlItem105.CustomizationFormText = "layoutControlItem105";
            layoutControlItem105.Location = new System.Drawing.Point(691, 44);
            layoutControlItem105.Name = "layoutControlItem105";
            layoutControlItem105.Size = new System.Drawing.Size(26, 44);
            layoutControlItem105.Text = "layoutControlItem105";
            layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem105.TextToControlDistance = 0;
            layoutControlItem105.TextVisible = false;

            layoutControlItem113.Control = this.imageControl18;
            layoutControlItem113.CustomizationFormText = "Документ о прохождении обучения";
            layoutControlItem113.Location = new System.Drawing.Point(0, 0);
            #endregion
        }

        #endregion
    }
}
