/*
 * Lists portal statements that the server reports as overdue at status code 43. The user can
 * change a statement's status, view its status history or open it read-only. The constructor
 * stores many form-opening delegates, builds a toolbar with one status group, then loads the list
 * through Refresh. Status changes and viewing are routed by the row's ServiceGroup number (1 to
 * 10) to a service-specific view model or edit form, each loaded from its own DAO by the row's Id.
 * After such an action the row is reloaded by Id and ServiceCode, then replaced in the list or
 * dropped from it depending on whether its status is still 43.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Xaml;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.UI.ViewModels
{
    /// <summary>
    /// Works over EPGUStatementView rows. DataCollection, SelectedItem, _view, GetDAO and the
    /// execution-finished event used below are not declared here, so they come from the base class.
    /// </summary>
    public class EPGUOverdueStatementDataViewModel : AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        /// <summary>
        /// When true, Refresh passes the current inspectorate as a filter; when false it passes
        /// null. It is set once from the constructor's optional argument.
        /// </summary>
        private bool _onlyOneInspectorate = false;

        /// <summary>
        /// None of these delegates is invoked in this class. They are stored only so that
        /// ChangeStatus can hand each service-group view model the subset it needs.
        /// </summary>
        private OpenCarRegistrationFormDelegate _openCarRegistrationFormDelegate;
        private OpenCarTempRegistrationFormDelegate _openCarTempRegistrationFormDelegate;
        private OpenTimeResolutionFormDelegate _openTimeResolutionFormDelegate;
        private OpenCarChangeFormDelegate _openCarChangeFormDelegate;
        private OpenCarDeregistrationFormDelegate _openCarDeregistrationFormDelegate;
        private OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        private OpenStealingFormDelegate _openStealingFormDelegate;
        private OpenStealingSpecialDocumentFormDelegate _openStealingSpecialDocumentFormDelegate;
        private OpenCertificateFormDelegate _openCertificateFormDelegate;
        private OpenMortgageFormDelegate _openMortgageFormDelegate;
        private OpenOperationFormDelegate _openOperationFormDelegate;
        private OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private OpenCheckupRegisteredCarOperationEditWinFormDelegate _openCheckupRegisteredCarOperationEditWinFormDelegate;
        private OpenCheckupOnGroupCarDataWinFormDelegate _openCheckupOnGroupCarDataWinFormDelegate;
        private OpenPersonOperationFormDelegate _openPersonOperationFormDelegate;
        private OpenCheckupOtherInspectorateEditWinFormDelegate _openCheckupOtherInspectorateEditWinFormDelegate;
        private OpenRegisterCarDataWinFormDelegate _openRegisterCarDataWinFormDelegate;
        private OpenRegisterCheckupOperationDataWinFormDelegate _openRegisterCheckupOperationDataWinFormDelegate;
        private OpenRegisterCheckupOtherInspectorateDataWinFormDelegate _openRegisterCheckupOtherInspectorateDataWinFormDelegate;
        private OpenRegisterCertificateDataWinFormDelegate _openRegisterCertificateDataWinFormDelegate;
        private OpenRegisterTempCertificateDataWinFormDelegate _openRegisterTempCertificateDataWinFormDelegate;
        private OpenRegisterTimeResolutionDataWinFormDelegate _openRegisterTimeResolutionDataWinFormDelegate;
        private OpenRegisterCarTempRegistrationDataWinFormDelegate _openRegisterCarTempRegistrationDataWinFormDelegate;
        private OpenRegisterMortgageOperationDataWinFormDelegate _openRegisterMortgageOperationDataWinFormDelegate;
        private OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;
        private OpenRegisterCarDeregistrationOperationDataWinFormDelegate _openRegisterCarDeregistrationOperationDataWinFormDelegate;
        private OpenTradingOrganizationIssueWaybillEditWinFormDelegate _openTradingOrganizationIssueWaybillEditWinFormDelegate;
        private OpenActCheckupOnMoreCarEditWinFormDelegate _openActCheckupOnMoreCarEditWinFormDelegate;
        private OpenTransitIssuanceEditWinFormDelegate _openTransitIssuanceEditWinFormDelegate;

        /// <summary>
        /// Parent of the two status commands. The constructor must create it before CreateToolBar
        /// runs, because CreateToolBar adds it to the bar and clears its sub-commands.
        /// </summary>
        MyGroupCommand StatusGroupCommand;

        /// <summary>
        /// Copy of the execute type that is also passed to the base constructor.
        /// </summary>
        private DataFormExecuteType _dataFormExecuteType { get; set; }
        /// <summary>
        /// Each delegate argument is stored unchanged in its matching field. onlyOneInspectorate
        /// defaults to false, so the list is not narrowed to one inspectorate unless the caller
        /// asks for it.
        /// </summary>
        public EPGUOverdueStatementDataViewModel(DataFormExecuteType executeType,
            IEPGUStatementDataView view, OpenCarRegistrationFormDelegate del
            , OpenCarTempRegistrationFormDelegate tdel
            , OpenTimeResolutionFormDelegate trdel
            , OpenCarChangeFormDelegate chdel
            , OpenCarDeregistrationFormDelegate derdel
            , OpenCarInfoFormDelegate infdel
            , OpenStealingFormDelegate stealdel
            , OpenStealingSpecialDocumentFormDelegate ssddel
            , OpenCertificateFormDelegate certdel
            , OpenMortgageFormDelegate mdel
            , OpenOperationFormDelegate odel
            , OpenGISGMPChargeFormDelegate gisdel
            , OpenCheckupRegisteredCarOperationEditWinFormDelegate chrdel
            , OpenCheckupOtherInspectorateEditWinFormDelegate chordel
            , OpenCheckupOnGroupCarDataWinFormDelegate chrgdel
            , OpenPersonOperationFormDelegate opdel
            , OpenRegisterCarDataWinFormDelegate regcardel
            , OpenRegisterCheckupOperationDataWinFormDelegate regcheckdel
            , OpenRegisterCheckupOtherInspectorateDataWinFormDelegate regcheckotdel
            , OpenRegisterCertificateDataWinFormDelegate regcerdel
            , OpenRegisterTempCertificateDataWinFormDelegate regtcerdel
            , OpenRegisterTimeResolutionDataWinFormDelegate regtsdel
            , OpenRegisterCarTempRegistrationDataWinFormDelegate regtempregdel
            , OpenRegisterMortgageOperationDataWinFormDelegate regmortdel
            , OpenRegisterOperationDataWinFormDelegate regoperdel
            , OpenRegisterCarDeregistrationOperationDataWinFormDelegate regcarderegdel
            , OpenActCheckupOnMoreCarEditWinFormDelegate actdel
            , OpenTradingOrganizationIssueWaybillEditWinFormDelegate traddel
            , OpenTransitIssuanceEditWinFormDelegate transittdel
            , bool onlyOneInspectorate = false
            )
            : base(executeType, view)
        {
            // Built before CreateToolBar is called below. Creating it afterwards would leave
            // CreateToolBar dereferencing a null group.
            StatusGroupCommand = new MyGroupCommand()
            {
                Caption = "Статус"                    
               ,
                ShowCaption = true,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/certificate_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/certificate_32.png")
            };
            
            _onlyOneInspectorate = onlyOneInspectorate;
            _dataFormExecuteType = executeType;

            _openCarRegistrationFormDelegate = del;
            _openCarTempRegistrationFormDelegate = tdel;
            _openCarChangeFormDelegate = chdel;
            _openCarDeregistrationFormDelegate = derdel;
            _openCarInfoFormDelegate = infdel;
            _openStealingFormDelegate = stealdel;
            _openStealingSpecialDocumentFormDelegate = ssddel;
            _openCertificateFormDelegate = certdel;
            _openMortgageFormDelegate = mdel;
            _openOperationFormDelegate = odel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openTimeResolutionFormDelegate = trdel;
            _openCheckupRegisteredCarOperationEditWinFormDelegate = chrdel;
            _openCheckupOtherInspectorateEditWinFormDelegate = chordel;
            _openCheckupOnGroupCarDataWinFormDelegate = chrgdel;
            _openPersonOperationFormDelegate = opdel;

            _openRegisterCarDataWinFormDelegate = regcardel;
            _openRegisterCheckupOperationDataWinFormDelegate = regcheckdel;
            _openRegisterCheckupOtherInspectorateDataWinFormDelegate = regcheckotdel;
            _openRegisterCertificateDataWinFormDelegate = regcerdel;
            _openRegisterTempCertificateDataWinFormDelegate = regtcerdel;
            _openRegisterTimeResolutionDataWinFormDelegate = regtsdel;
            _openRegisterCarTempRegistrationDataWinFormDelegate = regtempregdel;
            _openRegisterMortgageOperationDataWinFormDelegate = regmortdel;
            _openRegisterOperationDataWinFormDelegate = regoperdel;
            _openRegisterCarDeregistrationOperationDataWinFormDelegate = regcarderegdel;
            _openActCheckupOnMoreCarEditWinFormDelegate = actdel;
            _openTradingOrganizationIssueWaybillEditWinFormDelegate = traddel;
            _openTransitIssuanceEditWinFormDelegate = transittdel;

            // Toolbar first, then data: Refresh fills DataCollection through CollectionHelper with
            // the status-43 statements.
            CreateToolBar();
            Refresh();
        }

        /// <summary>
        /// Rebuilds the toolbar from scratch. Bars and the group's sub-commands are both cleared
        /// first, so a repeated call yields one bar holding one status group with exactly two
        /// commands, not duplicates. The two commands are cached properties, so the same instances
        /// are re-added on each rebuild.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();

            BarModel mainBar = new BarModel();
            Bars.Add(mainBar);

            mainBar.Commands.Add(StatusGroupCommand);

            StatusGroupCommand.Commands.Clear();

            StatusGroupCommand.Commands.Add(ChangeStatusCommand);            
            StatusGroupCommand.Commands.Add(StatusHistoryCommand);            
        }

        MyParentCommand _changeStatusCommand;
        MyParentCommand ChangeStatusCommand
        {
            get
            {
                // The ?? with an assignment builds the command only on the first read; later reads
                // return the cached instance. Its action is the parameterless ChangeStatusAction.
                return _changeStatusCommand ?? (
                            _changeStatusCommand = new MyParentCommand(MyParentCommandType.None, ChangeStatusAction, true)
                            {
                                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_add_16.png"),
                                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_add_16.png"),
                                Caption = "Изменить статус",
                            }
                        );
            }
        }

        /// <summary>
        /// Parameterless adapter for the command. Calling ChangeStatus without an item makes it
        /// fall back to SelectedItem.
        /// </summary>
        private void ChangeStatusAction()
        {
            ChangeStatus();
        }

        /// <summary>
        /// Checks run in a fixed order and each one stops with a message: no row, a manually
        /// entered statement while Current.IsMain, region 50 with status 793, status 100, and order
        /// number 10. A row that passes all of them is handed to the view model for its service
        /// group, and RefreshItemToNew then runs whether or not any group matched.
        /// </summary>
        private void ChangeStatus(EPGUStatementView item = null)
        {
            // An explicit item wins over the grid selection; if both are null there is nothing to
            // work on.
            var selectedItem = item ?? SelectedItem;
            if (selectedItem == null)
            {
                _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The explicit == true means only a value of true blocks the change; false, or null if
            // the property is nullable, lets it through.
            if (Current.IsMain && selectedItem.NotFromPortal == true)
            {
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // In region 50 a statement at status 793 is not moved here; the message sends the user
            // to a different function instead. The region comes from Platform.DAL.Common.Current.
            if (Platform.DAL.Common.Current.RegionCode == 50 && selectedItem != null && selectedItem.StatusCode == 793)
            {
                _view.ShowMessage("Для перевода заявления в следующий статус выберите функцию 'Создать начисление'.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Status 100 is treated as final; the message describes it as a cancelled statement.
            if (selectedItem.StatusCode == 100)
            {
                _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // This test uses OrderNumber, not StatusCode. Order 10 is the refusal status according
            // to the message, and it is final as well.
            if (selectedItem.OrderNumber == 10)
            {
                _view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // ServiceGroup picks the specialised view model. Each one gets the matching data form
            // from _view, the stored delegates it takes, and false as its last argument. Groups 1,
            // 2, 8, 9 and 10 take no execute type; groups 3, 4, 5, 6 and 7 get
            // DataFormExecuteType.Edit.
            if (selectedItem.ServiceGroup == 1)
            {   //EPGUCarRegistrationStatementView
                new EPGUCarRegistrationStatementDataViewModel(_view.EPGUCarRegistrationStatementDataWinForm
                    , _openRegisterOperationDataWinFormDelegate
                    , _openCarRegistrationFormDelegate
                    , _openCarTempRegistrationFormDelegate
                    , _openCarChangeFormDelegate
                    , _openCarDeregistrationFormDelegate
                    , _openCarInfoFormDelegate
                    , _openStealingFormDelegate
                    , _openStealingSpecialDocumentFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openPersonOperationFormDelegate
                    , _openRegisterCarDataWinFormDelegate
                    , _openRegisterCarTempRegistrationDataWinFormDelegate
                    , _openRegisterCarDeregistrationOperationDataWinFormDelegate
                    , _openOperationFormDelegate
                    , _openTransitIssuanceEditWinFormDelegate
                    , false)
                {
                    // The object initializer runs before ChangeStatus is called. The child view
                    // model therefore already holds the statement reloaded by Id through its own
                    // view DAO, with IsFromStatementDataViewModel set, when it acts.
                    FakeSelectedItem = GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus(); 

            }
            else if (selectedItem.ServiceGroup == 4)
            {   //EPGUCertificateIssueStatementView
                new EPGUCertificateIssueStatementDataViewModel(DataFormExecuteType.Edit, _view.EPGUCertificateIssueStatementDataWinForm
                    , _openCertificateFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openRegisterCertificateDataWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();                
            }
            else if (selectedItem.ServiceGroup == 6)
            {   //EPGUTempCertificateIssueStatementView
                new EPGUTempCertificateIssueStatementDataViewModel(DataFormExecuteType.Edit, _view.EPGUTempCertificateIssueStatementDataWinForm
                    , _openCertificateFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openRegisterTempCertificateDataWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();
            }
            else if (selectedItem.ServiceGroup == 3)
            {   //EPGUMortgageStatementView
                new EPGUMortgageStatementDataViewModel(DataFormExecuteType.Edit, _view.EPGUMortgageStatementDataWinForm
                    , _openMortgageFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openRegisterMortgageOperationDataWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUMortgageStatementViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();
            }
            else if (selectedItem.ServiceGroup == 7)
            {   //EPGUEducationLicenseStatementView
                new EPGUEducationLicenseStatementDataViewModel(DataFormExecuteType.Edit, _view.EPGUEducationLicenseStatementDataWinForm
                    , _openOperationFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openRegisterOperationDataWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();                
            }
            else if (selectedItem.ServiceGroup == 9)
            {   //EPGUPretentionComissionView
                new EPGUPretentionComissionDataViewModel(_view.EPGUPretentionComissionDataWinForm
                    , _openOperationFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openRegisterOperationDataWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUPretentionComissionViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();
            }
            else if (selectedItem.ServiceGroup == 8)
            {   //EPGUTechnicalEstimationView
                new EPGUTechnicalEstimationDataViewModel(_view.EPGUTechnicalEstimationDataWinForm
                    , _openOperationFormDelegate
                    , _openCarInfoFormDelegate
                    , _openStealingFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openRegisterOperationDataWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();                
            }
            else if(selectedItem.ServiceGroup == 2)
            {   //EPGUCarCheckupStatementView                
                new EPGUCarCheckupStatementDataViewModel(_view.EPGUCarCheckupStatementDataWinForm
                    , _openGISGMPChargeFormDelegate
                    , _openCheckupRegisteredCarOperationEditWinFormDelegate
                    , _openCheckupOtherInspectorateEditWinFormDelegate
                    , _openCheckupOnGroupCarDataWinFormDelegate
                    , _openPersonOperationFormDelegate
                    , _openRegisterCheckupOperationDataWinFormDelegate
                    , _openRegisterCheckupOtherInspectorateDataWinFormDelegate
                    , _openActCheckupOnMoreCarEditWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();                
            }
            else if (selectedItem.ServiceGroup == 5)
            {   //EPGUTimeResolutionIssueStatementView
                new EPGUTimeResolutionIssueStatementDataViewModel(DataFormExecuteType.Edit, _view.EPGUTimeResolutionIssueStatementDataWinForm
                    , _openTimeResolutionFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openRegisterTimeResolutionDataWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();
            }
            else if (selectedItem.ServiceGroup == 10)
            {   //EPGUIssueBlankToManufacturerView
                new EPGUIssueBlankToManufacturerDataViewModel(_view.EPGUIssueBlankToManufacturerDataWinForm
                    , _openOperationFormDelegate
                    , _openGISGMPChargeFormDelegate
                    , _openRegisterOperationDataWinFormDelegate
                    , _openTradingOrganizationIssueWaybillEditWinFormDelegate
                    , false)
                {
                    FakeSelectedItem = GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(selectedItem.Id), IsFromStatementDataViewModel = true
                }.ChangeStatus();                
            }
     
            // Reached for every row that passed the checks, including one whose ServiceGroup
            // matched no branch. Such a row is simply reloaded and kept or removed according to
            // its current status.
            RefreshItemToNew(selectedItem);
        }

        /// <summary>
        /// Re-reads the row by Id and ServiceCode, because this pair is what the lookups below use
        /// to identify a row. If the fresh status is no longer 43, the row leaves the list; if it
        /// is still 43, the stale object is replaced by the fresh one and made current. Example: a
        /// row moved from 43 to another status disappears, and if it was the last row, Count
        /// becomes 0 and the execution-finished event fires.
        /// </summary>
        private void RefreshItemToNew(EPGUStatementView selectedItem)
        {
            var newitem = GetDAO<EPGUStatementViewDAO>().GetByIdAndServiceCode(selectedItem.Id, selectedItem.ServiceCode);
            // Change notifications are held off while the collection is edited, and one Reset is
            // raised afterwards so that bound views redraw once.
            DataCollection.CollectionChangedEnabled = false;
            if (newitem.StatusCode != 43)
            {
                // SingleOrDefault expects at most one local row per Id and ServiceCode pair and
                // throws if there are two; it yields null when the row is not in the local list.
                var itemToRemove = DataCollection.SourceCollection.OfType<EPGUStatementView>().SingleOrDefault(x => x.Id == newitem.Id && x.ServiceCode == newitem.ServiceCode);
                DataCollection.Remove(itemToRemove);
                DataCollection.CollectionChangedEnabled = true;
                DataCollection.RaiseCollectionChangedEvent(NotifyCollectionChangedAction.Reset);                
            }
            else
            {
                var itemToInsert = DataCollection.SourceCollection.OfType<EPGUStatementView>().SingleOrDefault(x => x.Id == newitem.Id && x.ServiceCode == newitem.ServiceCode);
                // InsertItem receives the stale object and its replacement. The replacement is
                // then looked up again for MoveCurrentTo, so the grid's current item follows the
                // updated row.
                DataCollection.InsertItem(itemToInsert, newitem);
                DataCollection.CollectionChangedEnabled = true;
                DataCollection.RaiseCollectionChangedEvent(NotifyCollectionChangedAction.Reset); 
                DataCollection.MoveCurrentTo(DataCollection.SourceCollection.OfType<EPGUStatementView>().FirstOrDefault(x => x.Id == newitem.Id && x.ServiceCode == newitem.ServiceCode));
            }
            // Both branches already re-enable notifications; this line keeps them on whichever
            // path ran before the event below.
            DataCollection.CollectionChangedEnabled = true;
            // An empty list ends the form's execution, and the last reloaded statement is passed
            // to whoever listens.
            if (DataCollection.Count == 0)
            {
                RaiseExecutionFinishedEvent(newitem);
            }            
        }

        /// <summary>
        /// Single-row refresh hook from the base class. A null item does nothing here instead of
        /// reaching RefreshItemToNew, which needs the item's Id and ServiceCode.
        /// </summary>
        protected override void RefreshCollection(EPGUStatementView item)
        {
            if (item != null)
            {
                RefreshItemToNew(item);
            }
        }

        MyParentCommand _statusHistoryCommand;
        MyParentCommand StatusHistoryCommand
        {
            get
            {
                // Built once on first read and cached in _statusHistoryCommand; its action is
                // StatusHistory.
                return _statusHistoryCommand ?? (
                            _statusHistoryCommand = new MyParentCommand(MyParentCommandType.None, StatusHistory, true)
                            {
                                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_view_16.png"),
                                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_view_16.png"),
                                Caption = "История статусов",
                            }
                        );
            }
        }

        /// <summary>
        /// Does nothing without a selection. Otherwise it opens the history form in view mode for
        /// the statement's PguId, with sl as the callback the form invokes with a status row.
        /// </summary>
        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.View, sl, SelectedItem.PguId);
            }
        }

        /// <summary>
        /// Ignores the status row it receives and calls the inherited parameterless
        /// RefreshCollection, not the single-row override above.
        /// </summary>
        private void sl(EPGUStatementStatusView item)
        {
            RefreshCollection();
        }

        /// <summary>
        /// Opens the full statement read-only in the edit form for its ServiceGroup. It uses the
        /// same group numbers as ChangeStatus, but loads through the statement DAOs instead of the
        /// view DAOs. Every branch passes ServiceTypeId, IsPhysical and a callback that refreshes
        /// the row. A null selection, or a group outside the ten handled, opens nothing.
        /// </summary>
        protected override void Show()
        {
            if (SelectedItem == null) return;

            //EPGUCarCheckupStatementView
            if (SelectedItem.ServiceGroup == 2)
            {
                // The callback ignores its item and reads SelectedItem when the form calls back,
                // not when Show started. The refreshed row is therefore whichever one is selected
                // at that moment, and the same holds in every branch below.
                _view.EPGUCarCheckupStatementEditWinForm.Execute(ExecuteType.View,
                    GetDAO<EPGUCarCheckupStatementDAO>().GetById(SelectedItem.Id),
                        item => 
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else
            //EPGUCarRegistrationStatementView
            if (SelectedItem.ServiceGroup == 1)
            {
                _view.EPGUCarRegistrationStatementEditWinForm.Execute(ExecuteType.View, 
                        GetDAO<EPGUCarRegistrationStatementDAO>().GetById(SelectedItem.Id),
                            item =>
                            {
                                RefreshItemToNew(SelectedItem);
                            }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else//EPGUCertificateIssueStatementView
            if (SelectedItem.ServiceGroup == 4)
            {
                _view.EPGUCertificateIssueStatementEditWinForm.Execute(ExecuteType.View, 
                    GetDAO<EPGUCertificateIssueStatementDAO>().GetById(SelectedItem.Id),
                        item =>
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else
            //EPGUEducationLicenseStatementView
            if (SelectedItem.ServiceGroup == 7)
            {
                _view.EPGUEducationLicenseStatementEditWinForm.Execute(ExecuteType.View,
                    GetDAO<EPGUEducationLicenseStatementDAO>().GetById(SelectedItem.Id),
                        item =>
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else
            //EPGUMortgageStatementView
            if (SelectedItem.ServiceGroup == 3)
            {
                _view.EPGUMortgageStatementEditWinForm.Execute(ExecuteType.View, 
                    GetDAO<EPGUMortgageStatementDAO>().GetById(SelectedItem.Id),
                        item =>
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else
            //EPGUTempCertificateIssueStatementView
            if (SelectedItem.ServiceGroup == 6)
            {
                _view.EPGUTempCertificateIssueStatementEditWinForm.Execute(ExecuteType.View, 
                    GetDAO<EPGUTempCertificateIssueStatementDAO>().GetById(SelectedItem.Id),
                        item =>
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else
            //EPGUTimeResolutionIssueStatementView
            if (SelectedItem.ServiceGroup == 5)
            {
                _view.EPGUTimeResolutionIssueStatementEditWinForm.Execute(ExecuteType.View, 
                    GetDAO<EPGUTimeResolutionIssueStatementDAO>().GetById(SelectedItem.Id),
                        item =>
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else
            //EPGUTechnicalEstimationView
            if (SelectedItem.ServiceGroup == 8)
            {
                _view.EPGUTechnicalEstimationEditWinForm.Execute(ExecuteType.View, 
                    GetDAO<EPGUTechnicalEstimationDAO>().GetById(SelectedItem.Id),
                        item =>
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else
             //EPGUPretentionComissionView
            if (SelectedItem.ServiceGroup == 9)
            {
                _view.EPGUPretentionComissionEditWinForm.Execute(ExecuteType.View,
                    GetDAO<EPGUPretentionComissionDAO>().GetById(SelectedItem.Id),
                        item =>
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else
            //EPGUIssueBlankToManufacturerView
            if (SelectedItem.ServiceGroup == 10)
            {
                _view.EPGUIssueBlankToManufacturerEditWinForm.Execute(ExecuteType.View, 
                    GetDAO<EPGUIssueBlankToManufacturerDAO>().GetById(SelectedItem.Id),
                        item =>
                        {
                            RefreshItemToNew(SelectedItem);
                        }, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
        }

        /// <summary>
        /// Replaces the list contents with the server's overdue statements. The first argument is
        /// the status code as the string "43", the same value RefreshItemToNew uses to decide
        /// whether a row stays. The second is the current local time minus two days: run at 15:30,
        /// it is 15:30 two days earlier. The last is the current inspectorate only when
        /// _onlyOneInspectorate is set, otherwise null.
        /// </summary>
        public void Refresh() 
        {
            CollectionHelper.Refresh(DataCollection, Client.GetEPGUOverdueStatement(((byte)43).ToString(), DateTime.Now.AddDays(-2D), _onlyOneInspectorate ? Platform.DAL.Common.Current.Inspectorate : null));
        }
    }
}
