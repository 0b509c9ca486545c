/*
 * Backs the register grid of certificate-issue statements, whether they came from the portal or
 * were entered by hand, and runs each ribbon command against the selected row. The constructor
 * stores three form-opening delegates and reads a region option. It then builds the toolbar and,
 * when the model owns its data, loads roughly the last month of statements. Later reloads go
 * through Refresh with the view's date range and missedDays. Commands decide what is allowed from
 * the row's flags (NotFromPortal, HasOperation, StatusCode, OrderNumber) and from the region code:
 * editing, deleting, changing status, redirecting, creating or attaching an operation, and
 * creating or loading GIS GMP charges and payments. ChangeStatus and InspectorateChange work on
 * FakeSelectedItem, which they copy from SelectedItem unless IsFromStatementDataViewModel says it
 * was already set.
 */
using IS.Core.Data;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.EPGUHelper;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Payment.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.GTNExpert.Core.Data.Consts;
using SMEVServiceLicense;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Members not declared here, such as SelectedItem, DataCollection, Client, _view, _context,
    /// properties and the Edit, Delete, Show and Refresh commands, come from the generic base type,
    /// which ties together the row view, stored entity, DAO and view interface.
    /// </summary>
    public class EPGUCertificateIssueStatementDataViewModel : AbstractDataViewModel<EPGUCertificateIssueStatementView, EPGUCertificateIssueStatement, EPGUCertificateIssueStatementViewDAO, IEPGUCertificateIssueStatementDataView>
    {
        /// <summary>
        /// True when this model loads its own rows. While it is false, Refresh skips every reload,
        /// so no command here ever refills the grid.
        /// </summary>
        private bool _isNotFromRegister { get; set; }

        /// <summary>
        /// Copy of the execute type that is also handed to the base constructor.
        /// </summary>
        private DataFormExecuteType _dataFormExecuteType { get; set; }

        #region Конструкторы

        /// <summary>
        /// Built at the end of the constructor from the user's rights and the shared context. It
        /// supplies the status checks used by ChangeStatus, Convert and AttachOperation.
        /// </summary>
        EPGUStatementViewBLL statementBLL;

        /// <summary>
        /// Each invocation returns a certificate form that is executed at once. Convert uses it in
        /// Create mode and ShowOperation in View mode.
        /// </summary>
        OpenCertificateFormDelegate _openCertificateFormDelegate;

        /// <summary>
        /// Yields the GIS GMP charge form. ShowCharge uses it to view a single charge, and
        /// CreateCharge passes it to the charge helper.
        /// </summary>
        OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;

        /// <summary>
        /// Yields the register form from which AttachOperation picks an existing operation.
        /// </summary>
        OpenRegisterCertificateDataWinFormDelegate _openRegisterCertificateDataWinFormDelegate;

        /// <summary>
        /// Row acted on by ChangeStatus and InspectorateChange. When IsFromStatementDataViewModel
        /// is false, both overwrite it from SelectedItem. When it is true, the caller must assign
        /// it first. A null value then makes ChangeStatus return silently, while InspectorateChange
        /// shows a message.
        /// </summary>
        public EPGUCertificateIssueStatementView FakeSelectedItem;

        /// <summary>
        /// When set, ChangeStatus and InspectorateChange skip copying SelectedItem and use
        /// FakeSelectedItem as already assigned.
        /// </summary>
        public bool IsFromStatementDataViewModel;

        /// <summary>
        /// isNotFromRegister decides whether this model loads and reloads its own rows. The three
        /// delegates are kept and invoked only when a command runs.
        /// </summary>
        public EPGUCertificateIssueStatementDataViewModel(DataFormExecuteType executeType, IEPGUCertificateIssueStatementDataView view, OpenCertificateFormDelegate del
                                                        , OpenGISGMPChargeFormDelegate gisdel, OpenRegisterCertificateDataWinFormDelegate regcerdel, bool isNotFromRegister)
            : base(executeType, view)
        {
            // Must exist before CreateToolBar runs, because that method adds this instance to the
            // bar and fills its Commands list.
            AddGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };

            _dataFormExecuteType = executeType;
            _openCertificateFormDelegate = del;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterCertificateDataWinFormDelegate = regcerdel;
            // Region option 257 equal to "1" turns UseOldBacklight on, and a missing option or
            // value reads as false. It is set before CreateToolBar because the colours group is
            // built from it.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257)?.ValueData?.Equals("1") ?? false;

            CreateToolBar();
            _isNotFromRegister = isNotFromRegister;
            if (isNotFromRegister)
            {
                // Initial range runs from midnight one month before today to 23:59:59 today, with
                // 59 passed as milliseconds. In January the start is the first of January instead,
                // so the range never reaches into the previous year. The trailing 0 sits where
                // Refresh passes the view's missedDays.
                CollectionHelper.Refresh(DataCollection, Client.Get(DateTime.Now.Month <= 1 ? new DateTime(DateTime.Now.Year, 01, 01, 0, 0, 0, 0) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1), new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59), 0));
            }

            // Created after the toolbar. Commands only touch statementBLL when executed, so the
            // order is harmless.
            statementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }

        #endregion

        #region AddCommand

        MyGroupCommand AddGroupCommand;

        #endregion

        #region ToolBar

        /// <summary>
        /// Clears and rebuilds the whole bar, so calling it again does not duplicate commands. The
        /// add group is emptied and refilled from the service types of group 4 for the current
        /// region.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();

            var barModel = new BarModel();
            Bars.Add(barModel);

            barModel.Commands.Add(AddGroupCommand);
            AddGroupCommand.Commands.Clear();
            List<EPGUServiceType> serviceList;
            // A short-lived unit of work is used only for the service lookup and is disposed
            // before any command is built.
            using (var unitOfWork = new UnitOfWork(false))
            {
                serviceList = new EPGUServiceTypeDAO(unitOfWork).GetByGroupAndRegion(4, Current.RegionCode);
            }

            List<MyCommand> commandListPhys = new List<MyCommand>();
            List<MyCommand> commandListJur = new List<MyCommand>();
            // A service flagged for both person kinds yields two commands with the same
            // ServiceTypeId: "[ФЛ]" with IsPhysical true and "[ЮЛ]" with IsPhysical false. A
            // service with neither flag yields none. Each command's enabled state follows the "IN"
            // right.
            foreach (var service in serviceList)
            {
                if (service.IsPhysical && service.IsJuridical)
                {
                    commandListPhys.Add(new MyEPGUCommand(MyParentCommandType.Add, UserHasRights("IN")) { Caption = "[ФЛ] " + service.ShortDescription, ServiceTypeId = service.Id, IsPhysical = true });
                    commandListJur.Add(new MyEPGUCommand(MyParentCommandType.Add, UserHasRights("IN")) { Caption = "[ЮЛ] " + service.ShortDescription, ServiceTypeId = service.Id, IsPhysical = false });
                }
                else if (!service.IsPhysical && service.IsJuridical)
                {
                    commandListJur.Add(new MyEPGUCommand(MyParentCommandType.Add, UserHasRights("IN")) { Caption = "[ЮЛ] " + service.ShortDescription, ServiceTypeId = service.Id, IsPhysical = false });
                }
                else if (service.IsPhysical && !service.IsJuridical)
                {
                    commandListPhys.Add(new MyEPGUCommand(MyParentCommandType.Add, UserHasRights("IN")) { Caption = "[ФЛ] " + service.ShortDescription, ServiceTypeId = service.Id, IsPhysical = true });
                }
            }

            // All physical-person commands are listed before all juridical ones, whatever order
            // the services arrived in. For example, services A (both kinds) and B (physical only)
            // give [ФЛ] A, [ФЛ] B, [ЮЛ] A.
            foreach (var item in commandListPhys)
            {
                AddGroupCommand.Commands.Add(item);
            }
            foreach (var item in commandListJur)
            {
                AddGroupCommand.Commands.Add(item);
            }
            
            // Clone, Edit and Delete appear only when at least one add command exists, so a region
            // with no services in this group gets no manual entry or editing buttons.
            if(AddGroupCommand.Commands.Count > 0)
            {
                barModel.Commands.Add(CloneStatementCommand);
                barModel.Commands.Add(EditCommand);
                barModel.Commands.Add(DeleteCommand);
            }            
            barModel.Commands.Add(ShowCommand);
            barModel.Commands.Add(ShowPersonCommand);
            barModel.Commands.Add(PrintCommand);
            barModel.Commands.Add(RefreshCommand);
            barModel.Commands.Add(ConvertOrShowCommand);
            barModel.Commands.Add(AttachOperationCommand);
            // Charge creation, charge viewing and payment loading appear only for a region listed
            // in the SMEV portal table with payment use set to Yes. A region missing from the
            // table gets none of the three.
            if (AllowUseSMEV.ListAllowPortal.ContainsKey(Current.RegionCode))
                if (AllowUseSMEV.ListAllowPortal[Current.RegionCode].IsUsedPayment == AllowUseSMEV.IsUsedPayment.Yes)
                {
                    barModel.Commands.Add(CreateChargeCommand);
                    barModel.Commands.Add(ShowChargeCommand);
                    barModel.Commands.Add(LoadPaymentsByChargeCommand);
                }
            barModel.Commands.Add(ChangeStatusCommand);
            barModel.Commands.Add(StatusHistoryCommand);
            barModel.Commands.Add(InspectorateChangeCommand);

            // The colour legend group depends on UseOldBacklight, which the constructor set before
            // calling this method.
            var colorsGroup = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            barModel.Commands.Add(colorsGroup);

            // The main inspection can browse but not add, edit, delete, clone, convert or attach.
            // ChangeStatus and InspectorateChange stay enabled and test IsMain themselves.
            if (Current.IsMain)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }

            // Regions 50, 56, Samara_63 and 47 lose add, edit, delete and clone but keep
            // conversion, attachment and status commands. Because CloneStatementCommand is cached,
            // its disabled state stays on the instance shown.
            if (Current.RegionCode == 50
                || Current.RegionCode == 56
                || Current.RegionCode == (byte)RegionCodes.Samara_63
                || Current.RegionCode == 47)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
            }
            OnToolbarCreated();
        }

        #endregion

        #region Показать начисления
        /// <summary>
        /// A fresh command is built on every get, unlike the cached commands below, so nothing set
        /// on one instance carries over to the next.
        /// </summary>
        MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, ShowCharge, UserHasRights("IN")) { Caption = "Просмотреть начисления", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"), SmallGlyph= BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png") };
            }
        }

        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }
        /// <summary>
        /// In region 50 the user is warned about possible duplicates with the same name, birth
        /// date, statement date, PguId and service, but the warning never blocks the base Show. The
        /// lookup reads PhysicalBirthDate.Value and StatementDate.Value, so both must be set on the
        /// row.
        /// </summary>
        protected override void Show()
        {
            if (Current.RegionCode == 50)
            {
                var stringError = new EPGUStatementViewDAO(_context).GetDuplicationStatementMessage(SelectedItem.FullName, SelectedItem.PhysicalBirthDate.Value, SelectedItem.StatementDate.Value, SelectedItem.PguId, SelectedItem.ServiceCode, Current.RegionCode);
                if (!string.IsNullOrWhiteSpace(stringError))
                {
                    _view.ShowMessage(stringError, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }

            base.Show();
        }

        /// <summary>
        /// The no-charges check comes first, so the region-specific branches below run only when at
        /// least one charge exists for the PguId.
        /// </summary>
        public void ShowCharge(EPGUCertificateIssueStatementView SelectedItem)
        {
            var listGISGMPCharge = this.GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
            if (listGISGMPCharge.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
                
            // Region 50's CertificateIssueNew statements and every Vologda35 statement go to their
            // own charge handlers and skip the count-based handling. Vologda35 passes false here
            // and true from CreateCharge.
            if (Current.RegionCode == 50 && SelectedItem.ServiceCode == "CertificateIssueNew")
            {
                new CreateGISGMPCharges50().Execute(SelectedItem.PguId, SelectedItem.Id);
                return;
            }

            if (Current.RegionCode == (byte)RegionCodes.Vologda35)
            {
                new CreateGISGMPCharges35().Execute(SelectedItem, false);
                return;
            }

            // Exactly one charge opens in the charge form by its Id. Two or more only produce a
            // hint pointing to the GIS GMP charge register.
            if (listGISGMPCharge.Count == 1)
            {
                _openGISGMPChargeFormDelegate.Invoke().Execute(ExecuteType.View, new GISGMPChargeView { Id = listGISGMPCharge.First().Id });
            }

            if (listGISGMPCharge.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

        }
        #endregion

        #region Clone Statement
        /// <summary>
        /// Opens the edit form in Create mode with the selected row as its extra argument, then
        /// reloads the grid for the view's current range.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.Create, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate, _view.missedDays);
            }
        }

        /// <summary>
        /// Chooses which colouring scheme EpguTableHelper uses for the colours group.
        /// </summary>
        public bool UseOldBacklight { get; set; }

        /// <summary>
        /// Backing field that caches the clone command, so the IsEnabled value set in CreateToolBar
        /// stays on the instance returned by later gets.
        /// </summary>
        MyParentCommand _cloneStatementCommand;

        MyParentCommand CloneStatementCommand
        {
            get
            {
                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new MyParentCommand(
                        MyParentCommandType.Add,
                        CloneStatement, 
                        UserHasRights("IN"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                         Caption = "Дублировать заявление"
                    };
                }

                return _cloneStatementCommand;
            }
        }

        /// <summary>
        /// Always enabled and rebuilt on each get, so owner data can be viewed whatever the user's
        /// rights.
        /// </summary>
        MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, ShowPerson, true) { Caption = "Показать данные о владельце", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png") };
            }
        }

        /// <summary>
        /// Only acts on rows that already have an operation; a null HasOperation counts as none.
        /// personId.Value throws if the value is missing.
        /// </summary>
        void ShowPerson()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                {
                    // The owner is found through the operation linked by PguId, not from the
                    // statement's own person fields. It is shown on the PERSONOPERATIONORDER page.
                    var personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId.Value), Core.Data.Consts.PersonOperationPage.PERSONOPERATIONORDER);
                }
            }
        }

        /// <summary>
        /// Passes id and IsPhysical as extra arguments to the edit form in Create mode, then
        /// reloads the grid for the view's current range.
        /// </summary>
        public void AddStatement(long id, bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.Create, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        #endregion

        #region Edit Statement

        /// <summary>
        /// Only rows with NotFromPortal equal to true reach the base edit. False or null counts as
        /// portal data and is refused.
        /// </summary>
        protected override void Edit()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.NotFromPortal == true)
                    base.Edit();
                else
                {
                    _view.ShowMessage("Запрещено редактировать принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }

        }

        #endregion

        #region Delete Statement

        /// <summary>
        /// Deletion requires a manually entered row that no operation references by PguId. The
        /// delete is committed at once and the grid is reloaded.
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
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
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

        #endregion

        #region ChangeStatus
        /// <summary>
        /// Created on first use through ?? and reused afterwards.
        /// </summary>
        MyCommand _changeStatusCommand;
        MyCommand ChangeStatusCommand
        {
            get
            {
                return _changeStatusCommand ?? (_changeStatusCommand = new MyCommand(ChangeStatus, UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                    Caption = "Изменить статус"
                });
            }
        }

        public void ChangeStatus()
        {
            // Unless a caller has already set FakeSelectedItem, the current selection is copied
            // into it, and with no selection the method stops with a message.
            if (!IsFromStatementDataViewModel)
            {
                if (SelectedItem != null)
                    FakeSelectedItem = SelectedItem;
                else
                {
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            // The main inspection may change statuses only on portal statements. A NotFromPortal
            // value of true is refused.
            if (Current.IsMain && FakeSelectedItem != null)
            {
                if (FakeSelectedItem.NotFromPortal == true)
                {
                    _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }
            if (FakeSelectedItem != null)
            {
                // A refusal status asks for confirmation. Otherwise, region 50 at status 793 is
                // sent to charge creation, and an end-of-processing status asks for confirmation.
                // Answering No at either prompt cancels.
                if (statementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе отказа. Вы действительно хотите сменить статус?"), "Внимание!",
                                               MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }
                else
                {

                    // 793 is the same status CreateCharge requires for region 50
                    // CertificateIssueNew statements, so the user is sent there instead of to the
                    // status form.
                    if (Current.RegionCode == 50 && FakeSelectedItem.StatusCode == 793)
                    {
                        _view.ShowMessage("Для перевода заявления в следующий статус выберите функцию 'Создать начисление'.", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }

                    if (statementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode, false))
                    {
                        if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?"), "Внимание!",
                                                   MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                            return;
                    }
                }

                // These hard stops run after the confirmation prompts, so a row at status 100 or
                // order number 10 is refused even after the user said Yes above.
                if (FakeSelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage(@"Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                else if (FakeSelectedItem.OrderNumber == 10)
                {
                    // Order number 10 blocks the change. OK prints the refusal from the status
                    // record fetched by PguId, passing a null status type when no record or status
                    // code is found. Cancel simply leaves.
                    if (_view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя. Хотите распечатать отказ?", 
                        MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                    {
                        var status = GetDAO<EPGUStatementStatusDAO>().GetByPguId(FakeSelectedItem.PguId);
                        EPGUStatementStatusType statusType = null;
                        if (status != null)
                            if (status.StatusCode != null)
                                statusType = GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode((long)status.StatusCode);
                        EPGUBlankWordManager.PrintCertificateRefuse(status, statusType, Current.Inspector);
                        return;
                    }
                }
                else
                {
                    // In VladimirReg_24 a manual statement can receive a status only once. Any
                    // StatusCode other than null or 0 blocks a second change.
                    if (Current.RegionCode == (byte)RegionCodes.VladimirReg_24)
                    {
                        if (FakeSelectedItem.NotFromPortal == true)
                            if (FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0)
                            {
                                _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                return;
                            }
                    }

                    // The status form receives all it needs from the row, including its runtime
                    // type. Its callback reloads the grid after the form saves.
                    _view.EPGUStatementStatusEditForm.Execute(ExecuteType.Create, null,
                        (item) =>
                            {
                                Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                            }, FakeSelectedItem.PguId, FakeSelectedItem.StatusCode, FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal,
                             FakeSelectedItem.RequestId, FakeSelectedItem.ServiceType_Id, FakeSelectedItem.OrderNumber,
                             FakeSelectedItem.Id, FakeSelectedItem.GetType(), FakeSelectedItem.StatusNote, FakeSelectedItem.SlotDateTime,
                             FakeSelectedItem.CustomClaimNumber, FakeSelectedItem.Inspectorate, FakeSelectedItem.TypePGU);
                }
            }
        }
        #endregion

        #region Перенаправление по другой ИФНС

        /// <summary>
        /// Cached like the status command, but enabled by the "UP" right instead of "IN".
        /// </summary>
        MyCommand _inspectorateChangeCommand;
        MyCommand InspectorateChangeCommand
        {
            get
            {
                return _inspectorateChangeCommand ?? (_inspectorateChangeCommand = new MyCommand(InspectorateChange, UserHasRights("UP"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                    Caption = "Перенаправить в другую инспекцию"
                });
            }
        }

        public void InspectorateChange()
        {
            if (!IsFromStatementDataViewModel)
            {
                if (SelectedItem != null)
                    FakeSelectedItem = SelectedItem;
                else
                {
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            if (FakeSelectedItem != null)
            {
                // A null NotFromPortal is treated as manual here, so only rows explicitly marked
                // false can be redirected.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Any non-empty Charges text on the row blocks redirection.
                if (!string.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // The booking is checked twice: first on the row's SlotDateTime, then in the slot
                // schedule by PguId. A slot missing from the row still blocks.
                if (FakeSelectedItem.SlotDateTime != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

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

                // Outside the main inspection the prompt adds that the statement will leave this
                // inspection's register.
                var suffix = "";
                if (!Current.IsMain)
                {
                    suffix = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }

                if (MdiManager.ShowMessage(string.Format("Вы действительно хотите перенаправить заявление?" + suffix), "Внимание!",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // Stays -1 unless the dialog invokes its callback. Only a positive code
                    // proceeds, so closing the dialog without a choice changes nothing.
                    int inspectorationCode = -1;

                    SelectInspectorateWinForm form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod = new SelectInspectorateWinForm.GetInspectorate(() =>
                    {
                        inspectorationCode = form2.Inspectorate;
                    });
                    form2.ShowDialog();
                    if (inspectorationCode > 0)
                    {
                        using (var unitOfWork = new UnitOfWork(false))
                        {
                            // The entity is reloaded by Id in a fresh unit of work, and its new
                            // inspectorate is saved before notifications are added.
                            var statement = (new EPGUCertificateIssueStatementDAO(unitOfWork)).GetById(FakeSelectedItem.Id);
                            statement.Inspectorate = inspectorationCode;
                            unitOfWork.SaveChanges();

                            // Every inspector whose inspectorate code equals the chosen code gets
                            // an EPGU information notification quoting CustomPguId.
                            foreach ( var insp in (new InspectorDAO(unitOfWork)).GetAll().Where(x => x.Inspectorate.Code == inspectorationCode).ToList() )
                            {
                                (new NotificationDAO(unitOfWork)).AddNotification(null,
                                            "Вам было переадресовано заявление №" + FakeSelectedItem.CustomPguId,
                                            NotificationTypeConst.NotificationInformation, NotificationTypeForGroupingConst.EPGU, DateTime.Now, insp.Id);
                            }
                        }

                        // Reloads the grid. Outside the main inspection the redirected row may
                        // then drop out, as the prompt warned.
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                    }
                }
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

        }
        #endregion

        #region StatusHistory
        /// <summary>
        /// Always enabled, so the history can be viewed without edit rights.
        /// </summary>
        MyCommand _statusHistoryCommand;
        MyCommand StatusHistoryCommand
        {
            get
            {
                return _statusHistoryCommand ?? (_statusHistoryCommand = new MyCommand(StatusHistory, true)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png"),
                    Caption = "Просмотр статусов"
                });
            }
        }

        /// <summary>
        /// Opens the status history for the row's PguId. The form's callback reloads the grid.
        /// </summary>
        void StatusHistory()
        {
            if (SelectedItem != null)
            {
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.View,
                    (item) =>
                    {
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                    },
                    SelectedItem.PguId);
            }
        }

        #endregion

        #region Создание операции
        /// <summary>
        /// Cached like the other status-related commands. Its IsEnabled may be cleared in
        /// CreateToolBar for the main inspection.
        /// </summary>
        MyParentCommand _convertOrShowCommand;
        MyParentCommand ConvertOrShowCommand
        {
            get
            {
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.Add, ConvertOrShow, UserHasRights("IN")) { Caption = "Создать/показать операцию", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png") });
            }
        }

        /// <summary>
        /// HasOperation equal to true shows the existing operation. False or null starts
        /// conversion.
        /// </summary>
        void ConvertOrShow()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                    ShowOperation();
                else
                    Convert(SelectedItem);
            }
        }

        void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                // Same six-slot layout as the array Convert builds: person id, certificate type,
                // service type group, false, statement Id, true. Here the person and group slots
                // are null.
                properties = new object[]
                {
                    null,
                    Core.Data.Consts.Certificate.TypeCertificate.StudyAtMilitaryFaculty,
                    null,
                    false,
                    SelectedItem.Id,
                    true
                };

                var op = GetDAO<CommonCertificateOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId);
                // HasOperation may be stale. When no operation is found by PguId, the grid is
                // reloaded instead of opening a form.
                if (op == null)
                {
                    Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                    return;
                }

                _openCertificateFormDelegate().Execute(ExecuteType.View, op, null, properties);
            }
        }

        /// <summary>
        /// Turns a statement into a certificate operation. It checks the row, lets the user pick
        /// the owner, checks the owner, may create a payment document, opens the certificate form
        /// in Create mode and then offers a status change. Early validation failures return before
        /// the closing RefreshCollectionById. A cancelled owner choice or a refused owner still
        /// reaches it.
        /// </summary>
        public void Convert(EPGUCertificateIssueStatementView SelectedItem)
        {
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                // Cleared on every conversion attempt, even when a check below then stops it.
                Current.SelectedPersonInPersonDataForm = null;

                if (SelectedItem.PhysicalFirstname == null)
                {
                    _view.ShowMessage("Проведение операции невозможно. Отсутствует имя физического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if(SelectedItem.PhysicalSurname == null)
                {
                    _view.ShowMessage("Проведение операции невозможно. Отсутствует фамилия физического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // In region 76 a manual statement must be at order number 5 for
                // CertificateIssueNational or CertificateIssueSelfEducation, and at 4 for
                // CertificateIssueChange or CertificateIssueNew. Other service codes pass. The
                // same numbers are later given to SetStatusComplete.
                if (Current.RegionCode == 76)
                {
                    if (SelectedItem.NotFromPortal == true)
                    {
                        if (((SelectedItem.ServiceCode == "CertificateIssueNational" || SelectedItem.ServiceCode == "CertificateIssueSelfEducation") && SelectedItem.OrderNumber != 5) ||
                            ((SelectedItem.ServiceCode == "CertificateIssueChange" || SelectedItem.ServiceCode == "CertificateIssueNew") && SelectedItem.OrderNumber != 4))
                        {
                            _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача удостоверения\"", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }
                    }
                }

                // A cancelled statement, status 100, cannot be converted. This check runs after
                // the region 76 check, so such a row may see either message first.
                if (SelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Placed in the third slot of the properties array handed to the certificate form.
                long ServiceTypeGroup_Id = 19;

                object[] properties = new object[0];
                long createdId = 0;

                PersonViewDAO PersonViewDao = GetDAO<PersonViewDAO>();
                string Name = SelectedItem.PhysicalFirstname;
                string Surname = SelectedItem.PhysicalSurname;
                DateTime? BirthDate = SelectedItem.PhysicalBirthDate;
                // The INN narrows the search only when the person group is IP. Otherwise null is
                // passed and the match uses name, surname and birth date.
                string Inn = SelectedItem.PhysicalPersonGroup == IS.GTNExpert.Core.Data.Consts.PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null;
                // The search runs in the current inspectorate first and falls back to all
                // inspectorates only when that finds nobody.
                var persons = PersonViewDao.GetPersonByFIOAndBirthdate(Name, Surname, BirthDate, Inn, Current.Inspectorate_Id);
                if (persons.Count == 0)
                    persons = PersonViewDao.GetPersonByFIOAndBirthdateAllInspectorates(Name, Surname, BirthDate, Inn);
                
                List<PersonView> personsIndentity = null;
                // Identity-document search needs both type and number. It widens to all
                // inspectorates only when both the identity search and the name search found
                // nobody locally.
                if (SelectedItem.PhysicalIdentityDocumentType != null && SelectedItem.PhysicalIdentityDocumentNumber != null)
                {
                    personsIndentity = PersonViewDao.GetPersonByIdentityDocument((int)SelectedItem.PhysicalIdentityDocumentType, SelectedItem.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                    if (personsIndentity.Count == 0 && persons.Count == 0)
                        personsIndentity = PersonViewDao.GetPersonByIdentityDocumentAllInspectorates((int)SelectedItem.PhysicalIdentityDocumentType, SelectedItem.PhysicalIdentityDocumentNumber);
                }

                // Identity matches are merged into the name matches without duplicating Ids. For
                // example, name hits {5, 9} plus identity hits {9, 12} give {5, 9, 12}.
                if (personsIndentity != null)
                    foreach (var person in personsIndentity)
                        if (persons.Count(x => x.Id == person.Id) == 0)
                            persons.Add(person);

                // The dialog lists the candidates and may also create a person. Only the id
                // returned through GetPersonViewMethod is used.
                FoundPersonWinForm findPersonWinForm = new FoundPersonWinForm(persons, SelectedItem.PguId, SelectedItem);

                // createdId changes only when the dialog calls back. If the dialog closes without
                // a pick it stays 0 and everything below is skipped.
                findPersonWinForm.GetPersonViewMethod = new FoundPersonWinForm.GetPersonView(() =>
                {
                    createdId = findPersonWinForm.PersonView.Id;
                });

                findPersonWinForm.ShowDialog();
                properties = new object[]
                {
                    createdId,
                    Core.Data.Consts.Certificate.TypeCertificate.StudyAtMilitaryFaculty,
                    ServiceTypeGroup_Id,
                    false,
                    SelectedItem.Id,
                    true
                };

                if (createdId != 0)
                {
                    // When the guard-control check returns true, conversion stops without a
                    // further message here.
                    if (CheckGuardControlByPerson(createdId))
                    {
                        return;
                    }

                    if (!EPGUHelper.CheckPersonHelper.CheckAge(createdId))
                    {
                        _view.ShowMessage("Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }

                    // PersonView.IsDeprivation and Number are read with .Value or a cast below, so
                    // both must be set for the chosen person.
                    PersonView personView1 = GetDAO<PersonViewDAO>().GetById(createdId);

                    // Conversion goes on only if the violations check passes and the owner is not
                    // deprived. Otherwise the message about unpaid fines or deprivation is shown.
                    if (EPGUHelper.CheckPersonHelper.CheckPersonViolationsCertificate(_view, createdId) && !personView1.IsDeprivation.Value)
                    {
                        // A payment document is considered only when the row has a payment type,
                        // sum and date.
                        if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                        {
                            if (SelectedItem.PaymentDate != null)
                            {
                                decimal dSum = new decimal();
                                //Проверка платежного документа по владельцу
                                dSum = 0;
                                PaymentDocumentViewDAO PaymentDocumentViewDao = GetDAO<PaymentDocumentViewDAO>();
                                decimal tempSum = -1;
                                // Dots are turned into commas before parsing, so "1500.50" reads
                                // as 1500.50 where the culture uses a comma. A failed parse or
                                // negative value leaves dSum at 0.
                                if (decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out tempSum) && tempSum >= 0)
                                    dSum = tempSum;
                                // A match on owner number, payment number and sum lets the user
                                // choose between creating the document again (Yes) and converting
                                // without one (No).
                                var collBySum = PaymentDocumentViewDao.GetEquelsPaymentByPersonNumber(personView1.Number.Value, SelectedItem.PaymentNumber, dSum);
                                bool isBySum = collBySum.Count > 0;
                                bool createPayment = true;

                                if (isBySum)
                                {
                                    if (_view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.",
                                    SelectedItem.PaymentNumber, dSum), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                                        createPayment = false;
                                }

                                if (createPayment)
                                {
                                    // The owner is packed with id, name, address and number. The
                                    // array order is owner, payment document type, payment type,
                                    // sum, date and number, with the raw sum string passed
                                    // through.
                                    var personPayment = new AllPersonView()
                                    {
                                        Id = personView1.Id,
                                        FullName = personView1.Name,
                                        Address = personView1.Address,
                                        Number = (long)personView1.Number
                                    };
                                    PaymentDocumentEditWinForm dataForm = new PaymentDocumentEditWinForm();
                                    object[] PaymentProperty = { personPayment, default(TypePaymentDocument), SelectedItem.PaymentType, SelectedItem.PaymentSum, SelectedItem.PaymentDate, SelectedItem.PaymentNumber };
                                    dataForm.Execute(ExecuteType.Create, null, null, PaymentProperty);
                                }
                            }
                        }

                        // The form's callback gets the saved item. A non-zero Id on a manual
                        // region 76 statement records the completion status: number 5 for National
                        // and SelfEducation, 4 otherwise, matching the gate above.
                        _openCertificateFormDelegate().Execute(ExecuteType.Create, null, (item) =>
                        {
                            if (item.Id != 0)
                                if (SelectedItem.NotFromPortal == true && 
                                    Current.RegionCode == 76)
                                {
                                    if (SelectedItem.ServiceCode == "CertificateIssueNational" || SelectedItem.ServiceCode == "CertificateIssueSelfEducation")
                                        SetStatusComplete(5);
                                    else
                                        SetStatusComplete(4);
                                }
                        }, properties);
                        // GIS GMP payments stored for this PguId are assigned the chosen person's
                        // id.
                        GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);

                        // When the BLL allows a status change, the user is asked whether to set
                        // one. ChangeStatus then works on SelectedItem or FakeSelectedItem, not on
                        // this method's argument.
                        if (statementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode))
                        {
                            if (_view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса",
                                                 MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                ChangeStatus();
                            }
                        }
                    }
                    else
                    {
                        _view.ShowMessage("Запрещено выдавать удостоверение лицам, у которых имеется не оплаченные штрафы или лишение.", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                // Reloads just this row, so HasOperation and status reflect what the dialogs above
                // saved.
                RefreshCollectionById(SelectedItem);
            }
            else
            {
                _view.ShowMessage("По данному заявлению уже выполнена операция.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Works on the grid's SelectedItem, not the Convert argument. The service type comes from
        /// ServiceCode and region, and the status type from GetOneByServiceTypeAfterNumber for that
        /// service and number. The record carries the current inspector, PguId and time and is
        /// saved in its own unit of work.
        /// </summary>
        public void SetStatusComplete(int number)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var serviceTypeDAO = new EPGUServiceTypeDAO(unitOfWork);
                var statusDAO = new EPGUStatementStatusTypeDAO(unitOfWork);

                EPGUStatementStatusType statusTypeLicense = statusDAO.GetOneByServiceTypeAfterNumber(serviceTypeDAO.GetByServiceCode(SelectedItem.ServiceCode, (Current.RegionCode)).Id, number);
                EPGUStatementStatus status = new EPGUStatementStatus()
                {
                    Inspector = Current.Inspector_Id,
                    Object_Id = SelectedItem.PguId,
                    StatusChangeDate = DateTime.Now,
                    StatusCode = statusTypeLicense.Id
                };
                new EPGUStatementStatusDAO(unitOfWork).Add(status);
                unitOfWork.SaveChanges();
            }
        }
        #endregion

        #region Привязка операции

        /// <summary>
        /// Links an existing operation to the statement instead of creating one. The statement must
        /// be in a status the BLL reports as complete and must not already have an operation.
        /// </summary>
        void AttachOperation()
        {
            if (SelectedItem != null)
            {
                if (!(statementBLL.CheckCompleteStatus(SelectedItem.StatusCode, SelectedItem.StatusName, Current.RegionCode)))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                if (SelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // The register form's callback writes the statement's PguId onto the picked
                // operation and refreshes the row so HasOperation updates.
                _openRegisterCertificateDataWinFormDelegate().Execute(DataFormExecuteType.Edit, (item) =>
                {
                    GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                    RefreshCollectionById(SelectedItem);
                });
            }
        }

        MyParentCommand _attachOperationCommand;
        MyParentCommand AttachOperationCommand
        {
            get
            {
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.Add, AttachOperation, UserHasRights("IN")) { Caption = "Связать с операцией", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png") });
            }
        }

        /// <summary>
        /// Rebuilt on every get. It appears only in regions with payment use enabled.
        /// </summary>
        MyParentCommand CreateChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, CreateCharge, UserHasRights("IN")) { Caption = "Создать начисление", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png") };
            }
        }

        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        void CreateCharge()
        {
            if (SelectedItem != null)
            {
                CreateCharge(SelectedItem);
            }
        }

        public void CreateCharge(EPGUCertificateIssueStatementView SelectedItem)
        {
            // Vologda35 creates charges only from status 7, through its own handler with true.
            // ShowCharge calls the same handler with false.
            if (Current.RegionCode == (byte)RegionCodes.Vologda35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                new CreateGISGMPCharges35().Execute(SelectedItem, true);
                return;
            }

            // Region 50 CertificateIssueNew needs status 793, the status at which ChangeStatus
            // sends users here.
            if (Current.RegionCode == 50 && SelectedItem.ServiceCode == "CertificateIssueNew")
            {
                if (SelectedItem.StatusCode != 793)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                new CreateGISGMPCharges50().Execute(SelectedItem.PguId, SelectedItem.Id);
                return;
            }

            // The helper returns a message to show, or null when there is nothing to report. The
            // row is refreshed in either case.
            string result;
            result = IS.GTNExpert.UI.EPGU.EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem, SelectedItem.StatusCode, SelectedItem.StatusName,
                                                                                         _openGISGMPChargeFormDelegate());
            
            if (result != null)
                _view.ShowMessage(result, MessageBoxButton.OK, MessageBoxImage.Exclamation);

            RefreshCollectionById(SelectedItem);
        }

        #endregion

        #region Print
        protected MyCommand PrintCommand
        {
            get
            {
                return CreatePrintCommand(Print, true);
            }
        }

        /// <summary>
        /// Both variants are always enabled and share the icons. withCaption only decides whether
        /// PrintCaption is set.
        /// </summary>
        protected override MyCommand CreatePrintCommand(Action action, bool withCaption)
        {
            if (withCaption)
                return new MyCommand(action, true)
                {
                    Caption = this.PrintCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                };
            else
                return new MyCommand(action, true)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                };
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Reloads DataCollection for the given range and missedDays. Nothing happens when the
        /// model was built with isNotFromRegister false.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo, decimal missedDays)
        {
            if (_isNotFromRegister)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo, missedDays));
            }
        }

        /// <summary>
        /// The changed item is ignored and the whole current range is reloaded.
        /// </summary>
        protected override void RefreshCollection(EPGUCertificateIssueStatementView item)
        {
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        #endregion

        #region Print

        /// <summary>
        /// Opens the certificate-issue statement report form. Nothing depends on the selected row.
        /// </summary>
        protected void Print()
        {
            new EPGUReportWinForm(ReportType.EPGUCertificateIssueStatementReport).Execute();
        }
        #endregion

        /// <summary>
        /// Rebuilt on every get. It appears only in regions with payment use enabled.
        /// </summary>
        MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, LoadGISGMPPaymentByCharge, UserHasRights("IN")) { Caption = "Загрузить платежи по начислению", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png") };
            }
        }

        /// <summary>
        /// Requests GIS GMP payments and quittances for every charge of the selected statement and
        /// gathers one line per charge into a single message. A failing charge does not stop the
        /// others.
        /// </summary>
        void LoadGISGMPPaymentByCharge()
        {
            string result = string.Empty;

            if (SelectedItem != null)
            {
                GISGMPPaymentBLL gispBLL = new GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
                var charges = this.GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
                // The end-of-processing flag is computed once and passed for every charge of the
                // statement.
                bool isEndStatus = new EPGUStatementViewBLL(Current.UserRights, _context).CheckEndStatus(SelectedItem, Current.RegionCode, false);

                if (charges.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                MdiManager.SetWaitCursor();

                foreach (var charge in charges)
                {
                    try
                    {
                        List < GISGMPQuittance > quittances;
                        List < GISGMPPayment > payments;
                        int insert;
                        // Results come back through out parameters: quittances, payments and the
                        // number of new expert payments created.
                        gispBLL.LoadGISGMPPaymentByCharge(null, null, charge.BillSupplierBillID, isEndStatus, out quittances,
                                                          out payments, out insert);
                        // When option 70 is "1" or the version check on option 221 passes, only an
                        // "await the response" line is added. Otherwise the line reports no
                        // payments or the counts, with a null list counted as 0.
                        if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1"
                            || GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData, false, true, false))
                        {
                            result += "Запрос платежей по начислению " + charge.BillSupplierBillID + " завершен. Ожидайте получение ответа." + Environment.NewLine;
                        }
                        else if (payments == null || payments.Count == 0)
                            result += "Платежи по начислению " + charge.BillSupplierBillID + " отсутствуют." + Environment.NewLine;
                        else
                            result += string.Format("Загружено {0} платежей и {1} квитанций по начислению №{2}. Создано новых платежей эксперта: {3}" + Environment.NewLine, payments == null ? 0 : payments.Count, quittances == null ? 0 : quittances.Count, charge.BillSupplierBillID, insert);
                    }
                    catch (Exception exception)
                    {
                        // The charge's id and exception message are added to the report and the
                        // loop moves on.
                        result += "Ошибка при загрузке платежей и квитирований по начислению " + charge.BillSupplierBillID + ": " + exception.Message + "." + Environment.NewLine;
                    }
                    finally
                    {
                        // The cursor is reset after every charge, whether it succeeded or failed.
                        MdiManager.SetDefaultCursor();
                    }
                }

                // The row is refreshed before the report so the grid reflects loaded payments. The
                // report shows only when at least one line was added.
                RefreshCollectionById(SelectedItem);
                MdiManager.SetDefaultCursor();
                if (!string.IsNullOrWhiteSpace(result))
                {
                    _view.ShowMessage(result, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }
    }
}
