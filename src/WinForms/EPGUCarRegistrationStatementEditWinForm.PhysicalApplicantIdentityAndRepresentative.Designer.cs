using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using Core = IS.GTNExpert.Core.Data;
using Platform = IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm
    {
        /// <summary>
        /// This method is called from within the constructor to initialize the form's components.
        /// </summary>
        private void InitializeComponentPart9()
        {
            autoCompleteEdit6.StyleController = layoutControl1;
            autoCompleteEdit6.TabIndex = 59;
            // 
            // autoCompleteEdit5
            // 
            autoCompleteEdit5.AutoCompleteTypeCode = "Surname";
            autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            autoCompleteEdit5.Location = new System.Drawing.Point(73, 564);
            autoCompleteEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            autoCompleteEdit5.Name = "autoCompleteEdit5";
            autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            autoCompleteEdit5.Properties.Sorted = true;
            autoCompleteEdit5.Size = new System.Drawing.Size(133, 20);
            autoCompleteEdit5.StyleController = layoutControl1;
            autoCompleteEdit5.TabIndex = 58;
            // 
            // dataTextEdit3
            // 
            dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentNumber", true));
            dataTextEdit3.Location = new System.Drawing.Point(24, 461);
            dataTextEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            dataTextEdit3.Name = "dataTextEdit3";
            dataTextEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            dataTextEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            dataTextEdit3.Size = new System.Drawing.Size(146, 20);
            dataTextEdit3.StyleController = layoutControl1;
            dataTextEdit3.TabIndex = 57;
            // 
            // dataTextEdit2
            // 
            dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalEmail", true));
            dataTextEdit2.Location = new System.Drawing.Point(437, 77);
            dataTextEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            dataTextEdit2.Name = "dataTextEdit2";
            dataTextEdit2.Size = new System.Drawing.Size(312, 20);
            dataTextEdit2.StyleController = layoutControl1;
            dataTextEdit2.TabIndex = 55;
            // 
            // dataTextEdit1
            // 
            dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPhone", true));
            dataTextEdit1.Location = new System.Drawing.Point(115, 77);
            dataTextEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            dataTextEdit1.Name = "dataTextEdit1";
            dataTextEdit1.Size = new System.Drawing.Size(263, 20);
            dataTextEdit1.StyleController = layoutControl1;
            dataTextEdit1.TabIndex = 54;
            // 
            // autoCompleteEdit3
            // 
            autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
            autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalMiddlename", true));
            autoCompleteEdit3.Location = new System.Drawing.Point(560, -67);
            autoCompleteEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            autoCompleteEdit3.Name = "autoCompleteEdit3";
            autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            autoCompleteEdit3.Properties.Sorted = true;
            autoCompleteEdit3.Size = new System.Drawing.Size(143, 20);
            autoCompleteEdit3.StyleController = layoutControl1;
            autoCompleteEdit3.TabIndex = 53;
            // 
            // autoCompleteEdit2
            // 
            autoCompleteEdit2.AutoCompleteTypeCode = "Name";
            autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalFirstname", true));
            autoCompleteEdit2.Location = new System.Drawing.Point(306, -67);
            autoCompleteEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            autoCompleteEdit2.Name = "autoCompleteEdit2";
            autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            autoCompleteEdit2.Properties.Sorted = true;
            autoCompleteEdit2.Size = new System.Drawing.Size(147, 20);
            autoCompleteEdit2.StyleController = layoutControl1;
            autoCompleteEdit2.TabIndex = 52;
            // 
            // autoCompleteEdit1
            // 
            autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
            autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSurname", true));
            autoCompleteEdit1.Location = new System.Drawing.Point(115, -67);
            autoCompleteEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            autoCompleteEdit1.Name = "autoCompleteEdit1";
            autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            autoCompleteEdit1.Properties.Sorted = true;
            autoCompleteEdit1.Size = new System.Drawing.Size(141, 20);
            autoCompleteEdit1.StyleController = layoutControl1;
            autoCompleteEdit1.TabIndex = 51;
            // 
            // ogrnEdit1
            // 
            ogrnEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalOgrn", true));
            ogrnEdit1.Location = new System.Drawing.Point(286, -43);
            ogrnEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            ogrnEdit1.Name = "ogrnEdit1";
            ogrnEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            ogrnEdit1.Properties.Appearance.Options.UseForeColor = true;
            ogrnEdit1.Properties.MaxLength = 15;
            ogrnEdit1.Size = new System.Drawing.Size(99, 20);
            ogrnEdit1.StyleController = layoutControl1;
            ogrnEdit1.TabIndex = 50;
            // 
            // innEdit1
            // 
            innEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalInn", true));
            innEdit1.Location = new System.Drawing.Point(115, -43);
            innEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            innEdit1.Name = "innEdit1";
            innEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            innEdit1.Properties.Appearance.Options.UseForeColor = true;
            innEdit1.Properties.MaxLength = 12;
            innEdit1.Size = new System.Drawing.Size(121, 20);
            innEdit1.StyleController = layoutControl1;
            innEdit1.TabIndex = 49;
            // 
            // dataLookUpEdit5
            // 
            dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            dataLookUpEdit5.Location = new System.Drawing.Point(61, 692);
            dataLookUpEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            dataLookUpEdit5.Name = "dataLookUpEdit5";
            dataLookUpEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dataLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataLookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ") });
            dataLookUpEdit5.Properties.DataSource = this.empoweredIdentityDocumentTypeBindingSource;
            dataLookUpEdit5.Properties.DisplayMember = "Name";
            dataLookUpEdit5.Properties.ShowHeader = false;
            dataLookUpEdit5.Properties.ValueMember = "Code";
            dataLookUpEdit5.Size = new System.Drawing.Size(391, 20);
            dataLookUpEdit5.StyleController = layoutControl1;
            dataLookUpEdit5.TabIndex = 48;
            // 
            // dataLookUpEdit4
            // 
            dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentType", true));
            dataLookUpEdit4.Location = new System.Drawing.Point(59, 419);
            dataLookUpEdit4.MenuManager = this.bmEPGUOwnershipDocument;
            dataLookUpEdit4.Name = "dataLookUpEdit4";
            dataLookUpEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dataLookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataLookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ") });
            dataLookUpEdit4.Properties.DataSource = this.identityDocumentTypeBindingSource;
            dataLookUpEdit4.Properties.DisplayMember = "Name";
            dataLookUpEdit4.Properties.ShowHeader = false;
            dataLookUpEdit4.Properties.ValueMember = "Code";
            dataLookUpEdit4.Size = new System.Drawing.Size(678, 20);
            dataLookUpEdit4.StyleController = layoutControl1;
            dataLookUpEdit4.TabIndex = 47;
            // 
            // addressControl1
            // 
            addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalAddress", true));
            addressControl1.IsEPGU = true;
            addressControl1.IsObject = true;
            addressControl1.IsPersonAddress = false;
            addressControl1.Location = new System.Drawing.Point(115, 29);
            addressControl1.MenuManager = this.bmEPGUOwnershipDocument;
            addressControl1.Name = "addressControl1";
            addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            addressControl1.Size = new System.Drawing.Size(634, 20);
            addressControl1.StyleController = layoutControl1;
            addressControl1.TabIndex = 46;
            addressControl1.Value = null;
            // 
            // birthplaceControl1
            // 
            birthplaceControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalBirthplace", true));
            birthplaceControl1.EditValue = "";
            birthplaceControl1.Location = new System.Drawing.Point(115, 5);
            birthplaceControl1.MenuManager = this.bmEPGUOwnershipDocument;
            birthplaceControl1.Name = "birthplaceControl1";
            birthplaceControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            birthplaceControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            birthplaceControl1.Size = new System.Drawing.Size(634, 20);
            birthplaceControl1.StyleController = layoutControl1;
            birthplaceControl1.TabIndex = 45;
            birthplaceControl1.Value = "";
            // 
            // dataLookUpEdit3
            // 
            dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalCitizenship", true));
            dataLookUpEdit3.Location = new System.Drawing.Point(115, -19);
            dataLookUpEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            dataLookUpEdit3.Name = "dataLookUpEdit3";
            dataLookUpEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", " ") });
            dataLookUpEdit3.Properties.DataSource = this.countryBindingSource;
            dataLookUpEdit3.Properties.DisplayMember = "FullName";
            dataLookUpEdit3.Properties.ShowHeader = false;
            dataLookUpEdit3.Properties.ValueMember = "CountryCode";
            dataLookUpEdit3.Size = new System.Drawing.Size(334, 20);
            dataLookUpEdit3.StyleController = layoutControl1;
            dataLookUpEdit3.TabIndex = 44;
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.Country);
            // 
            // dataLookUpEdit2
            // 
            dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalActivityType", true));
            dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsIP", true));
            dataLookUpEdit2.Location = new System.Drawing.Point(363, -115);
            dataLookUpEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            dataLookUpEdit2.Name = "dataLookUpEdit2";
            dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ") });
            dataLookUpEdit2.Properties.DataSource = this.physicalActivityTypeBindingSource;
            dataLookUpEdit2.Properties.DisplayMember = "Name";
            dataLookUpEdit2.Properties.ShowHeader = false;
            dataLookUpEdit2.Properties.ValueMember = "Id";
            dataLookUpEdit2.Size = new System.Drawing.Size(340, 20);
            dataLookUpEdit2.StyleController = layoutControl1;
            dataLookUpEdit2.TabIndex = 43;
            // 
            // physicalActivityTypeBindingSource
            // 
            this.physicalActivityTypeBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.ActivityType);
            // 
            // imageControlIdentityDocument
            // 
            imageControlIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            imageControlIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true));
            imageControlIdentityDocument.Location = new System.Drawing.Point(715, 461);
            imageControlIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
            imageControlIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
            imageControlIdentityDocument.Name = "imageControlIdentityDocument";
            imageControlIdentityDocument.Size = new System.Drawing.Size(22, 22);
            imageControlIdentityDocument.TabIndex = 42;
            imageControlIdentityDocument.ViewModel = null;
            // 
            // imageControlPersonalData1
            // 
            imageControlPersonalData1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            imageControlPersonalData1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            imageControlPersonalData1.Location = new System.Drawing.Point(254, 316);
            imageControlPersonalData1.Margin = new System.Windows.Forms.Padding(0);
            imageControlPersonalData1.MinimumSize = new System.Drawing.Size(22, 22);
            imageControlPersonalData1.Name = "imageControlPersonalData1";
            imageControlPersonalData1.Size = new System.Drawing.Size(495, 22);
            imageControlPersonalData1.TabIndex = 41;
            imageControlPersonalData1.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredPower1
            // 
            imageControlMortgageeEmpoweredPower1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            imageControlMortgageeEmpoweredPower1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            imageControlMortgageeEmpoweredPower1.Location = new System.Drawing.Point(243, 966);
            imageControlMortgageeEmpoweredPower1.Margin = new System.Windows.Forms.Padding(0);
            imageControlMortgageeEmpoweredPower1.MinimumSize = new System.Drawing.Size(22, 22);
            imageControlMortgageeEmpoweredPower1.Name = "imageControlMortgageeEmpoweredPower1";
            imageControlMortgageeEmpoweredPower1.Size = new System.Drawing.Size(494, 22);
            imageControlMortgageeEmpoweredPower1.TabIndex = 40;
            imageControlMortgageeEmpoweredPower1.ViewModel = null;
            // 
            // imageControlMortgageeEmpoweredIdentityDocument1
            // 
            imageControlMortgageeEmpoweredIdentityDocument1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            imageControlMortgageeEmpoweredIdentityDocument1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            imageControlMortgageeEmpoweredIdentityDocument1.Location = new System.Drawing.Point(703, 729);
            imageControlMortgageeEmpoweredIdentityDocument1.Margin = new System.Windows.Forms.Padding(0);
            imageControlMortgageeEmpoweredIdentityDocument1.MinimumSize = new System.Drawing.Size(22, 22);
            imageControlMortgageeEmpoweredIdentityDocument1.Name = "imageControlMortgageeEmpoweredIdentityDocument1";
            imageControlMortgageeEmpoweredIdentityDocument1.Size = new System.Drawing.Size(22, 23);
            imageControlMortgageeEmpoweredIdentityDocument1.TabIndex = 39;
            imageControlMortgageeEmpoweredIdentityDocument1.ViewModel = null;
            // 
            // currentDateEdit11
            // 
            currentDateEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            currentDateEdit11.EditValue = null;
            currentDateEdit11.Location = new System.Drawing.Point(536, 732);
            currentDateEdit11.Name = "currentDateEdit11";
            currentDateEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            currentDateEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit11.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit11.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            currentDateEdit11.Size = new System.Drawing.Size(163, 20);
            currentDateEdit11.StyleController = layoutControl1;
            currentDateEdit11.TabIndex = 38;
            // 
            // currentDateEdit10
            // 
            currentDateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));
            currentDateEdit10.EditValue = null;
            currentDateEdit10.Location = new System.Drawing.Point(624, 564);
            currentDateEdit10.Name = "currentDateEdit10";
            currentDateEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            currentDateEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit10.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit10.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            currentDateEdit10.Size = new System.Drawing.Size(113, 20);
            currentDateEdit10.StyleController = layoutControl1;
            currentDateEdit10.TabIndex = 34;
            // 
            // currentDateEdit9
            // 
            currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true));
            currentDateEdit9.EditValue = null;
            currentDateEdit9.Location = new System.Drawing.Point(592, -43);
            currentDateEdit9.Name = "currentDateEdit9";
            currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit9.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            currentDateEdit9.Size = new System.Drawing.Size(111, 20);
            currentDateEdit9.StyleController = layoutControl1;
            currentDateEdit9.TabIndex = 28;
            // 
            // currentDateEdit3
            // 
            currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssueDate", true));
            currentDateEdit3.EditValue = null;
            currentDateEdit3.Location = new System.Drawing.Point(606, 459);
            currentDateEdit3.Name = "currentDateEdit3";
            currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit3.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            currentDateEdit3.Size = new System.Drawing.Size(105, 20);
            currentDateEdit3.StyleController = layoutControl1;
            currentDateEdit3.TabIndex = 26;
            // 
            // birthplaceControl2
            // 
            birthplaceControl2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthAddress", true));
            birthplaceControl2.EditValue = "";
            birthplaceControl2.Location = new System.Drawing.Point(338, 588);
            birthplaceControl2.MenuManager = this.bmEPGUOwnershipDocument;
            birthplaceControl2.Name = "birthplaceControl2";
            birthplaceControl2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            birthplaceControl2.Size = new System.Drawing.Size(399, 20);
            birthplaceControl2.StyleController = layoutControl1;
            birthplaceControl2.TabIndex = 46;
            birthplaceControl2.Visible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup9, layoutControlItem31, layoutControlGroupEmpoweredFL, liPhotocopyPersonalData, layoutControlItemActivityTypeFL, layoutControlItem12, layoutControlItem15, layoutControlItem16, layoutControlItem54, layoutControlItem29, layoutControlItem65, layoutControlItem66, layoutControlItem73, layoutControlItem26, layoutControlItem27, layoutControlItem57, liPhotocopyFssp, layoutControlItem108, layoutControlItem236, layoutControlItem120, layoutControlGroup43, layoutControlItem286, layoutControlItemPhysicalAddressFact, layoutControlItem301, emptySpaceItem7, layoutControlGroup58, emptySpaceItem11, layoutControlItemTypeDeclarer, layoutIsTrustGroup, layoutControlGroup3, emptySpaceItem17, emptySpaceItem18, emptySpaceItem30, layoutControlItem382, layoutControlItem384, layoutControlItem385, layoutControlGroup81 });
            layoutControlGroup5.Location = new System.Drawing.Point(0, -127);
            layoutControlGroup5.Name = "Root";
            layoutControlGroup5.Size = new System.Drawing.Size(761, 1527);
            layoutControlGroup5.Text = "Root";
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            layoutControlGroup9.CustomizationFormText = "Удостоверение личности";
            layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem46, liPhotocopyIdentity, layoutControlItem19, layoutControlItem28, layoutControlItem34, layoutControlItem300 });
            layoutControlGroup9.Location = new System.Drawing.Point(0, 503);
            layoutControlGroup9.Name = "layoutControlGroup9";
            layoutControlGroup9.Size = new System.Drawing.Size(741, 111);
            layoutControlGroup9.Text = "Удостоверение личности";
            // 
            // layoutControlItem46
            // 
            layoutControlItem46.Control = currentDateEdit3;
            layoutControlItem46.CustomizationFormText = "Дата выдачи";
            layoutControlItem46.Location = new System.Drawing.Point(582, 24);
            layoutControlItem46.Name = "layoutControlItem46";
            layoutControlItem46.Size = new System.Drawing.Size(109, 44);
            layoutControlItem46.Text = "Дата выдачи";
            layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem46.TextSize = new System.Drawing.Size(100, 13);
            // 
            // liPhotocopyIdentity
            // 
            liPhotocopyIdentity.Control = imageControlIdentityDocument;
            liPhotocopyIdentity.CustomizationFormText = " ";
            liPhotocopyIdentity.Location = new System.Drawing.Point(691, 24);
            liPhotocopyIdentity.Name = "liPhotocopyIdentity";
            liPhotocopyIdentity.Size = new System.Drawing.Size(26, 44);
            liPhotocopyIdentity.Text = " ";
            liPhotocopyIdentity.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            liPhotocopyIdentity.TextLocation = DevExpress.Utils.Locations.Left;
            liPhotocopyIdentity.TextSize = new System.Drawing.Size(3, 13);
            liPhotocopyIdentity.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = dataLookUpEdit4;
            layoutControlItem19.CustomizationFormText = "Тип";
            layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(717, 24);
            layoutControlItem19.Text = "Тип";
            layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem19.TextSize = new System.Drawing.Size(30, 20);
            layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.Control = autoCompleteEdit4;
            layoutControlItem28.CustomizationFormText = "Кем выдан";
            layoutControlItem28.Location = new System.Drawing.Point(150, 24);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new System.Drawing.Size(323, 44);
            layoutControlItem28.Text = "Кем выдан";
            layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem28.TextSize = new System.Drawing.Size(55, 13);
            layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            layoutControlItem34.Control = dataTextEdit3;
            layoutControlItem34.CustomizationFormText = "Номер";
            layoutControlItem34.Location = new System.Drawing.Point(0, 24);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Size = new System.Drawing.Size(150, 44);
            layoutControlItem34.Text = "Номер";
            layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem34.TextSize = new System.Drawing.Size(31, 13);
            layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem300
            // 
            layoutControlItem300.Control = dataTextEdit91;
            layoutControlItem300.CustomizationFormText = "Код подразделения ";
            layoutControlItem300.Location = new System.Drawing.Point(473, 24);
            layoutControlItem300.Name = "layoutControlItem300";
            layoutControlItem300.Size = new System.Drawing.Size(109, 44);
            layoutControlItem300.Text = "Код подразделения ";
            layoutControlItem300.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem300.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem300.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem300.TextToControlDistance = 3;
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.Control = currentDateEdit9;
            layoutControlItem31.CustomizationFormText = "Дата рождения";
            layoutControlItem31.Location = new System.Drawing.Point(495, 72);
            layoutControlItem31.MaxSize = new System.Drawing.Size(200, 24);
            layoutControlItem31.MinSize = new System.Drawing.Size(200, 24);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(200, 24);
            layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem31.Text = "Дата рождения";
            layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem31.TextSize = new System.Drawing.Size(80, 13);
            layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlGroupEmpoweredFL
            // 
            layoutControlGroupEmpoweredFL.CustomizationFormText = "Представитель";
            layoutControlGroupEmpoweredFL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem84, layoutControlGroup8, layoutControlItem89, layoutControlItem44, layoutControlItem45, layoutControlItem74, layoutControlGroup46, layoutControlGroup65, layoutControlGroup19, layoutControlGroup76 });
            layoutControlGroupEmpoweredFL.Location = new System.Drawing.Point(0, 648);
            layoutControlGroupEmpoweredFL.Name = "layoutControlGroupEmpoweredFL";
            layoutControlGroupEmpoweredFL.Size = new System.Drawing.Size(741, 471);
            layoutControlGroupEmpoweredFL.Text = "Представитель";
            // 
            // layoutControlItem84
            // 
            layoutControlItem84.Control = currentDateEdit10;
            layoutControlItem84.CustomizationFormText = "Дата рожд.";
            layoutControlItem84.Location = new System.Drawing.Point(535, 0);
            layoutControlItem84.Name = "layoutControlItem84";
            layoutControlItem84.Size = new System.Drawing.Size(182, 24);
            layoutControlItem84.Text = "Дата рожд.";
            layoutControlItem84.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem84.TextSize = new System.Drawing.Size(60, 13);
            layoutControlItem84.TextToControlDistance = 5;
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.CustomizationFormText = "Удостоверение личности";
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem38, layoutControlItem71, layoutControlItem25, layoutControlItem3, layoutControlItem39, layoutControlItem306 });
            layoutControlGroup8.Location = new System.Drawing.Point(0, 97);
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.Size = new System.Drawing.Size(717, 107);
            layoutControlGroup8.Text = "Удостоверение личности";
            // 
            // layoutControlItem38
            // 
            layoutControlItem38.Control = currentDateEdit11;
            layoutControlItem38.CustomizationFormText = "Дата выдачи";
            layoutControlItem38.Location = new System.Drawing.Point(500, 24);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.Size = new System.Drawing.Size(167, 40);
            layoutControlItem38.Text = "Дата выдачи";
            layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem38.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem71
            // 
            layoutControlItem71.Control = imageControlMortgageeEmpoweredIdentityDocument1;
            layoutControlItem71.CustomizationFormText = "layoutControlItem71";
            layoutControlItem71.Location = new System.Drawing.Point(667, 24);
            layoutControlItem71.Name = "layoutControlItem71";
            layoutControlItem71.Size = new System.Drawing.Size(26, 40);
            layoutControlItem71.Text = " ";
            layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem71.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem71.TextSize = new System.Drawing.Size(3, 13);
            layoutControlItem71.TextToControlDistance = 0;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = dataLookUpEdit5;
            layoutControlItem25.CustomizationFormText = "Тип";
            layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(420, 24);
            layoutControlItem25.Text = "Тип";
            layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem25.TextSize = new System.Drawing.Size(20, 13);
            layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = autoCompleteEdit8;
            layoutControlItem3.CustomizationFormText = "Кем выдан";
            layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(390, 40);
            layoutControlItem3.Text = "Кем выдан";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem3.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem39
            // 
            layoutControlItem39.Control = dataTextEdit9;
            layoutControlItem39.CustomizationFormText = "Номер";
            layoutControlItem39.Location = new System.Drawing.Point(420, 0);
            layoutControlItem39.Name = "layoutControlItem39";
            layoutControlItem39.Size = new System.Drawing.Size(273, 24);
            layoutControlItem39.Text = "Номер";
            layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem39.TextSize = new System.Drawing.Size(30, 13);
            layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem306
            // 
            layoutControlItem306.Control = dataTextEdit89;
            layoutControlItem306.CustomizationFormText = "Код подразделения ";
            layoutControlItem306.Location = new System.Drawing.Point(390, 24);
            layoutControlItem306.Name = "layoutControlItem306";
            layoutControlItem306.Size = new System.Drawing.Size(110, 40);
            layoutControlItem306.Text = "Код подразделения ";
            layoutControlItem306.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem306.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem306.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem306.TextToControlDistance = 3;
            // 
            // layoutControlItem89
            // 
            layoutControlItem89.Control = imageControlMortgageeEmpoweredPower1;
            layoutControlItem89.CustomizationFormText = "Документ, подтверждающий полномочия";
            layoutControlItem89.Location = new System.Drawing.Point(0, 402);
            layoutControlItem89.MaxSize = new System.Drawing.Size(0, 26);
            layoutControlItem89.MinSize = new System.Drawing.Size(245, 26);
            layoutControlItem89.Name = "layoutControlItem89";
            layoutControlItem89.Size = new System.Drawing.Size(717, 26);
            layoutControlItem89.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem89.Text = "Документ, подтверждающий полномочия";
            layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem89.TextLocation = DevExpress.Utils.Locations.Default;
            layoutControlItem89.TextSize = new System.Drawing.Size(214, 13);
            layoutControlItem89.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            layoutControlItem44.Control = autoCompleteEdit5;
            layoutControlItem44.CustomizationFormText = "Фамилия";
            layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            layoutControlItem44.Name = "layoutControlItem44";
            layoutControlItem44.Size = new System.Drawing.Size(186, 24);
            layoutControlItem44.Text = "Фамилия";
            layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem44.TextSize = new System.Drawing.Size(44, 13);
            layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            layoutControlItem45.Control = autoCompleteEdit6;
            layoutControlItem45.CustomizationFormText = "Имя";
            layoutControlItem45.Location = new System.Drawing.Point(186, 0);
            layoutControlItem45.Name = "layoutControlItem45";
            layoutControlItem45.Size = new System.Drawing.Size(163, 24);
            layoutControlItem45.Text = "Имя";
            layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem45.TextSize = new System.Drawing.Size(19, 13);
            layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem74
            // 
            layoutControlItem74.Control = autoCompleteEdit7;
            layoutControlItem74.CustomizationFormText = "Отчество";
            layoutControlItem74.Location = new System.Drawing.Point(349, 0);
            layoutControlItem74.Name = "layoutControlItem74";
            layoutControlItem74.Size = new System.Drawing.Size(186, 24);
            layoutControlItem74.Text = "Отчество";
            layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
        }
    }
}
