/*
 * Builds part of the form's layout. It places the editors in layoutControl4 and binds most of them
 * to modelBindingSource, with the image controls and the address to viewModelBindingSource. It
 * sets up the mortgaged-car grid over EPGUMortgagedCarBindingSource and starts the root and
 * mortgagee layout groups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.WinControls.DataAdapters;
using IS.GTNExpert.UI.Common.WinControls.DataBinding;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.WinControls.IE;
using IS.GTNExpert.UI.Common.WinControls.Wpf;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.Intefaces;
using IS.GTNExpert.UI.EPGU.Views;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IS.GTNExpert.UI.EPGU.CellPrinters;
using IS.GTNExpert.UI.EPGU.Utils;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUMortgageStatementEditWinForm
        : FakeEPGUMortgageStatementEditWinForm, IEPGUMortgageStatementEditView
    {
        /// <summary>
        /// Every field it configures must already be constructed. The payment combo binds its
        /// SelectedIndex to PaymentType, so index 0 is the blank item and 1 and 2 are the two
        /// payment kinds.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.layoutControl4.Controls.Add(this.dataTextEdit17);
            this.layoutControl4.Controls.Add(this.comboBoxEdit1);
            this.layoutControl4.Controls.Add(this.autoCompleteEdit16);
            this.layoutControl4.Controls.Add(this.dataTextEdit16);
            this.layoutControl4.Controls.Add(this.dataLookUpEdit10);
            this.layoutControl4.Controls.Add(this.autoCompleteEdit15);
            this.layoutControl4.Controls.Add(this.autoCompleteEdit14);
            this.layoutControl4.Controls.Add(this.autoCompleteEdit13);
            this.layoutControl4.Controls.Add(this.addressControl4);
            this.layoutControl4.Controls.Add(this.buttonEdit1);
            this.layoutControl4.Controls.Add(this.dataTextEdit15);
            this.layoutControl4.Controls.Add(this.dataTextEdit14);
            this.layoutControl4.Controls.Add(this.dataTextEdit13);
            this.layoutControl4.Controls.Add(this.imageControlMortgageeEmpoweredPower);
            this.layoutControl4.Controls.Add(this.imageControlMortgageeEmpoweredIdentityDocument);
            this.layoutControl4.Controls.Add(this.imageControlPayment);
            this.layoutControl4.Controls.Add(this.imageControlMortgageAgreement);
            this.layoutControl4.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl4.Controls.Add(this.currentDateEdit12);
            this.layoutControl4.Controls.Add(this.currentDateEdit11);
            this.layoutControl4.Controls.Add(this.currentDateEdit4);
            this.layoutControl4.Controls.Add(this.currentDateEdit2);
            this.layoutControl4.Controls.Add(this.checkEdit2);
            this.layoutControl4.Controls.Add(this.currentDateEdit8);
            this.layoutControl4.Controls.Add(this.dataGridControl1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(766, 340, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup7;
            this.layoutControl4.Size = new System.Drawing.Size(778, 490);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // btnPayment
            this.btnPayment.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnPayment.Location = new System.Drawing.Point(678, 451);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(88, 22);
            this.btnPayment.StyleController = this.layoutControl4;
            this.btnPayment.TabIndex = 69;
            this.btnPayment.Text = "ГИС ГМП";
            // tePayment
            this.tePayment.Location = new System.Drawing.Point(109, 451);
            this.tePayment.MenuManager = this.bmMortgagedCar;
            this.tePayment.Name = "tePayment";
            this.tePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tePayment.Properties.ReadOnly = true;
            this.tePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tePayment.Size = new System.Drawing.Size(565, 20);
            this.tePayment.StyleController = this.layoutControl4;
            this.tePayment.TabIndex = 68;
            this.tePayment.EditValueChanged += new System.EventHandler(this.tePayment_EditValueChanged);
            // labelControl2
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Location = new System.Drawing.Point(12, 551);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(287, 13);
            this.labelControl2.StyleController = this.layoutControl4;
            this.labelControl2.TabIndex = 66;
            this.labelControl2.Text = "Документы-основания для прекращения залога";
            // elementHost1
            this.elementHost1.Location = new System.Drawing.Point(12, 568);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(754, 20);
            this.elementHost1.TabIndex = 65;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.epguMortgageStopDocumentItemsControl1;
            // imageControlMortgageCertificate
            this.imageControlMortgageCertificate.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageCertificate.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMortgageCertificate", true));
            this.imageControlMortgageCertificate.Location = new System.Drawing.Point(731, 161);
            this.imageControlMortgageCertificate.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageCertificate.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageCertificate.Name = "imageControlMortgageCertificate";
            this.imageControlMortgageCertificate.Size = new System.Drawing.Size(23, 22);
            this.imageControlMortgageCertificate.TabIndex = 58;
            this.imageControlMortgageCertificate.ViewModel = null;
            // currentDateEdit13
            this.currentDateEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageCertificateIssueDate", true));
            this.currentDateEdit13.EditValue = null;
            this.currentDateEdit13.Location = new System.Drawing.Point(601, 161);
            this.currentDateEdit13.MenuManager = this.bmMortgagedCar;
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
            this.currentDateEdit13.StyleController = this.layoutControl4;
            this.currentDateEdit13.TabIndex = 53;
            // dataTextEdit21
            this.dataTextEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageCertificateIssued", true));
            this.dataTextEdit21.Location = new System.Drawing.Point(400, 161);
            this.dataTextEdit21.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit21.Name = "dataTextEdit21";
            this.dataTextEdit21.Size = new System.Drawing.Size(197, 20);
            this.dataTextEdit21.StyleController = this.layoutControl4;
            this.dataTextEdit21.TabIndex = 52;
            // dataTextEdit20
            this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageCertificateNumber", true));
            this.dataTextEdit20.Location = new System.Drawing.Point(171, 161);
            this.dataTextEdit20.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit20.Name = "dataTextEdit20";
            this.dataTextEdit20.Size = new System.Drawing.Size(225, 20);
            this.dataTextEdit20.StyleController = this.layoutControl4;
            this.dataTextEdit20.TabIndex = 51;
            // dataTextEdit19
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageCertificateSerie", true));
            this.dataTextEdit19.Location = new System.Drawing.Point(24, 161);
            this.dataTextEdit19.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit19.Name = "dataTextEdit19";
            this.dataTextEdit19.Size = new System.Drawing.Size(143, 20);
            this.dataTextEdit19.StyleController = this.layoutControl4;
            this.dataTextEdit19.TabIndex = 50;
            // imageControlRemovalConstraint
            this.imageControlRemovalConstraint.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlRemovalConstraint.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelConstraintRemovalResolution", true));
            this.imageControlRemovalConstraint.Location = new System.Drawing.Point(385, 86);
            this.imageControlRemovalConstraint.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlRemovalConstraint.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlRemovalConstraint.Name = "imageControlRemovalConstraint";
            this.imageControlRemovalConstraint.Size = new System.Drawing.Size(381, 22);
            this.imageControlRemovalConstraint.TabIndex = 48;
            this.imageControlRemovalConstraint.ViewModel = null;
            // dataTextEdit18
            this.dataTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentSum", true));
            this.dataTextEdit18.Location = new System.Drawing.Point(472, 425);
            this.dataTextEdit18.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit18.Name = "dataTextEdit18";
            this.dataTextEdit18.Properties.Mask.EditMask = "f2";
            this.dataTextEdit18.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit18.Size = new System.Drawing.Size(100, 20);
            this.dataTextEdit18.StyleController = this.layoutControl4;
            this.dataTextEdit18.TabIndex = 46;
            // dataTextEdit17
            this.dataTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentNumber", true));
            this.dataTextEdit17.Location = new System.Drawing.Point(251, 425);
            this.dataTextEdit17.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit17.Name = "dataTextEdit17";
            this.dataTextEdit17.Size = new System.Drawing.Size(181, 20);
            this.dataTextEdit17.StyleController = this.layoutControl4;
            this.dataTextEdit17.TabIndex = 45;
            // comboBoxEdit1
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "PaymentType", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(35, 425);
            this.comboBoxEdit1.MenuManager = this.bmMortgagedCar;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "",
            "Платежное поручение",
            "Квитанция"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(176, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl4;
            this.comboBoxEdit1.TabIndex = 44;
            // autoCompleteEdit16
            this.autoCompleteEdit16.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeEmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit16.Location = new System.Drawing.Point(84, 354);
            this.autoCompleteEdit16.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit16.Name = "autoCompleteEdit16";
            this.autoCompleteEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit16.Properties.Sorted = true;
            this.autoCompleteEdit16.Size = new System.Drawing.Size(468, 20);
            this.autoCompleteEdit16.StyleController = this.layoutControl4;
            this.autoCompleteEdit16.TabIndex = 42;
            // dataTextEdit16
            this.dataTextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeEmpoweredIdentityDocumentNumber", true));
            this.dataTextEdit16.Location = new System.Drawing.Point(504, 328);
            this.dataTextEdit16.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit16.Name = "dataTextEdit16";
            this.dataTextEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit16.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit16.Size = new System.Drawing.Size(223, 20);
            this.dataTextEdit16.StyleController = this.layoutControl4;
            this.dataTextEdit16.TabIndex = 41;
            // dataLookUpEdit10
            this.dataLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeEmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit10.Location = new System.Drawing.Point(84, 328);
            this.dataLookUpEdit10.MenuManager = this.bmMortgagedCar;
            this.dataLookUpEdit10.Name = "dataLookUpEdit10";
            this.dataLookUpEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit10.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit10.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit10.Properties.DisplayMember = "Name";
            this.dataLookUpEdit10.Properties.ShowHeader = false;
            this.dataLookUpEdit10.Properties.ValueMember = "Code";
            this.dataLookUpEdit10.Size = new System.Drawing.Size(380, 20);
            this.dataLookUpEdit10.StyleController = this.layoutControl4;
            this.dataLookUpEdit10.TabIndex = 40;
            // autoCompleteEdit15
            this.autoCompleteEdit15.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeEmpoweredMiddlename", true));
            this.autoCompleteEdit15.Location = new System.Drawing.Point(434, 287);
            this.autoCompleteEdit15.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit15.Name = "autoCompleteEdit15";
            this.autoCompleteEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit15.Properties.Sorted = true;
            this.autoCompleteEdit15.Size = new System.Drawing.Size(126, 20);
            this.autoCompleteEdit15.StyleController = this.layoutControl4;
            this.autoCompleteEdit15.TabIndex = 39;
            // autoCompleteEdit14
            this.autoCompleteEdit14.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeEmpoweredFirstname", true));
            this.autoCompleteEdit14.Location = new System.Drawing.Point(232, 287);
            this.autoCompleteEdit14.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit14.Name = "autoCompleteEdit14";
            this.autoCompleteEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit14.Properties.Sorted = true;
            this.autoCompleteEdit14.Size = new System.Drawing.Size(144, 20);
            this.autoCompleteEdit14.StyleController = this.layoutControl4;
            this.autoCompleteEdit14.TabIndex = 38;
            // autoCompleteEdit13
            this.autoCompleteEdit13.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeEmpoweredSurname", true));
            this.autoCompleteEdit13.Location = new System.Drawing.Point(73, 287);
            this.autoCompleteEdit13.MenuManager = this.bmMortgagedCar;
            this.autoCompleteEdit13.Name = "autoCompleteEdit13";
            this.autoCompleteEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit13.Properties.Sorted = true;
            this.autoCompleteEdit13.Size = new System.Drawing.Size(131, 20);
            this.autoCompleteEdit13.StyleController = this.layoutControl4;
            this.autoCompleteEdit13.TabIndex = 37;
            // addressControl4
            this.addressControl4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "MortgageeAddress", true));
            this.addressControl4.IsEPGU = true;
            this.addressControl4.IsObject = true;
            this.addressControl4.Location = new System.Drawing.Point(102, 246);
            this.addressControl4.MenuManager = this.bmMortgagedCar;
            this.addressControl4.Name = "addressControl4";
            this.addressControl4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.addressControl4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl4.Size = new System.Drawing.Size(652, 20);
            this.addressControl4.StyleController = this.layoutControl4;
            this.addressControl4.TabIndex = 36;
            this.addressControl4.Value = null;
            // buttonEdit1
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeName", true));
            this.buttonEdit1.Location = new System.Drawing.Point(102, 222);
            this.buttonEdit1.MenuManager = this.bmMortgagedCar;
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEdit1.Size = new System.Drawing.Size(652, 20);
            this.buttonEdit1.StyleController = this.layoutControl4;
            this.buttonEdit1.TabIndex = 34;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // dataTextEdit15
            this.dataTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Owners", true));
            this.dataTextEdit15.Location = new System.Drawing.Point(89, 62);
            this.dataTextEdit15.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit15.Name = "dataTextEdit15";
            this.dataTextEdit15.Size = new System.Drawing.Size(677, 20);
            this.dataTextEdit15.StyleController = this.layoutControl4;
            this.dataTextEdit15.TabIndex = 32;
            // dataTextEdit14
            this.dataTextEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AgreementPeriod", true));
            this.dataTextEdit14.Location = new System.Drawing.Point(283, 38);
            this.dataTextEdit14.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit14.Name = "dataTextEdit14";
            this.dataTextEdit14.Size = new System.Drawing.Size(78, 20);
            this.dataTextEdit14.StyleController = this.layoutControl4;
            this.dataTextEdit14.TabIndex = 31;
            // dataTextEdit13
            this.dataTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AgreementNumber", true));
            this.dataTextEdit13.Location = new System.Drawing.Point(110, 12);
            this.dataTextEdit13.MenuManager = this.bmMortgagedCar;
            this.dataTextEdit13.Name = "dataTextEdit13";
            this.dataTextEdit13.Size = new System.Drawing.Size(172, 20);
            this.dataTextEdit13.StyleController = this.layoutControl4;
            this.dataTextEdit13.TabIndex = 30;
            // imageControlMortgageeEmpoweredPower
            this.imageControlMortgageeEmpoweredPower.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredPower.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMortgageeEmpoweredPower", true));
            this.imageControlMortgageeEmpoweredPower.Location = new System.Drawing.Point(243, 378);
            this.imageControlMortgageeEmpoweredPower.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageeEmpoweredPower.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredPower.Name = "imageControlMortgageeEmpoweredPower";
            this.imageControlMortgageeEmpoweredPower.Size = new System.Drawing.Size(511, 22);
            this.imageControlMortgageeEmpoweredPower.TabIndex = 28;
            this.imageControlMortgageeEmpoweredPower.ViewModel = null;
            // imageControlMortgageeEmpoweredIdentityDocument
            this.imageControlMortgageeEmpoweredIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageeEmpoweredIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMortgageeEmpoweredIdentityDocument", true));
            this.imageControlMortgageeEmpoweredIdentityDocument.Location = new System.Drawing.Point(731, 328);
            this.imageControlMortgageeEmpoweredIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageeEmpoweredIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageeEmpoweredIdentityDocument.Name = "imageControlMortgageeEmpoweredIdentityDocument";
            this.imageControlMortgageeEmpoweredIdentityDocument.Size = new System.Drawing.Size(23, 22);
            this.imageControlMortgageeEmpoweredIdentityDocument.TabIndex = 27;
            this.imageControlMortgageeEmpoweredIdentityDocument.ViewModel = null;
            // imageControlPayment
            this.imageControlPayment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPayment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPayment", true));
            this.imageControlPayment.Location = new System.Drawing.Point(732, 425);
            this.imageControlPayment.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPayment.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPayment.Name = "imageControlPayment";
            this.imageControlPayment.Size = new System.Drawing.Size(34, 22);
            this.imageControlPayment.TabIndex = 26;
            this.imageControlPayment.ViewModel = null;
            // imageControlMortgageAgreement
            this.imageControlMortgageAgreement.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMortgageAgreement.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMortgageAgreement", true));
            this.imageControlMortgageAgreement.Location = new System.Drawing.Point(742, 12);
            this.imageControlMortgageAgreement.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMortgageAgreement.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMortgageAgreement.Name = "imageControlMortgageAgreement";
            this.imageControlMortgageAgreement.Size = new System.Drawing.Size(24, 22);
            this.imageControlMortgageAgreement.TabIndex = 25;
            this.imageControlMortgageAgreement.ViewModel = null;
            // currentDateEdit12
            this.currentDateEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
            this.currentDateEdit12.EditValue = null;
            this.currentDateEdit12.Location = new System.Drawing.Point(607, 425);
            this.currentDateEdit12.Name = "currentDateEdit12";
            this.currentDateEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit12.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit12.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit12.Size = new System.Drawing.Size(121, 20);
            this.currentDateEdit12.StyleController = this.layoutControl4;
            this.currentDateEdit12.TabIndex = 24;
            // currentDateEdit11
            this.currentDateEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeEmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit11.EditValue = null;
            this.currentDateEdit11.Location = new System.Drawing.Point(629, 354);
            this.currentDateEdit11.Name = "currentDateEdit11";
            this.currentDateEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit11.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit11.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit11.Size = new System.Drawing.Size(125, 20);
            this.currentDateEdit11.StyleController = this.layoutControl4;
            this.currentDateEdit11.TabIndex = 20;
            // currentDateEdit4
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MortgageeEmpoweredBirthDate", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Location = new System.Drawing.Point(629, 287);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(125, 20);
            this.currentDateEdit4.StyleController = this.layoutControl4;
            this.currentDateEdit4.TabIndex = 17;
            // currentDateEdit2
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AgreementEndDate", true));
            this.currentDateEdit2.EditValue = null;
            this.currentDateEdit2.Location = new System.Drawing.Point(605, 12);
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(133, 20);
            this.currentDateEdit2.StyleController = this.layoutControl4;
            this.currentDateEdit2.TabIndex = 9;
            // checkEdit2
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "HasOwners", true));
            this.checkEdit2.Location = new System.Drawing.Point(155, 38);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Size = new System.Drawing.Size(33, 19);
            this.checkEdit2.StyleController = this.layoutControl4;
            this.checkEdit2.TabIndex = 7;
            // currentDateEdit8
            this.currentDateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AgreementDate", true));
            this.currentDateEdit8.EditValue = null;
            this.currentDateEdit8.Location = new System.Drawing.Point(384, 12);
            this.currentDateEdit8.Name = "currentDateEdit8";
            this.currentDateEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit8.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit8.Size = new System.Drawing.Size(129, 20);
            this.currentDateEdit8.StyleController = this.layoutControl4;
            this.currentDateEdit8.TabIndex = 6;
            // dataGridControl1
            this.dataGridControl1.DataCollection = null;
            this.dataGridControl1.DataSource = this.EPGUMortgagedCarBindingSource;
            this.dataGridControl1.Location = new System.Drawing.Point(12, 527);
            this.dataGridControl1.MainView = this.dataGridView1;
            this.dataGridControl1.Name = "dataGridControl1";
            this.dataGridControl1.Size = new System.Drawing.Size(754, 20);
            this.dataGridControl1.TabIndex = 4;
            this.dataGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView1});
            // EPGUMortgagedCarBindingSource
            this.EPGUMortgagedCarBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUMortgagedCar);
            // dataGridView1
            this.dataGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCarName,
            this.colMark,
            this.gridColumn5,
            this.colIssueYear,
            this.colVIN,
            this.colOriginFactory,
            this.colWorkNumber,
            this.colEngineNumber,
            this.colMainAxleNumber,
            this.colOtherAxleNumbers,
            this.colTransmissionNumber,
            this.colColor,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.dataGridView1.GridControl = this.dataGridControl1;
            this.dataGridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dataGridView1.Name = "dataGridView1";
            // colCarName
            this.colCarName.Caption = "Наименование";
            this.colCarName.FieldName = "CarName";
            this.colCarName.Name = "colCarName";
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 0;
            this.colCarName.Width = 100;
            // colMark
            this.colMark.Caption = "Марка";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 1;
            this.colMark.Width = 100;
            // gridColumn5
            this.gridColumn5.Caption = "Гос. рег. знак";
            this.gridColumn5.FieldName = "Grz";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // colIssueYear
            this.colIssueYear.Caption = "Год выпуска";
            this.colIssueYear.FieldName = "IssueYear";
            this.colIssueYear.Name = "colIssueYear";
            this.colIssueYear.Visible = true;
            this.colIssueYear.VisibleIndex = 3;
            // colVIN
            this.colVIN.Caption = "VIN";
            this.colVIN.FieldName = "VIN";
            this.colVIN.Name = "colVIN";
            this.colVIN.Visible = true;
            this.colVIN.VisibleIndex = 4;
            // colOriginFactory
            this.colOriginFactory.Caption = "Завод-изготовитель";
            this.colOriginFactory.FieldName = "OriginFactory";
            this.colOriginFactory.Name = "colOriginFactory";
            this.colOriginFactory.Visible = true;
            this.colOriginFactory.VisibleIndex = 5;
            // colWorkNumber
            this.colWorkNumber.Caption = "Заводской номер";
            this.colWorkNumber.FieldName = "WorkNumber";
            this.colWorkNumber.Name = "colWorkNumber";
            this.colWorkNumber.Visible = true;
            this.colWorkNumber.VisibleIndex = 6;
            // colEngineNumber
            this.colEngineNumber.Caption = "Номер двигателя";
            this.colEngineNumber.FieldName = "EngineNumber";
            this.colEngineNumber.Name = "colEngineNumber";
            this.colEngineNumber.Visible = true;
            this.colEngineNumber.VisibleIndex = 7;
            // colMainAxleNumber
            this.colMainAxleNumber.Caption = "Номер осн. моста";
            this.colMainAxleNumber.FieldName = "MainAxleNumber";
            this.colMainAxleNumber.Name = "colMainAxleNumber";
            this.colMainAxleNumber.Visible = true;
            this.colMainAxleNumber.VisibleIndex = 8;
            // colOtherAxleNumbers
            this.colOtherAxleNumbers.Caption = "Номера доп. мостов";
            this.colOtherAxleNumbers.FieldName = "OtherAxleNumbers";
            this.colOtherAxleNumbers.Name = "colOtherAxleNumbers";
            this.colOtherAxleNumbers.Visible = true;
            this.colOtherAxleNumbers.VisibleIndex = 9;
            // colTransmissionNumber
            this.colTransmissionNumber.Caption = "Номер КПП";
            this.colTransmissionNumber.FieldName = "TransmissionNumber";
            this.colTransmissionNumber.Name = "colTransmissionNumber";
            this.colTransmissionNumber.Visible = true;
            this.colTransmissionNumber.VisibleIndex = 10;
            // colColor
            this.colColor.Caption = "Цвет";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 11;
            // gridColumn1
            this.gridColumn1.Caption = "ПСМ Серия";
            this.gridColumn1.FieldName = "PsmSerie";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
            // gridColumn2
            this.gridColumn2.Caption = "ПСМ Номер";
            this.gridColumn2.FieldName = "PsmNumber";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 13;
            // gridColumn3
            this.gridColumn3.Caption = "ПСМ Кем выдан";
            this.gridColumn3.FieldName = "PsmIssued";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 14;
            this.gridColumn3.Width = 125;
            // gridColumn4
            this.gridColumn4.Caption = "ПСМ Дата выдачи";
            this.gridColumn4.FieldName = "PsmIssueDate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 15;
            // gridColumn6
            this.gridColumn6.Caption = "СВР Серия";
            this.gridColumn6.FieldName = "SvrSerie";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 16;
            // gridColumn7
            this.gridColumn7.Caption = "СВР Номер";
            this.gridColumn7.FieldName = "SvrNumber";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 17;
            // gridColumn8
            this.gridColumn8.Caption = "СВР Кем выдан";
            this.gridColumn8.FieldName = "SvrIssued";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 18;
            // gridColumn9
            this.gridColumn9.Caption = "СВР Дата выдачи";
            this.gridColumn9.FieldName = "SvrIssueDate";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 19;
            // gridColumn10
            this.gridColumn10.Caption = "Талон допуска Серия";
            this.gridColumn10.FieldName = "CheckupSerie";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 20;
            // gridColumn11
            this.gridColumn11.Caption = "Талон допуска Номер";
            this.gridColumn11.FieldName = "CheckupNumber";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 21;
            // gridColumn12
            this.gridColumn12.Caption = "Талон допуска Кем выдан";
            this.gridColumn12.FieldName = "CheckupIssued";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 22;
            // gridColumn13
            this.gridColumn13.Caption = "Талон допуска Дата выдачи";
            this.gridColumn13.FieldName = "CheckupIssueDate";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 23;
            // layoutControlGroup7
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61,
            this.layoutControlGroup1,
            this.layoutControlItem71,
            this.simpleLabelItem3,
            this.simpleLabelItem5,
            this.layoutControlItem9,
            this.layoutControlItem69,
            this.layoutControlItem83,
            this.layoutControlItem98,
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem103,
            this.layoutControlItem104,
            this.lcGisGmpPayment});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(778, 600);
            this.layoutControlGroup7.Text = "Root";
            this.layoutControlGroup7.TextVisible = false;
            // layoutControlItem61
            this.layoutControlItem61.Control = this.dataGridControl1;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 515);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(758, 24);
            this.layoutControlItem61.Text = "layoutControlItem61";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            // layoutControlGroup1
            this.layoutControlGroup1.CustomizationFormText = "Залогодержатель";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem4,
            this.simpleLabelItem1,
            this.layoutControlItem5,
            this.layoutControlItem63,
            this.layoutControlItem66,
            this.layoutControlItem10,
            this.simpleLabelItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.layoutControlItem84,
            this.layoutControlItem85});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 187);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(758, 209);
            this.layoutControlGroup1.Text = "Залогодержатель";
            // layoutControlItem60
            this.layoutControlItem60.Control = this.buttonEdit1;
            this.layoutControlItem60.CustomizationFormText = "Наименование";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem60.Text = "Наименование";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            // layoutControlItem4
            this.layoutControlItem4.Control = this.addressControl4;
            this.layoutControlItem4.CustomizationFormText = "Адрес";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(734, 24);
            this.layoutControlItem4.Text = "Адрес";
        }
    }
}
