/*
 * Code-behind for the edit form of an EPGUPretentionComission record. It passes user actions to an
 * EPGUPretentionComissionEditViewModel and offers methods that the view model calls back through
 * IEPGUPretentionComissionEditView. CreateEditViewModel is the setup point. It builds the view
 * model, picks the physical or juridical tab, binds the model, the view model and the lookup
 * collections to binding sources, and applies read-only mode, regional visibility,
 * identity-document input masks and mandatory markers. The constructor only wires buttons and
 * links to view-model members, so those handlers rely on CreateEditViewModel having run before the
 * user clicks. The remaining methods adjust masks, visibility, tooltips and bindings on request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.NSI.WinForms;
using IS.GTNExpert.UI.EPGU.Models;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    ///     Экранная (пользовательская) форма редактирования сведений ППо ПТС 
    /// </summary>
    public partial class EPGUPretentionComissionEditWinForm : FakeEPGUPretentionComissionEditWinForm, IEPGUPretentionComissionEditView
    {
        #region Конструкторы
        /// <summary>
        /// Both status links start grey with placeholder text. The anonymous handlers read the
        /// _viewModel field when they run, not when they are subscribed, so they act on whichever
        /// view model CreateEditViewModel stored.
        /// </summary>
        public EPGUPretentionComissionEditWinForm(OpenInsuranceCompanyFormDelegate icdel)
        {
            InitializeComponent();
            _openInsuranceCompanyFormDelegate = icdel;
            linkLabel1.Text = "Не запрашивались";
            linkLabel1.LinkColor = Color.Gray;
            linkLabel2.Text = "Не запрашивались";
            linkLabel2.LinkColor = Color.Gray;
            btnFNSULSMEV.Click += delegate { _viewModel.FNSCommand.Execute(null); };
            teFNSUL.ButtonClick += delegate { new SMEVQuestionWinForm().Execute(_viewModel.FNSUL); };
            // On a physical-person model the link opens the FNSPL result, and otherwise the FNSUL
            // result. Model.IsPhysical is read on each click, so the choice follows later edits.
            linkLabel1.Click += delegate { new SMEVQuestionWinForm().Execute(_viewModel.Model.IsPhysical ? _viewModel.FNSPL : _viewModel.FNSUL); };
            btnFNSPL.Click += delegate { _viewModel.FNSCommand.Execute(null); };
            teFNSPL.ButtonClick += delegate { new SMEVQuestionWinForm().Execute(_viewModel.FNSPL); };
            btnPaymentGISGMP.Click += delegate { _viewModel.PaymentCommand.Execute(null); };
            // The payment viewer opens only when GISGMPPayment is non-null and holds at least one
            // entry; otherwise the click does nothing. linkLabel2 repeats the same guard.
            tePayment.ButtonClick += delegate { if (_viewModel.GISGMPPayment != null && _viewModel.GISGMPPayment.Count > 0) { new EPGUStatementGISGMPPaymentDataWinForm().Execute(DataFormExecuteType.Show, null, _viewModel.GISGMPPayment); } };
            linkLabel2.Click += delegate { if (_viewModel.GISGMPPayment != null && _viewModel.GISGMPPayment.Count > 0) { new EPGUStatementGISGMPPaymentDataWinForm().Execute(DataFormExecuteType.Show, null, _viewModel.GISGMPPayment); } };
            btnFinish.Click += delegate { _viewModel.OkCommand.Execute(null); };
            biPrintNumber.ItemClick += delegate { _viewModel.PrintNumber(); };
            addressControl1.IsPersonAddress = true;
            addressControl2.IsPersonAddress = true;
            addressControl3.IsPersonAddress = true;
            addressControl11.IsPersonAddress = true;
        }

        #endregion

        #region Методы

        /// <summary>
        ///     Создание модели представления
        /// </summary>
        /// <param name="executeType">Тип исполняемого действия.</param>
        /// <param name="item">Отображаемый элемент</param>
        /// <param name="properties">Дополнительные данные</param>
        /// <returns>Модель представления</returns>
        protected override IAbstractEditViewModel<EPGUPretentionComission> CreateEditViewModel(ExecuteType executeType, EPGUPretentionComission item, object[] properties)
        {
            // Every step below reads from this instance: tab choice, bindings, read-only mode,
            // masks and mandatory markers.
            _viewModel = new EPGUPretentionComissionEditViewModel(executeType, item, this, properties);
            // VisiblePhysical picks the tab. True shows xtraTabPage2 and hides xtraTabPage3, and
            // false does the reverse, so exactly one of the two pages stays visible.
            // layoutControlItem113 gets the caption that matches the branch.
            if (_viewModel.VisiblePhysical)
            {
                xtraTabPage2.PageVisible = true;
                xtraTabPage3.PageVisible = false;
                layoutControlItem113.Text = "Сведения из ЕГРИП";
            }
            else
            {
                xtraTabPage2.PageVisible = false;
                xtraTabPage3.PageVisible = true;
                layoutControlItem113.Text = "Сведения из ЕГРЮЛ";
            }


            editFormButtonsControl1.ViewModel = _viewModel;
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            // Each listed layout control turns the view model's IsReadOnly flag into a DevExpress
            // DefaultBoolean, so a read-only record disables editing across these layouts at once.
            layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl3.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl4.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl2.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // Region-specific hiding runs after read-only setup. SetVisible decides only from
            // Current.RegionCode.
            SetVisible(_viewModel);
            // Lookup editors get their item lists from view-model collections. RefreshOfficeWork
            // can later replace the office-work list.
            ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
            physicalActivityTypeBindingSource.DataSource = _viewModel.PhysicalActivityTypeCollection;
            juridicalActivityTypeBindingSource.DataSource = _viewModel.JuridicalActivityTypeCollection;
            countryBindingSource.DataSource = _viewModel.CountryCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
            empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;
            inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
            physicalPersonTypeBindingSource.DataSource = _viewModel.PhysicalPersonTypeCollection;
            ePGUOfficeWorkBindingSource.DataSource = _viewModel.EPGUOfficeWorkCollection;
            epguOwnershipComissionDocumentItemsControl1.DataContext = _viewModel;

            // One unit of work serves every mask lookup here and is disposed when the block ends.
            // Each mask is the Mask of the IdentityDocumentType whose code equals the type stored
            // on the model. When that type is null, the editor keeps the mask set in the designer.
            using (var unitOfWork = new UnitOfWork(false))
            {
                if (_viewModel != null && _viewModel.Model != null)
                {
                    if (_viewModel.Model.PhysicalIdentityDocumentType.HasValue)
                    {
                        dataTextEdit3.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.PhysicalIdentityDocumentType.Value).Mask;
                    }
                }
                // For a physical-person model the empowered-document mask goes to dataTextEdit9,
                // and otherwise to dataTextEdit14, so only one of the two editors is updated here.
                // UpdateMaskEmpoweredIdentityDocument sets both.
                if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.IsPhysical)
                {
                    if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        dataTextEdit9.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }
                if (_viewModel != null && _viewModel.Model != null && !_viewModel.Model.IsPhysical)
                {
                    if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        dataTextEdit14.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }
            }
            // NotFromPortal is nullable. Only true marks the listed fields mandatory; false and
            // null both skip the block. Nothing here removes a mandatory marker.
            bool? hasEpgu = _viewModel.Model.NotFromPortal;
            bool val = true;
            if (hasEpgu == val && hasEpgu != null)
            {
                MdiManager.SetMandatory(dataLookUpEdit9);
                MdiManager.SetMandatory(autoCompleteEdit1);
                MdiManager.SetMandatory(autoCompleteEdit2);
                MdiManager.SetMandatory(currentDateEdit9);
                MdiManager.SetMandatory(dataLookUpEdit3);
                MdiManager.SetMandatory(addressControl1);
                MdiManager.SetMandatory(dataLookUpEdit4);
                MdiManager.SetMandatory(dataTextEdit3);
                MdiManager.SetMandatory(autoCompleteEdit4);
                MdiManager.SetMandatory(currentDateEdit3);
                MdiManager.SetMandatory(dataLookUpEdit6);
                MdiManager.SetMandatory(dataTextEdit5);
                MdiManager.SetMandatory(innEdit2);
                MdiManager.SetMandatory(ogrnEdit2);
                MdiManager.SetMandatory(addressControl2);
                MdiManager.SetMandatory(addressControl3);
                MdiManager.SetMandatory(buttonEdit2);
                MdiManager.SetMandatory(carNumberEdit2);
                MdiManager.SetMandatory(addressControl4);
                MdiManager.SetMandatory(dataTextEdit4);
                MdiManager.SetMandatory(dataTextEdit10);
                MdiManager.SetMandatory(addressControl5);
                MdiManager.SetMandatory(currentDateEdit2);
                MdiManager.SetMandatory(currentDateEdit6);
                MdiManager.SetMandatory(currentDateEdit7);
                MdiManager.SetMandatory(dataTextEdit11);
                MdiManager.SetMandatory(dataTextEdit12);
                MdiManager.SetMandatory(dataTextEdit13);
            }
            // The payment layout item is hidden on every call, whatever the branches above chose.
            lcGisGmpPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            return _viewModel;
        }

        /// <summary>
        /// When Current.RegionCode is 76, only layoutControlGroup2 is hidden and the method returns
        /// early. For any other region layoutControlGroup2 stays and the listed items and groups
        /// are hidden instead. Both paths leave layoutControl5 at height 180.
        /// </summary>
        public void SetVisible(object _viewModel)
        {
            if (Current.RegionCode == 76)
            {
                layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControl5.Height = 180;
                return;
            }
            layoutControlItem109.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem116.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem130.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem131.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem132.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem133.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem134.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControl5.Height = 180;
        }

        /// <summary>
        /// Setting MaskType to None lets the editor accept any text. The mask stays off until
        /// something assigns a MaskType again. The other DeleteMaskFrom methods work the same way
        /// on their own editors.
        /// </summary>
        public void DeleteMaskFromPaymentSum()
        {
            dataTextEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromPsm()
        {
            specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromPsmNumber()
        {
            specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromSvr()
        {
            specialDocumentSerieEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromSvrNumber()
        {
            specialDocumentNumberEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// The series and number editors both lose their masks in the same call.
        /// </summary>
        public void DeleteMaskFromOsago()
        {
            osagoSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            osagoNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
        /// <summary>
        /// Each read creates a new selection form instance.
        /// </summary>
        IExecutableDataForm<OriginFactory> IEPGUPretentionComissionEditView.SelectOriginFactoryDataForm
        {
            get { return new OriginFactoryDataWinForm(); }
        }

        IExecutableDataForm<Mark> IEPGUPretentionComissionEditView.SelectMarkDataForm
        {
            get { return new IS.GTNExpert.UI.NSI.WinForms.MarkDataWinForm(); }
        }

        public IExecutableForm<EPGUOwnershipComissionDocument> EditForm
        {
            get { return null; }
        }

        IExecutableDataForm<InsuranceCompany> IEPGUPretentionComissionEditView.SelectInsuranceCompanyDataForm
        {
            // Each read invokes the delegate passed to the constructor and casts its result. A
            // result of another type makes the cast throw InvalidCastException.
            get { return (IExecutableDataForm<InsuranceCompany>)_openInsuranceCompanyFormDelegate.Invoke(); }
        }

        #endregion

        private void buttonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _viewModel.SelectOriginFactory();
        }

        /// <summary>
        /// The two groups are mutually exclusive. Passing true shows layoutControlGroup11 and hides
        /// layoutControlGroup1, and passing false does the opposite.
        /// </summary>
        public void SetRequiresRegistrationVisible(bool visible)
        {
            if (visible)
            {
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        public void SetPguId(string pguId)
        {
            dataTextEdit17.EditValue = pguId;

        }

        /// <summary>
        /// Uses the code passed in, not the model's PhysicalIdentityDocumentType, and looks it up
        /// in a short-lived unit of work of its own.
        /// </summary>
        public void UpdateMaskIdentityDocument(int type)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                dataTextEdit3.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(type).Mask;                
            }
        }

        /// <summary>
        /// Unlike CreateEditViewModel, this writes the same mask to both dataTextEdit9 and
        /// dataTextEdit14 whatever IsPhysical is. With no view model, no model or no empowered
        /// type, nothing changes.
        /// </summary>
        public void UpdateMaskEmpoweredIdentityDocument()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                if (_viewModel != null && _viewModel.Model != null)
                {
                    if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        dataTextEdit9.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                        dataTextEdit14.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }                
            }
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _viewModel.SelectMark();
        }

        public void DeleteMaskFromSnils()
        {
            snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        private void teFNSPL_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void teFNSUL_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void tePayment_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This button passes true to FillByExisting and btnAddExisting2 passes false. Both do
        /// nothing until a view model exists.
        /// </summary>
        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.FillByExisting(true);
            }
        }

        private void btnAddExisting2_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.FillByExisting(false);
            }
        }

        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.ShowPerson();
            }
        }

        /// <summary>
        /// This button runs the same ShowPerson call as btnShowPerson, with the same null guard.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.ShowPerson();
            }
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintCommand.Execute(null);
        }

        /// <summary>
        /// Each call creates a new balloon ToolTip. It attaches the text as the control's hover tip
        /// and also shows it at once for 5000 ms. The point is the control's right edge at its top,
        /// taken from Location, which is relative to the control's parent, and is shown relative to
        /// this form.
        /// </summary>
        public void SetVisibleToolTip(Control control, string text)
        {
            ToolTip toolTip1 = new ToolTip
            {
                AutomaticDelay = 0,
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                IsBalloon = true
            };
            toolTip1.SetToolTip(control, text);
            toolTip1.Show(text, this, new Point(control.Location.X + control.Width, control.Location.Y), 5000);
        }

        /// <summary>
        /// Searches all nested controls by Name and returns the first match. With no match the
        /// result array is empty and the index throws IndexOutOfRangeException, so callers must
        /// pass a name that exists on the form.
        /// </summary>
        public Control GetControlByName(string name)
        {
            return this.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Replaces the office-work lookup source that CreateEditViewModel bound.
        /// </summary>
        public void RefreshOfficeWork(System.Windows.Data.ListCollectionView list)
        {
            ePGUOfficeWorkBindingSource.DataSource = list;
        }

        /// <summary>
        /// layoutControlGroup14 follows checkEdit1. SetVisible hides this group for regions other
        /// than 76, and checking the box shows it again.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.Checked)
                layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void buttonEdit3_Click(object sender, EventArgs e)
        {
            _viewModel.SelectInsuranceCompany();
        }

        /// <summary>
        /// When called with disposing true, this disposes the designer component container and then
        /// lets the base form release its own resources. With disposing false only the base call
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
