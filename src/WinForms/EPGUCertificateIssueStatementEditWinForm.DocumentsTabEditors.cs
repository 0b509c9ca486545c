/*
 * Sets up the documents-tab editors. Text, date, check and combo editors are bound to the model
 * through modelBindingSource, and image controls to the view model through viewModelBindingSource.
 * It also sets masks and sizes, fills the education-document grid columns, and places items into
 * layout groups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.EPGU.Services;
using IS.GTNExpert.BLL.NSI.Services;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU.Interfaces;
using IS.GTNExpert.DAL.NSI.Repositories;
using IS.GTNExpert.Platform.Common.Extensions;
using IS.GTNExpert.Platform.Common.Interfaces;
using IS.GTNExpert.Platform.Core.Data.Interfaces;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Questionnaires;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.ViewModels.Edit;
using DevExpress.XtraEditors;
using IS.GTNExpert.BLL.Exam.Services;
using System.Xml.XPath;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Core.Data.NSI;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCertificateIssueStatementEditWinForm : FakeEPGUCertificateIssueStatementEditWinForm, IEPGUCertificateIssueStatementEditView
    {
        /// <summary>
        /// The payment-type combo binds SelectedIndex rather than text, so PaymentType is stored as
        /// a position. For example, 0 is the empty entry and 1 is "Платежное поручение", so
        /// reordering the items changes what saved values mean.
        /// </summary>
        private void InitializeComponentPart8()
        {
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentNumberEdit2).Properties.Mask.EditMask = "000000";
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentNumberEdit2).Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentNumberEdit2).Properties.Mask.UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)this.specialDocumentNumberEdit2).Size = new System.Drawing.Size(111, 20);
            ((DevExpress.XtraEditors.BaseControl)this.specialDocumentNumberEdit2).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.specialDocumentNumberEdit2).TabIndex = 49;
            this.specialDocumentSerieEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "SerieCertificateBeforeNational", true));
            ((System.Windows.Forms.Control)this.specialDocumentSerieEdit2).Location = new System.Drawing.Point(24, 752);
            ((DevExpress.XtraEditors.BaseEdit)this.specialDocumentSerieEdit2).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.specialDocumentSerieEdit2).Name = "specialDocumentSerieEdit2";
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentSerieEdit2).Properties.Mask.EditMask = "[А-Я][А-Я]";
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentSerieEdit2).Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentSerieEdit2).Properties.Mask.UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)this.specialDocumentSerieEdit2).Size = new System.Drawing.Size(68, 20);
            ((DevExpress.XtraEditors.BaseControl)this.specialDocumentSerieEdit2).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.specialDocumentSerieEdit2).TabIndex = 48;
            ((System.Windows.Forms.ContainerControl)this.imageControl11).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl11.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlPaymentOfServiceGostax", true));
            ((System.Windows.Forms.Control)this.imageControl11).Location = new System.Drawing.Point(375, 1320);
            ((System.Windows.Forms.Control)this.imageControl11).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControl11).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControl11).Name = "imageControl11";
            ((System.Windows.Forms.Control)this.imageControl11).Size = new System.Drawing.Size(374, 22);
            ((System.Windows.Forms.Control)this.imageControl11).TabIndex = 60;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControl11).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControl10).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl10.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlPaymentOfServiceTax", true));
            ((System.Windows.Forms.Control)this.imageControl10).Location = new System.Drawing.Point(346, 1294);
            ((System.Windows.Forms.Control)this.imageControl10).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControl10).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControl10).Name = "imageControl10";
            ((System.Windows.Forms.Control)this.imageControl10).Size = new System.Drawing.Size(403, 22);
            ((System.Windows.Forms.Control)this.imageControl10).TabIndex = 59;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControl10).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControl9).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl9.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlEducationDocument", true));
            ((System.Windows.Forms.Control)this.imageControl9).Location = new System.Drawing.Point(228, 1086);
            ((System.Windows.Forms.Control)this.imageControl9).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControl9).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControl9).Name = "imageControl9";
            ((System.Windows.Forms.Control)this.imageControl9).Size = new System.Drawing.Size(521, 22);
            ((System.Windows.Forms.Control)this.imageControl9).TabIndex = 58;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControl9).ViewModel = (ImageControlViewModel)null;
            this.dataTextEdit45.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "TypeCertificateBefore", true));
            ((System.Windows.Forms.Control)this.dataTextEdit45).Location = new System.Drawing.Point(136, 667);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit45).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit45).Name = "dataTextEdit45";
            ((System.Windows.Forms.Control)this.dataTextEdit45).Size = new System.Drawing.Size(601, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit45).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit45).TabIndex = 47;
            ((System.Windows.Forms.ContainerControl)this.imageControl7).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl7.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelGostax", true));
            ((System.Windows.Forms.Control)this.imageControl7).Location = new System.Drawing.Point(715, 1639);
            ((System.Windows.Forms.Control)this.imageControl7).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControl7).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControl7).Name = "imageControl7";
            ((System.Windows.Forms.Control)this.imageControl7).Size = new System.Drawing.Size(22, 40);
            ((System.Windows.Forms.Control)this.imageControl7).TabIndex = 78;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControl7).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControl6).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl6.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelTax", true));
            ((System.Windows.Forms.Control)this.imageControl6).Location = new System.Drawing.Point(715, 1595);
            ((System.Windows.Forms.Control)this.imageControl6).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControl6).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControl6).Name = "imageControl6";
            ((System.Windows.Forms.Control)this.imageControl6).Size = new System.Drawing.Size(22, 40);
            ((System.Windows.Forms.Control)this.imageControl6).TabIndex = 77;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControl6).ViewModel = (ImageControlViewModel)null;
            this.memoEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "GostaxInfo", true));
            ((System.Windows.Forms.Control)this.memoEdit4).Location = new System.Drawing.Point(90, 1639);
            ((System.Windows.Forms.Control)this.memoEdit4).MinimumSize = new System.Drawing.Size(0, 40);
            ((System.Windows.Forms.Control)this.memoEdit4).Name = "memoEdit4";
            ((System.Windows.Forms.Control)this.memoEdit4).Size = new System.Drawing.Size(621, 40);
            ((DevExpress.XtraEditors.BaseControl)this.memoEdit4).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.memoEdit4).TabIndex = 71;
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "TaxInfo", true));
            ((System.Windows.Forms.Control)this.memoEdit2).Location = new System.Drawing.Point(90, 1595);
            ((System.Windows.Forms.Control)this.memoEdit2).MinimumSize = new System.Drawing.Size(0, 40);
            ((System.Windows.Forms.Control)this.memoEdit2).Name = "memoEdit2";
            ((System.Windows.Forms.Control)this.memoEdit2).Size = new System.Drawing.Size(621, 40);
            ((DevExpress.XtraEditors.BaseControl)this.memoEdit2).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.memoEdit2).TabIndex = 70;
            this.memoEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "InfoAboutCertificateBefore", true));
            ((System.Windows.Forms.Control)this.memoEdit3).Location = new System.Drawing.Point(182, 1356);
            ((System.Windows.Forms.Control)this.memoEdit3).MinimumSize = new System.Drawing.Size(0, 60);
            ((System.Windows.Forms.Control)this.memoEdit3).Name = "memoEdit3";
            ((System.Windows.Forms.Control)this.memoEdit3).Size = new System.Drawing.Size(567, 60);
            ((DevExpress.XtraEditors.BaseControl)this.memoEdit3).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.memoEdit3).TabIndex = 49;
            this.dataTextEdit44.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "CategoryDriversLicense", true));
            ((System.Windows.Forms.Control)this.dataTextEdit44).Location = new System.Drawing.Point(83, 905);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit44).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit44).Name = "dataTextEdit44";
            ((System.Windows.Forms.Control)this.dataTextEdit44).Size = new System.Drawing.Size(654, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit44).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit44).TabIndex = 48;
            this.dataTextEdit43.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "CategoryCertificateBefore", true));
            ((System.Windows.Forms.Control)this.dataTextEdit43).Location = new System.Drawing.Point(136, 619);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit43).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit43).Name = "dataTextEdit43";
            ((System.Windows.Forms.Control)this.dataTextEdit43).Size = new System.Drawing.Size(601, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit43).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit43).TabIndex = 47;
            this.currentDateEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "PaymentDateRequest", true));
            ((DevExpress.XtraEditors.BaseEdit)this.currentDateEdit17).EditValue = (object)null;
            ((System.Windows.Forms.Control)this.currentDateEdit17).Location = new System.Drawing.Point(603, 1510);
            ((System.Windows.Forms.Control)this.currentDateEdit17).Name = "currentDateEdit17";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit17).Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit17).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit17).Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit17).Properties).Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit17.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.currentDateEdit17.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((System.Windows.Forms.Control)this.currentDateEdit17).Size = new System.Drawing.Size(134, 20);
            ((DevExpress.XtraEditors.BaseControl)this.currentDateEdit17).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.currentDateEdit17).TabIndex = 44;
            this.dataTextEdit40.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "PaymentNumberRequest", true));
            ((System.Windows.Forms.Control)this.dataTextEdit40).Location = new System.Drawing.Point(251, 1510);
            ((System.Windows.Forms.Control)this.dataTextEdit40).Name = "dataTextEdit40";
            ((System.Windows.Forms.Control)this.dataTextEdit40).Size = new System.Drawing.Size(274, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit40).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit40).TabIndex = 69;
            this.checkEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "PaymentIsExecuted", true));
            ((DevExpress.XtraEditors.BaseEdit)this.checkEdit17).EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEdit17).Location = new System.Drawing.Point(24, 1510);
            ((System.Windows.Forms.Control)this.checkEdit17).Name = "checkEdit17";
            this.checkEdit17.Properties.Caption = "Запрос выполнен";
            ((System.Windows.Forms.Control)this.checkEdit17).Size = new System.Drawing.Size(144, 19);
            ((DevExpress.XtraEditors.BaseControl)this.checkEdit17).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.checkEdit17).TabIndex = 41;
            this.checkEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "PaymentDocReceived", true));
            ((DevExpress.XtraEditors.BaseEdit)this.checkEdit16).EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEdit16).Location = new System.Drawing.Point(24, 1443);
            ((System.Windows.Forms.Control)this.checkEdit16).Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "Документ принесен заявителем";
            ((System.Windows.Forms.Control)this.checkEdit16).Size = new System.Drawing.Size(713, 19);
            ((DevExpress.XtraEditors.BaseControl)this.checkEdit16).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.checkEdit16).TabIndex = 41;
            ((System.Windows.Forms.Control)this.teEducationLicense).Location = new System.Drawing.Point(325, 956);
            ((DevExpress.XtraEditors.BaseEdit)this.teEducationLicense).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.teEducationLicense).Name = "teEducationLicense";
            this.teEducationLicense.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.teEducationLicense.Properties).ReadOnly = true;
            this.teEducationLicense.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.teEducationLicense).Size = new System.Drawing.Size(424, 20);
            ((DevExpress.XtraEditors.BaseControl)this.teEducationLicense).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.teEducationLicense).TabIndex = 62;
            this.teEducationLicense.EditValueChanged += new System.EventHandler(this.teEducationLicense_EditValueChanged);
            ((System.Windows.Forms.ContainerControl)this.imageControlEducationLicence).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEducationLicence.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelEducationLicence", true));
            ((System.Windows.Forms.Control)this.imageControlEducationLicence).Location = new System.Drawing.Point(289, 956);
            ((System.Windows.Forms.Control)this.imageControlEducationLicence).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlEducationLicence).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlEducationLicence).Name = "imageControlEducationLicence";
            ((System.Windows.Forms.Control)this.imageControlEducationLicence).Size = new System.Drawing.Size(32, 22);
            ((System.Windows.Forms.Control)this.imageControlEducationLicence).TabIndex = 61;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlEducationLicence).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.Control)this.tePayment).Location = new System.Drawing.Point(119, 1534);
            ((DevExpress.XtraEditors.BaseEdit)this.tePayment).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.tePayment).Name = "tePayment";
            this.tePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.tePayment.Properties).ReadOnly = true;
            this.tePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.tePayment).Size = new System.Drawing.Size(535, 20);
            ((DevExpress.XtraEditors.BaseControl)this.tePayment).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.tePayment).TabIndex = 59;
            this.tePayment.EditValueChanged += new System.EventHandler(this.tePayment_EditValueChanged);
            ((System.Windows.Forms.ContainerControl)this.imageControlExamProtocol).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlExamProtocol.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelExamProtocol", true));
            ((System.Windows.Forms.Control)this.imageControlExamProtocol).Location = new System.Drawing.Point(228, 1060);
            ((System.Windows.Forms.Control)this.imageControlExamProtocol).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlExamProtocol).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlExamProtocol).Name = "imageControlExamProtocol";
            ((System.Windows.Forms.Control)this.imageControlExamProtocol).Size = new System.Drawing.Size(521, 22);
            ((System.Windows.Forms.Control)this.imageControlExamProtocol).TabIndex = 57;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlExamProtocol).ViewModel = (ImageControlViewModel)null;
            this.dataTextEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "PaymentSum", true));
            ((System.Windows.Forms.Control)this.dataTextEdit26).Location = new System.Drawing.Point(514, 1484);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit26).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit26).Name = "dataTextEdit26";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.dataTextEdit26.Properties).Mask.EditMask = "f2";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.dataTextEdit26.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((System.Windows.Forms.Control)this.dataTextEdit26).Size = new System.Drawing.Size(86, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit26).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit26).TabIndex = 55;
            this.dataTextEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "PaymentNumber", true));
            ((System.Windows.Forms.Control)this.dataTextEdit25).Location = new System.Drawing.Point(385, 1484);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit25).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit25).Name = "dataTextEdit25";
            ((System.Windows.Forms.Control)this.dataTextEdit25).Size = new System.Drawing.Size(125, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit25).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit25).TabIndex = 54;
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", (object)this.modelBindingSource, "PaymentType", true));
            ((System.Windows.Forms.Control)this.comboBoxEdit2).Location = new System.Drawing.Point(24, 1484);
            ((DevExpress.XtraEditors.BaseEdit)this.comboBoxEdit2).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.comboBoxEdit2).Name = "comboBoxEdit2";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxEdit2.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.comboBoxEdit2.Properties.Items.AddRange(new object[3]
            {
        (object) "",
        (object) "Платежное поручение",
        (object) "Квитанция"
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxEdit2.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEdit2).Size = new System.Drawing.Size(357, 20);
            ((DevExpress.XtraEditors.BaseControl)this.comboBoxEdit2).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.comboBoxEdit2).TabIndex = 53;
            this.dataTextEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "IssuedDriversLicense", true));
            ((System.Windows.Forms.Control)this.dataTextEdit24).Location = new System.Drawing.Point(202, 879);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit24).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit24).Name = "dataTextEdit24";
            ((System.Windows.Forms.Control)this.dataTextEdit24).Size = new System.Drawing.Size(384, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit24).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit24).TabIndex = 52;
            this.dataTextEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "NumberDriversLicense", true));
            ((System.Windows.Forms.Control)this.dataTextEdit23).Location = new System.Drawing.Point(93, 879);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit23).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit23).Name = "dataTextEdit23";
            ((System.Windows.Forms.Control)this.dataTextEdit23).Size = new System.Drawing.Size(105, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit23).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit23).TabIndex = 51;
            this.dataTextEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "SerieDriversLicense", true));
            ((System.Windows.Forms.Control)this.dataTextEdit22).Location = new System.Drawing.Point(24, 879);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit22).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit22).Name = "dataTextEdit22";
            ((System.Windows.Forms.Control)this.dataTextEdit22).Size = new System.Drawing.Size(65, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit22).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit22).TabIndex = 50;
            this.dataTextEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "IssuedCertificateBefore", true));
            ((System.Windows.Forms.Control)this.dataTextEdit21).Location = new System.Drawing.Point(211, 569);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit21).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit21).Name = "dataTextEdit21";
            ((System.Windows.Forms.Control)this.dataTextEdit21).Size = new System.Drawing.Size(380, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit21).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit21).TabIndex = 49;
            this.specialDocumentNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "NumberCertificateBefore", true));
            ((System.Windows.Forms.Control)this.specialDocumentNumberEdit1).Location = new System.Drawing.Point(96, 569);
            ((DevExpress.XtraEditors.BaseEdit)this.specialDocumentNumberEdit1).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.specialDocumentNumberEdit1).Name = "specialDocumentNumberEdit1";
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentNumberEdit1).Properties.Mask.EditMask = "000000";
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentNumberEdit1).Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentNumberEdit1).Properties.Mask.UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)this.specialDocumentNumberEdit1).Size = new System.Drawing.Size(111, 20);
            ((DevExpress.XtraEditors.BaseControl)this.specialDocumentNumberEdit1).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.specialDocumentNumberEdit1).TabIndex = 48;
            this.specialDocumentSerieEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "SerieCertificateBefore", true));
            ((System.Windows.Forms.Control)this.specialDocumentSerieEdit1).Location = new System.Drawing.Point(24, 569);
            ((DevExpress.XtraEditors.BaseEdit)this.specialDocumentSerieEdit1).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.specialDocumentSerieEdit1).Name = "specialDocumentSerieEdit1";
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentSerieEdit1).Properties.Mask.EditMask = "[А-Я][А-Я]";
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentSerieEdit1).Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ((DevExpress.XtraEditors.TextEdit)this.specialDocumentSerieEdit1).Properties.Mask.UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)this.specialDocumentSerieEdit1).Size = new System.Drawing.Size(68, 20);
            ((DevExpress.XtraEditors.BaseControl)this.specialDocumentSerieEdit1).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.specialDocumentSerieEdit1).TabIndex = 47;
            this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "ExamProtocolNumber", true));
            ((System.Windows.Forms.Control)this.dataTextEdit20).Location = new System.Drawing.Point(60, 442);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit20).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit20).Name = "dataTextEdit20";
            ((System.Windows.Forms.Control)this.dataTextEdit20).Size = new System.Drawing.Size(445, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit20).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit20).TabIndex = 46;
            this.autoCompleteEdit5.AutoCompleteTypeCode = "IssuedMedicalCertificate";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "MedicalCertificateIssued", true));
            ((System.Windows.Forms.Control)this.autoCompleteEdit5).Location = new System.Drawing.Point(229, 389);
            ((DevExpress.XtraEditors.BaseEdit)this.autoCompleteEdit5).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.autoCompleteEdit5).Name = "autoCompleteEdit5";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((IS.GTNExpert.UI.Common.WinControls.DataComboBoxEdit)this.autoCompleteEdit5).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)((IS.GTNExpert.UI.Common.WinControls.DataComboBoxEdit)this.autoCompleteEdit5).Properties).Sorted = true;
            ((System.Windows.Forms.Control)this.autoCompleteEdit5).Size = new System.Drawing.Size(275, 20);
            ((DevExpress.XtraEditors.BaseControl)this.autoCompleteEdit5).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.autoCompleteEdit5).TabIndex = 45;
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "MedicalCertificateNumber", true));
            ((System.Windows.Forms.Control)this.dataTextEdit19).Location = new System.Drawing.Point(60, 389);
            ((DevExpress.XtraEditors.BaseEdit)this.dataTextEdit19).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.bmEducationDocument;
            ((System.Windows.Forms.Control)this.dataTextEdit19).Name = "dataTextEdit19";
            ((System.Windows.Forms.Control)this.dataTextEdit19).Size = new System.Drawing.Size(99, 20);
            ((DevExpress.XtraEditors.BaseControl)this.dataTextEdit19).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.dataTextEdit19).TabIndex = 44;
            ((System.Windows.Forms.ContainerControl)this.imageControlNationalCertificateTranslate).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlNationalCertificateTranslate.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelNationalCertificateTranslate", true));
            ((System.Windows.Forms.Control)this.imageControlNationalCertificateTranslate).Location = new System.Drawing.Point(308, 1034);
            ((System.Windows.Forms.Control)this.imageControlNationalCertificateTranslate).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlNationalCertificateTranslate).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlNationalCertificateTranslate).Name = "imageControlNationalCertificateTranslate";
            ((System.Windows.Forms.Control)this.imageControlNationalCertificateTranslate).Size = new System.Drawing.Size(441, 22);
            ((System.Windows.Forms.Control)this.imageControlNationalCertificateTranslate).TabIndex = 42;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlNationalCertificateTranslate).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControlNationalCertificate).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlNationalCertificate.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelNationalCertificate", true));
            ((System.Windows.Forms.Control)this.imageControlNationalCertificate).Location = new System.Drawing.Point(171, 1008);
            ((System.Windows.Forms.Control)this.imageControlNationalCertificate).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlNationalCertificate).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlNationalCertificate).Name = "imageControlNationalCertificate";
            ((System.Windows.Forms.Control)this.imageControlNationalCertificate).Size = new System.Drawing.Size(578, 22);
            ((System.Windows.Forms.Control)this.imageControlNationalCertificate).TabIndex = 41;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlNationalCertificate).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControlPersonalCard).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPersonalCard.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelPersonalCard", true));
            ((System.Windows.Forms.Control)this.imageControlPersonalCard).Location = new System.Drawing.Point(472, 982);
            ((System.Windows.Forms.Control)this.imageControlPersonalCard).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlPersonalCard).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlPersonalCard).Name = "imageControlPersonalCard";
            ((System.Windows.Forms.Control)this.imageControlPersonalCard).Size = new System.Drawing.Size(277, 22);
            ((System.Windows.Forms.Control)this.imageControlPersonalCard).TabIndex = 40;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlPersonalCard).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControlDriversCertificate).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlDriversCertificate.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelDriversCertificate", true));
            ((System.Windows.Forms.Control)this.imageControlDriversCertificate).Location = new System.Drawing.Point(715, 569);
            ((System.Windows.Forms.Control)this.imageControlDriversCertificate).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlDriversCertificate).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlDriversCertificate).Name = "imageControlDriversCertificate";
            ((System.Windows.Forms.Control)this.imageControlDriversCertificate).Size = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlDriversCertificate).TabIndex = 39;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlDriversCertificate).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControlEducationProtocol).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlEducationProtocol.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelEducationProtocol", true));
            ((System.Windows.Forms.Control)this.imageControlEducationProtocol).Location = new System.Drawing.Point(713, 442);
            ((System.Windows.Forms.Control)this.imageControlEducationProtocol).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlEducationProtocol).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlEducationProtocol).Name = "imageControlEducationProtocol";
            ((System.Windows.Forms.Control)this.imageControlEducationProtocol).Size = new System.Drawing.Size(24, 22);
            ((System.Windows.Forms.Control)this.imageControlEducationProtocol).TabIndex = 37;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlEducationProtocol).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControlMedical).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMedical.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelMedical", true));
            ((System.Windows.Forms.Control)this.imageControlMedical).Location = new System.Drawing.Point(713, 389);
            ((System.Windows.Forms.Control)this.imageControlMedical).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlMedical).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlMedical).Name = "imageControlMedical";
            ((System.Windows.Forms.Control)this.imageControlMedical).Size = new System.Drawing.Size(24, 22);
            ((System.Windows.Forms.Control)this.imageControlMedical).TabIndex = 36;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlMedical).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControlPayment).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPayment.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelPayment", true));
            ((System.Windows.Forms.Control)this.imageControlPayment).Location = new System.Drawing.Point(715, 1484);
            ((System.Windows.Forms.Control)this.imageControlPayment).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlPayment).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlPayment).Name = "imageControlPayment";
            ((System.Windows.Forms.Control)this.imageControlPayment).Size = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlPayment).TabIndex = 35;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlPayment).ViewModel = (ImageControlViewModel)null;
            ((System.Windows.Forms.ContainerControl)this.imageControlDriversLicense).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlDriversLicense.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", (object)this.viewModelBindingSource, "ImageControlModelDriversLicense", true));
            ((System.Windows.Forms.Control)this.imageControlDriversLicense).Location = new System.Drawing.Point(699, 879);
            ((System.Windows.Forms.Control)this.imageControlDriversLicense).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.imageControlDriversLicense).MinimumSize = new System.Drawing.Size(22, 22);
            ((System.Windows.Forms.Control)this.imageControlDriversLicense).Name = "imageControlDriversLicense";
            ((System.Windows.Forms.Control)this.imageControlDriversLicense).Size = new System.Drawing.Size(38, 22);
            ((System.Windows.Forms.Control)this.imageControlDriversLicense).TabIndex = 34;
            ((IS.GTNExpert.UI.Common.WinControls.ImageControl)this.imageControlDriversLicense).ViewModel = (ImageControlViewModel)null;
            this.currentDateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "PaymentDate", true));
            ((DevExpress.XtraEditors.BaseEdit)this.currentDateEdit10).EditValue = (object)null;
            ((System.Windows.Forms.Control)this.currentDateEdit10).Location = new System.Drawing.Point(604, 1482);
            ((System.Windows.Forms.Control)this.currentDateEdit10).Name = "currentDateEdit10";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit10).Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit10).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit10).Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit10).Properties).Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit10.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.currentDateEdit10.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((System.Windows.Forms.Control)this.currentDateEdit10).Size = new System.Drawing.Size(107, 20);
            ((DevExpress.XtraEditors.BaseControl)this.currentDateEdit10).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.currentDateEdit10).TabIndex = 33;
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "IssueDateDriversLicense", true));
            ((DevExpress.XtraEditors.BaseEdit)this.currentDateEdit2).EditValue = (object)null;
            ((System.Windows.Forms.Control)this.currentDateEdit2).Location = new System.Drawing.Point(590, 877);
            ((System.Windows.Forms.Control)this.currentDateEdit2).Name = "currentDateEdit2";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit2).Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit2).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit2).Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit2).Properties).Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.currentDateEdit2.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((System.Windows.Forms.Control)this.currentDateEdit2).Size = new System.Drawing.Size(105, 20);
            ((DevExpress.XtraEditors.BaseControl)this.currentDateEdit2).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.currentDateEdit2).TabIndex = 29;
            this.currentDateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "IssueDateCertificateBefore", true));
            ((DevExpress.XtraEditors.BaseEdit)this.currentDateEdit7).EditValue = (object)null;
            ((System.Windows.Forms.Control)this.currentDateEdit7).Location = new System.Drawing.Point(595, 569);
            ((System.Windows.Forms.Control)this.currentDateEdit7).Name = "currentDateEdit7";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit7).Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit7).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit7).Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit7).Properties).Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit7.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.currentDateEdit7.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((System.Windows.Forms.Control)this.currentDateEdit7).Size = new System.Drawing.Size(116, 20);
            ((DevExpress.XtraEditors.BaseControl)this.currentDateEdit7).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.currentDateEdit7).TabIndex = 24;
            this.currentDateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "ExamProtocolDate", true));
            ((DevExpress.XtraEditors.BaseEdit)this.currentDateEdit6).EditValue = (object)null;
            ((System.Windows.Forms.Control)this.currentDateEdit6).Location = new System.Drawing.Point(607, 442);
            ((System.Windows.Forms.Control)this.currentDateEdit6).Name = "currentDateEdit6";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit6).Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit6).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit6).Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit6).Properties).Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit6.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.currentDateEdit6.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((System.Windows.Forms.Control)this.currentDateEdit6).Size = new System.Drawing.Size(102, 20);
            ((DevExpress.XtraEditors.BaseControl)this.currentDateEdit6).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.currentDateEdit6).TabIndex = 20;
            this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", (object)this.modelBindingSource, "MedicalCertificateIssueDate", true));
            ((DevExpress.XtraEditors.BaseEdit)this.currentDateEdit5).EditValue = (object)null;
            ((System.Windows.Forms.Control)this.currentDateEdit5).Location = new System.Drawing.Point(606, 389);
            ((System.Windows.Forms.Control)this.currentDateEdit5).Name = "currentDateEdit5";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit5).Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit5).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit5).Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.DateEdit)this.currentDateEdit5).Properties).Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit5.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.currentDateEdit5.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((System.Windows.Forms.Control)this.currentDateEdit5).Size = new System.Drawing.Size(103, 20);
            ((DevExpress.XtraEditors.BaseControl)this.currentDateEdit5).StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            ((System.Windows.Forms.Control)this.currentDateEdit5).TabIndex = 18;
            this.dataGridControl1.DataCollection = (RangeListCollectionView)null;
            ((DevExpress.XtraGrid.GridControl)this.dataGridControl1).DataSource = (object)this.EPGUEducationDocumentBindingSource;
            ((System.Windows.Forms.Control)this.dataGridControl1).Location = new System.Drawing.Point(15, 67);
            ((DevExpress.XtraGrid.GridControl)this.dataGridControl1).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.dataGridView1;
            ((System.Windows.Forms.Control)this.dataGridControl1).MinimumSize = new System.Drawing.Size(0, 66);
            ((System.Windows.Forms.Control)this.dataGridControl1).Name = "dataGridControl1";
            ((System.Windows.Forms.Control)this.dataGridControl1).Size = new System.Drawing.Size(731, 66);
            ((System.Windows.Forms.Control)this.dataGridControl1).TabIndex = 4;
            ((DevExpress.XtraGrid.GridControl)this.dataGridControl1).ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.dataGridView1
            });
            this.EPGUEducationDocumentBindingSource.DataSource = (object)typeof(EPGUEducationDocument);
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.dataGridView1).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[6]
            {
        this.colEducationDocumentType,
        this.colNumber,
        this.colCategories,
        this.colQualifications,
        this.colIssued,
        this.colIssueDate
            });
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.dataGridView1).GridControl = (DevExpress.XtraGrid.GridControl)this.dataGridControl1;
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.dataGridView1).GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.dataGridView1).Name = "dataGridView1";
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.dataGridView1).OptionsView.ColumnAutoWidth = true;
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.dataGridView1).OptionsView.ShowAutoFilterRow = false;
            this.colEducationDocumentType.Caption = "Тип документа";
            this.colEducationDocumentType.FieldName = "EducationDocumentType";
            this.colEducationDocumentType.Name = "colEducationDocumentType";
            this.colEducationDocumentType.Visible = true;
            this.colEducationDocumentType.VisibleIndex = 0;
            this.colEducationDocumentType.Width = 200;
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            this.colCategories.Caption = "Категории";
            this.colCategories.FieldName = "Categories";
            this.colCategories.Name = "colCategories";
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 2;
            this.colQualifications.Caption = "Квалификации";
            this.colQualifications.FieldName = "Qualifications";
            this.colQualifications.Name = "colQualifications";
            this.colQualifications.Visible = true;
            this.colQualifications.VisibleIndex = 3;
            this.colQualifications.Width = 200;
            this.colIssued.Caption = "Кем выдан";
            this.colIssued.FieldName = "Issued";
            this.colIssued.Name = "colIssued";
            this.colIssued.Visible = true;
            this.colIssued.VisibleIndex = 4;
            this.colIssued.Width = 200;
            this.colIssueDate.Caption = "Дата выдачи";
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.Visible = true;
            this.colIssueDate.VisibleIndex = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).CustomizationFormText = "layoutControlGroup7";
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup7).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup7).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup7.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[19]
            {
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup11,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutGroupProtocol,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutGroupPayment,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup21,
        (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem5,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutGroupEducationDocuments,
        (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem6,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem142,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup30,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup13,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup34,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem185,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem220,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup16,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup36,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutIsPassportInPayment,
        (DevExpress.XtraLayout.BaseLayoutItem) this.liHasDriversLicense,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup35,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem81
            });
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Size = new System.Drawing.Size(761, 1803);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Text = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).CustomizationFormText = "Медицинская справка";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup11.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[2]
            {
        (DevExpress.XtraLayout.BaseLayoutItem) this.liPhotocopyMedical,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup37
            });
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Location = new System.Drawing.Point(0, 354);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Name = "layoutControlGroup11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Size = new System.Drawing.Size(741, 53);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup11).Text = "Медицинская справка";
            this.liPhotocopyMedical.Control = (System.Windows.Forms.Control)this.imageControlMedical;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.liPhotocopyMedical).CustomizationFormText = " ";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.liPhotocopyMedical).Location = new System.Drawing.Point(689, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.liPhotocopyMedical).Name = "liPhotocopyMedical";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.liPhotocopyMedical).Size = new System.Drawing.Size(28, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.liPhotocopyMedical).Text = " ";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.liPhotocopyMedical).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.liPhotocopyMedical).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.liPhotocopyMedical).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup37).CustomizationFormText = "layoutControlGroup37";
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup37).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup37.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[3]
            {
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem21,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem23,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem63
            });
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup37).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup37).Name = "layoutControlGroup37";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup37).Size = new System.Drawing.Size(689, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup37).Text = "layoutControlGroup37";
            this.layoutControlItem21.Control = (System.Windows.Forms.Control)this.dataTextEdit19;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).CustomizationFormText = "Номер";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Name = "layoutControlItem21";
        }
    }
}
