/*
 * Provides the WinForms edit form for an EPGU car checkup statement: it forwards button clicks to
 * view model commands and opens result forms for the FNS, GIS GMP payment, stealing and
 * registration-division requests. The constructor stores eleven form-opening delegates and
 * subscribes every click handler. The handlers read _viewModel when they run, but it is only
 * assigned in CreateEditViewModel, so they work only after that method has built the view model.
 * CreateEditViewModel switches the layout between physical and juridical applicants, binds the
 * data sources, applies read-only mode, loads identity document masks from the database and marks
 * required fields. RefreshOfficeWork later swaps the office-work list bound there.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using IS.GTNExpert.UI.Common.Zkh.WinForms;
using DevExpress.Utils;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.DAL.Stealing;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarCheckupStatementEditWinForm : FakeEPGUCarCheckupStatementEditWinForm, 
        IEPGUCarCheckupStatementEditView
    {
        // Конструкторы ///////////////////////////////////////////////////////
        /// <summary>
        /// Создает новый экземпляр класса <see cref="EPGUCarCheckupStatementEditWinForm"/>.
        /// </summary>
        public EPGUCarCheckupStatementEditWinForm(OpenInsuranceCompanyFormDelegate icdel,
            OpenPrintDeclarationOnMoreCarWinFormDelegate oppdel,
            OpenCheckupRegisteredCarOperationEditWinFormDelegate chrdel, 
            OpenCheckupOnGroupCarDataWinFormDelegate chrgdel,
            OpenCheckupOtherInspectorateEditWinFormDelegate checkotdel,
            OpenActCheckupOnMoreCarEditWinFormDelegate actdel, 
            OpenCarInfoFormDelegate infdel,
            OpenStealingFormDelegate stealdel,
            OpenStealingSpecialDocumentFormDelegate ssddel, 
            OpenRegisterCheckupOperationDataWinFormDelegate reg1del, 
            OpenRegisterCheckupOtherInspectorateDataWinFormDelegate reg2del)
        {
            // Designer initialization has to come first, because the controls whose events are
            // subscribed below are created there.
            InitializeComponent();
            // Seven of these delegates are passed on to the view model in CreateEditViewModel. The
            // two stealing delegates are called directly by the link handlers in this constructor,
            // which open the found records.
            _openInsuranceCompanyFormDelegate = icdel;
            _openPrintDeclarationOnMoreCarWinFormDelegate = oppdel;
            _openCheckupRegisteredCarOperationEditWinFormDelegate = chrdel;
            _openCheckupOnGroupCarDataWinFormDelegate = chrgdel;
            _openCheckupOtherInspectorateEditWinFormDelegate = checkotdel;
            _openActCheckupOnMoreCarEditWinFormDelegate = actdel;
            _openCarInfoFormDelegate = infdel;
            _openStealingFormDelegate = stealdel;
            _openStealingSpecialDocumentFormDelegate = ssddel;
            _openRegisterCheckupOperationDataWinFormDelegate = reg1del;
            _openRegisterCheckupOtherInspectorateDataWinFormDelegate = reg2del;

            // Each command button only runs the matching view model command with a null parameter,
            // so the request logic lives in the view model and not in the form.
            btnFNSULSMEV.Click += (d, e) =>
            {
                _viewModel.FNSCommand.Execute(null);
            };

            // If an SMEV question was created for the FNS request, the link opens it. Otherwise it
            // falls back to showing the stored text result. When both are missing, the click does
            // nothing.
            linkLabel1.Click += (d, e) =>
            {
                if (_viewModel.CreatedFNSSMEVQuestion != null)
                {
                    var form = new SMEVQuestionWinForm();
                    form.Execute(_viewModel.CreatedFNSSMEVQuestion);
                }
                else
                {
                    if (!string.IsNullOrEmpty(_viewModel.Model.RequestResultFNS))
                    {
                        MessageBox.Show(_viewModel.Model.RequestResultFNS);
                    }
                }
            };

            //***GisGmp***/
            btnPayment.Click += (d, e) =>
            {
                _viewModel.PaymentCommand.Execute(null);
            };

            // The payment editor button and linkLabel2 share the same rule: the payment form opens
            // in Edit mode only when the created payment collection holds at least one element, so
            // an empty or null collection makes the click a no-op.
            tePayment.ButtonClick += (d, e) =>
            {
                if (_viewModel.CreatedGISGMPPayment != null && _viewModel.CreatedGISGMPPayment.Count > 0)
                {
                    var form = new EPGUStatementGISGMPPaymentDataWinForm();
                    form.Execute(DataFormExecuteType.Edit, null, _viewModel.CreatedGISGMPPayment);
                }
            };

            linkLabel2.Click += (d, e) =>
            {
                if (_viewModel.CreatedGISGMPPayment != null && _viewModel.CreatedGISGMPPayment.Count > 0)
                {
                    var form = new EPGUStatementGISGMPPaymentDataWinForm();
                    form.Execute(DataFormExecuteType.Edit, null, _viewModel.CreatedGISGMPPayment);
                }
            };

            //***Угон***//
            btnStealing.Click += (d, e) =>
            {
                _viewModel.StealingCommand.Execute(null);
            };

            // CreatedStealing carries a flag, an id and a text. A record is opened only when both
            // the flag and the id have values. A text containing ", " is treated as several
            // matches: for example "A, B" gives IndexOf 1, so a message refers the user to the
            // registry instead of opening one record.
            linkLabel7.Click += (d, e) =>
            {
                // The unit of work stays open while the stealing form executes, because the loaded
                // entity and the form call sit inside the using block. It is disposed when the
                // handler returns.
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    if (_viewModel.CreatedStealing.Bool.HasValue && _viewModel.CreatedStealing.Long.HasValue)
                    {
                        if (_viewModel.CreatedStealing.String.IndexOf(", ") == -1)
                        {

                            // Loads the stealing record by the id from CreatedStealing. The form
                            // itself comes from the delegate given to the constructor and opens in
                            // Edit mode with no extra properties.
                            IS.GTNExpert.Core.Data.Stealing stealing = new StealingDAO(unitOfWork).GetById(_viewModel.CreatedStealing.Long.Value);

                            IExecutableForm<IS.GTNExpert.Core.Data.Stealing> form = _openStealingFormDelegate();
                            form.Execute(ExecuteType.Edit, stealing, null, null);
                        }
                        else
                        {
                            MessageBox.Show("Найдено больше одной машины в угоне, для просмотра перейдите в реестр угона");
                        }
                    }
                }
            };

            //***СПС***//
            btnStealingPsm.Click += (d, e) =>
            {
                _viewModel.StealingPsmCommand.Execute(null);
            };

            // Follows the same flag, id and ", " check as the stealing link, but loads a
            // StealingSpecialDocument and opens it through the special-document delegate.
            linkLabel8.Click += (d, e) =>
            {
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    if (_viewModel.CreatedStealingPsm.Bool.HasValue && _viewModel.CreatedStealingPsm.Long.HasValue)
                    {
                        if (_viewModel.CreatedStealingPsm.String.IndexOf(", ") == -1)
                        {
                            StealingSpecialDocument stealingsd = new StealingSpecialDocumentDAO(unitOfWork).GetById(_viewModel.CreatedStealingPsm.Long.Value);

                            IExecutableForm<StealingSpecialDocument> form = _openStealingSpecialDocumentFormDelegate();
                            form.Execute(ExecuteType.Edit, stealingsd, null, null);
                        }
                        else
                        {
                            MessageBox.Show("Найдено больше одной машины с похищенным ПСМ, для просмотра перейдите в реестр похищенной спецпродукции");
                        }
                    }
                }
            };

            //***СВР***//
            btnStealingSvr.Click += (d, e) =>
            {
                _viewModel.StealingSvrCommand.Execute(null);
            };

            // Handles the SVR case exactly like the PSM case above. It uses the same DAO and the
            // same special-document delegate, and only the source property and the message text
            // differ.
            linkLabel9.Click += (d, e) =>
            {
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    if (_viewModel.CreatedStealingSvr.Bool.HasValue && _viewModel.CreatedStealingSvr.Long.HasValue)
                    {
                        if (_viewModel.CreatedStealingSvr.String.IndexOf(", ") == -1)
                        {
                            StealingSpecialDocument stealingsd = new StealingSpecialDocumentDAO(unitOfWork).GetById(_viewModel.CreatedStealingSvr.Long.Value);

                            IExecutableForm<StealingSpecialDocument> form = _openStealingSpecialDocumentFormDelegate();
                            form.Execute(ExecuteType.Edit, stealingsd, null, null);
                        }
                        else
                        {
                            MessageBox.Show("Найдено больше одной машины с похищенным СВР, для просмотра перейдите в реестр похищенной спецпродукции");
                        }
                    }
                }
            };

            //***Отдел регистрации ГИБДД***//
            bFnsDivision.Click += (d, e) =>
            {
                _viewModel.FnsDivisionCommand.Execute(null);
            };

            // Mirrors the FNS link: an existing SMEV question takes priority over the text result.
            // Here the text is shown through ShowMessage with a caption and an information icon
            // built from WPF message box enums.
            lStatusFnsDivision.Click += (d, e) =>
            {
                if (_viewModel.CreatedFnsDivisionSMEVQuestion != null)
                {
                    var form = new SMEVQuestionWinForm();
                    form.Execute(_viewModel.CreatedFnsDivisionSMEVQuestion);
                }
                else
                {
                    if (!string.IsNullOrEmpty(_viewModel.Model.RequestResultFnsDivisionRegistration))
                    {
                        ShowMessage(_viewModel.Model.RequestResultFnsDivisionRegistration, "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    }
                }
            };

            bFnsDivisionDeregistration.Click += (d, e) =>
            {
                _viewModel.FnsDivisionDeregistrationCommand.Execute(null);
            };

            // Same fallback order as the registration link, applied to the deregistration question
            // and its text result.
            lStatusFnsDivisionDeregistration.Click += (d, e) =>
            {
                if (_viewModel.CreatedFnsDivisionDeregistrationSMEVQuestion != null)
                {
                    var form = new SMEVQuestionWinForm();
                    form.Execute(_viewModel.CreatedFnsDivisionDeregistrationSMEVQuestion);
                }
                else
                {
                    if (!string.IsNullOrEmpty(_viewModel.Model.RequestResultFnsDivisionDeregistration))
                    {
                        ShowMessage(_viewModel.Model.RequestResultFnsDivisionDeregistration, "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    }
                }
            };

            btnFinish.Click += (d, e) =>
            {
                _viewModel.OkCommand.Execute(null);
            };

            btnAll.Click += (d, e) =>
            {
                _viewModel.AllCommand.Execute(null);
            };

            //***Адреса***//

            addressControl1.IsPersonAddress = true;
            addressControl2.IsPersonAddress = true;
            addressControl3.IsPersonAddress = true;
            addressControl10.IsPersonAddress = true;
        }

        // Переопределенные методы ////////////////////////////////////////////
        protected override IAbstractEditViewModel<EPGUCarCheckupStatement> CreateEditViewModel(
            ExecuteType executeType, EPGUCarCheckupStatement item, object[] properties)
        {
            // The execute type is kept in a field before the view model is built. The form passes
            // itself as the view, which lets the view model call back into members such as
            // RefreshOfficeWork.
            _executeType = executeType;
            _viewModel = new EPGUCarCheckupStatementEditViewModel(
                executeType, item, this, properties, _openCheckupRegisteredCarOperationEditWinFormDelegate,
                _openCheckupOnGroupCarDataWinFormDelegate, _openInsuranceCompanyFormDelegate,
                _openCheckupOtherInspectorateEditWinFormDelegate, _openActCheckupOnMoreCarEditWinFormDelegate, 
                _openRegisterCheckupOperationDataWinFormDelegate, _openRegisterCheckupOtherInspectorateDataWinFormDelegate);
            // SetInitialize is called before VisiblePhysical, the model and the collections are
            // read below.
            _viewModel.SetInitialize();
            // VisiblePhysical selects one of two mutually exclusive layouts. Exactly one of
            // xtraTabPage2 and xtraTabPage3, and one of layoutControlGroup12 and
            // layoutControlGroup13, is visible. The registry caption is switched in both the
            // layout item and the label so that they always match.
            if (_viewModel.VisiblePhysical)
            {
                xtraTabPage2.PageVisible = true;
                xtraTabPage3.PageVisible = false;
                layoutControlGroup13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem178.Text = "Сведения из ЕГРИП";
                label6.Text = "Сведения из ЕГРИП";
            }
            else
            {
                xtraTabPage2.PageVisible = false;
                xtraTabPage3.PageVisible = true;
                layoutControlGroup13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem178.Text = "Сведения из ЕГРЮЛ";
                label6.Text = "Сведения из ЕГРЮЛ";
            }
            // Bindings are assigned only after the view model exists. Form fields bind to Model,
            // while command and state bindings use the view model itself. Each grid and its bar
            // manager share one child view model, so toolbar actions act on the rows of that grid.
            editFormButtonsControl1.ViewModel = _viewModel;
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            dataGridControl1.ViewModel = _viewModel.EPGUCheckupCarDataViewModel;
            dataBarManager1.ViewModel = _viewModel.EPGUCheckupCarDataViewModel;
            dataGridControl2.ViewModel = _viewModel.EPGUCheckupTrakMashDataViewModel;
            dataBarManager2.ViewModel = _viewModel.EPGUCheckupTrakMashDataViewModel;

            // All six layout controls take the same read-only state from the view model. A layout
            // control that is not listed here would stay editable in read-only mode.
            layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl2.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl3.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl4.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl10.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl11.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;

            SetVisible(_viewModel);

            // The lookup editors get their item lists from the view model collections. The
            // office-work source set here may be replaced later by RefreshOfficeWork.
            ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
            physicalActivityTypeBindingSource.DataSource = _viewModel.PhysicalActivityTypeCollection;
            juridicalActivityTypeBindingSource.DataSource = _viewModel.JuridicalActivityTypeCollection;
            countryBindingSource.DataSource = _viewModel.CountryCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
            empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;
            inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
            physicalPersonTypeBindingSource.DataSource = _viewModel.PhysicalPersonTypeCollection;
            ePGUOfficeWorkBindingSource.DataSource = _viewModel.EPGUOfficeWorkCollection;

            // A single unit of work serves up to three identity-document-type lookups by code, and
            // each result's Mask becomes an edit mask. The applicant document mask is applied
            // whenever its type is set. The empowered person's mask goes to dataTextEdit7 for a
            // physical applicant and to dataTextEdit12 otherwise. For example, with IsPhysical
            // true and an empowered type set, only dataTextEdit7 changes, and dataTextEdit12 keeps
            // its designer mask.
            using (var unitOfWork = new UnitOfWork(false))
            {
                if (_viewModel != null && _viewModel.Model != null)
                {
                    if (_viewModel.Model.PhysicalIdentityDocumentType.HasValue)
                    {
                        dataTextEdit6.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork)
                            .GetByCode(_viewModel.Model.PhysicalIdentityDocumentType.Value).Mask;
                    }
                }
                if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.IsPhysical)
                {
                    if (_viewModel != null && _viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        dataTextEdit7.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork)
                            .GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }
                if (_viewModel != null && _viewModel.Model != null && !_viewModel.Model.IsPhysical)
                {
                    if (_viewModel != null && _viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        dataTextEdit12.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(unitOfWork)
                            .GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }
            }

            // The GIS GMP payment group is hidden on every call, whatever the model holds.
            lcGisGmpPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The listed editors and address controls become mandatory only when NotFromPortal
            // equals true. In any other case their required state is left as the designer set it.
            if (_viewModel.Model.NotFromPortal == true)
            {
                MdiManager.SetMandatory(dataLookUpEdit3);
                MdiManager.SetMandatory(autoCompleteEdit1);
                MdiManager.SetMandatory(autoCompleteEdit2);
                MdiManager.SetMandatory(currentDateEdit9);
                MdiManager.SetMandatory(dataLookUpEdit5);
                MdiManager.SetMandatory(addressControl2);
                MdiManager.SetMandatory(dataLookUpEdit6);
                MdiManager.SetMandatory(dataTextEdit6);
                MdiManager.SetMandatory(autoCompleteEdit4);
                MdiManager.SetMandatory(currentDateEdit3);
                MdiManager.SetMandatory(dataLookUpEdit8);
                MdiManager.SetMandatory(dataTextEdit8);
                MdiManager.SetMandatory(innEdit2);
                MdiManager.SetMandatory(ogrnEdit2);
                MdiManager.SetMandatory(addressControl1);
                MdiManager.SetMandatory(addressControl3);
            }

            // The FNS division group is shown only for juridical applicants whose current region
            // code appears in the SMEV license list. This line never hides the group, so in all
            // other cases its visibility stays as designed.
            if (SMEVServiceLicense.AllowUseSMEV.ListFnsDivision.Contains((int)Current.RegionCode) && !_viewModel.Model.IsPhysical)
            {
                lgFnsDivision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // The instance returned here is the one stored in _viewModel, which is also the
            // instance the click handlers and bindings use.
            return _viewModel;
        }
        // Реализация интерфейсов /////////////////////////////////////////////
        /// <summary>
        /// Отобразить/Обновить данные
        /// </summary>
        /// <param name="list"></param>
        public void RefreshOfficeWork(ListCollectionView list)
        {
            // Replaces the office-work list bound in CreateEditViewModel with the given collection
            // view, so the lookup shows the new items without rebuilding the form.
            ePGUOfficeWorkBindingSource.DataSource = list;
        }
    }
}
