/*
 * Drives a register screen of statements for issuing blanks to a manufacturer. It loads rows into
 * DataCollection for a date range, builds a toolbar whose add submenu is filled from service types
 * read for the current region, and routes each toolbar command to a handler that checks the
 * selected row before it opens a form, writes to the database or shows a message. Most handlers
 * act on SelectedItem, but ChangeStatus and InspectorateChange act on FakeSelectedItem, which they
 * copy from SelectedItem unless IsFromStatementDataViewModel was set beforehand. Handlers that
 * change data end by reloading rows, and Refresh does nothing unless the constructor got
 * isNotFromRegister true. Operation, charge and register forms are obtained by invoking delegates
 * passed to the constructor at the moment they are needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using System.Windows;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Payment.WinForms;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.BLL.EPGU;
using SMEVServiceLicense;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.UI;
using IS.GTNExpert.UI.EPGU.Helpers;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// View model over EPGUIssueBlankToManufacturerView rows. Instance members used here but not
    /// declared in this class, such as SelectedItem, DataCollection, Client, _view, _context,
    /// GetDAO, UserHasRights, Bars and the Edit, Delete, Show and Refresh commands, are inherited
    /// from the AbstractDataViewModel base.
    /// </summary>
    public class EPGUIssueBlankToManufacturerDataViewModel : AbstractDataViewModel<EPGUIssueBlankToManufacturerView, EPGUIssueBlankToManufacturer, EPGUIssueBlankToManufacturerViewDAO, IEPGUIssueBlankToManufacturerDataView>
    {
        /// <summary>
        /// Status rules used by ChangeStatus, Convert and AttachOperation: failure, end and
        /// complete checks, and whether a status may change. It is assigned as the constructor's
        /// last step, so it is still null while CreateToolBar runs from the constructor and must
        /// not be reached from there.
        /// </summary>
        private EPGUStatementViewBLL statementBLL;

        /// <summary>
        /// Form factories. Each handler invokes its delegate at the time of use and calls Execute
        /// on whatever form the delegate returns, so nothing here keeps a form between calls.
        /// </summary>
        private OpenOperationFormDelegate _openOperationFormDelegate;
        private OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;
        private OpenTradingOrganizationIssueWaybillEditWinFormDelegate _openTradingOrganizationIssueWaybillEditWinFormDelegate;

        /// <summary>
        /// isNotFromRegister decides whether this instance loads rows at all. When it is false the
        /// constructor skips the initial load and every later Refresh leaves DataCollection
        /// unchanged.
        /// </summary>
        public EPGUIssueBlankToManufacturerDataViewModel(IEPGUIssueBlankToManufacturerDataView view, OpenOperationFormDelegate odel, OpenGISGMPChargeFormDelegate gisdel, OpenRegisterOperationDataWinFormDelegate regoperdel, OpenTradingOrganizationIssueWaybillEditWinFormDelegate traddel, bool isNotFromRegister)
            : base(view)
        {
            // AddGroupCommand must exist before CreateToolBar runs, because CreateToolBar puts it
            // on the bar and then clears and refills its submenu.
            AddGroupCommand = new MyGroupCommand() { Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png") };

            _openOperationFormDelegate = odel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterOperationDataWinFormDelegate = regoperdel;
            _openTradingOrganizationIssueWaybillEditWinFormDelegate = traddel;

            // Reads region option 257. Only a stored value of exactly "1" yields true; a missing
            // option or a null ValueData falls through the null-conditional chain to a null
            // result, and the comparison with true turns that into false. It must be set before
            // CreateToolBar, which passes it to EpguTableHelper.GetColorsGroup.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257)?.ValueData?.Equals("1") == true;

            CreateToolBar();

            // Assigned after CreateToolBar; the toolbar does not read it, but the initial load
            // below and Refresh do.
            _isNotFromRegister = isNotFromRegister;

            // The initial window ends today at 23:59:59 plus 59 ms (the last constructor argument
            // is milliseconds) and starts at midnight one month back; in January it starts on the
            // first of January instead, so the window never reaches into the previous year.
            // Example: on the 15th of March the range is the 15th of February 00:00 to the 15th of
            // March 23:59:59.059; on the 31st of March AddMonths clamps the start to the last day
            // of February; on the 20th of January it is the 1st to the 20th of January.
            if (isNotFromRegister)
                CollectionHelper.Refresh(this.DataCollection, Client.Get((DateTime.Now.Month <= 1) ? new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1), new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59)));

            // Created last, so nothing earlier in the constructor may call a method that uses
            // statementBLL, such as ChangeStatus or AttachOperation.
            statementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }

        /// <summary>
        /// Drop-down group holding one add command per visible service type and person kind.
        /// CreateToolBar clears its Commands on every call before adding new ones, so rebuilds do
        /// not stack duplicates.
        /// </summary>
        private IS.GTNExpert.UI.Common.ViewModels.MyGroupCommand AddGroupCommand;

        /// <summary>
        /// True only when region option 257 holds "1"; chooses which colour legend group the
        /// toolbar receives.
        /// </summary>
        public bool UseOldBacklight { get; set; }

        private bool _isNotFromRegister { get; set; }

        /// <summary>
        /// Rebuilds the single bar from scratch: Bars is cleared first, so calling this again does
        /// not duplicate commands. Clone, edit and delete go on the bar only when at least one add
        /// command was produced, the charge commands depend on the region's SMEV payment setting,
        /// and the remaining commands are added in every case.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            
            var bar = new BarModel();
            Bars.Add(bar);

            bar.Commands.Add(AddGroupCommand);
            AddGroupCommand.Commands.Clear();
            List<EPGUServiceType> serviceTypes = null;
            // Service types are read in a short-lived UnitOfWork of their own, disposed before any
            // command is built. Group 10 and the current region code select them.
            using (UnitOfWork ep = new UnitOfWork(false))
            {
                serviceTypes = new EPGUServiceTypeDAO(ep).GetByGroupAndRegion(10, (int)Current.RegionCode);
            }

            var _serviceTypesVisiblePhysical = new List<MyCommand>();
            var _serviceTypesVisibleJuridical = new List<MyCommand>();

            // A type flagged both physical and juridical yields two commands, one captioned with
            // the [ФЛ] prefix and IsPhysical true and one with [ЮЛ] and IsPhysical false; a type
            // with neither flag yields none. Example: type A with both flags and type B juridical
            // only give a physical list of [A] and a juridical list of [A, B].
            foreach (var serviceType in serviceTypes)
            {
                if (serviceType.IsPhysical && serviceType.IsJuridical)
                {
                    _serviceTypesVisiblePhysical.Add(new MyEPGUCommand(MyParentCommandType.None, UserHasRights("IN")) { Caption = "[ФЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = true });
                    _serviceTypesVisibleJuridical.Add(new MyEPGUCommand(MyParentCommandType.None, UserHasRights("IN")) { Caption = "[ЮЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = false });
                }
                else if (!serviceType.IsPhysical && serviceType.IsJuridical)
                {
                    _serviceTypesVisibleJuridical.Add(new MyEPGUCommand(MyParentCommandType.None, UserHasRights("IN")) { Caption = "[ЮЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = false });
                }
                else if (serviceType.IsPhysical && !serviceType.IsJuridical)
                {
                    _serviceTypesVisiblePhysical.Add(new MyEPGUCommand(MyParentCommandType.None, UserHasRights("IN")) { Caption = "[ФЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = true });
                }
            }

            // All physical commands are added before all juridical ones, so the submenu is grouped
            // by person kind while keeping the order of serviceTypes within each group. With the
            // example above the submenu reads [ФЛ] A, [ЮЛ] A, [ЮЛ] B.
            foreach (var visibleservice in _serviceTypesVisiblePhysical)
            {
                AddGroupCommand.Commands.Add(visibleservice);
            }
            foreach (var visibleservice in _serviceTypesVisibleJuridical)
            {
                AddGroupCommand.Commands.Add(visibleservice);
            }
            // With an empty add submenu the clone, edit and delete commands are left off the bar
            // altogether, not just disabled.
            if (AddGroupCommand.Commands.Count > 0)
            {
                bar.Commands.Add(CloneStatementCommand);
                bar.Commands.Add(EditCommand);
                bar.Commands.Add(DeleteCommand);
            }
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(ShowPersonCommand);
            bar.Commands.Add(PrintCommand);
            bar.Commands.Add(RefreshCommand);
            bar.Commands.Add(ConvertOrShowCommand);
            bar.Commands.Add(AttachOperationCommand);
            // Charge commands appear only when the current region has an entry in
            // AllowUseSMEV.ListAllowPortal whose IsUsedPayment is Yes. ContainsKey is checked
            // first, so a region with no entry simply gets no charge commands instead of reaching
            // the indexer.
            if (AllowUseSMEV.ListAllowPortal.ContainsKey((int)Current.RegionCode) && AllowUseSMEV.ListAllowPortal[(int)Current.RegionCode].IsUsedPayment == AllowUseSMEV.IsUsedPayment.Yes)
            {
                bar.Commands.Add(CreateChargeCommand);
                bar.Commands.Add(ShowChargeCommand);
                bar.Commands.Add(LoadPaymentsByChargeCommand);
            }
            bar.Commands.Add(ChangeStatusCommand);
            bar.Commands.Add(StatusHistoryCommand);
            bar.Commands.Add(InspectorateChangeCommand);
            var colorsGroup = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            bar.Commands.Add(colorsGroup);

            // For Current.IsMain, commands that create or alter statements or operations stay on
            // the bar but disabled. Status change, redirect, history and the charge commands keep
            // their rights-based state.
            if (Current.IsMain)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }

            OnToolbarCreated();
        }

        /// <summary>
        /// Built anew on each get, unlike the cached commands below, so every toolbar rebuild adds
        /// a fresh instance.
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.None, ShowCharge, UserHasRights("IN")) { Caption = "Просмотреть начисления", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png") };
            }
        }

        /// <summary>
        /// Toolbar entry point; without a selection it does nothing and shows no message.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Looks up GIS GMP charges by the statement's PguId. No charges gives a warning; region 35
        /// hands the row to CreateGISGMPCharges35 with false and returns; otherwise exactly one
        /// charge opens in the charge form in edit mode, identified only by its Id, and more than
        /// one yields a message pointing to the charge register.
        /// </summary>
        public void ShowCharge(EPGUIssueBlankToManufacturerView SelectedItem)
        {
            List<GISGMPChargeView> gisgmpCharges = GetDAO<GISGMPChargeViewDAO>().GetByPguId((string)SelectedItem.PguId);

            if (gisgmpCharges.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Region 35 is tested only after the empty-list guard, so that path still needs at
            // least one charge to exist for this PguId.
            if (Current.RegionCode == 35)
            {
                new CreateGISGMPCharges35().Execute(SelectedItem, false);
                return;
            }

            if (gisgmpCharges.Count == 1)
            {
                _openGISGMPChargeFormDelegate().Execute(ExecuteType.Edit, new GISGMPChargeView() { Id = gisgmpCharges.First().Id });
            }

            if (gisgmpCharges.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Opens the edit form in add mode with the selected row as an extra argument, then reloads
        /// the current date range with the dates held by the view.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.Add, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate);
            }
        }

        /// <summary>
        /// Cached after first access, so the IsEnabled = false set by CreateToolBar for
        /// Current.IsMain stays on the same instance across rebuilds.
        /// </summary>
        private IS.GTNExpert.UI.Common.ViewModels.MyParentCommand _cloneStatementCommand;
        private IS.GTNExpert.UI.Common.ViewModels.MyParentCommand CloneStatementCommand
        {
            get
            {
                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new IS.GTNExpert.UI.Common.ViewModels.MyParentCommand(MyParentCommandType.None, CloneStatement, UserHasRights("IN")) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"), Caption = "Дублировать заявление" };
                }

                return _cloneStatementCommand;
            }
        }

        /// <summary>
        /// Enabled for every user regardless of rights, and rebuilt on each access.
        /// </summary>
        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.None, ShowPerson, true) { Caption = "Показать данные о владельце", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png") };
            }
        }

        /// <summary>
        /// A null HasOperation counts as no operation; the person id found by the operation lookup
        /// is assumed to exist.
        /// </summary>
        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                {
                    // Two lookups: the operation DAO maps the PguId to a person id, then
                    // PersonViewDAO loads that person's view for the callback.
                    var personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId.Value), Core.Data.Consts.PersonOperationPage.EPGUStatement);
                }
            }
        }

        /// <summary>
        /// Takes a service type id and person kind, matching the ServiceTypeId and IsPhysical
        /// carried by the add submenu commands, opens the edit form in add mode with them, and
        /// reloads the date range afterwards.
        /// </summary>
        public void AddStatement(long id, bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.Add, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate);
        }

        /// <summary>
        /// Only rows entered by hand (NotFromPortal true) reach the base edit; false and null both
        /// count as portal data and get the refusal message.
        /// </summary>
        protected override void Edit()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.NotFromPortal == true)
                {
                    base.Edit();
                }
                else
                {
                    _view.ShowMessage("Запрещено редактировать принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Two guards in order: the row must be hand-entered, and no operation may reference its
        /// PguId. Only then is it deleted and committed through Client and the range reloaded; each
        /// refusal has its own message.
        /// </summary>
        protected override void Delete()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.NotFromPortal == true)
                {
                    if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
                    {
                        Client.DeleteAndCommit(SelectedItem);
                        Refresh(_view.beginDate, _view.endDate);
                    }
                    else
                    {
                        _view.ShowMessage("Запрещено удалять заявление, по которому есть созданная операция", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    _view.ShowMessage("Запрещено удалять принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Cached like the clone command and requires the IN right.
        /// </summary>
        private IS.GTNExpert.UI.Common.ViewModels.MyCommand _changeStatusCommand;
        private IS.GTNExpert.UI.Common.ViewModels.MyCommand ChangeStatusCommand
        {
            get
            {
                if (_changeStatusCommand == null)
                {
                    _changeStatusCommand = new IS.GTNExpert.UI.Common.ViewModels.MyCommand(ChangeStatus, UserHasRights("IN"));
                    _changeStatusCommand.LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png");
                    _changeStatusCommand.SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png");
                    _changeStatusCommand.Caption = "Изменить статус";
                }

                return _changeStatusCommand;
            }
        }

        /// <summary>
        /// The row ChangeStatus and InspectorateChange act on. A caller that sets
        /// IsFromStatementDataViewModel must set FakeSelectedItem first, because both methods then
        /// skip copying SelectedItem into it and use whatever is already here.
        /// </summary>
        public EPGUIssueBlankToManufacturerView FakeSelectedItem;
        public bool IsFromStatementDataViewModel;

        /// <summary>
        /// Checks run in this order: a main inspection may not touch hand-entered rows; a failure
        /// or end status asks for confirmation; status code 100 and order number 10 block the
        /// change, the latter offering to print the refusal; region 24 blocks hand-entered rows
        /// that already carry a nonzero status; otherwise the status edit form opens. Convert also
        /// calls this after creating an operation.
        /// </summary>
        public void ChangeStatus()
        {
            if (!IsFromStatementDataViewModel)
            {
                if (SelectedItem != null)
                {
                    FakeSelectedItem = SelectedItem;
                }
                else
                {
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }
            
            // When IsFromStatementDataViewModel is set and FakeSelectedItem is null, this and the
            // block below are both skipped, so the method ends silently.
            if (Current.IsMain && FakeSelectedItem != null && FakeSelectedItem.NotFromPortal == true)
            {
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            if (FakeSelectedItem != null)
            {
                // Failure is checked first and the end-status question is asked only when the row
                // is not in failure, so at most one confirmation appears. No stops the method; Yes
                // falls through to the checks below, which can still refuse.
                if (statementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе отказа. Вы действительно хотите сменить статус?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return;
                    }
                }
                else if (statementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return;
                    }
                }

                // Status code 100 is refused with the cancellation message even if the user
                // confirmed a change above.
                if (FakeSelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // Order number 10 is refused with the refusal message; choosing OK prints the
                // refusal document instead of changing anything.
                if (FakeSelectedItem.OrderNumber == 10)
                {
                    if (_view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя. Хотите распечатать отказ?", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                    {

                        // The status record for this PguId may be missing. statementStatusType
                        // stays null when there is no record or its StatusCode has no value, and
                        // both are passed to the print routine as they are.
                        var status = GetDAO<EPGUStatementStatusDAO>().GetByPguId(FakeSelectedItem.PguId);
                        EPGUStatementStatusType statementStatusType = null;
                        if (status != null && status.StatusCode.HasValue)
                        {
                            statementStatusType = GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode(status.StatusCode.Value);
                        }
                        EPGUBlankWordManager.PrintIssueBlankToManufacturerRefuse(status, statementStatusType, Current.Inspector);
                    }
                }
                else
                {
                    // Region 24 only: a hand-entered row whose StatusCode is set and nonzero
                    // cannot be changed again; null or 0 counts as having no status yet.
                    if (Current.RegionCode == 24)
                    {
                        if ((FakeSelectedItem.NotFromPortal == true) && (FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0))
                        {
                            _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }
                    }
                    // Passes the row's identifying and status fields plus its runtime type to the
                    // status form; the callback reloads the date range.
                    _view.EPGUStatementStatusEditForm.Execute(ExecuteType.Add, null, (item) => { Refresh(_view.beginDate, _view.endDate); }, FakeSelectedItem.PguId, FakeSelectedItem.StatusCode, FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal, FakeSelectedItem.RequestId, FakeSelectedItem.ServiceType_Id, FakeSelectedItem.OrderNumber, FakeSelectedItem.Id, FakeSelectedItem.GetType(), FakeSelectedItem.StatusNote, FakeSelectedItem.SlotDateTime);
                }
            }
        }

        /// <summary>
        /// Requires the UP right, while most commands here require IN.
        /// </summary>
        private IS.GTNExpert.UI.Common.ViewModels.MyCommand _inspectorateChangeCommand;
        private IS.GTNExpert.UI.Common.ViewModels.MyCommand InspectorateChangeCommand
        {
            get
            {
                if (_inspectorateChangeCommand == null)
                {
                    _inspectorateChangeCommand = new IS.GTNExpert.UI.Common.ViewModels.MyCommand(InspectorateChange, UserHasRights("UP"));
                    _inspectorateChangeCommand.LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png");
                    _inspectorateChangeCommand.SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png");
                    _inspectorateChangeCommand.Caption = "Перенаправить в другую инспекцию";
                }

                return _inspectorateChangeCommand;
            }
        }

        /// <summary>
        /// Redirects a portal statement to another inspectorate. Guards in order: NotFromPortal
        /// must be exactly false, Charges must be empty, the row must have no SlotDateTime, the
        /// schedule must hold no slot for the PguId, and no operation may be linked. After
        /// confirmation the user picks an inspectorate; only a code above 0 is saved.
        /// </summary>
        public void InspectorateChange()
        {
            if (!IsFromStatementDataViewModel)
            {
                if (SelectedItem != null)
                {
                    FakeSelectedItem = SelectedItem;
                }
                else
                {
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }
            
            if (FakeSelectedItem != null)
            {
                // Using != false treats null as hand-entered, so rows whose origin is unknown
                // cannot be redirected.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Charges is text; any non-empty value blocks redirection.
                if (!string.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (FakeSelectedItem.SlotDateTime != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // The schedule table is consulted as well as the row's SlotDateTime, and a slot in
                // either place blocks redirection with the same message.
                if (GetDAO<EPGUSlotsScheduleDAO>().GetSlotByPguId(FakeSelectedItem.PguId) != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (FakeSelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("По данному заявлению была создана операция. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // For a non-main inspection the confirmation also warns that the statement will
                // stop appearing in this inspection's register.
                string add = "";
                if (!Current.IsMain)
                {
                    add = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }

                if (MdiManager.ShowMessage(string.Format("Вы действительно хотите перенаправить заявление?" + add), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // inspCode stays -1 unless the dialog invokes GetInspectorateMethod, which
                    // copies its Inspectorate value; -1 or any value of 0 or less skips the update
                    // and the reload.
                    var inspCode = -1;
                    SelectInspectorateWinForm form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod = () =>
                            {
                                inspCode = form2.Inspectorate;
                            };
                    form2.ShowDialog();
                    if (inspCode > 0)
                    {
                        // The new inspectorate is written and saved first; notifications are then
                        // added, in the same UnitOfWork, for each inspector whose inspectorate
                        // code equals the chosen one. The notification text carries CustomPguId,
                        // not PguId.
                        using (UnitOfWork context = new UnitOfWork(false))
                        {
                            new EPGUIssueBlankToManufacturerDAO(context).GetById(FakeSelectedItem.Id).Inspectorate = inspCode;
                            context.SaveChanges();
                            foreach (var item in new InspectorDAO(context).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList())
                            {
                                new NotificationDAO(context).AddNotification(null, "Вам было переадресовано заявление №" + FakeSelectedItem.CustomPguId, NotificationTypeConst.NotificationInformation, NotificationTypeForGroupingConst.EPGU, DateTime.Now, item.Id);
                            }
                        }
                        // Reloads only when an inspectorate was chosen, after the UnitOfWork has
                        // been disposed.
                        Refresh(_view.beginDate, _view.endDate);
                    }
                }
            }
            else
            {
                // Reached only when IsFromStatementDataViewModel is set and FakeSelectedItem is
                // null; without the flag a missing selection returns earlier with its own message.
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Enabled for every user regardless of rights.
        /// </summary>
        private IS.GTNExpert.UI.Common.ViewModels.MyCommand _statusHistoryCommand;
        private IS.GTNExpert.UI.Common.ViewModels.MyCommand StatusHistoryCommand
        {
            get
            {
                if (_statusHistoryCommand == null)
                {
                    _statusHistoryCommand = new IS.GTNExpert.UI.Common.ViewModels.MyCommand(StatusHistory, true);
                    _statusHistoryCommand.LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png");
                    _statusHistoryCommand.SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png");
                    _statusHistoryCommand.Caption = "Просмотр статусов";
                }

                return _statusHistoryCommand;
            }
        }

        /// <summary>
        /// Opens the status history for the selected PguId and reloads the date range when the form
        /// calls back.
        /// </summary>
        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.None, (item) => { Refresh(_view.beginDate, _view.endDate); }, SelectedItem.PguId);
            }
        }

        /// <summary>
        /// Single entry point for operations: shows the linked operation when HasOperation is true,
        /// and otherwise starts Convert, which is also where a null HasOperation goes.
        /// </summary>
        private MyParentCommand _convertOrShowCommand;
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                if (_convertOrShowCommand == null)
                {
                    _convertOrShowCommand = new MyParentCommand(MyParentCommandType.None, ConvertOrShow, UserHasRights("IN")) { Caption = "Создать/показать операцию", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png") };
                }

                return _convertOrShowCommand;
            }
        }

        private void ConvertOrShow()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                {
                    ShowOperation();
                }
                else
                {
                    Convert(SelectedItem);
                }
            }
        }

        /// <summary>
        /// Re-checks HasOperation, then opens the waybill form in edit mode on the record found by
        /// PguId.
        /// </summary>
        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                _openTradingOrganizationIssueWaybillEditWinFormDelegate().Execute(ExecuteType.Edit, GetDAO<TradingOrganizationIssueWaybillDAO>().GetByEPGUStatementId(SelectedItem.PguId));
            }
        }

        /// <summary>
        /// Creates an operation from a statement. It refuses when an operation already references
        /// the PguId, when the name or INN needed for the person kind is missing, when a
        /// hand-entered region 76 row is not at order number Four, or when the status code is 100.
        /// It then searches matching persons, lets the user pick or create one, optionally creates
        /// a payment document, opens the waybill form prefilled for that person, binds GIS GMP
        /// payments to the person, offers a status change and reloads the row.
        /// </summary>
        public void Convert(EPGUIssueBlankToManufacturerView SelectedItem)
        {
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                // Reset before the person dialog opens, so no earlier selection is left in this
                // shared Current state.
                Current.SelectedPersonInPersonDataForm = null;
                // Precondition: IsPhysical has a value, since it is read with .Value here and
                // again in the search below.
                if (SelectedItem.IsPhysical.Value)
                {
                    if (SelectedItem.PhysicalFirstname == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует имя физического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                    if (SelectedItem.PhysicalSurname == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует фимилия физического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                else
                {
                    if (SelectedItem.Inn == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует ИНН юридического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }

                // Hand-entered rows in region 76 must be at order number Four before an operation
                // is allowed; portal rows and other regions skip this check.
                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                {
                    if (SelectedItem.OrderNumber != (int)EPGUStatementNumber.Four)
                    {
                        _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача бланков паспортов самоходных машин\"", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }

                if (SelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                List<PersonView> person = new List<PersonView>();

                if (SelectedItem.IsPhysical.Value)
                {
                    // Physical search by first name, surname and birth date in the current
                    // inspectorate, with the INN added only when the person group is IP; if
                    // nothing is found, the same search runs across all inspectorates.
                    person = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null, Current.Inspectorate_Id);
                    if (person.Count == 0)
                    {
                        person = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null);
                    }

                    List<PersonView> personAlt = null;
                    // The identity-document search runs only when both type and number are
                    // present, and widens to all inspectorates only when both this search and the
                    // name search found nobody.
                    if (SelectedItem.PhysicalIdentityDocumentType != null && SelectedItem.PhysicalIdentityDocumentNumber != null)
                    {
                        personAlt = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument((int)SelectedItem.PhysicalIdentityDocumentType, SelectedItem.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                        if (personAlt.Count == 0 && person.Count == 0)
                        {
                            personAlt = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates((int)SelectedItem.PhysicalIdentityDocumentType, SelectedItem.PhysicalIdentityDocumentNumber);
                        }
                    }

                    // Merges document matches into the name matches, skipping ids already present,
                    // so each person appears once. Example: the name search gives ids [5, 8] and
                    // the document search [8, 12]; the list becomes [5, 8, 12].
                    if (personAlt != null)
                    {
                        foreach (var item in personAlt)
                        {
                            if (person.Count(x => x.Id == item.Id) == 0)
                            {
                                person.Add(item);
                            }
                        }
                    }
                }
                else
                {
                    // Juridical search by JuridicalInn, current inspectorate first, then all
                    // inspectorates if that finds nobody.
                    person = GetDAO<PersonViewDAO>().GetPersonByINN(SelectedItem.JuridicalInn, Current.Inspectorate_Id);
                    if (person.Count == 0)
                    {
                        person = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(SelectedItem.JuridicalInn);
                    }
                }

                // createdId stays 0 unless the dialog invokes GetPersonViewMethod; with 0
                // everything up to the status prompt is skipped.
                long createdId = 0;
                var form = new FoundPersonWinForm(person, SelectedItem.PguId, SelectedItem, false);
                form.GetPersonViewMethod = () =>
                {
                    createdId = form.PersonView.Id;
                };
                form.ShowDialog();

                if (createdId != 0)
                {
                    // When the guard control check for this person returns true, the whole
                    // conversion stops, including the status prompt and the reload.
                    if (CheckGuardControlByPerson(createdId))
                        return;

                    // A payment document is considered only when type, sum and date are all
                    // present.
                    if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                    {
                        if (SelectedItem.PaymentDate != null)
                        {
                            var personView = GetDAO<PersonViewDAO>().GetById(createdId);
                            decimal num = 0;
                            var paymentNumberDAO = GetDAO<PaymentDocumentViewDAO>();
                            // Dots become commas before parsing with the current culture, so
                            // "150.50" is parsed as "150,50". An unparsable or negative sum leaves
                            // num at 0, and that 0 is what the duplicate lookup and the message
                            // use.
                            var numStr = SelectedItem.PaymentSum.Replace(".", ",");
                            decimal tempNum = -1;
                            if (decimal.TryParse(numStr, out tempNum) && tempNum >= 0)
                            {
                                num = tempNum;
                            }
                            // Looks for an existing payment of this person with the same number
                            // and amount; the person must have a Number, as it is read with
                            // .Value.
                            var thereIsEqualPayment = paymentNumberDAO.GetEquelsPaymentByPersonNumber(personView.Number.Value, SelectedItem.PaymentNumber, num).Count > 0;
                            var flag = true;
                            // Without a duplicate no question is asked and the document is
                            // created; with one, No skips only the payment document, never the
                            // operation.
                            if (thereIsEqualPayment && _view.ShowMessage($"Найден платежный документ с номером {SelectedItem.PaymentNumber} и суммой {num} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.No)
                            {
                                flag = false;
                            }
                            // The payment form receives the raw PaymentSum string, not the parsed
                            // num.
                            if (flag)
                            {
                                (new PaymentDocumentEditWinForm()).Execute(ExecuteType.Add, null, null, new AllPersonView()
                                {
                                    Id = personView.Id,
                                    FullName = personView.Name,
                                    Address = personView.Address,
                                    Number = personView.Number.Value
                                }, TypePaymentDocument.Incurring, SelectedItem.PaymentType, SelectedItem.PaymentSum, SelectedItem.PaymentDate, SelectedItem.PaymentNumber);
                            }
                        }
                    }

                    // fio describes who acts on the statement: the empowered representative's name
                    // and document, replaced entirely by the physical person's name and document
                    // when a surname is present, since that assignment comes second. The issue
                    // date is appended in dd.MM.yyyy form followed by a semicolon; null issuer or
                    // date parts are left out.
                    string fio = null;

                    if (!string.IsNullOrEmpty(SelectedItem.EmpoweredFullName))
                    {
                        fio = SelectedItem.EmpoweredFullName + ", " + SelectedItem.EmpoweredIdentityDocumentTypeName + " " + SelectedItem.EmpoweredIdentityDocumentNumber + (SelectedItem.EmpoweredIdentityDocumentIssued != null ? " выдан" + SelectedItem.EmpoweredIdentityDocumentIssued : "") + (SelectedItem.EmpoweredIdentityDocumentIssueDate != null ? string.Format(" {0:dd.MM.yyyy};", SelectedItem.EmpoweredIdentityDocumentIssueDate) : "");
                    }
                    if (!string.IsNullOrEmpty(SelectedItem.PhysicalSurname))
                    {
                        fio = SelectedItem.PhysicalSurname + " " + SelectedItem.PhysicalFirstname + " " + SelectedItem.PhysicalMiddlename + ", " + SelectedItem.PhysicalIdentityDocumentTypeName + " " + SelectedItem.PhysicalIdentityDocumentNumber + (SelectedItem.PhysicalIdentityDocumentIssued != null ? " выдан" + SelectedItem.PhysicalIdentityDocumentIssued : "") + (SelectedItem.PhysicalIdentityDocumentIssueDate != null ? string.Format(" {0:dd.MM.yyyy};", SelectedItem.PhysicalIdentityDocumentIssueDate) : "");
                    }
                    // Opens the waybill form in AddFromEPGU mode for the chosen person. Its
                    // callback sets the completion status only when the saved item has a nonzero
                    // Id and the row is hand-entered in region 76.
                    _openTradingOrganizationIssueWaybillEditWinFormDelegate().Execute(ExecuteType.AddFromEPGU, null, (item) => { if (item.Id != 0) { if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76) { SetStatusComplete(); } } }, PlatformOperationTypeConsts.GavePSMEACBlankToTraindingOrganization, GetDAO<PersonViewDAO>().GetById(createdId), SelectedItem.PguId, fio);

                    // Binds GIS GMP payments stored for this PguId to the chosen person.
                    GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);
                }

                // Offered even when no person was chosen. ChangeStatus then works on SelectedItem,
                // or on FakeSelectedItem when IsFromStatementDataViewModel is set, not on this
                // method's parameter.
                if (statementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode) && _view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ChangeStatus();
                }

                RefreshCollectionById(SelectedItem);
            }
            else
            {
                _view.ShowMessage("По данному заявлению уже выполнена операция.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Adds a status record for SelectedItem, not for the row Convert was given: it finds the
        /// service type by ServiceCode and region, takes the status type
        /// GetOneByServiceTypeAfterNumber returns for order number Four, and saves a new status
        /// with the current inspector and time in one UnitOfWork. Both lookups must succeed, as
        /// their results are dereferenced directly.
        /// </summary>
        public void SetStatusComplete()
        {
            using (UnitOfWork ep = new UnitOfWork(false))
            {
                var serTypestatsDAO = new EPGUServiceTypeDAO(ep);
                var sertype = serTypestatsDAO.GetByServiceCode(SelectedItem.ServiceCode, (int)Current.RegionCode);

                var stsDAO = new EPGUStatementStatusTypeDAO(ep);

                var st = stsDAO.GetOneByServiceTypeAfterNumber(sertype.Id, (int)EPGUStatementNumber.Four);

                EPGUStatementStatus newStatus = new EPGUStatementStatus();
                newStatus.Inspector = Current.Inspector_Id;
                newStatus.Object_Id = SelectedItem.PguId;
                newStatus.StatusChangeDate = DateTime.Now;
                // StatusCode stores the status type's Id.
                newStatus.StatusCode = st.Id;

                var statusDAO = new EPGUStatementStatusDAO(ep);
                statusDAO.Add(newStatus);
                ep.SaveChanges();
            }
        }

        /// <summary>
        /// Cached so the disable applied by CreateToolBar for Current.IsMain stays on this
        /// instance.
        /// </summary>
        private MyParentCommand _attachOperationCommand;
        private MyParentCommand AttachOperationCommand
        {
            get
            {
                if (_attachOperationCommand == null)
                {
                    _attachOperationCommand = new MyParentCommand(MyParentCommandType.None, AttachOperation, UserHasRights("IN")) { Caption = "Связать с операцией", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png") };
                }

                return _attachOperationCommand;
            }
        }

        /// <summary>
        /// Created anew on each access, like the other charge commands.
        /// </summary>
        private MyParentCommand CreateChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.None, CreateCharge, UserHasRights("IN")) { Caption = "Создать начисление", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png") };
            }
        }

        /// <summary>
        /// Links an existing operation to the statement. The row must pass CheckCompleteStatus and
        /// have no operation yet; the operation register then opens in select mode.
        /// </summary>
        private void AttachOperation()
        {
            if (SelectedItem != null)
            {
                if (!statementBLL.CheckCompleteStatus(SelectedItem.StatusCode, (string)SelectedItem.StatusName, Current.RegionCode))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (SelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // The callback reads SelectedItem when it runs, so it writes the PguId of whatever
                // row is selected at that moment onto the chosen operation, then reloads that row.
                _openRegisterOperationDataWinFormDelegate().Execute(DataFormExecuteType.Select, (item) =>
                    {
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        RefreshCollectionById(SelectedItem);
                    });
            }
        }

        private void CreateCharge()
        {
            if (SelectedItem != null)
            {
                CreateCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Region 35 allows a charge only from status code 7 and hands the row to
        /// CreateGISGMPCharges35 with true, returning without a reload. Other regions go through
        /// EPGUGISGMPHelper, whose non-null result is shown as a warning, and the row is reloaded
        /// whether or not a message came back.
        /// </summary>
        public void CreateCharge(EPGUIssueBlankToManufacturerView SelectedItem)
        {
            if (Current.RegionCode == 35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                new CreateGISGMPCharges35().Execute(SelectedItem, true);
                return;
            }

            string result = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem, SelectedItem.StatusCode, SelectedItem.StatusName, _openGISGMPChargeFormDelegate());
            if (result != null)
            {
                _view.ShowMessage(result, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            RefreshCollectionById(SelectedItem);
        }

        /// <summary>
        /// Reloads DataCollection for the given range only when this instance was created with
        /// isNotFromRegister; otherwise the collection is left as it is. The range objects go
        /// straight to Client.Get.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo)
        {
            if (_isNotFromRegister)
            {
                CollectionHelper.Refresh(this.DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo));
            }
        }

        /// <summary>
        /// Ignores the item and reloads the whole current date range.
        /// </summary>
        protected override void RefreshCollection(EPGUIssueBlankToManufacturerView item)
        {
            Refresh(_view.beginDate, _view.endDate);
        }

        /// <summary>
        /// Built fresh on each access, always with a caption.
        /// </summary>
        protected MyCommand PrintCommand
        {
            get
            {
                return CreatePrintCommand(Print, true);
            }
        }

        /// <summary>
        /// withCaption decides only whether PrintCaption is set; both branches create an
        /// always-enabled command with the printer glyphs.
        /// </summary>
        protected override MyCommand CreatePrintCommand(System.Action action, bool withCaption)
        {
            return withCaption ? new MyCommand(action, true) { Caption = PrintCaption, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png") } : new MyCommand(action, true) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png") };
        }

        /// <summary>
        /// Opens a report form of a fixed report type; the selected row is not used.
        /// </summary>
        protected void Print()
        {
            new EPGUReportWinForm(Core.Data.Consts.ReportType.GetActRequestIssueOptionalElements).Execute();
        }
        
        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.None, LoadGISGMPPaymentByCharge, UserHasRights("IN")) { Caption = "Загрузить платежи по начислению", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png") };
            }
        }

        /// <summary>
        /// Requests payments for every charge of the selected statement, one charge at a time. A
        /// failure on one charge is added to the summary and the loop goes on to the next, and a
        /// single message lists the outcome for all charges at the end.
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            string resultsMessage = string.Empty;
            if (SelectedItem != null)
            {
                var paymentBLL = new IS.GTNExpert.BLL.GISGMP.GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
                List<GISGMPChargeView> gisgmpCharges = GetDAO<GISGMPChargeViewDAO>().GetByPguId((string)SelectedItem.PguId);
                // The end-status flag is computed once and passed to the load of every charge.
                var endStatus = new EPGUStatementViewBLL(Current.UserRights, _context).CheckEndStatus(SelectedItem, Current.RegionCode);

                if (gisgmpCharges.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                IS.GTNExpert.UI.Common.MdiManager.SetWaitCursor();
                foreach (var charge in gisgmpCharges)
                {
                    try
                    {
                        List<GISGMPQuittance> quittances;
                        List<GISGMPPayment> payments;
                        int newPayments;

                        paymentBLL.LoadGISGMPPaymentByCharge(null, null, charge.BillSupplierBillID, endStatus, out quittances, out payments, out newPayments, true, false);
                        // When region option 70 holds "1", or option 221 passes
                        // CheckVersionGisGmpFromVersionSmev, the outcome is reported as a request
                        // awaiting a reply and the payments list is not inspected. Both options
                        // are read again on each iteration.
                        if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" || IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData))
                        {
                            resultsMessage += $"Запрос платежей по начислению {charge.BillSupplierBillID} завершен. Ожидайте получение ответа.{Environment.NewLine}";
                        }
                        else if (payments == null || payments.Count == 0)
                        {
                            resultsMessage += $"Платежи по начислению {charge.BillSupplierBillID} отсутствуют.{Environment.NewLine}";
                        }
                        else
                            resultsMessage += $@"Загружено {(payments == null ? 0 : payments.Count)} платежей и {(quittances == null ? 0 : quittances.Count)} квитанций по начислению №{charge.BillSupplierBillID}. Создано новых платежей эксперта: {newPayments}{Environment.NewLine}";
                    }
                    catch (System.Exception ex)
                    {
                        // The exception message is appended to the summary and the next charge is
                        // tried.
                        resultsMessage += $@"Ошибка при загрузке платежей и квитирований по начислению {charge.BillSupplierBillID}: {ex.Message}.{Environment.NewLine}";
                    }
                    finally
                    {
                        IS.GTNExpert.UI.Common.MdiManager.SetDefaultCursor();
                    }
                }
                // Reloads the row before the summary message is shown.
                RefreshCollectionById(SelectedItem);
                IS.GTNExpert.UI.Common.MdiManager.SetDefaultCursor();

                if (!string.IsNullOrWhiteSpace(resultsMessage))
                {
                    _view.ShowMessage(resultsMessage, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                return;
            }

            // Reached only when nothing is selected.
            _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }
    }
}
