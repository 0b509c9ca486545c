/*
 * Drives the registry screen for applications for an education licence, including reissue and
 * duplicate requests. The screen lists applications, builds the toolbar and runs the actions
 * behind each button. The constructor stores the form-opening delegates, reads a region option,
 * builds the toolbar and, for the standalone screen, loads the last month of applications. Most
 * actions act on the grid's SelectedItem. ChangeStatus and InspectorateChange can instead act on
 * FakeSelectedItem, which an outside caller fills when IsFromStatementDataViewModel is true. After
 * an action changes data, the list is reloaded through Refresh or RefreshCollectionById.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Payment.WinForms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using System.Windows.Forms;
using SMEVServiceLicense;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using System.Windows;
using IS.GTNExpert.Core.Data.Domain.EPGU;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель данных заявления на получение лицензии/переоформление/выдачу дубликата лицензии на оказание образовательных услуг
    /// </summary>
    public class EPGUEducationLicenseStatementDataViewModel : AbstractDataViewModel<EPGUEducationLicenseStatementView, EPGUEducationLicenseStatement, EPGUEducationLicenseStatementViewDAO, IEPGUEducationLicenseStatementDataView>
    {
        /// <summary>
        /// Business logic for applications, used for the failure, end, complete and can-change
        /// status checks; it is created last in the constructor, so no toolbar code may use it.
        /// </summary>
        private EPGUStatementViewBLL epguStatementBLL;
        /// <summary>
        /// функция открытия квн
        /// </summary>
        private OpenOperationFormDelegate _openOperationFormDelegate;
        /// <summary>
        /// Функция открытия формы начислений по заявлению
        /// </summary>
        private OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        //Функция открытия формы операции к заявлению
        private OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;

        /// <summary>
        /// Backing field for CloneStatementCommand, so the toolbar and the regional-inspection
        /// lockout in CreateToolBar work on the same instance.
        /// </summary>
        private MyParentCommand _cloneStatementCommand;

        /// <summary>
        /// odel, gisdel and regoperdel are called each time an operation, charge or
        /// operation-register form is needed, so they must return a new or reusable form per call;
        /// isNotFromRegister decides whether this model loads its own data.
        /// </summary>
        public EPGUEducationLicenseStatementDataViewModel(DataFormExecuteType executeType, IEPGUEducationLicenseStatementDataView view, OpenOperationFormDelegate odel, OpenGISGMPChargeFormDelegate gisdel, OpenRegisterOperationDataWinFormDelegate regoperdel, bool isNotFromRegister)
            : base(executeType, view)
        {
            // Built before CreateToolBar runs, because CreateToolBar adds this group to the bar
            // and fills it with one add command per service type.
            AddGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };
            _openOperationFormDelegate = odel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterOperationDataWinFormDelegate = regoperdel;

            _dataFormExecuteType = executeType;

            // The old highlighting is used only when region option 257 exists and its value is
            // exactly "1"; a missing option or missing value counts as false.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257)?.ValueData?.Equals("1") == true;

            // Runs after UseOldBacklight is set, because the colour legend group added at the end
            // of the toolbar depends on it.
            CreateToolBar();
            _isNotFromRegister = isNotFromRegister;
            if (isNotFromRegister)
            {
                // Loads applications from one month ago at midnight up to today at 23:59:59 and 59
                // milliseconds; on 15 March that is 15 Feb 00:00 to 15 March, but in January the
                // start falls back to 1 January, and AddMonths clamps 31 March to the last day of
                // February.
                CollectionHelper.Refresh(DataCollection, Client.Get(DateTime.Now.Month > 1 ? new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1) : new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0), new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59)));
            }
            // Needs the context set up by the base constructor and the current user's rights.
            epguStatementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }
        //группа кнопок добавленения заявления
        private MyGroupCommand AddGroupCommand;
        /// <summary>
        /// Chosen once in the constructor from a region option and passed to EpguTableHelper to
        /// pick the colour legend.
        /// </summary>
        public bool UseOldBacklight { get; set; }

        /// <summary>
        /// True when this model owns the list; when false, Refresh does nothing and the list is
        /// filled by the caller.
        /// </summary>
        private bool _isNotFromRegister { get; set; }

        private DataFormExecuteType _dataFormExecuteType { get; set; }

        #region ToolBar

        /// <summary>
        /// Rebuilds the whole toolbar from scratch. Service types from group 7 for the current
        /// region become add commands. The physical-person commands come first, then the
        /// legal-entity commands. Clone, edit and delete appear only if at least one add command
        /// exists. The three charge buttons appear only in regions allowed to use payments through
        /// SMEV.
        /// </summary>
        protected override void CreateToolBar()
        {
            // Clearing both the bar list and the group's command list lets this method run again
            // without leaving duplicate buttons.
            Bars.Clear();

            var barModel = new BarModel();
            Bars.Add(barModel);

            barModel.Commands.Add(AddGroupCommand);
            AddGroupCommand.Commands.Clear();

            //получение всех типов услуг МФУ
            var listServiceTypes = new List<EPGUServiceType>();

            using (var uow = new UnitOfWork(false))
            {
                var dao = new EPGUServiceTypeDAO(uow);
                // The unit of work is disposed right after the read, so the service types must not
                // be lazily loaded later.
                listServiceTypes = dao.GetByGroupAndRegion(7, (int)Current.RegionCode);
            }

            var commandsPhys = new List<MyCommand>();
            var commandsJur = new List<MyCommand>();

            // A type flagged for both person kinds yields two commands, one "[ФЛ]" and one "[ЮЛ]".
            // A type with neither flag yields no command and so cannot be added from this screen.
            foreach (var serviceType in listServiceTypes)
            {
                if (serviceType.IsPhysical && serviceType.IsJuridical)
                {
                    commandsPhys.Add(new MyEPGUCommand(MyParentCommandType.ViewAction, UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + serviceType.ShortDescription,
                        ServiceTypeId = serviceType.Id,
                        IsPhysical = true
                    }); //физичиское лицо

                    commandsJur.Add(new MyEPGUCommand(MyParentCommandType.ViewAction, UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + serviceType.ShortDescription,
                        ServiceTypeId = serviceType.Id,
                        IsPhysical = false
                    });
                }
                else if (!serviceType.IsPhysical && serviceType.IsJuridical)
                {
                    commandsJur.Add(new MyEPGUCommand(MyParentCommandType.ViewAction, UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + serviceType.ShortDescription,
                        ServiceTypeId = serviceType.Id,
                        IsPhysical = false
                    });
                }
                else if (serviceType.IsPhysical && !serviceType.IsJuridical)
                {
                    commandsPhys.Add(new MyEPGUCommand(MyParentCommandType.ViewAction, UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + serviceType.ShortDescription,
                        ServiceTypeId = serviceType.Id,
                        IsPhysical = true
                    });
                }
            }

            // Copying the physical list before the legal list keeps all "[ФЛ]" entries above all
            // "[ЮЛ]" entries in the drop-down, whatever order the service types came in.
            foreach (var item in commandsPhys)
            {
                AddGroupCommand.Commands.Add(item);
            }
            foreach (var item in commandsJur)
            {
                AddGroupCommand.Commands.Add(item);
            }

            // Without any service type to add, editing, deleting and cloning are hidden too.
            if (AddGroupCommand.Commands.Count > 0)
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
            //Разрешения для создания начислений и платежей для экспресса из СМЭВ
            if (AllowUseSMEV.ListAllowPortal.ContainsKey((int)Current.RegionCode) && AllowUseSMEV.ListAllowPortal[(int)Current.RegionCode].IsUsedPayment == AllowUseSMEV.IsUsedPayment.On)
            {
                // ShowCharge, LoadPaymentsByCharge and CreateCharge return a new command on each
                // access, so these instances exist only on this bar.
                barModel.Commands.Add(CreateChargeCommand);
                barModel.Commands.Add(ShowChargeCommand);
                barModel.Commands.Add(LoadPaymentsByChargeCommand);
            }
            barModel.Commands.Add(ChangeStatusCommand);
            barModel.Commands.Add(StatusHistoryCommand);
            barModel.Commands.Add(InspectorateChangeCommand);

            // The colour legend is a button group showing what each row highlight means under the
            // chosen scheme.
            MyParentCommand colorsGroup = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            barModel.Commands.Add(colorsGroup);

            // For the regional inspection, every button that creates or changes an application or
            // its operation is disabled; viewing, status change and redirection stay enabled.
            if (Current.IsMain)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }
            // Lets the base class and view react once the bar list is final.
            OnToolbarCreated();
        }
        #endregion

        /// <summary>
        /// Кнопка просмотреть начисления
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get
            {
                // A new command is created on every access to this property.
                return new MyParentCommand(MyParentCommandType.ViewAction, ShowCharge, UserHasRights("IN"))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png")
                };
            }
        }

        /// <summary>
        /// Toolbar handler; it does nothing when no row is selected.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Fetches the application's charges by PguId. With none, it warns and stops. Region 35
        /// then always goes to its own charge handler in view mode (false), whatever the count.
        /// Otherwise exactly one charge opens in the charge form, and more than one sends the user
        /// to the charge registry.
        /// </summary>
        public void ShowCharge(EPGUEducationLicenseStatementView SelectedItem)
        {
            // The parameter shadows the SelectedItem property, so public callers can show charges
            // for a row other than the grid selection.
            var chargesList = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
            if (chargesList.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // This check comes after the empty check, so region 35 still gets the "no charges"
            // warning first.
            if (Current.RegionCode == 35)
            {
                new CreateGISGMPCharges35().Execute(SelectedItem, false);
                return;
            }
            if (chargesList.Count == 1)
            {
                _openGISGMPChargeFormDelegate.Invoke().Execute(ExecuteType.View, new GISGMPChargeView { Id = chargesList.First().Id });
            }
            if (chargesList.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
        }
        //  Функция клонирования заявления
        #region CloneCommand

        public void CloneStatement()
        {
            // Passing SelectedItem as the fourth argument to an Add call asks the edit form to
            // prefill the new application from the selected one; the list is reloaded afterwards
            // whether or not anything was saved.
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.Add, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate);
            }
        }

        private MyParentCommand CloneStatementCommand
        {
            get
            {
                // Built lazily and kept, unlike several other commands here, so the IsEnabled
                // change in CreateToolBar sticks.
                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new MyParentCommand(MyParentCommandType.ViewAction, CloneStatement, UserHasRights("IN"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                        Caption = "Дублировать заявление"
                    };
                }
                return _cloneStatementCommand;
            }
        }
        #endregion

        /// <summary>
        /// Кнопка показать данные о владельце, которому выдано свидетельство
        /// </summary>
        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.ViewAction, ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                };
            }
        }

        /// <summary>
        /// Opens the owner card on the SkrinPo page through ShowPersonCallback. The owner is the
        /// person tied to the operation created from this application, so nothing happens when
        /// there is no operation.
        /// </summary>
        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                // A null HasOperation flag counts as no operation, and PersonId.Value throws if no
                // person is linked to the operation.
                if (SelectedItem.HasOperation == true)
                {
                    // The operation is found by the application's PguId, not by its row Id.
                    long? PersonId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(PersonId.Value), PersonOperationPage.SkrinPo);
                }
            }
        }

        public void AddStatement(long id, bool IsPhysical)
        {
            // id is a service type Id taken from an add command, and IsPhysical chooses the
            // physical or legal-entity version of the form; the list is reloaded after the form
            // returns.
            _view.EditForm.Execute(ExecuteType.Add, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate);
        }

        // Редактирование разрешено только для заявлений, введённых вручную.
        protected override void Edit()
        {
            if (SelectedItem != null)
            {
                // A null NotFromPortal counts as a portal application and is refused.
                if (SelectedItem.NotFromPortal == true)
                {
                    base.Edit();
                }
                else
                {
                    _view.ShowMessage("Запрещено редактировать принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

        }

        // Удаление разрешено только для заявлений, введённых вручную и без созданной операции.
        protected override void Delete()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.NotFromPortal == true)
                {
                    // The operation check asks the database rather than trusting the row's
                    // HasOperation flag, so an operation created after the last refresh still
                    // blocks deletion.
                    if (GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId) == false)
                    {
                        // Deletes and commits in one step; the grid is reloaded only after a
                        // successful delete.
                        Client.DeleteAndCommit(SelectedItem);
                        Refresh(_view.beginDate, _view.endDate);
                    }
                    else
                    {
                        _view.ShowMessage("Запрещено удалять заявление, по которому есть созданная операция", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    _view.ShowMessage("Запрещено удалять принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

        }

        /// <summary>
        /// Команды меню смены статуса
        /// </summary>
        private MyCommand _changeStatusCommand;
        private MyCommand ChangeStatusCommand
        {
            get
            {
                // Created once and cached; it is enabled only for users with the "IN" right.
                return _changeStatusCommand ?? (_changeStatusCommand = new MyCommand(ChangeStatus, UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                    Caption = "Изменить статус"
                });
            }
        }
        /// <summary>
        /// The application that ChangeStatus and InspectorateChange act on. Those methods overwrite
        /// it with SelectedItem unless IsFromStatementDataViewModel is true, in which case the
        /// caller must set it first.
        /// </summary>
        public EPGUEducationLicenseStatementView FakeSelectedItem;
        /// <summary>
        /// When true, ChangeStatus and InspectorateChange skip the grid selection and use
        /// FakeSelectedItem as set by the caller.
        /// </summary>
        public bool IsFromStatementDataViewModel;
        public void ChangeStatus()
        {
            // In normal grid use, the selected row is copied into FakeSelectedItem so the rest of
            // the method works on one reference.
            if (IsFromStatementDataViewModel == false)
            {
                if (SelectedItem != null)
                {
                    FakeSelectedItem = SelectedItem;
                }
                else
                {
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }
            // The regional inspection may change statuses only on portal applications; a null
            // NotFromPortal is let through here.
            if (Current.IsMain && FakeSelectedItem != null && FakeSelectedItem.NotFromPortal == true)
            {
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (FakeSelectedItem != null)
            {
                // A failure status or an end status only asks for confirmation; answering No stops
                // the change, and the failure check takes priority when both would apply.
                if (epguStatementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber, null))
                {
                    var dialogResult = MdiManager.ShowMessage(
                        string.Format("Заявление находится в статусе отказа. Вы действительно хотите сменить статус?"),
                        "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (dialogResult == MessageBoxResult.No)
                        return;
                }
                else if (epguStatementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode))
                {
                    var dialogResult = MdiManager.ShowMessage(
                        string.Format("Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?"),
                        "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (dialogResult == MessageBoxResult.No)
                        return;
                }

                // Unlike the checks above, these two are hard stops. Status code 100 is reported
                // as a cancelled application, and order number 10 as a refused service; both stay
                // unchangeable even after the user confirmed above.
                if (FakeSelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (FakeSelectedItem.OrderNumber == 10)
                {
                    _view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Here a status of 0 counts as "no status", like null, so only a manually entered
                // application in that state may get its first status.
                if (Current.RegionCode == 24 && FakeSelectedItem.NotFromPortal == true) //красноярский экспресс
                {
                    if (FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0)
                    {
                        _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }

                // Order number 5 does not go through the status form. The user enters a date, and
                // the region's generator records the next statuses from that date.
                if (FakeSelectedItem.OrderNumber == 5)
                {
                    var generator = new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode);

                    string infoString = null;
                    string info2String = null;
                    // The generator fills the two label texts through ref and may return a
                    // deadline computed from the statement date; with no deadline the date form is
                    // shown without a limit.
                    var limitDate = generator.GetGenerator().GetLimitSpecialDateAndLabel(7, FakeSelectedItem.StatementDate, ref infoString, ref info2String); //время от создания-срок
                    DateTime? dt = null;
                    var form = new EnterDateTimeWinForm();
                    form.SetLabelInfo(infoString);
                    form.SetLabel2Info(info2String);
                    if (limitDate.HasValue)
                        form.SetLimitDate(limitDate.Value);
                    // dt is set only when the form calls this callback, so a form closed without
                    // confirming leaves dt null.
                    form.GetDateTimeMethod = () => { dt = form.EnteredDateTime; };
                    // The actions run only if the dialog was not cancelled and a date was actually
                    // delivered; either failing leaves the application unchanged.
                    if (form.ShowDialog() != DialogResult.Cancel && dt != null) //Вызвать форму ввода даты (если есть) (вызывать здесь потому что там знаем максимальную дату, чтобы внутри проверить)
                    {
                        generator.GetGenerator().ActionsWithSpecialDate(7, FakeSelectedItem.Id, FakeSelectedItem.PguId, FakeSelectedItem.ServiceCode, Current.RegionCode, Current.Inspector_Id, (DateTime)dt);
                        Refresh(_view.beginDate, _view.endDate);
                    }
                    // Returns in every case, so order number 5 never falls through to the generic
                    // status form.
                    return;
                }
                // The generic status form gets the full context of the application, including its
                // concrete view type, and reloads the list through the callback once a status is
                // saved.
                _view.EPGUStatementStatusEditForm.Execute(ExecuteType.Add, null, item =>
                {
                    Refresh(_view.beginDate, _view.endDate);
                }, FakeSelectedItem.PguId, FakeSelectedItem.StatusCode, FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal, FakeSelectedItem.RequestId, FakeSelectedItem.ServiceType_Id, FakeSelectedItem.OrderNumber, FakeSelectedItem.Id, FakeSelectedItem.GetType(), FakeSelectedItem.StatusNote, FakeSelectedItem.SlotDateTime, null, null, FakeSelectedItem.TypePGU);
            }
        }

        private MyCommand _inspectorateChangeCommand;
        private MyCommand InspectorateChangeCommand
        {
            get
            {
                // Needs the "UP" right, unlike the "IN" right used by the other change commands.
                return _inspectorateChangeCommand ?? (_inspectorateChangeCommand = new MyCommand(InspectorateChange, UserHasRights("UP"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                    Caption = "Перенаправить в другую инспекцию"
                });
            }
        }
        /// <summary>
        /// Sends a portal application to another inspection. It is allowed only when the
        /// application has no charges, no booked appointment and no operation. On success it saves
        /// the new inspection code and notifies every inspector of that inspection.
        /// </summary>
        public void InspectorateChange()
        {
            if (IsFromStatementDataViewModel == false)
            {
                if (SelectedItem != null)
                    FakeSelectedItem = SelectedItem;
                else
                {
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }
            if (FakeSelectedItem != null)
            {
                // Both true and null block the transfer; only an application explicitly marked as
                // from the portal can be redirected.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // Charges is a text column on the row; any non-empty value counts as an existing
                // charge.
                if (!string.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (FakeSelectedItem.SlotDateTime != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The appointment is checked twice: once on the row's SlotDateTime and once in the
                // slot schedule table, which covers a booking made after the list was loaded.
                if (GetDAO<EPGUSlotsScheduleDAO>().GetSlotByPguId(FakeSelectedItem.PguId) != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (FakeSelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("По данному заявлению была создана операция. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Other inspections are warned that the application will leave their list; the
                // regional inspection sees the plain question.
                string info = "";
                if (!Current.IsMain)
                    info = " (заявление перестанет отображаться в реестре для данной инспекции)";
                var dialogResult = MdiManager.ShowMessage(
                        string.Format("Вы действительно хотите перенаправить заявление?" + info),
                        "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (dialogResult == MessageBoxResult.Yes)
                {
                    // Stays -1 unless the selection form calls back, so closing the form without
                    // choosing skips the save.
                    int inspCode = -1;
                    var form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod = () => { inspCode = form2.Inspectorate; };
                    form2.ShowDialog();
                    if (inspCode > 0)
                    {
                        using (var uow = new UnitOfWork(false))
                        {
                            // Loads the application entity by its row Id, not by PguId, and
                            // changes only its inspection before saving.
                            var statement = new EPGUEducationLicenseStatementDAO(uow).GetById(FakeSelectedItem.Id);
                            statement.Inspectorate = inspCode;
                            uow.SaveChanges();
                            // Every inspector whose inspection code matches gets a notification
                            // carrying the CustomPguId; none are sent if that inspection has no
                            // inspectors.
                            var inspectors = new InspectorDAO(uow).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList();
                            foreach (var inspector in inspectors)
                            {
                                new NotificationDAO(uow).AddNotification(null, "Вам было переадресовано заявление №" + FakeSelectedItem.CustomPguId, NotificationTypeConst.NotificationInformation, NotificationTypeForGroupingConst.EPGU, DateTime.Now, inspector.Id);
                            }
                        }
                        Refresh(_view.beginDate, _view.endDate);
                    }
                }
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Команда истории статусов заявления
        /// </summary>
        private MyCommand _statusHistoryCommand;
        private MyCommand StatusHistoryCommand
        {
            get
            {
                // History is read-only, so the command is always enabled regardless of user
                // rights.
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
                // The history form is keyed by PguId and reloads the list when it closes, since
                // statuses may have changed inside it.
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.View, item => { Refresh(_view.beginDate, _view.endDate); }, SelectedItem.PguId);
            }
        }


        /// <summary>
        /// Команда перевода заявления в операцию с фокусом на неё
        /// </summary>
        private MyParentCommand _convertOrShowCommand;
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                // One button with two roles: it opens the existing operation, or it starts
                // creating one from the application.
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.ViewAction, ConvertOrShow, UserHasRights("IN"))
                {
                    Caption = "Создать/показать операцию",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
                });
            }
        }

        /// <summary>
        /// Chooses the action by the row's HasOperation flag; a null flag counts as no operation
        /// and leads to conversion.
        /// </summary>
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

        // Показать операцию
        private void ShowOperation()
        {
            // The operation is looked up by the application's PguId and opened read-only.
            if (SelectedItem.HasOperation == true)
            {
                _openOperationFormDelegate.Invoke().Execute(ExecuteType.View, GetDAO<OperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
            }
        }

        //Конвертировать
        public void Convert(EPGUEducationLicenseStatementView SelectedItem)
        {
            // Creates an operation from an application. The flow checks the application, finds or
            // picks an owner by INN, and may create a payment document from the payment data. It
            // then opens the operation form and offers a status change. The whole flow is refused
            // if the database already links an operation to this PguId.
            if (GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId) == false)
            {
                // Clears any owner left over from an earlier owner search before
                // FoundPersonWinForm runs.
                Current.SelectedPersonInPersonDataForm = null;

                // The check is on Inn, while the owner search below uses JuridicalInn.
                if (SelectedItem.Inn == null)
                {
                    _view.ShowMessage("Проведение операции невозможно. Отсутствует ИНН юридического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // In region 76, a manually entered application must have reached order number 8
                // before an operation can be created.
                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76 && SelectedItem.OrderNumber != 8)
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача свидетельства\"", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (SelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Owners of the current inspection are searched first; only an empty result widens
                // the search to all inspections.
                var FoundedPerson = new List<PersonView>();
                FoundedPerson = GetDAO<PersonViewDAO>().GetPersonByINN(SelectedItem.JuridicalInn, Current.Inspectorate_Id); //ищем среди своих владельцев

                if (FoundedPerson.Count == 0) // если не нашли - ищем среди всех областей 
                {
                    FoundedPerson = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(SelectedItem.JuridicalInn);
                }

                // 0 means "no owner chosen"; it changes only when the form calls
                // GetPersonViewMethod with a chosen person.
                long? createdId = 0;
                var form = new FoundPersonWinForm(FoundedPerson, SelectedItem.PguId, SelectedItem, false);

                form.GetPersonViewMethod = () =>
                {
                    createdId = form.PersonView.Id;
                };
                form.ShowDialog();

                // Everything up to the payment owner link is skipped when no owner was picked, but
                // the status offer and refresh below still run.
                if (createdId != 0) //Если владелец выбрана в форме
                {
                    // Stops when CheckGuardControlByPerson reports a restriction for the chosen
                    // owner.
                    if (CheckGuardControlByPerson(createdId.Value))
                        return; //проверка есть ли ограничения

                    // A payment document is offered only when payment type, sum and date are all
                    // present on the application.
                    if (SelectedItem.PaymentType.HasValue && SelectedItem.PaymentSum != null)
                    {
                        if (SelectedItem.PaymentDate.HasValue)
                        {
                            var person = GetDAO<PersonViewDAO>().GetById(createdId.Value);
                            decimal sum = 0;
                            var daoPayment = GetDAO<PaymentDocumentViewDAO>();
                            // The sum text is parsed after swapping dots for commas. In a culture
                            // whose decimal separator is a comma, "1500.50" becomes 1500,50. An
                            // unparsable or negative value leaves sum at 0.
                            var str = SelectedItem.PaymentSum.Replace(".", ",");
                            decimal decSum = -1;
                            if (decimal.TryParse(str, out decSum))
                                if (decSum >= 0)
                                    sum = decSum;
                            // Finds the owner's existing payment documents with the same number
                            // and sum; person.Number.Value requires the owner to have a number.
                            var docs = daoPayment.GetEquelsPaymentByPersonNumber(person.Number.Value, SelectedItem.PaymentNumber, sum);
                            var equelsPayment = docs.Count > 0;
                            var isSave = true;
                            // With a matching document already present, No skips creating a second
                            // one but still lets the operation go ahead.
                            if (equelsPayment && _view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.", SelectedItem.PaymentNumber, sum), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                                isSave = false;
                            if (isSave)
                            {
                                var allPersonView = new AllPersonView
                                {
                                    Id = person.Id,
                                    FullName = person.Name,
                                    Address = person.Address,
                                    Number = person.Number.Value
                                };
                                // Opens the payment document form as a debit, prefilled with the
                                // payment data from the application.
                                new PaymentDocumentEditWinForm().Execute(ExecuteType.Add, null, null, allPersonView, TypePaymentDocument.Debet,
                                    SelectedItem.PaymentType, SelectedItem.PaymentSum,
                                    SelectedItem.PaymentDate, SelectedItem.PaymentNumber);
                            }
                        }
                    }
                    // Opens the operation form in AddFromStatement mode with 24L, the chosen owner
                    // and the PguId. The callback runs when the form closes and sets the
                    // completion status only when an operation was really saved (Id not 0), and
                    // only for manual applications in region 76.
                    _openOperationFormDelegate.Invoke().Execute(ExecuteType.AddFromStatement, null, item =>
                    {
                        if (item.Id != 0) //если создали операцию
                        {
                            if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                            {
                                SetStatusComplete(); //устанавливаем статус выдача свидетельства
                            }
                        }
                    }, 24L, GetDAO<PersonViewDAO>().GetById(createdId.Value), SelectedItem.PguId);

                    // Links the GIS GMP payments of this application to the chosen owner.
                    GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId.Value, SelectedItem.PguId);
                }

                // The status offer is made even when no owner was chosen, if the business logic
                // allows a change for this PguId and region.
                if (epguStatementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode))
                {
                    if (_view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        ChangeStatus();
                    }
                }

                // Reloads the list through RefreshCollection so the new operation flag and status
                // show up.
                RefreshCollectionById(SelectedItem);
            }
            else
            {
                _view.ShowMessage("По данному заявлению уже выполнена операция.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Метод по установке статуса после проведения операции
        /// </summary>
        public void SetStatusComplete()
        {
            // Records the status that follows order number 8 for the application's service type.
            // It reads the grid's SelectedItem when it runs, not a parameter, and writes a new
            // status row under the current inspector with the current time.
            using (var uow = new UnitOfWork(false))
            {
                // The service type is found by the row's ServiceCode and the current region;
                // GetOneByServiceTypeAfterNumber then picks the status type linked to number 8.
                var statusType = new EPGUStatementStatusTypeDAO(uow).GetOneByServiceTypeAfterNumber((new EPGUServiceTypeDAO(uow)).GetByServiceCode(SelectedItem.ServiceCode, (int)Current.RegionCode).Id, 8); //8 - номер статуса для завершения
                var engineeringStatus = new EPGUStatementStatus();
                engineeringStatus.Inspector = Current.Inspector_Id;
                engineeringStatus.Object_Id = SelectedItem.PguId;
                engineeringStatus.StatusChangeDate = DateTime.Now;
                // The status refers to the application by PguId through Object_Id, not by the row
                // Id.
                engineeringStatus.StatusCode = statusType.Id;

                new EPGUStatementStatusDAO(uow).Add(engineeringStatus);
                uow.SaveChanges();
            }
        }

        private MyParentCommand _attachOperationCommand;
        private MyParentCommand AttachOperationCommand
        {
            get
            {
                // Created once and cached, so disabling it for the regional inspection lasts.
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.ViewAction, AttachOperation, UserHasRights("IN"))
                {
                    Caption = "Связать с операцией",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png")
                });
            }
        }

        private MyParentCommand CreateChargeCommand
        {
            get
            {
                // A new command is created on every access.
                return new MyParentCommand(MyParentCommandType.ViewAction, CreateCharge, UserHasRights("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png")
                };
            }
        }

        /// <summary>
        /// Links an existing operation to the selected application. The application must be in a
        /// complete status and must not have an operation yet. The operation register opens in edit
        /// mode, and its callback writes the application's PguId onto the chosen operation.
        /// </summary>
        private void AttachOperation()
        {
            if (SelectedItem != null)
            {
                // The complete-status check uses both the status code and the status name,
                // together with the region.
                if (!epguStatementBLL.CheckCompleteStatus(SelectedItem.StatusCode, SelectedItem.StatusName, Current.RegionCode))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (SelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                ((IExecutableDataForm<OperationView>)_openRegisterOperationDataWinFormDelegate.Invoke()).Execute(DataFormExecuteType.Edit, item =>
                {

                    // Runs once per operation chosen in the register; SelectedItem is read when
                    // the callback runs.
                    GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                    RefreshCollectionById(SelectedItem);
                });
            }
        }

        /// <summary>
        /// Toolbar handler; it does nothing when no row is selected.
        /// </summary>
        private void CreateCharge()
        {
            if (SelectedItem != null)
            {
                CreateCharge(SelectedItem);
            }
        }

        /// <summary>
        /// создание и отображение начислений для заявления на получение лицензии
        /// </summary>
        public void CreateCharge(EPGUEducationLicenseStatementView SelectedItem)
        {
            // Region 35 may create a charge only from status code 7, and its own handler runs in
            // create mode (true); no refresh follows on this path.
            if (Current.RegionCode == 35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                new CreateGISGMPCharges35().Execute(SelectedItem, true);
                return;
            }
            // For other regions, the shared helper decides whether a charge can be created from
            // the current status and opens the charge form; a non-null return is a message for the
            // user.
            string message = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem, SelectedItem.StatusCode, SelectedItem.StatusName, _openGISGMPChargeFormDelegate.Invoke());
            if (message != null)
            {
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            // Reloads after every attempt, even when the helper returned a message.
            RefreshCollectionById(SelectedItem);
        }

        #region PrintCommand
        /// <summary>
        /// A new print command is created on each access; it is always enabled.
        /// </summary>
        protected MyCommand PrintCommand
        {
            get { return CreatePrintCommand(Print, true); }
        }

        protected override MyCommand CreatePrintCommand(Action action, bool withCaption)
        {
            // Both variants share the same printer icons and differ only in whether PrintCaption
            // is shown.
            return withCaption
                ? new MyCommand(action, true) { Caption = PrintCaption, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png") }
                : new MyCommand(action, true) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png") };
        }
        #endregion

        /// <summary>
        /// Reloads the list for the given date range, but only when this model owns its list; the
        /// range values are passed through untouched to Client.Get.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo)
        {
            if (_isNotFromRegister)
                CollectionHelper.Refresh(DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo));
        }

        // Функция обновления коллекции
        protected override void RefreshCollection(EPGUEducationLicenseStatementView item)
        {
            // The passed item is ignored, and the whole range from the view's date fields is
            // reloaded instead.
            Refresh(_view.beginDate, _view.endDate);
        }

        protected void Print()
        {
            // Prints the application list report; it does not depend on the selected row.
            new EPGUReportWinForm(ReportType.expertStatementList).Execute();
        }

        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                // A new command is created on every access.
                return new MyParentCommand(MyParentCommandType.ViewAction, LoadGISGMPPaymentByCharge, UserHasRights("IN"))
                {
                    Caption = "Загрузить платежи по начислению",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png")
                };
            }
        }

        /// <summary>
        /// Asks GIS GMP for payments against every charge of the selected application. The results
        /// for all charges are collected into one message shown at the end.
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            string message = string.Empty;
            if (SelectedItem != null)
            {
                // The payment logic gets the region option DAO so it can read the region's GIS GMP
                // settings itself.
                var gisgmpPaymentBll = new GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
                var chargesList = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
                // The end-status flag is computed once for the application and passed with every
                // charge request.
                var isEndStatus =
                    new EPGUStatementViewBLL(Current.UserRights, _context).CheckEndStatus(SelectedItem, Current.RegionCode);
                // Stops before the wait cursor is set, so no cursor reset is needed on this path.
                if (chargesList.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                MdiManager.SetWaitCursor();
                foreach (var charges in chargesList)
                {
                    // Each charge has its own try block, so a failure on one charge is added to
                    // the message and the next charge is still requested.
                    try
                    {
                        epguStatementBLL.GetByPguId(charges.PguId);
                        //Фильтрация платежей для ускорения. Передача null
                        List<GISGMPQuittance> gisgmpQuittances = null;
                        List<GISGMPPayment> gisgmpPayments = null;
                        int addedCount = 0;
                        // Only the charge's BillSupplierBillID is given as a filter, with null for
                        // the other filters. The payment, receipt and added-count results come
                        // back through the ref variables declared just above.
                        gisgmpPaymentBll.LoadGISGMPPaymentByCharge(null, null, charges.BillSupplierBillID, isEndStatus, ref gisgmpQuittances, ref gisgmpPayments, ref addedCount, true,
                            false, null);
                        // When option 70 equals "1" or the version check over option 221 passes,
                        // the message only says the request was sent and an answer is awaited;
                        // otherwise it reports what came back right away.
                        if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" ||
                            IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(
                                GetDAO<RegionOptionDAO>().Get(221).ValueData, false, true))
                        {
                            message += "Запрос платежей по начислению " + charges.BillSupplierBillID +
                                       " завершен. Ожидайте получение ответа." + Environment.NewLine;
                        }
                        else
                        {
                            // A null list and an empty list are both reported as no payments.
                            if (gisgmpPayments == null || gisgmpPayments.Count == 0)
                            {
                                message += "Платежи по начислению " + charges.BillSupplierBillID +
                                           " отсутствуют." +
                                           Environment.NewLine;
                            }
                            else
                            {
                                // Example line: 2 payments, 1 receipt and 1 new payment for charge
                                // N give "Загружено 2 платежей и 1 квитанций по начислению №N.
                                // Создано новых платежей эксперта: 1".
                                message +=
                                    string.Format(
                                        "Загружено {0} платежей и {1} квитанций по начислению №{2}. Создано новых платежей эксперта: {3}" +
                                        Environment.NewLine, (gisgmpPayments == null ? 0 : gisgmpPayments.Count),
                                        (gisgmpQuittances == null ? 0 : gisgmpQuittances.Count),
                                        charges.BillSupplierBillID, addedCount);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception text is kept in the summary so the user can see why this
                        // charge failed.
                        message += "Ошибка при загрузке платежей и квитирований по начислению " + charges.BillSupplierBillID +
                                   ": " + ex.Message + "." + Environment.NewLine;
                    }
                    finally
                    {
                        // Resets the cursor after each charge.
                        MdiManager.SetDefaultCursor();
                    }
                }
                // The list is reloaded before the summary, so new payments are already visible
                // when the message appears.
                RefreshCollectionById(SelectedItem);
                MdiManager.SetDefaultCursor();
                // The summary is shown only if any charge added text to it.
                if (!String.IsNullOrWhiteSpace(message))
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
    }
}
