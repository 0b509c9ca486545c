/*
 * Backs a grid of vehicle checkup statements. It decides which toolbar commands the region and the
 * user may see, and it enforces status rules before it opens the forms that add, edit, convert,
 * redirect, link or charge a statement. The constructor builds the toolbar and, only for a
 * standalone grid, loads a default date range. Later actions reload the grid through Refresh,
 * using the view's begin date, end date and missed days. Forms are created on demand through the
 * delegates passed to the constructor. ChangeStatus and InspectorateChange act either on the grid
 * selection or on FakeSelectedItem set by another caller, chosen by IsFromStatementDataViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.DAL.Operation;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.EPGUHelper;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.GISGMP.ViewModels;
using System.Windows;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.NSI;
using System.Windows.Forms;
using IS.Core.Data;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.Certificate;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Members used here but not declared in this class, such as SelectedItem, DataCollection,
    /// Client, _view, _context, GetDAO, EditCommand and DeleteCommand, come from the generic base.
    /// The base is closed over the statement view row, its entity, its DAO and the view interface.
    /// </summary>
    public class EPGUCarCheckupStatementDataViewModel :
        AbstractDataViewModel<
            IS.GTNExpert.Core.Data.EPGUCarCheckupStatementView,
            IS.GTNExpert.Core.Data.EPGUCarCheckupStatement,
            IS.GTNExpert.DAL.EPGU.EPGUCarCheckupStatementViewDAO,
            IS.GTNExpert.UI.EPGU.Views.IEPGUCarCheckupStatementDataView>
    {
        /// <summary>
        /// Business-layer checks used by ChangeStatus, Convert and Attach. It is assigned as the
        /// last step of the constructor, after CreateToolBar and the initial load, so neither of
        /// those steps may use it.
        /// </summary>
        EPGUStatementViewBLL statementBLL;

        /// <summary>
        /// Drop-down used only in region 35 in place of the single attach button. Its two children
        /// are cleared and added again on every CreateToolBar call.
        /// </summary>
        MyGroupCommand AttachOperationGroupCommand35;
        /// <summary>
        /// Drop-down of "new statement" commands, one per applicant kind of each service type.
        /// CreateToolBar clears and refills it, and whether it ends up with any children decides
        /// whether clone, edit and delete are shown.
        /// </summary>
        MyGroupCommand AddGroupCommand;

        /// <summary>
        /// True only when region option 257 exists and its value is exactly the string "1". It is
        /// passed to EpguTableHelper to pick the grid colour group.
        /// </summary>
        public bool UseOldBacklight { get; set; }

        /// <summary>
        /// Factories for forms kept outside this class. Each call's result is cast to
        /// IExecutableForm or IExecutableDataForm of a specific row type, so a delegate that
        /// returns a form of another type fails at the cast.
        /// </summary>
        private OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private OpenCheckupRegisteredCarOperationEditWinFormDelegate _openCheckupRegisteredCarOperationEditWinFormDelegate;
        private OpenCheckupOnGroupCarDataWinFormDelegate _openCheckupOnGroupCarDataWinFormDelegate;
        private OpenPersonOperationFormDelegate _openPersonOperationFormDelegate;
        private OpenCheckupOtherInspectorateEditWinFormDelegate _openCheckupOtherInspectorateEditWinFormDelegate;
        private OpenRegisterCheckupOperationDataWinFormDelegate _openRegisterCheckupOperationDataWinFormDelegate;
        private OpenRegisterCheckupOtherInspectorateDataWinFormDelegate _openRegisterCheckupOtherInspectorateDataWinFormDelegate;
        private OpenActCheckupOnMoreCarEditWinFormDelegate _openActCheckupOnMoreCarEditWinFormDelegate;
        private MyParentCommand _cloneStatementCommand;
        private MyCommand _changeStatusCommand;
        /// <summary>
        /// The statement that ChangeStatus and InspectorateChange work on. When
        /// IsFromStatementDataViewModel is false, both methods first overwrite it with the grid's
        /// SelectedItem. When it is true, the caller must set it beforehand: with it still null,
        /// ChangeStatus does nothing and InspectorateChange shows "not selected".
        /// </summary>
        public EPGUCarCheckupStatementView FakeSelectedItem;
        public bool IsFromStatementDataViewModel;

        /// <summary>
        /// Copied from the constructor argument. When it is false, Refresh never reloads the grid,
        /// so every action that ends with Refresh leaves the rows as they were.
        /// </summary>
        private bool _isNotFromRegister { get; set; }
        private DataFormExecuteType _dataFormExecuteType { get; set; }

        /// <summary>
        /// Stores the form factories, reads the backlight option, builds the toolbar and, only for
        /// a standalone grid, loads a default range. CreateToolBar runs before _isNotFromRegister
        /// is assigned, which is harmless because the toolbar code does not read that flag.
        /// </summary>
        public EPGUCarCheckupStatementDataViewModel(
            IEPGUCarCheckupStatementDataView view,
            OpenGISGMPChargeFormDelegate gisdel,
            OpenCheckupRegisteredCarOperationEditWinFormDelegate chrdel,
            OpenCheckupOtherInspectorateEditWinFormDelegate chordel,
            OpenCheckupOnGroupCarDataWinFormDelegate chrgdel,
            OpenPersonOperationFormDelegate podel,
            OpenRegisterCheckupOperationDataWinFormDelegate regcheckdel,
            OpenRegisterCheckupOtherInspectorateDataWinFormDelegate regcheckotdel,
            OpenActCheckupOnMoreCarEditWinFormDelegate actdel,
            bool isNotFromRegister)
            : base(view)
        {
            // The group's own caption is empty and it shows the link glyph; its child commands are
            // filled in by CreateToolBar.
            AttachOperationGroupCommand35 = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
            };

            AddGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };

            _openGISGMPChargeFormDelegate = gisdel;
            _openCheckupRegisteredCarOperationEditWinFormDelegate = chrdel;
            _openCheckupOtherInspectorateEditWinFormDelegate = chordel;
            _openCheckupOnGroupCarDataWinFormDelegate = chrgdel;
            _openPersonOperationFormDelegate = podel;
            _openRegisterCheckupOperationDataWinFormDelegate = regcheckdel;
            _openRegisterCheckupOtherInspectorateDataWinFormDelegate = regcheckotdel;
            _openActCheckupOnMoreCarEditWinFormDelegate = actdel;

            // The null-conditional chain makes a missing option, or one with a null value, read as
            // false instead of throwing.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257)?.ValueData?.Equals("1") ?? false;

            CreateToolBar();
            _isNotFromRegister = isNotFromRegister;
            // The default window starts on 1 January when the current month is January, and
            // otherwise at midnight one month before today. It ends today at 23:59:59 plus 59 ms.
            // Example: on 15 March the range is 15 February 00:00 to 15 March 23:59:59; on 20
            // January it is 1 January to 20 January. Missed days are passed as 0.
            if (isNotFromRegister)
                CollectionHelper.Refresh(DataCollection, Client.Get(DateTime.Now.Month <= 1 ? new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1), new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59), 0M));

            statementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }

        /// <summary>
        /// Rebuilds the single bar from scratch, so repeated calls do not duplicate buttons. The
        /// order of the Add calls is the order of the buttons on the bar.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            BarModel model = new BarModel();
            Bars.Add(model);

            model.Commands.Add(AddGroupCommand);
            AddGroupCommand.Commands.Clear();

            List<EPGUServiceType> type = null;

            // Service types of group 2 for the current region are read in a short-lived UnitOfWork
            // of their own, separate from the view model's _context.
            using (UnitOfWork _context = new UnitOfWork(false))
                type = new EPGUServiceTypeDAO(_context).GetByGroupAndRegion(2, (int)Current.RegionCode);

            // result1 collects the IsPhysical commands (captioned [ФЛ]) and result2 the
            // non-physical ones (captioned [ЮЛ]). Keeping two lists makes all [ФЛ] entries appear
            // before all [ЮЛ] entries in the drop-down, whatever order the types come in.
            List<MyCommand> result1 = new List<MyCommand>();
            List<MyCommand> result2 = new List<MyCommand>();
            foreach (var x in type)
            {
                // A type flagged for both kinds yields two commands with the same ServiceTypeId
                // and opposite IsPhysical. A type with neither flag yields none. Example: types A
                // (both) and B (juridical only) give the entries [ФЛ] A, [ЮЛ] A, [ЮЛ] B. All of
                // these commands need the IN right.
                if (x.IsPhysical && x.IsJuridical)
                {
                    result1.Add(new MyEPGUCommand(MyParentCommandType.NewCommand, UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + x.ShortDescription,
                        ServiceTypeId = x.Id,
                        IsPhysical = true
                    });
                    result2.Add(new MyEPGUCommand(MyParentCommandType.NewCommand, UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + x.ShortDescription,
                        ServiceTypeId = x.Id,
                        IsPhysical = false
                    });
                }
                else if (!x.IsPhysical && x.IsJuridical)
                {
                    result2.Add(new MyEPGUCommand(MyParentCommandType.NewCommand, UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + x.ShortDescription,
                        ServiceTypeId = x.Id,
                        IsPhysical = false
                    });
                }
                else if (x.IsPhysical && !x.IsJuridical)
                {
                    result1.Add(new MyEPGUCommand(MyParentCommandType.NewCommand, UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + x.ShortDescription,
                        ServiceTypeId = x.Id,
                        IsPhysical = true
                    });
                }
            }
            foreach (var x in result1)
            {
                AddGroupCommand.Commands.Add(x);
            }
            foreach (var x in result2)
            {
                AddGroupCommand.Commands.Add(x);
            }

            // Clone, edit and delete appear only when at least one service type produced an add
            // command. With no matching types, the bar offers only viewing, printing, linking and
            // status commands.
            if (AddGroupCommand.Commands.Count > 0)
            {
                model.Commands.Add(CloneStatementCommand);
                model.Commands.Add(EditCommand);
                model.Commands.Add(DeleteCommand);
            }
            model.Commands.Add(ShowCommand);
            model.Commands.Add(ShowPersonCommand);
            model.Commands.Add(PrintCommand);
            model.Commands.Add(RefreshCommand);

            // These properties return a new command on every read. The instances are therefore
            // kept in locals so that the IsEnabled changes further down reach the buttons that
            // were actually added.
            MyParentCommand convertOrShowCommand = ConvertOrShowCommand;
            MyParentCommand attachOperationCommand = AttachOperationCommand;
            model.Commands.Add(convertOrShowCommand);
            // Region 35 gets a drop-down with two attach commands, one for its own operations and
            // one for other inspectorates. Every other region gets the single attach button.
            if (Current.RegionCode != 35)
            {
                model.Commands.Add(attachOperationCommand);
            }
            else
            {
                model.Commands.Add(AttachOperationGroupCommand35);
                AttachOperationGroupCommand35.Commands.Clear();
                AttachOperationGroupCommand35.Commands.Add(AttachOperationCommand35);
                AttachOperationGroupCommand35.Commands.Add(AttachOperationOtherCommand35);
            }

            // Charge commands need the region to appear in the SMEV licence portal table with
            // payment use set to Да. The ContainsKey test keeps the indexer from throwing for
            // regions that are not listed.
            if (SMEVServiceLicense.AllowUseSMEV.ListAllowPortal.ContainsKey((int)Current.RegionCode) && SMEVServiceLicense.AllowUseSMEV.ListAllowPortal[(int)Current.RegionCode].IsUsedPayment == SMEVServiceLicense.AllowUseSMEV.IsUsedPayment.Да)
            {
                model.Commands.Add(CreateChargeCommand);
                model.Commands.Add(ShowChargeCommand);
                model.Commands.Add(LoadPaymentsByChargeCommand);
            }

            model.Commands.Add(ChangeStatusCommand);
            model.Commands.Add(StatusHistoryCommand);
            model.Commands.Add(InspectorateChangeCommand);
            MyGroupCommand TableColorType = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            model.Commands.Add(TableColorType);

            // When Current.IsMain is set, adding, editing, deleting, cloning, converting and
            // attaching are greyed out. Status, history, redirect, charge and print commands stay
            // enabled.
            if (Current.IsMain)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                convertOrShowCommand.IsEnabled = false;
                attachOperationCommand.IsEnabled = false;
            }

            // Region 47 greys out the same data-changing commands as above, except convert and
            // attach, which stay enabled.
            if (Current.RegionCode == 47)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
            }

            OnToolbarCreated();
        }

        /// <summary>
        /// Like the other uncached command properties, this builds a fresh command on each read and
        /// requires the IN right.
        /// </summary>
        private MyParentCommand AttachOperationCommand35
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.NewCommand,
                    new Action(AttachOperation35), UserHasRights("IN"))
                {
                    Caption = "Связать с операцией ТО"
                };
            }
        }

        private MyParentCommand AttachOperationOtherCommand35
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.NewCommand,
                    new Action(AttachOperationOther35), UserHasRights("IN"))
                {
                    Caption = "Связать с операцией ТО др. инсп."
                };
            }
        }

        private MyParentCommand AttachOperationCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.NewCommand,
                    new Action(AttachOperation), UserHasRights("IN"))
                {
                    Caption = "Связать с операцией ТО",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png")
                };
            }
        }

        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.NewCommand,
                    new Action(ShowPerson), true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                };
            }
        }

        /// <summary>
        /// Opens the owner's person card on the car page, but only when the selected statement
        /// already has an operation. The person id is looked up through the operation linked to the
        /// statement's PguId. With no selection or no operation, nothing happens.
        /// </summary>
        private void ShowPerson()

        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                {
                    long? abds = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);

                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(abds.Value), PersonOperationPage.Car);
                }
            }
        }

        /// <summary>
        /// Opens the edit form in New mode with the given service type id and applicant kind, then
        /// reloads the grid for the view's current range.
        /// </summary>
        public void AddStatement(long id, bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.New, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        /// <summary>
        /// Passes the selected row as an extra Execute argument to the New-mode edit form, then
        /// reloads the grid. Does nothing when no row is selected.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.New, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate, _view.missedDays);
            }
        }

        /// <summary>
        /// Created once and cached, so the IsEnabled value that CreateToolBar sets stays on the
        /// same object across toolbar rebuilds.
        /// </summary>
        private MyParentCommand CloneStatementCommand
        {
            get
            {

                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new MyParentCommand(
                        MyParentCommandType.NewCommand,
                         new Action(CloneStatement), UserHasRights("IN"))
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
        /// Cached like the clone command. The command needs the IN right, and ChangeStatus is also
        /// called directly from Convert.
        /// </summary>
        private MyCommand ChangeStatusCommand
        {
            get
            {

                if (_changeStatusCommand == null)
                {
                    _changeStatusCommand = new MyCommand(
                           new Action(ChangeStatus), UserHasRights("IN"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                        Caption = "Изменить статус"
                    };
                }
                return _changeStatusCommand;
            }
        }


        /// <summary>
        /// The guards run in this order: selection, the lock for main inspectorates on manual
        /// statements, a confirmation for refused or finished statuses, hard stops for status code
        /// 100 and order number 10, and the region-24 rule. Only after these is the status changed,
        /// either through a date dialog (order number 3) or through the status edit form.
        /// </summary>
        public void ChangeStatus()
        {

            // When called from another screen, the caller has already filled FakeSelectedItem.
            // Otherwise the grid selection is copied into it, so every later step reads the one
            // field.
            if (!IsFromStatementDataViewModel)
            {
                if (SelectedItem != null)
                {
                    FakeSelectedItem = SelectedItem;
                }
                else
                {
                    ((IView)_view).ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            // The GetValueOrDefault argument is used only when NotFromPortal is null, and in that
            // case it evaluates to false. So the test holds exactly when NotFromPortal is true.
            // Example: null passes, false passes, true with IsMain is refused.
            if (Current.IsMain && FakeSelectedItem != null && FakeSelectedItem.NotFromPortal.GetValueOrDefault((FakeSelectedItem.NotFromPortal ?? false) == true))
            {
                ((IView)_view).ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            if (FakeSelectedItem != null)
            {
                // These are confirmations only: answering Yes continues into the remaining checks,
                // which may still refuse. At most one question is asked, and the refusal-status
                // question takes precedence over the end-status one.
                if (statementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber, null))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе отказа. Вы действительно хотите сменить статус?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }
                else if (statementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode, false))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }

                // Checked after the questions, so a cancelled statement that also matches a
                // refusal or end status is first asked about and then refused anyway.
                if (FakeSelectedItem.StatusCode == 100)
                {
                    ((IView)_view).ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (FakeSelectedItem.OrderNumber == 10)
                {
                    ((IView)_view).ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // In region 24, a manual statement may have its status set only once: any
                // StatusCode other than null or 0 blocks further changes. Example: NotFromPortal
                // true with StatusCode 5 is refused; with StatusCode 0 or null it proceeds.
                if (Current.RegionCode == 24 && FakeSelectedItem.NotFromPortal.GetValueOrDefault() == true && FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0)
                {
                    ((IView)_view).ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Order number 3 takes a date-driven path. The region's generator supplies a limit
                // date and two label texts for step 2 from the statement date. The user enters a
                // date, and the generator then performs the step-2 actions with it for this
                // statement and inspector.
                if (FakeSelectedItem.OrderNumber == 3)
                {
                    GenerateFirstStatusesAfterCreateStatementFactory factory = new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode);
                    string lblInfo = null;
                    string lblInfo2 = null;
                    DateTime? limitdate = factory.GetGenerator().GetLimitSpecialDateAndLabel(2, FakeSelectedItem.StatementDate, ref lblInfo, ref lblInfo2);
                    DateTime? dt = null;
                    EnterDateTimeWinForm form = new EnterDateTimeWinForm();
                    form.SetLabelInfo(lblInfo);
                    form.SetLabel2Info(lblInfo2);
                    if (limitdate != null)
                    {
                        form.SetLimitDate(limitdate.Value);
                    }
                    // dt is set only through the form's callback, so it stays null unless the form
                    // invokes GetDateTimeMethod. If the dialog is cancelled or no date arrives,
                    // the method ends without any change and without reloading.
                    form.GetDateTimeMethod = () => { dt = form.EnteredDateTime; };
                    if (form.ShowDialog() != DialogResult.Cancel && dt != null)
                    {
                        factory.GetGenerator().ActionsWithSpecialDate(2, FakeSelectedItem.Id, FakeSelectedItem.PguId, FakeSelectedItem.ServiceCode, Current.RegionCode, Current.Inspector_Id, dt.Value);
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                        return;
                    }
                }
                else
                {
                    // The status form receives the statement's identifiers, current status and
                    // order, portal flag, slot time, inspectorate and type. The grid reloads from
                    // the form's callback, not right after Execute returns.
                    _view.EPGUStatementStatusEditForm.Execute(ExecuteType.New, null, item => Refresh(_view.beginDate, _view.endDate, _view.missedDays), FakeSelectedItem.PguId, FakeSelectedItem.StatusCode, FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal, FakeSelectedItem.RequestId, FakeSelectedItem.ServiceType_Id, FakeSelectedItem.OrderNumber, FakeSelectedItem.Id, FakeSelectedItem.GetType(), FakeSelectedItem.StatusNote, FakeSelectedItem.SlotDateTime, null, FakeSelectedItem.Inspectorate, FakeSelectedItem.TypePGU);
                }

            }
        }

        /// <summary>
        /// Cached like the other commands, but it requires the UP right where the other
        /// data-changing commands require IN.
        /// </summary>
        private MyCommand InspectorateChangeCommand
        {
            get
            {

                if (_inspectorateChangeCommand == null)
                {
                    _inspectorateChangeCommand = new MyCommand(
                           new Action(InspectorateChange), UserHasRights("UP"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                        Caption = "Перенаправить в другую инспекцию"
                    };
                }
                return _inspectorateChangeCommand;
            }
        }

        /// <summary>
        /// Moves a portal statement to another inspectorate, provided nothing has been done with it
        /// yet. It then notifies that inspectorate's inspectors and reloads the grid.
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
                    ((IView)_view).ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            if (FakeSelectedItem != null)
            {
                // NotFromPortal != false refuses both true and null, so only statements explicitly
                // marked false go on. The checks that follow stop at the first hit: non-empty
                // Charges text, a slot time on the row, a slot in the schedule table, then an
                // existing operation.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    ((IView)_view).ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                else if (!string.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    ((IView)_view).ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                else if (FakeSelectedItem.SlotDateTime != null)
                {
                    ((IView)_view).ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                else if (GetDAO<EPGUSlotsScheduleDAO>().GetSlotByPguId(FakeSelectedItem.PguId) != null)
                {
                    ((IView)_view).ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                else if (FakeSelectedItem.HasOperation == true)
                {
                    ((IView)_view).ShowMessage("По данному заявлению была создана операция. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // For an inspectorate that is not the main one, the confirmation adds a warning
                // that the statement will disappear from its register. The main inspectorate gets
                // the plain question.
                string af = "";

                if (!Current.IsMain)
                {
                    af = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }

                if (MdiManager.ShowMessage(string.Format("Вы действительно хотите перенаправить заявление?" + af),
                                        "Внимание!", MessageBoxButton.YesNo,
                                        MessageBoxImage.Question) ==
                                    MessageBoxResult.Yes)
                {
                    // inspCode starts at -1 and changes only through the form's callback. Closing
                    // the form without a choice leaves it at -1 or less, so nothing is saved.
                    int inspCode = -1;
                    SelectInspectorateWinForm form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod = () => { inspCode = form2.Inspectorate; };
                    form2.ShowDialog();
                    if (inspCode > 0)
                    {
                        // Loads the entity by Id in a fresh UnitOfWork, sets its inspectorate code
                        // and saves. Every inspector whose inspectorate has that code then gets an
                        // information notification naming the statement's CustomPguId. The
                        // inspector filter runs in memory over the result of GetAll.
                        using (UnitOfWork _context = new UnitOfWork(false))
                        {
                            EPGUCarCheckupStatement statement = new EPGUCarCheckupStatementDAO(_context).GetById(FakeSelectedItem.Id);
                            statement.Inspectorate = inspCode;
                            _context.SaveChanges();


                            List<Inspector> inspectors = new InspectorDAO(_context).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList();
                            foreach (Inspector selectedInspector in inspectors)
                            {
                                NotificationDAO notificationDAO = new NotificationDAO(_context);
                                notificationDAO.AddNotification(null, "Вам было переадресовано заявление №" + FakeSelectedItem.CustomPguId, NotificationTypeConst.NotificationInformation,
                                   NotificationTypeForGroupingConst.EPGU, DateTime.Now, selectedInspector.Id);
                            }
                        }
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                    }
                }
            }
            else
            {
                ((IView)_view).ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Cached and needs no particular right (the second argument is true), so every user can
        /// view status history.
        /// </summary>
        private MyCommand StatusHistoryCommand
        {
            get
            {
                if (_statusHistoryCommand == null)
                {
                    _statusHistoryCommand = new MyCommand(
                           new Action(StatusHistory), true)
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png"),
                        Caption = "Просмотр статусов"
                    };
                }
                return _statusHistoryCommand;
            }
        }

        private MyCommand _statusHistoryCommand;
        private MyCommand _inspectorateChangeCommand;

        /// <summary>
        /// Shows the status history for the selected statement's PguId in Show mode; the form's
        /// callback reloads the grid. Does nothing without a selection.
        /// </summary>
        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.Show, item => Refresh(_view.beginDate, _view.endDate, _view.missedDays), SelectedItem.PguId);
            }
        }

        /// <summary>
        /// Only statements entered by hand (NotFromPortal true) reach the base editor. Portal data,
        /// and rows where the flag is null, get a refusal message. No selection does nothing.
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
                    ((IView)_view).ShowMessage("Запрещено редактировать принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Deletes only manual statements that have no operation linked by PguId. DeleteAndCommit
        /// saves at once and the grid then reloads. No confirmation is asked in this method, and
        /// portal or null-flag rows are refused.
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
                        ((IView)_view).ShowMessage("Запрещено удалять заявление, по которому есть созданная операция", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    ((IView)_view).ShowMessage("Запрещено удалять принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        private MyParentCommand CreateChargeCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.NewCommand,
                    new Action(CreateCharge), UserHasRights("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png")
                };
            }
        }

        private MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.NewCommand,
                    new Action(ShowCharge), UserHasRights("IN"))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png")
                };
            }
        }

        /// <summary>
        /// The parameterless toolbar handlers only check for a selection. The public overloads
        /// below accept any row.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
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
        /// Region 35 opens its own charges dialog in view mode (second argument false) whenever at
        /// least one charge exists. Other regions open a single charge in the charge form in Update
        /// mode by its Id. Two or more charges produce only a message pointing to the GIS GMP
        /// charge register.
        /// </summary>
        public void ShowCharge(EPGUCarCheckupStatementView SelectedItem)
        {
            List<GISGMPChargeView> Charges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
            if (Charges.Count == 0)
            {
                ((IView)_view).ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                if (Current.RegionCode == 35)
                {
                    CreateGISGMPCharges35 findialog = new CreateGISGMPCharges35();
                    findialog.Execute(SelectedItem, false);
                }
                else if (Charges.Count == 1)
                {
                    ((IExecutableForm<GISGMPChargeView>)_openGISGMPChargeFormDelegate())
                    .Execute(ExecuteType.Update, new GISGMPChargeView
                    {
                        Id = Charges.First().Id
                    });
                }
                else if (Charges.Count > 1)
                {
                    ((IView)_view).ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Region 35 allows creation only from status code 7 and opens its dialog in create mode,
        /// then returns without reloading the row. Other regions delegate to EPGUGISGMPHelper,
        /// which returns a message to show or null. In both of those outcomes the row is reloaded
        /// by id afterwards.
        /// </summary>
        public void CreateCharge(EPGUCarCheckupStatementView SelectedItem)
        {
            if (Current.RegionCode == 35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    ((IView)_view).ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                CreateGISGMPCharges35 findialog = new CreateGISGMPCharges35();
                findialog.Execute(SelectedItem, true);
                return;
            }
            else
            {
                string exp = EPGUGISGMPHelper.CreateGISGMPCharge(
                        SelectedItem,
                        SelectedItem.StatusCode,
                        SelectedItem.StatusName,
                        (IExecutableForm<GISGMPChargeView>)_openGISGMPChargeFormDelegate(),
                        null);
                if (exp != null)
                {
                    ((IView)_view).ShowMessage(exp, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            RefreshCollectionById(SelectedItem);
        }


        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.NewCommand,
                    new Action(ConvertOrShow), UserHasRights("IN"))
                {
                    Caption = "Создать/показать операцию",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
                };
            }
        }

        /// <summary>
        /// Passes the current selection to Convert; nothing happens when no row is selected.
        /// </summary>
        private void ConvertOrShow()
        {
            if (SelectedItem != null)
            {
                Convert(SelectedItem);
            }
        }

        /// <summary>
        /// Opens an existing operation. A single-car statement opens the registered-car operation
        /// found by PguId. A statement with several cars opens the owner's person card on the car
        /// page and reloads the row when that form reports back.
        /// </summary>
        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                if (SelectedItem.NumberCars == 1)
                {
                    ((IExecutableForm<CheckupRegisteredCarOperation>)_openCheckupRegisteredCarOperationEditWinFormDelegate())
                   .Execute(ExecuteType.Update, GetDAO<CheckupRegisteredCarOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else
                {
                    long? personidid = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    PersonView person = GetDAO<PersonViewDAO>().GetById(personidid.Value);
                    ((IExecutableForm<PersonView>)_openPersonOperationFormDelegate())
                    .Execute(ExecuteType.Update, person, (item) => RefreshCollectionById(SelectedItem), PersonOperationPage.Car);
                }
            }
        }

        /// <summary>
        /// The checks run in order: applicant data (first name and surname for a person, INN for an
        /// entity), at least one car, the region-76 rule, and cancellation (status code 100). Then
        /// the person previously chosen in the person screen is cleared. The edit form opens in
        /// Update mode for the statement Id with the final flag true, and it reloads the row
        /// through RefreshCollectionById.
        /// </summary>
        public void Convert(EPGUCarCheckupStatementView SelectedItem)
        {
            if (SelectedItem.IsPhysical.Value)
            {
                if (SelectedItem.PhysicalFirstname == null)
                {
                    ((IView)_view).ShowMessage("Проведение операции невозможно. Отсутствует имя физического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                else if (SelectedItem.PhysicalSurname == null)
                {
                    ((IView)_view).ShowMessage("Проведение операции невозможно. Отсутствует фамилия физического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }
            else
            {
                if (SelectedItem.Inn == null)
                {
                    ((IView)_view).ShowMessage("Проведение операции невозможно. Отсутствует ИНН юридического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            if (SelectedItem.NumberCars == 0)
            {
                ((IView)_view).ShowMessage("Нет машин в ТО, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // In region 76, a manual statement must be at order number 5 before an operation can
            // be made. Portal statements, and all other regions, skip this rule.
            if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
            {
                if (SelectedItem.OrderNumber != 5)
                {
                    ((IView)_view).ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача документа о прохождении технического осмотра\"", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            if (SelectedItem.StatusCode == 100)
            {
                ((IView)_view).ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            Current.SelectedPersonInPersonDataForm = null;

            _view.EditForm.Execute(ExecuteType.Update, new EPGUCarCheckupStatement { Id = SelectedItem.Id }, RefreshCollectionById, null, null, true);

            // After the form closes, a status change is offered only if the business layer allows
            // one for this PguId and region. ChangeStatus then works on the grid's SelectedItem,
            // not on this parameter, unless IsFromStatementDataViewModel is set.
            if (statementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode) && ((IView)_view).ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                ChangeStatus();
            }
        }

        private void AttachOperation()
        {
            if (SelectedItem != null)
            {
                Attach(SelectedItem);
            }
            else
            {
                ((IView)_view).ShowMessage("Не выбрана запись", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Uses the same edit form call as Convert. The only gate is that the business layer treats
        /// the status as complete for the region. There are no applicant or car checks and no
        /// status offer afterwards.
        /// </summary>
        public void Attach(EPGUCarCheckupStatementView SelectedItem)
        {
            if (!statementBLL.CheckCompleteStatus(SelectedItem.StatusCode, SelectedItem.StatusName, Current.RegionCode))
            {
                ((IView)_view).ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            Current.SelectedPersonInPersonDataForm = null;

            _view.EditForm.Execute(ExecuteType.Update, new EPGUCarCheckupStatement { Id = SelectedItem.Id }, RefreshCollectionById, null, null, true);

        }

        /// <summary>
        /// Region 35 checks for one of four exact status names instead of calling
        /// CheckCompleteStatus. The user then picks a checkup operation in the register form opened
        /// in New mode. The callback writes the statement's PguId onto that operation and reloads
        /// the row.
        /// </summary>
        private void AttachOperation35()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.StatusName != "Услуга оказана" && SelectedItem.StatusName != "Исполнено" 
                    && SelectedItem.StatusName != "Обработка заявки завершена, ответ направлен заявителю"
                    && SelectedItem.StatusName != "Документы подлежат выдаче в инспекции")
                {
                    ((IView)_view).ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                ((IExecutableDataForm<CheckupOperationView>)_openRegisterCheckupOperationDataWinFormDelegate())
                  .Execute(DataFormExecuteType.New, delegate (CheckupOperationView item)
                  {
                      // SelectedItem here is the view model property, read when the form calls
                      // back, so it refers to whichever row is selected at that moment.
                      GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                      RefreshCollectionById(SelectedItem);
                  });
            }
        }

        /// <summary>
        /// Same gate as AttachOperation35. Here the register of checkups done in other
        /// inspectorates supplies the record whose Id receives the PguId.
        /// </summary>
        private void AttachOperationOther35()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.StatusName != "Услуга оказана" && SelectedItem.StatusName != "Исполнено"
                    && SelectedItem.StatusName != "Обработка заявки завершена, ответ направлен заявителю"
                    && SelectedItem.StatusName != "Документы подлежат выдаче в инспекции")
                {
                    ((IView)_view).ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                ((IExecutableDataForm<TempRegistrationView>)_openRegisterCheckupOtherInspectorateDataWinFormDelegate())
                  .Execute(DataFormExecuteType.New, delegate (TempRegistrationView item)
                  {
                      GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                      RefreshCollectionById(SelectedItem);
                  });
            }
        }

        /// <summary>
        /// Builds a new captioned print command on every read, bound to Print.
        /// </summary>
        protected MyCommand PrintCommand
        {
            get
            {
                return CreatePrintCommand(Print, true);
            }
        }

        /// <summary>
        /// Both branches use the printer glyphs and require no right. Only withCaption adds
        /// PrintCaption.
        /// </summary>
        protected override MyCommand CreatePrintCommand(System.Action action, bool withCaption)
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
            else
            {
                return new MyCommand(action, true)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                };
            }
        }

        /// <summary>
        /// Replaces the grid contents with Client.Get over the given bounds and missed days. When
        /// the view model was created with isNotFromRegister false, the call does nothing.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo, decimal missedDays)
        {
            if (_isNotFromRegister)
                CollectionHelper.Refresh(DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo, missedDays));
        }

        /// <summary>
        /// Any single-item refresh the base requests is answered by reloading the full range
        /// currently set in the view.
        /// </summary>
        protected override void RefreshCollection(EPGUCarCheckupStatementView item)
        {
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        /// <summary>
        /// Opens the report form for ReportType.RequestsForParkingMark, with no dependence on the
        /// selected row.
        /// </summary>
        protected void Print()
        {
            new EPGUReportWinForm(ReportType.RequestsForParkingMark).Execute();
        }

        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.NewCommand,
                    new Action(LoadGISGMPPaymentByCharge), UserHasRights("IN"))
                {
                    Caption = "Загрузить платежи по начислению",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png")
                };
            }
        }

        /// <summary>
        /// Requests payments for each charge linked to the selected statement's PguId. One outcome
        /// line per charge is collected in exp, and all lines are shown together in a single
        /// message at the end.
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            string exp = string.Empty;

            if (SelectedItem != null)
            {
                List<GISGMPChargeView> Charges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
                GISGMPPaymentBLL bll = new GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());

                // The end-status flag is computed once and passed to every charge request. A new
                // EPGUStatementViewBLL is built here rather than reusing statementBLL.
                bool EndStatus = new EPGUStatementViewBLL(Current.UserRights, _context)
                    .CheckEndStatus(SelectedItem, Current.RegionCode, false);

                if (Charges.Count == 0)
                {
                    ((IView)_view).ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                else
                {
                    MdiManager.SetWaitCursor();

                    // Each charge has its own try block, so an exception adds an error line for
                    // that BillSupplierBillID and the loop moves on to the next charge.
                    foreach (var charge in Charges)
                    {
                        try
                        {
                            List<GISGMPQuittance> quittance;
                            List<GISGMPPayment> lgp;
                            int count;

                            bll.LoadGISGMPPaymentByCharge(null, null, charge.BillSupplierBillID, EndStatus, out quittance, out lgp, out count, false, false);
                            
                            // When region option 70 is "1", or the SMEV version check on option
                            // 221 passes, the request is treated as asynchronous and only a "wait
                            // for the answer" line is added, whatever lgp holds. Otherwise a null
                            // or empty payment list gives a "no payments" line, and a non-empty
                            // one gives a count line.
                            if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" || GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData, false, true, false))
                            {
                                exp += "Запрос платежей по начислению " + charge.BillSupplierBillID + " завершен. Ожидайте получение ответа." + Environment.NewLine;
                            }
                            else if (lgp == null || lgp.Count == 0)
                            {
                                exp += "Платежи по начислению " + charge.BillSupplierBillID + " отсутствуют." + Environment.NewLine;
                            }
                            else
                            {
                                // Example: 2 payments, 1 quittance and 1 new expert payment for
                                // charge X give "Загружено 2 платежей и 1 квитанций по начислению
                                // №X.Создано новых платежей эксперта: 1", with no space after the
                                // first period.
                                exp += string.Format(
                            "Загружено {0} платежей и {1} квитанций по начислению №{2}." +
                            "Создано новых платежей эксперта: {3}" +
                            Environment.NewLine,
                            (lgp == null ? 0 : lgp.Count),
                            (quittance == null ? 0 : quittance.Count),
                            charge.BillSupplierBillID,
                            count);
                            }
                        }
                        catch (Exception ee)
                        {
                            exp += "Ошибка при загрузке платежей и квитирований по начислению " + charge.BillSupplierBillID + ": " + ee.Message + "." + Environment.NewLine;
                        }
                        finally
                        {
                            // The cursor returns to default after every charge, whether it
                            // succeeded or not, and once more after the loop.
                            MdiManager.SetDefaultCursor();
                        }
                    }

                    // The row is reloaded once, after all charges have been processed, whatever
                    // their individual outcomes.
                    RefreshCollectionById(SelectedItem);
                    MdiManager.SetDefaultCursor();
                    if (!string.IsNullOrWhiteSpace(exp))
                    {
                        ((IView)_view).ShowMessage(exp, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
            }
            else
            {
                ((IView)_view).ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

    }
}
