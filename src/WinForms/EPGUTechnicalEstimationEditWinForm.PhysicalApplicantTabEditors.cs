/*
 * Lays out the applicant tab: field editors bind to the EPGUTechnicalEstimation model through
 * modelBindingSource, while address, birthplace and image controls and the enabled states bind to
 * the edit view model through viewModelBindingSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Constants;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.Filters;
using IS.GTNExpert.UI.EPGU.Models;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Infrastructure.NInjectInfrastructure;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.Core.Data.NSI;
using IS.GTNExpert.Core.Interfaces.Payment;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.BLL.Attraction.Filters;
using IS.GTNExpert.Core.Data.Attraction;
using IS.GTNExpert.Core.Interfaces.Attraction;
using IS.GTNExpert.UI.Common.Messages;
using IS.GTNExpert.Core.Data.Certificate;
using IS.GTNExpert.Core.Interfaces.ExpertKpMo;




namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUTechnicalEstimationEditWinForm
    {
        /// <summary>
        /// Lookups display Name or FullName but store Id, Code or CountryCode. Their binding
        /// sources receive only a type here, so this method supplies no list items. The activity
        /// type lookup is enabled only while IsIP is true.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUTechnicalEstimationEditWinForm));
            this.modelBindingSource.DataSource = typeof(EPGUTechnicalEstimation);

            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 204);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(784, 473);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage1,
            this.xtraTabPage4});

            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(778, 445);
            this.xtraTabPage2.Text = "Заявитель";

            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.addressControl11);
            this.layoutControl1.Controls.Add(imageControlSnils);
            this.layoutControl1.Controls.Add(btnShowPerson);
            this.layoutControl1.Controls.Add(btnAddExisting);
            this.layoutControl1.Controls.Add(btnFNSPL);
            this.layoutControl1.Controls.Add(teFNSPL);
            this.layoutControl1.Controls.Add(imageControlEgrip);
            this.layoutControl1.Controls.Add(snilsEdit1);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit4);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit9);
            this.layoutControl1.Controls.Add(this.dataTextEdit9);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit8);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit7);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit6);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit5);
            this.layoutControl1.Controls.Add(this.dataTextEdit3);
            this.layoutControl1.Controls.Add(this.dataTextEdit2);
            this.layoutControl1.Controls.Add(this.dataTextEdit1);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl1.Controls.Add(this.ogrnEdit1);
            this.layoutControl1.Controls.Add(this.innEdit1);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit5);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit4);
            this.layoutControl1.Controls.Add(this.addressControl1);
            this.layoutControl1.Controls.Add(this.birthplaceControl1);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit3);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl1.Controls.Add(imageControlIdentityDocument);
            this.layoutControl1.Controls.Add(this.imageControlPersonalData1);
            this.layoutControl1.Controls.Add(this.imageControlEmpoweredPowerDocument);
            this.layoutControl1.Controls.Add(this.imageControlEmpoweredIdentityDocument);
            this.layoutControl1.Controls.Add(this.currentDateEdit11);
            this.layoutControl1.Controls.Add(this.currentDateEdit10);
            this.layoutControl1.Controls.Add(this.currentDateEdit9);
            this.layoutControl1.Controls.Add(this.currentDateEdit3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(686, 72, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup5;
            this.layoutControl1.Size = new System.Drawing.Size(778, 445);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // addressControl11
            // 
            this.addressControl11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalFactAddress", true));
            this.addressControl11.IsEPGU = true;
            this.addressControl11.IsObject = true;
            this.addressControl11.Location = new System.Drawing.Point(115, 158);
            this.addressControl11.Name = "addressControl11";
            this.addressControl11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.addressControl11.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl11.Size = new System.Drawing.Size(634, 20);
            this.addressControl11.StyleController = this.layoutControl1;
            this.addressControl11.TabIndex = 74;
            this.addressControl11.Value = null;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(ViewModels.EPGUTechnicalEstimationEditViewModel);

            //imageControlSnils
            // 
            this.imageControlSnils.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            
            this.imageControlSnils.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelSnils", true));
            this.imageControlSnils.Location = new System.Drawing.Point(681, 84);
            this.imageControlSnils.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlSnils.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlSnils.Name = "imageControlSnils";
            this.imageControlSnils.Size = new System.Drawing.Size(22, 22);
            this.imageControlSnils.TabIndex = 69;
            this.imageControlSnils.ViewModel = null;
            // 
            //btnShowPerson
            // 
            this.btnShowPerson.DataBindings.Add(new Binding("Enabled", viewModelBindingSource, "IsNotReadOnly", true));
            this.btnShowPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPerson.Image")));
            this.btnShowPerson.Location = new System.Drawing.Point(707, 60);
            this.btnShowPerson.Name = "btnShowPerson";
            this.btnShowPerson.Size = new System.Drawing.Size(42, 38);
            this.btnShowPerson.StyleController = this.layoutControl1;
            this.btnShowPerson.TabIndex = 73;
            this.btnShowPerson.Click += new System.EventHandler(this.btnShowPerson_Click);
            // 
            //btnAddExisting
            // 
            this.btnAddExisting.DataBindings.Add(new Binding("Enabled", viewModelBindingSource, "IsNotReadOnly", true));
            this.btnAddExisting.Image = Properties.Resources.addexisting_32;
            this.btnAddExisting.Location = new System.Drawing.Point(707, 12);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(42, 38);
            this.btnAddExisting.StyleController = this.layoutControl1;
            this.btnAddExisting.TabIndex = 69;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            // 
            //btnFNSPL
            // 
            this.btnFNSPL.Image = Properties.Resources.gosuslugi_16;
            this.btnFNSPL.Location = new System.Drawing.Point(691, 232);
            this.btnFNSPL.Name = "btnFNSPL";
            this.btnFNSPL.Size = new System.Drawing.Size(58, 22);
            this.btnFNSPL.StyleController = this.layoutControl1;
            this.btnFNSPL.TabIndex = 68;
            this.btnFNSPL.Text = "СМЭВ";
            //
            //teFNSPL
            //
            this.teFNSPL.Location = new System.Drawing.Point(142, 232);
            this.teFNSPL.MenuManager = this.bmEPGUOwnershipDocument;
            this.teFNSPL.Name = "teFNSPL";
            this.teFNSPL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teFNSPL.Properties.ReadOnly = true;
            this.teFNSPL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.teFNSPL.Size = new System.Drawing.Size(545, 20);
            this.teFNSPL.StyleController = this.layoutControl1;
            this.teFNSPL.TabIndex = 67;
            this.teFNSPL.EditValueChanged += new EventHandler(this.teFNSPL_EditValueChanged);

            // 
            // bmEPGUOwnershipDocument
            // 
            this.bmEPGUOwnershipDocument.BarsCollection = null;
            this.bmEPGUOwnershipDocument.DockControls.Add(this.barDockControlTop);
            this.bmEPGUOwnershipDocument.DockControls.Add(this.barDockControlBottom);
            this.bmEPGUOwnershipDocument.DockControls.Add(this.barDockControlLeft);
            this.bmEPGUOwnershipDocument.DockControls.Add(this.barDockControlRight);
            this.bmEPGUOwnershipDocument.Form = this;
            this.bmEPGUOwnershipDocument.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 713);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 713);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 713);

            //imageControlEgrip
            // 
            this.imageControlEgrip.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
           
            this.imageControlEgrip.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEgrip", true));
            this.imageControlEgrip.Location = new System.Drawing.Point(116, 232);
            this.imageControlEgrip.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEgrip.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEgrip.Name = "imageControlEgrip";
            this.imageControlEgrip.Size = new System.Drawing.Size(22, 22);
            this.imageControlEgrip.TabIndex = 66;
            this.imageControlEgrip.ViewModel = null;
            // 
            // snilsEdit1
            // 
            this.snilsEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSnils", true));
            this.snilsEdit1.Location = new System.Drawing.Point(572, 84);
            this.snilsEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.snilsEdit1.Name = "snilsEdit1";
            this.snilsEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.snilsEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.snilsEdit1.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit1.Size = new System.Drawing.Size(105, 20);
            this.snilsEdit1.StyleController = this.layoutControl1;
            this.snilsEdit1.TabIndex = 65;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentIssued", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(174, 331);
            this.autoCompleteEdit4.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(418, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 56;

            // 
            // dataLookUpEdit9
            // 
            this.dataLookUpEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPersonGroup", true));
            this.dataLookUpEdit9.Location = new System.Drawing.Point(115, 12);
            this.dataLookUpEdit9.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit9.Name = "dataLookUpEdit9";
            this.dataLookUpEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit9.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit9.Properties.DataSource = this.physicalPersonTypeBindingSource;
            this.dataLookUpEdit9.Properties.DisplayMember = "Name";
            this.dataLookUpEdit9.Properties.ShowHeader = false;
            this.dataLookUpEdit9.Properties.ValueMember = "Id";
            this.dataLookUpEdit9.Size = new System.Drawing.Size(219, 20);
            this.dataLookUpEdit9.StyleController = this.layoutControl1;
            this.dataLookUpEdit9.TabIndex = 64;
            // 
            // physicalPersonTypeBindingSource
            // 
            this.physicalPersonTypeBindingSource.DataSource = typeof(PhysicalPersonType);
            // 
            // dataTextEdit9
            // 
            this.dataTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));

            this.dataTextEdit9.Location = new System.Drawing.Point(535, 455);
            this.dataTextEdit9.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit9.Name = "dataTextEdit9";
            this.dataTextEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit9.Size = new System.Drawing.Size(190, 20);
            this.dataTextEdit9.StyleController = this.layoutControl1;
            this.dataTextEdit9.TabIndex = 63;
            // 
            // autoCompleteEdit8
            // 
            this.autoCompleteEdit8.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit8.Location = new System.Drawing.Point(139, 479);
            this.autoCompleteEdit8.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit8.Name = "autoCompleteEdit8";
            this.autoCompleteEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit8.Properties.Sorted = true;
            this.autoCompleteEdit8.Size = new System.Drawing.Size(289, 20);
            this.autoCompleteEdit8.StyleController = this.layoutControl1;
            this.autoCompleteEdit8.TabIndex = 62;
            // 
            // autoCompleteEdit7
            // 
            this.autoCompleteEdit7.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit7.Location = new System.Drawing.Point(427, 400);
            this.autoCompleteEdit7.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit7.Name = "autoCompleteEdit7";
            this.autoCompleteEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit7.Properties.Sorted = true;
            this.autoCompleteEdit7.Size = new System.Drawing.Size(128, 20);
            this.autoCompleteEdit7.StyleController = this.layoutControl1;
            this.autoCompleteEdit7.TabIndex = 60;
            // 
            // autoCompleteEdit6
            // 
            this.autoCompleteEdit6.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit6.Location = new System.Drawing.Point(234, 400);
            this.autoCompleteEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit6.Name = "autoCompleteEdit6";
            this.autoCompleteEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit6.Properties.Sorted = true;
            this.autoCompleteEdit6.Size = new System.Drawing.Size(135, 20);
            this.autoCompleteEdit6.StyleController = this.layoutControl1;
            this.autoCompleteEdit6.TabIndex = 59;
            // 
            // autoCompleteEdit5
            // 
            this.autoCompleteEdit5.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(73, 400);
            this.autoCompleteEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(133, 20);
            this.autoCompleteEdit5.StyleController = this.layoutControl1;
            this.autoCompleteEdit5.TabIndex = 58;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentNumber", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(24, 331);
            this.dataTextEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit3.Size = new System.Drawing.Size(146, 20);
            this.dataTextEdit3.StyleController = this.layoutControl1;
            this.dataTextEdit3.TabIndex = 57;
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalEmail", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(393, 182);
            this.dataTextEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(356, 20);
            this.dataTextEdit2.StyleController = this.layoutControl1;
            this.dataTextEdit2.TabIndex = 55;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalPhone", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(115, 182);
            this.dataTextEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(171, 20);
            this.dataTextEdit1.StyleController = this.layoutControl1;
            this.dataTextEdit1.TabIndex = 54;
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalMiddlename", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(572, 36);
            this.autoCompleteEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(131, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 53;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalFirstname", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(322, 36);
            this.autoCompleteEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(161, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 52;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalSurname", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(115, 36);
            this.autoCompleteEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(148, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 51;
            // 
            // ogrnEdit1
            // 
            this.ogrnEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalOgrn", true));
            this.ogrnEdit1.Location = new System.Drawing.Point(322, 60);
            this.ogrnEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.ogrnEdit1.Name = "ogrnEdit1";
            this.ogrnEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ogrnEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.ogrnEdit1.Properties.MaxLength = 15;
            this.ogrnEdit1.Size = new System.Drawing.Size(161, 20);
            this.ogrnEdit1.StyleController = this.layoutControl1;
            this.ogrnEdit1.TabIndex = 50;
            // 
            // innEdit1
            // 
            this.innEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalInn", true));
            this.innEdit1.Location = new System.Drawing.Point(115, 60);
            this.innEdit1.MenuManager = this.bmEPGUOwnershipDocument;
            this.innEdit1.Name = "innEdit1";
            this.innEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.innEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.innEdit1.Properties.MaxLength = 12;
            this.innEdit1.Size = new System.Drawing.Size(148, 20);
            this.innEdit1.StyleController = this.layoutControl1;
            this.innEdit1.TabIndex = 49;
            // 
            // dataLookUpEdit5
            // 
            this.dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit5.Location = new System.Drawing.Point(139, 455);
            this.dataLookUpEdit5.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit5.Name = "dataLookUpEdit5";
            this.dataLookUpEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit5.Properties.DataSource = this.empoweredIdentityDocumentTypeBindingSource;
            this.dataLookUpEdit5.Properties.DisplayMember = "Name";
            this.dataLookUpEdit5.Properties.ShowHeader = false;
            this.dataLookUpEdit5.Properties.ValueMember = "Code";
            this.dataLookUpEdit5.Size = new System.Drawing.Size(289, 20);
            this.dataLookUpEdit5.StyleController = this.layoutControl1;
            this.dataLookUpEdit5.TabIndex = 48;
            // 
            // empoweredIdentityDocumentTypeBindingSource
            // 
            this.empoweredIdentityDocumentTypeBindingSource.DataSource = typeof(IdentityDocumentType);
            // 
            // dataLookUpEdit4
            // 
            this.dataLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalIdentityDocumentType", true));
            this.dataLookUpEdit4.Location = new System.Drawing.Point(79, 289);
            this.dataLookUpEdit4.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit4.Name = "dataLookUpEdit4";
            this.dataLookUpEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit4.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit4.Properties.DisplayMember = "Name";
            this.dataLookUpEdit4.Properties.ShowHeader = false;
            this.dataLookUpEdit4.Properties.ValueMember = "Code";
            this.dataLookUpEdit4.Size = new System.Drawing.Size(658, 20);
            this.dataLookUpEdit4.StyleController = this.layoutControl1;
            this.dataLookUpEdit4.TabIndex = 47;
            // 
            // identityDocumentTypeBindingSource
            // 
            this.identityDocumentTypeBindingSource.DataSource = typeof(IdentityDocumentType);
            // 
            // addressControl1
            // 
            this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalAddress", true));
            this.addressControl1.IsEPGU = true;
            this.addressControl1.IsObject = true;
            this.addressControl1.Location = new System.Drawing.Point(115, 134);
            this.addressControl1.MenuManager = this.bmEPGUOwnershipDocument;
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl1.Size = new System.Drawing.Size(634, 20);
            this.addressControl1.StyleController = this.layoutControl1;
            this.addressControl1.TabIndex = 46;
            this.addressControl1.Value = null;
            //
            // birthplaceControl1
            //
            this.birthplaceControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "PhysicalBirthplace", true));
            this.birthplaceControl1.EditValue = "";
            this.birthplaceControl1.Location = new System.Drawing.Point(115, 110);
            this.birthplaceControl1.MenuManager = this.bmEPGUOwnershipDocument;
            this.birthplaceControl1.Name = "birthplaceControl1";
            this.birthplaceControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.birthplaceControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.birthplaceControl1.Size = new System.Drawing.Size(634, 20);
            this.birthplaceControl1.StyleController = this.layoutControl1;
            this.birthplaceControl1.TabIndex = 45;
            this.birthplaceControl1.Value = "";
            // 
            // dataLookUpEdit3
            // 
            this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalCitizenship", true));
            this.dataLookUpEdit3.Location = new System.Drawing.Point(115, 84);
            this.dataLookUpEdit3.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit3.Name = "dataLookUpEdit3";
            this.dataLookUpEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", " ")});
            this.dataLookUpEdit3.Properties.DataSource = this.countryBindingSource;
            this.dataLookUpEdit3.Properties.DisplayMember = "FullName";
            this.dataLookUpEdit3.Properties.ShowHeader = false;
            this.dataLookUpEdit3.Properties.ValueMember = "CountryCode";
            this.dataLookUpEdit3.Size = new System.Drawing.Size(368, 20);
            this.dataLookUpEdit3.StyleController = this.layoutControl1;
            this.dataLookUpEdit3.TabIndex = 44;
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(Country);
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalActivityType", true));
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsIP", true));
            this.dataLookUpEdit2.Location = new System.Drawing.Point(441, 12);
            this.dataLookUpEdit2.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit2.Properties.DataSource = this.physicalActivityTypeBindingSource;
            this.dataLookUpEdit2.Properties.DisplayMember = "Name";
            this.dataLookUpEdit2.Properties.ShowHeader = false;
            this.dataLookUpEdit2.Properties.ValueMember = "Id";
            this.dataLookUpEdit2.Size = new System.Drawing.Size(262, 20);
            this.dataLookUpEdit2.StyleController = this.layoutControl1;
            this.dataLookUpEdit2.TabIndex = 43;
            // 
            // physicalActivityTypeBindingSource
            // 
            this.physicalActivityTypeBindingSource.DataSource = typeof(ActivityType);
            // imageControlIdentityDocument
            // 
            this.imageControlIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
           
            this.imageControlIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true));
            this.imageControlIdentityDocument.Location = new System.Drawing.Point(715, 331);
            this.imageControlIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlIdentityDocument.Name = "imageControlIdentityDocument";
            this.imageControlIdentityDocument.Size = new System.Drawing.Size(22, 22);
            this.imageControlIdentityDocument.TabIndex = 42;
            this.imageControlIdentityDocument.ViewModel = null;
            // 
            // imageControlPersonalData1
            // 
            this.imageControlPersonalData1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            
            this.imageControlPersonalData1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPersonalData", true));
            this.imageControlPersonalData1.Location = new System.Drawing.Point(254, 206);
            this.imageControlPersonalData1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPersonalData1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPersonalData1.Name = "imageControlPersonalData1";
            this.imageControlPersonalData1.Size = new System.Drawing.Size(495, 22);
            this.imageControlPersonalData1.TabIndex = 41;
            this.imageControlPersonalData1.ViewModel = null;
            // 
            // imageControlEmpoweredPowerDocument
            // 
            this.imageControlEmpoweredPowerDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
          
            this.imageControlEmpoweredPowerDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControlEmpoweredPowerDocument.Location = new System.Drawing.Point(243, 517);
            this.imageControlEmpoweredPowerDocument.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEmpoweredPowerDocument.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredPowerDocument.Name = "imageControlEmpoweredPowerDocument";
            this.imageControlEmpoweredPowerDocument.Size = new System.Drawing.Size(494, 22);
            this.imageControlEmpoweredPowerDocument.TabIndex = 40;
            this.imageControlEmpoweredPowerDocument.ViewModel = null;
            // 
            // imageControlEmpoweredIdentityDocument
            // 
            this.imageControlEmpoweredIdentityDocument.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
       
            this.imageControlEmpoweredIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredIdentityDocument", true));
            this.imageControlEmpoweredIdentityDocument.Location = new System.Drawing.Point(703, 479);
            this.imageControlEmpoweredIdentityDocument.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlEmpoweredIdentityDocument.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredIdentityDocument.Name = "imageControlEmpoweredIdentityDocument";
            this.imageControlEmpoweredIdentityDocument.Size = new System.Drawing.Size(22, 22);
            this.imageControlEmpoweredIdentityDocument.TabIndex = 39;
            this.imageControlEmpoweredIdentityDocument.ViewModel = null;
            // 
            // currentDateEdit11
            // 
            this.currentDateEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit11.EditValue = null;
            this.currentDateEdit11.Location = new System.Drawing.Point(535, 479);
            this.currentDateEdit11.Name = "currentDateEdit11";
            this.currentDateEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit11.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit11.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit11.Size = new System.Drawing.Size(164, 20);
            this.currentDateEdit11.StyleController = this.layoutControl1;
            this.currentDateEdit11.TabIndex = 38;
            // 
            // currentDateEdit10
            // 
            this.currentDateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthDate", true));

            this.currentDateEdit10.EditValue = null;
            this.currentDateEdit10.Location = new System.Drawing.Point(624, 400);
            this.currentDateEdit10.Name = "currentDateEdit10";
            this.currentDateEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.currentDateEdit10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit10.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit10.Size = new System.Drawing.Size(113, 20);
            this.currentDateEdit10.StyleController = this.layoutControl1;
            this.currentDateEdit10.TabIndex = 34;
            // 
            // currentDateEdit9
            // 
            this.currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhysicalBirthDate", true));
            this.currentDateEdit9.EditValue = null;
            this.currentDateEdit9.Location = new System.Drawing.Point(572, 60);
            this.currentDateEdit9.Name = "currentDateEdit9";
            this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
        }
    }
}
