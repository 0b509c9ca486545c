/*
 * Drives the register of statements for issuing time resolutions, which arrive from the portal or
 * are entered by hand. The constructor stores three form-opening delegates, reads region option
 * 257 into UseOldBacklight and builds the toolbar. When the model is not opened from a register,
 * the constructor also loads statements for a date window ending today. Toolbar actions work on
 * SelectedItem, except ChangeStatus and InspectorateChange, which work on FakeSelectedItem. Most
 * actions end with Refresh over the view's date bounds or with RefreshCollectionById, and Refresh
 * does nothing unless _isNotFromRegister is set. Convert chains person lookup, an optional payment
 * document, the operation form, linking GIS GMP payments to the person and an optional status
 * change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Data.Filtering;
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
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.Core.Data.Exceptions;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.ViewModels.Helpers;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP.WinForms;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Payment.WinForms;
using System.Windows.Forms;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.UI.EPGU.ViewModels;
using System.Windows.Controls;
using IS.GTNExpert.Core.Data.Consts;
using SMEVServiceLicense;
using IS.GTNExpert.UI.NSI.Control;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.Core.Data.Domain.EPGU;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The four type arguments are the row type shown in the grid, the stored entity, the DAO that
    /// reads the rows, and the view interface that supplies dialogs, edit forms and the
    /// beginDate/endDate bounds used by every refresh here.
    /// </summary>
    public class EPGUTimeResolutionIssueStatementDataViewModel : AbstractDataViewModel<EPGUTimeResolutionIssueStatementView, EPGUTimeResolutionIssueStatement, EPGUTimeResolutionIssueStatementViewDAO, IEPGUTimeResolutionIssueStatementDataView>
    {
        /// <summary>
        /// Returns the time-resolution operation form; ShowOperation uses it to open an existing
        /// operation and Convert uses it to create one.
        /// </summary>
        private OpenTimeResolutionFormDelegate _openTimeResolutionFormDelegate;
        /// <summary>
        /// Returns the GIS GMP charge form, opened by ShowCharge for a single charge and handed to
        /// the charge helper by CreateCharge.
        /// </summary>
        private OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        /// <summary>
        /// Returns the register form that AttachOperation opens in Select mode to pick an operation
        /// to link.
        /// </summary>
        private OpenRegisterTimeResolutionDataWinFormDelegate _openRegisterTimeResolutionDataWinFormDelegate;
        /// <summary>
        /// Used by ChangeStatus, Convert and AttachOperation; it stays null until the last line of
        /// the constructor, so toolbar building must not depend on it.
        /// </summary>
        private EPGUStatementViewBLL statementBLL;
        /// <summary>
        /// Пытаемся показать заяки временного пользования
        /// </summary>
        public EPGUTimeResolutionIssueStatementDataViewModel(DataFormExecuteType executeType, IEPGUTimeResolutionIssueStatementDataView view, OpenTimeResolutionFormDelegate del,
            OpenGISGMPChargeFormDelegate gisdel, OpenRegisterTimeResolutionDataWinFormDelegate regtrdel, bool isNotFromRegister)
            : base(executeType, view)
        {
            // AddGroupCommand must exist before CreateToolBar runs, because CreateToolBar adds it
            // to the bar and fills its Commands with one entry per service type; its caption is
            // left empty.
            AddGroupCommand = new MyGroupCommand() { Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png") };
            _dataFormExecuteType = executeType;
            _openTimeResolutionFormDelegate = del;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterTimeResolutionDataWinFormDelegate = regtrdel;
            // The option counts as true only when its ValueData equals "1"; a null ValueData falls
            // through ?? to false. This must run before CreateToolBar, which passes the flag to
            // EpguTableHelper.GetColorsGroup.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257).ValueData?.Equals("1") ?? default(bool);
            CreateToolBar();
            _isNotFromRegister = isNotFromRegister;

            if (isNotFromRegister)
            {
                // In January the window starts at the first moment of the current year; in any
                // later month it starts at midnight on the same day one month back, so the 15th of
                // one month gives the 15th of the previous month. The end is today at 23:59:59
                // plus 59 ms.
                CollectionHelper.Refresh(DataCollection, Client.Get(
                            DateTime.Now.Month <= 1 ? new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1),
                            new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59)));
            }
            
            // Built after the initial load and toolbar, from the current user's rights and the
            // shared _context.
            statementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }

        public bool UseOldBacklight { get; set; }

        private DataFormExecuteType _dataFormExecuteType { get; set; }

        /// <summary>
        /// Rebuilds the whole toolbar: clearing Bars and AddGroupCommand.Commands first means a
        /// second call replaces the commands instead of adding duplicates.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var mainBar = new BarModel();
            Bars.Add(mainBar);

            mainBar.Commands.Add(AddGroupCommand);

            AddGroupCommand.Commands.Clear();

            List<EPGUServiceType> serviceTypes = null;
            // Service types of group 5 for the current region are read in a short-lived unit of
            // work that is disposed before any command is built.
            using (UnitOfWork uow = new UnitOfWork(false))
            {
                EPGUServiceTypeDAO serviceTypeDAO = new EPGUServiceTypeDAO(uow);
                serviceTypes = serviceTypeDAO.GetByGroupAndRegion(5, Current.RegionCode);
            }

            var companyServices = new List<MyCommand>();
            var otherServices = new List<MyCommand>();

            // Each service type yields up to two create commands: an "[ФЛ]" entry with IsPhysical
            // = true in companyServices and an "[ЮЛ]" entry with IsPhysical = false in
            // otherServices. A type with both flags true gives one of each. A type whose flags are
            // both false or null gives none.
            foreach (var serviceType in serviceTypes)
            {
                if (serviceType.IsPhysical ==true && serviceType.IsJuridical == true)
                {
                    companyServices.Add(
                        new MyEPGUCommand(MyParentCommandType.CreateDialogCommand, UserHasRights("IN"))
                            {
                                Caption = "[ФЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = true
                            });
                    otherServices.Add(
                        new MyEPGUCommand(MyParentCommandType.CreateDialogCommand, UserHasRights("IN"))
                            {
                                Caption = "[ЮЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = false
                            });
                }
                else if (serviceType.IsPhysical == false && serviceType.IsJuridical == true)
                {
                    otherServices.Add(
                        new MyEPGUCommand(MyParentCommandType.CreateDialogCommand, UserHasRights("IN"))
                            {
                                Caption = "[ЮЛ] " + serviceType.ShortDescription,
                                ServiceTypeId = serviceType.Id,
                                IsPhysical = false
                            });
                }
                else if (serviceType.IsPhysical == true && serviceType.IsJuridical == false)
                {
                    companyServices.Add(
                        new MyEPGUCommand(MyParentCommandType.CreateDialogCommand, UserHasRights("IN"))
                            {
                                Caption = "[ФЛ] " + serviceType.ShortDescription,
                                ServiceTypeId = serviceType.Id,
                                IsPhysical = true
                            });
                }
            }

            // All "[ФЛ]" entries are listed before all "[ЮЛ]" entries, each group keeping the
            // order of serviceTypes; for two dual-flag types A and B the menu reads ФЛ A, ФЛ B, ЮЛ
            // A, ЮЛ B.
            foreach (var serviceType in companyServices)
            {
                AddGroupCommand.Commands.Add(serviceType);
            }
            foreach (var serviceType in otherServices)
            {
                AddGroupCommand.Commands.Add(serviceType);
            }

            // Clone, edit and delete appear only when at least one create command was built.
            if (AddGroupCommand.Commands.Count > 0)
            {
                mainBar.Commands.Add(CloneStatementCommand);
                mainBar.Commands.Add(EditCommand);
                mainBar.Commands.Add(DeleteCommand);
            }
            mainBar.Commands.Add(ShowCommand);
            mainBar.Commands.Add(ShowPersonCommand);
            mainBar.Commands.Add(PrintCommand);
            mainBar.Commands.Add(RefreshCommand);
            mainBar.Commands.Add(ConvertOrShowCommand);
            mainBar.Commands.Add(AttachOperationCommand);

            // ContainsKey is checked first so that the indexer is not used for a region missing
            // from ListAllowPortal, which would throw KeyNotFoundException; the three charge
            // commands appear only when payments are marked as used for the region.
            if (AllowUseSMEV.ListAllowPortal.ContainsKey(Current.RegionCode) && AllowUseSMEV.ListAllowPortal[Current.RegionCode].IsUsedPayment == AllowUseSMEV.IsUsedPayment.Yes)
            {
                mainBar.Commands.Add(CreateChargeCommand);
                mainBar.Commands.Add(ShowChargeCommand);
                mainBar.Commands.Add(LoadPaymentsByChargeCommand);
            }

            mainBar.Commands.Add(ChangeStatusCommand);
            mainBar.Commands.Add(StatusHistoryCommand);
            mainBar.Commands.Add(InspectorateChangeCommand);

            var colors = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            mainBar.Commands.Add(colors);

            // For a main-inspectorate user the create and modify commands stay visible but
            // disabled; ChangeStatus and InspectorateChange remain enabled, and ChangeStatus makes
            // its own IsMain check.
            if (Current.IsMain)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }

            // Called only after every command has been added to mainBar.
            OnToolbarCreated();
        }

        #region показать начисления

        /// <summary>
        /// A new command object is built on each read, unlike the cached clone, status and
        /// operation commands; CreateToolBar reads it once per build.
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CreateDialogCommand, ShowCharge, UserHasRights("IN"))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png")
                };
            }
        }

        /// <summary>
        /// Toolbar entry point; with no row selected nothing happens and no message is shown.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }      
        }

        /// <summary>
        /// Метод для показа начислений
        /// </summary>
        public void ShowCharge(EPGUTimeResolutionIssueStatementView SelectedItem)
        {
            // Charges are matched by the statement's PguId. Zero charges produce a message. In
            // region 35 a non-empty list always opens CreateGISGMPCharges35 in view mode (false).
            // Elsewhere, exactly one charge opens the charge form in edit mode, and two or more
            // only point the user to the GIS GMP register.
            var gisGmpCharges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);

            if (gisGmpCharges.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            if (Current.RegionCode == 35)
            {
                var chargeForm = new CreateGISGMPCharges35();
                chargeForm.Execute(SelectedItem, false);
            }
            else
            {
                if (gisGmpCharges.Count == 1)
                {
                    var form = _openGISGMPChargeFormDelegate.Invoke();
                    // The charge form receives a new GISGMPChargeView that carries only the Id of
                    // the single charge found.
                    form.Execute(ExecuteType.Edit, new GISGMPChargeView() {Id = gisGmpCharges.First().Id});
                }

                if (gisGmpCharges.Count > 1)
                {
                    _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }
        }

       

        #endregion

        #region Дубликат заявления
        /// <summary>
        /// The selected row is passed as an extra argument to the insert form so the new statement
        /// starts from its data; the list is then reloaded over the view's dates.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.Insert, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate);
            }
        }

        /// <summary>
        /// Cached by the CloneStatementCommand getter so the same instance is returned on every
        /// read.
        /// </summary>
        private MyParentCommand _cloneStatementCommand;
        private MyGroupCommand AddGroupCommand;
        /// <summary>
        /// Set once in the constructor; when false, both the initial load and every Refresh are
        /// skipped.
        /// </summary>
        private bool _isNotFromRegister;

        private MyParentCommand CloneStatementCommand
        {
            get
            {
                return _cloneStatementCommand ?? (_cloneStatementCommand = new MyParentCommand(MyParentCommandType.CreateDialogCommand, CloneStatement, UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                    Caption = "Дублировать заявление"
                });
            }
        }
        #endregion

        #region Показать владельца по заявлению

        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CreateDialogCommand, ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                };
            }
        }

        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                // HasOperation is compared with true, so a null value shows nothing, as elsewhere.
                if (SelectedItem.HasOperation == true)
                {
                    // The person is found through the operation linked to the statement's PguId,
                    // and the person's operations page is shown through ShowPersonCallback.
                    var nsiOperationId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(nsiOperationId.Value), PersonOperationPage.Operations);
                }
            }
        }

        #endregion

        #region Добавление заявления
        /// <summary>
        /// Opens the insert form for the given service type id and person kind, then reloads the
        /// list over the view's dates.
        /// </summary>
        public void AddStatement(long id, bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.Insert, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate);
        }
        #endregion

        #region Редактирование и удаление
        /// <summary>
        /// Only rows whose NotFromPortal is exactly true (entered by hand) can be edited; false or
        /// null is treated as portal data and refused with a message.
        /// </summary>
        protected override void Edit()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.NotFromPortal == true)
                    base.Edit();
                else
                    _view.ShowMessage("Запрещено редактировать принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Deletion needs two conditions: the statement was entered by hand, and
        /// OperationDAO.HasStatement finds no operation for its PguId. The row is then deleted and
        /// committed at once, and the list is reloaded.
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
        #endregion

        #region Смена статуса

        private MyCommand ChangeStatusCommand
        {
            get
            {
                // Cached in _changeStatusCommand; the command is enabled only with the "IN" right.
                return _changeStatusCommand ?? (_changeStatusCommand = new MyCommand(ChangeStatus, UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                    Caption = "Изменить статус"
                });
            }
        }

        /// <summary>
        /// The statement that ChangeStatus and InspectorateChange act on. When
        /// IsFromStatementDataViewModel is false, both methods overwrite it with SelectedItem. When
        /// it is true, the caller must set it before calling; otherwise ChangeStatus does nothing
        /// and InspectorateChange reports that no statement is selected.
        /// </summary>
        public EPGUTimeResolutionIssueStatementView FakeSelectedItem;

        public bool IsFromStatementDataViewModel = false;
        private MyCommand _changeStatusCommand;
        /// <summary>
        /// Checks run in a fixed order, and the first one that stops ends the call: main
        /// inspectorate with a manual statement, a confirmation for failure or end status, status
        /// code 100, order number 10, and region 24 with a status already set. Only then does the
        /// status edit form open.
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

            // A main-inspectorate user may change the status only of statements that came from the
            // portal.
            if (Current.IsMain && FakeSelectedItem != null && FakeSelectedItem.NotFromPortal == true)
            {
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (FakeSelectedItem != null) 
            {
                // The failure check and the end-status check are exclusive through else if, so the
                // user sees at most one Yes/No prompt; No ends the call.
                if (statementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber, null))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе отказа. Вы действительно хотите сменить статус?"),
                        "Внимание!", System.Windows.MessageBoxButton.YesNo,
                        System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                    {
                        return;
                    }
                }
                else if (statementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?"),
                        "Внимание!", System.Windows.MessageBoxButton.YesNo,
                        System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                    {
                        return;
                    }
                }
                // Status code 100 is reported as a cancelled statement and blocks any change.
                if (FakeSelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // Order number 10 blocks the change. OK prints a refusal built from the latest
                // status record for the PguId; its status type is looked up only when that record
                // and its StatusCode are non-null. The call returns whether or not the user
                // prints.
                if (FakeSelectedItem.OrderNumber == 10)
                {
                    if (_view.ShowMessage(
                        "Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя. Хотите распечатать отказ?",
                        MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                    {
                        var status = GetDAO<EPGUStatementStatusDAO>().GetByPguId(FakeSelectedItem.PguId);
                        EPGUStatementStatusType statusType = null;
                        if (status != null)
                        {
                            if (status.StatusCode != null)
                            {
                                statusType = GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode(status.StatusCode.Value);
                            }
                        }

                        EPGUBlankWordManager.PrintCertificateRefuse(status, statusType, Current.Inspector);
                    }
                    return;
                }
                // In region 24, once a manual statement has a status that is neither null nor
                // zero, further changes are refused.
                if (Current.RegionCode == 24 && FakeSelectedItem.NotFromPortal == true &&
                    FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0)
                {
                    _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // The status form receives the statement's identifiers, current status, order
                // number, row type and slot data; its callback reloads the list after a status is
                // saved.
                _view.EPGUStatementStatusEditForm.Execute(ExecuteType.Insert, null, item => { Refresh(_view.beginDate, _view.endDate); },
                    FakeSelectedItem.PguId, FakeSelectedItem.StatusCode, FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal, FakeSelectedItem.RequestId, FakeSelectedItem.ServiceType_Id, FakeSelectedItem.OrderNumber, FakeSelectedItem.Id, FakeSelectedItem.GetType(),
                    FakeSelectedItem.StatusNote, FakeSelectedItem.SlotDateTime, null, FakeSelectedItem.Inspectorate, FakeSelectedItem.TypePGU);
            }
        }

        #endregion

        #region перенаправление в другую инспекцию

        private MyCommand _inspectorateChangeCommand;

        private MyCommand InspectorateChangeCommand
        {
            get
            {
                // Unlike most commands here, redirection is gated by the "UP" right instead of
                // "IN".
                return _inspectorateChangeCommand ?? (_inspectorateChangeCommand = new MyCommand(InspectorateChange, UserHasRights("UP"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                    Caption = "Перенаправить в другую инспекцию"
                });
            }
        }


        /// <summary>
        /// Redirection is allowed only for portal statements (NotFromPortal exactly false; null
        /// counts as manual). The statement must also have an empty Charges string, no
        /// SlotDateTime, no slot in the EPGU schedule for its PguId, and no operation. Each failed
        /// check shows its own message and stops.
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
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (!String.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;                    
                }

                if (FakeSelectedItem.SlotDateTime != null)
                {
                    _view.ShowMessage(
                        "По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (GetDAO<EPGUSlotsScheduleDAO>().GetSlotByPguId(FakeSelectedItem.PguId) != null)
                {
                    _view.ShowMessage(
                        "По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (FakeSelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("По данному заявлению была создана операция. Перенаправить заявление невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;  
                }
                // Non-main users are warned that the statement will leave their own register after
                // redirection.
                string AdditionalMessage = "";
                if (!Current.IsMain)
                {
                    AdditionalMessage = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }

                if (MdiManager.ShowMessage(string.Format("Вы действительно хотите перенаправить заявление?" + AdditionalMessage),
                      "Внимание!", System.Windows.MessageBoxButton.YesNo,
                      System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
                {
                    // inspCode stays -1 unless the dialog calls GetInspectorateMethod; closing the
                    // dialog without a choice therefore saves nothing and sends no notifications.
                    int inspCode = -1;
                    SelectInspectorateWinForm form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod = delegate () { inspCode = form2.Inspectorate; };
                    form2.ShowDialog();
                    if (inspCode > 0)
                    {
                        // The entity is reloaded by Id in its own unit of work, so the grid row is
                        // not modified. The new inspectorate code is saved, and then a
                        // notification naming CustomPguId is added for every inspector whose
                        // inspectorate code matches.
                        using (UnitOfWork uow = new UnitOfWork(false))
                        {
                            var item = new EPGUTimeResolutionIssueStatementDAO(uow).GetById(FakeSelectedItem.Id);
                            item.Inspectorate = inspCode;
                            uow.SaveChanges();
                            foreach (
                                var inspector in
                                    new InspectorDAO(uow).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList())
                            {
                                new NotificationDAO(uow).AddNotification(null,
                                    "Вам было переадресовано заявление №" + FakeSelectedItem.CustomPguId,
                                    NotificationTypeConst.NotificationInformation, NotificationTypeForGroupingConst.EPGU,
                                    DateTime.Now, inspector.Id);
                            }
                        }
                        Refresh(_view.beginDate, _view.endDate);
                    }
                }

            }
            else
            {
                _view.ShowMessage("Не выбрано заявление.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        #endregion

        #region инструменты для работы с услугой

        #region история статуса

        private MyCommand _statusHistoryCommand;

        private MyCommand StatusHistoryCommand
        {
            get
            {
                // Cached; enabled for every user (true) instead of depending on a right.
                return _statusHistoryCommand ?? (_statusHistoryCommand = new MyCommand(StatusHistory, true)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png"),
                    Caption = "Просмотр статусов"
                });
            }
        }

        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                // Lists the status history for the selected PguId, reloading the register when the
                // history form calls back.
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.List,
                    item => { Refresh(_view.beginDate, _view.endDate); }, SelectedItem.PguId);
            }
        }

        #endregion

        #region конвертация / показать

        private MyParentCommand _convertOrShowCommand;
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.CreateDialogCommand, ConvertOrShow, UserHasRights("IN"))
                {
                    Caption =  "Создать/показать операцию", 
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
                });
            }
        }

        /// <summary>
        /// HasOperation exactly true opens the existing operation; false or null starts Convert to
        /// create one.
        /// </summary>
        private void ConvertOrShow()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                    ShowOperation();
                else
                    Convert(SelectedItem);
            }
        }

        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                // The properties field is overwritten with { null, false } and passed to the
                // operation form together with the operation found by PguId.
                properties = new object[] { null, false };
                _openTimeResolutionFormDelegate.Invoke().Execute(ExecuteType.Edit,
                    GetDAO<TimeResolutionIssueOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId), null, properties);
            }
        }

        /// <summary>
        /// The parameter hides the SelectedItem property, so the checks below use the passed row;
        /// SetStatusComplete and ChangeStatus, both called from here, read SelectedItem or
        /// FakeSelectedItem instead. The whole flow is skipped, including the final refresh, when
        /// an operation already exists for the PguId.
        /// </summary>
        public void Convert(EPGUTimeResolutionIssueStatementView SelectedItem)
        {
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                // Clears the shared selected person before the person dialog runs.
                Current.SelectedPersonInPersonDataForm = null;
                // First name and surname are checked only for null, so an empty string passes on
                // to the person search.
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

                // In region 76 a manual statement must be at order number 4 before an operation
                // can be created.
                if (Current.RegionCode == 76 && SelectedItem.NotFromPortal == true && SelectedItem.OrderNumber!=4)
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача временного разрешения\"", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (SelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                object[] parameters = new object[] { };

                long createdId = 0;
                List<Core.Data.PersonView> persons = new List<PersonView>();
                // The first search uses name, surname and birth date, plus INN only when the
                // person group is IP, within the current inspectorate. If it finds nothing, the
                // same search is repeated across all inspectorates.
                persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname,
                    SelectedItem.PhysicalBirthDate,
                    SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null,
                    Current.Inspectorate_Id);
                if (persons.Count == 0)
                {
                    persons =
                    GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname,
                        SelectedItem.PhysicalBirthDate,
                        SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null);
                }
                List<PersonView> persons2 = null;
                // A second search by identity document runs when both type and number are present.
                // It widens to all inspectorates only when both result lists are still empty.
                if (SelectedItem.PhysicalIdentityDocumentType != null && SelectedItem.PhysicalIdentityDocumentNumber != null)
                {
                    persons2 = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                    if (persons2.Count == 0 && persons.Count == 0)
                    {
                        persons2 = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber);
                    }
                }
                // Document matches are merged without duplicate Ids: name matches {1, 2} and
                // document matches {2, 3} give {1, 2, 3}.
                if (persons2 != null)
                {
                    foreach (var person in persons2)
                    {
                        if (persons.Count(x => x.Id == person.Id) == 0)
                        {
                            persons.Add(person);
                        }
                        
                    }
                }
                // createdId is set only when the dialog calls GetPersonViewMethod with a chosen or
                // created person; otherwise it stays 0 and the payment and operation steps are
                // skipped.
                FoundPersonWinForm form = new FoundPersonWinForm(persons, SelectedItem.PguId, SelectedItem);
                form.GetPersonViewMethod = delegate () { createdId = form.PersonView.Id; };
                form.ShowDialog();
                // The operation form receives the person id, true and the statement Id, in that
                // order.
                parameters = new object[]
                {
                    createdId,
                    true,
                    SelectedItem.Id
                };

                if (createdId != 0)
                {
                    // A true result ends Convert at once, skipping the operation, the status
                    // prompt and the refresh.
                    if (CheckGuardControlByPerson(createdId))
                    {
                        return;
                    }
                    // A payment document is offered only when the statement carries a payment
                    // type, sum and date.
                    if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                    {
                        if (SelectedItem.PaymentDate != null)
                        {
                            var per = GetDAO<PersonViewDAO>().GetById(createdId);
                            decimal paymentSum=0;
                            var paymentDAO = GetDAO<PaymentDocumentViewDAO>();
                            decimal res = -1;
                            // Dots are replaced with commas before Decimal.TryParse, which uses
                            // the current culture; a sum that does not parse, or a negative one,
                            // leaves paymentSum at 0.
                            if (Decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out res) && res >= 0)
                            {
                                paymentSum = res;
                            }
                            // A payment with the same number and sum already recorded for the
                            // person's Number triggers a prompt. No skips only the new payment
                            // document; the operation is still created.
                            var flag = paymentDAO.GetEquelsPaymentByPersonNumber(per.Number.Value, SelectedItem.PaymentNumber, paymentSum).Count > 0;
                            bool createPayment = true;
                            if (flag)
                            {
                                if (_view.ShowMessage(String.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.", SelectedItem.PaymentNumber, paymentSum),
                                    MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.No)
                                {
                                    createPayment = false;

                                }
                            }

                            if (createPayment)
                            {
                                // The payment form expects an AllPersonView, so one is filled from
                                // the found person's Id, name, address and number.
                                var per2 = new AllPersonView()
                                {
                                    Id = per.Id,
                                    FullName = per.Name,
                                    Address = per.Address,
                                    Number = per.Number.Value
                                };
                                new PaymentDocumentEditWinForm().Execute(ExecuteType.Insert, null, null, per2,
                                          TypePaymentDocument.OperationPayment, SelectedItem.PaymentType,
                                          SelectedItem.PaymentSum, SelectedItem.PaymentDate,
                                          SelectedItem.PaymentNumber);
                            }
                        }                       
                    }
                    // The operation form opens with the parameters above. Its callback, when an
                    // operation with a non-zero Id comes back, marks the status complete, but only
                    // for manual statements in region 76.
                    _openTimeResolutionFormDelegate.Invoke().Execute(ExecuteType.DataList, null,
                        item =>
                        {
                            if (item.Id != 0)
                            {
                                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                {
                                    SetStatusComplete();
                                }
                            }
                        }, parameters);
                    // Runs once Execute returns, whatever the form's callback did, linking the
                    // statement's GIS GMP payments to the chosen person.
                    GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);
                }

                // The prompt is offered whenever statementBLL allows a change, even when no person
                // was chosen and createdId is still 0; No leaves the status unchanged.
                if (statementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode) &&
                    _view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса",  MessageBoxButton.YesNo,
                            System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
                {
                    ChangeStatus();
                }

                RefreshCollectionById(SelectedItem);
            }
        }

        /// <summary>
        /// The service type is looked up by the selected row's ServiceCode and the region. The
        /// status type is the one GetOneByServiceTypeAfterNumber returns for order 4. A new status
        /// record is then saved for the PguId with the current inspector and time, in its own unit
        /// of work.
        /// </summary>
        public void SetStatusComplete()
        {
            using (var uow = new UnitOfWork(false))
            {
                EPGUStatementStatusType status = new EPGUStatementStatusTypeDAO(uow).GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(uow).GetByServiceCode(SelectedItem.ServiceCode,Current.RegionCode).Id, 4);
                EPGUStatementStatus item = new EPGUStatementStatus();
                item.Inspector = Current.Inspector_Id;
                item.Object_Id = SelectedItem.PguId;
                item.StatusChangeDate = DateTime.Now;
                item.StatusCode = status.Id;
                new EPGUStatementStatusDAO(uow).Add(item);
                uow.SaveChanges();
            }
        }

        #endregion

        #region создать начисление

        /// <summary>
        /// Built anew on each read; it appears only when the region uses payments.
        /// </summary>
        private MyParentCommand CreateChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CreateDialogCommand, CreateCharge, UserHasRights("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png")
                };
            }
        }

        #endregion

        #region привязать операцию

        private MyParentCommand _attachOperationCommand;
        private MyParentCommand AttachOperationCommand
        {
            get
            {
                // Cached; the command is enabled only with the "IN" right.
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.CreateDialogCommand, AttachOperation, UserHasRights("IN"))
                {
                    Caption = "Связать с операцией",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png")
                });
            }
        }

        /// <summary>
        /// Linking requires a complete status according to statementBLL and no existing operation.
        /// The register opens in Select mode, and the chosen operation's Id is tied to the
        /// statement's PguId before the row is refreshed.
        /// </summary>
        private void AttachOperation()
        {
            if (SelectedItem != null)
            {
                if (!statementBLL.CheckCompleteStatus(SelectedItem.StatusCode, SelectedItem.StatusName, Current.RegionCode))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (SelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                _openRegisterTimeResolutionDataWinFormDelegate.Invoke().Execute(DataFormExecuteType.Select,
                    item =>
                    {
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        RefreshCollectionById(SelectedItem);
                    });
            }
        }

        #endregion

        /// <summary>
        /// Toolbar entry point; does nothing when no row is selected.
        /// </summary>
        private void CreateCharge()
        {
            if (SelectedItem != null)
            {
                CreateCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Region 35 allows charges only from status code 7 and opens CreateGISGMPCharges35 in
        /// create mode (true, where ShowCharge passes false). Other regions use the shared helper,
        /// which returns an error text or null; the row is refreshed in both outcomes.
        /// </summary>
        public void CreateCharge(EPGUTimeResolutionIssueStatementView SelectedItem)
        {
            if (Current.RegionCode == 35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                var chargeForm = new CreateGISGMPCharges35();
                chargeForm.Execute(SelectedItem, true);
            }
            else
            {
                string Error = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem, SelectedItem.StatusCode, SelectedItem.StatusName, _openGISGMPChargeFormDelegate.Invoke());
                if (Error != null)
                {
                    _view.ShowMessage(Error, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                RefreshCollectionById(SelectedItem);
            }
        }
        #endregion


        /// <summary>
        /// The bounds come from the view's date editors; when the model was opened from a register,
        /// the call leaves DataCollection unchanged.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo)
        {
            if (_isNotFromRegister)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo));
            }     
        }

        /// <summary>
        /// The item argument is ignored; the whole date range is reloaded.
        /// </summary>
        protected override void RefreshCollection(EPGUTimeResolutionIssueStatementView item)
        {
            Refresh(_view.beginDate, _view.endDate);
        }

        /// <summary>
        /// Built anew on each read, with its caption.
        /// </summary>
        protected MyCommand PrintCommand
        {
            get
            {
                return CreatePrintCommand(Print, true);
            }
        }

        /// <summary>
        /// With withCaption false the command carries only the printer glyphs and no caption.
        /// </summary>
        protected override MyCommand CreatePrintCommand(Action action, bool withCaption)
        {
            if (withCaption)
            {
                return new MyCommand(action, true)
                {
                    Caption = PrintCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                };
            }
            return new MyCommand(action, true)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
            };
        }

        /// <summary>
        /// The report form opens for this report type, independent of the selected row.
        /// </summary>
        protected void Print()
        {
            new EPGUReportWinForm(ReportType.StatementIssueTimeResolution).Execute();
        }


        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CreateDialogCommand, LoadGISGMPPaymentByCharge, UserHasRights("IN"))
                {
                    Caption = "Загрузить платежи по начислению",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png")
                };
            }
        }

        /// <summary>
        /// Загрузить платежи из ГИС ГМП по начислению
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            // Collects one line per charge so that all results appear in a single message at the
            // end.
            string message = string.Empty;

            if (this.SelectedItem != null)
            {
                // The BLL and the charge list are created per call, and the end-status flag is
                // computed once and passed for every charge.
                GISGMPPaymentBLL gisGmpPaymentBLL = new GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
                var gisGmpChargeList = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);

                //получить признак окончания обработки заявки
                bool endStatusFlag = new EPGUStatementViewBLL(Current.UserRights, _context)
                                     .CheckEndStatus(SelectedItem, Current.RegionCode);

                if (gisGmpChargeList.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // The wait cursor covers the per-charge GIS GMP requests.
                MdiManager.SetWaitCursor();
                foreach (GISGMPChargeView gisGmpCharge in gisGmpChargeList)
                {
                    try
                    {
                        List<GISGMPQuittance> quittanceList;
                        List<GISGMPPayment> gisGmpPaymentList;
                        int chargesCount;
                        // Each charge is queried by its BillSupplierBillID; the payments, receipts
                        // and count of new expert payments come back through the out parameters.
                        gisGmpPaymentBLL.LoadGISGMPPaymentByCharge(null, null, gisGmpCharge.BillSupplierBillID,
                            endStatusFlag, out quittanceList, out gisGmpPaymentList, out chargesCount, true);

                        // When option 70 equals "1" or the version check on option 221 succeeds,
                        // the reply is treated as pending: a "wait for the answer" line is added
                        // and the out lists are not inspected.
                        if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" || IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData, false, true, false))
                        {
                            message += $"Запрос платежей по начислению {gisGmpCharge.BillSupplierBillID} завершен. Ожидайте получение ответа.{Environment.NewLine}";
                            continue;
                        }

                        // A null or empty payment list adds a "no payments" line; otherwise the
                        // line reports payment, receipt and new-payment counts, with null lists
                        // counted as 0.
                        if (gisGmpPaymentList == null || gisGmpPaymentList.Count == 0)
                        {
                            message += $"Платежи по начислению {gisGmpCharge.BillSupplierBillID} отсутствуют.{Environment.NewLine}";
                        }
                        else
                        {
                            message += $"Загружено { (gisGmpPaymentList == null ? 0 : gisGmpPaymentList.Count) } платежей и { (quittanceList == null ? 0 : quittanceList.Count) } квитанций по начислению №{gisGmpCharge.BillSupplierBillID}. Создано новых платежей эксперта: {chargesCount}{Environment.NewLine}";
                        }
                    }
                    catch (Exception exception)
                    {
                        message += $"Ошибка при загрузке платежей и квитирований по начислению {gisGmpCharge.BillSupplierBillID}: {exception.Message}.{Environment.NewLine}";
                    }
                    finally
                    {
                        MdiManager.SetDefaultCursor();
                    }
                }

                // The row is refreshed once, after all charges, whether they succeeded or not.
                RefreshCollectionById(this.SelectedItem);

                MdiManager.SetDefaultCursor();
                // All lines appear in one box; for example, one charge without payments and one
                // failing charge give two lines.
                if (!String.IsNullOrWhiteSpace(message))
                {
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
            {
                // Shown only when the command runs with no row selected.
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            
        }

    }
}
