/*
 * A list of pretension-commission applications with a toolbar of commands that act on the selected
 * row. The constructor reads a region option, builds the toolbar and, when the list is not opened
 * from a register, loads the last month of records. Most commands read SelectedItem. ChangeStatus
 * and InspectorateChange instead act on FakeSelectedItem, which another screen can set beforehand
 * by raising IsFromStatementDataViewModel. After writing changes, the handlers reload the grid
 * through Refresh with the view's date range, or through RefreshCollectionById, which in turn
 * calls the overridden RefreshCollection. Operations, GIS GMP charges and operation registers are
 * opened through delegates passed into the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using System.Windows.Forms;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Payment.WinForms;
using IS.GTNExpert.DAL.GISGMP;
using SMEVServiceLicense;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.DAL.Common;
using IS.Core.Data;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The type arguments bind the view model to its row view, entity, DAO and view interface,
    /// which gives it SelectedItem, DataCollection, Client and the base commands used below.
    /// </summary>
    public class EPGUPretentionComissionDataViewModel : AbstractDataViewModel<EPGUPretentionComissionView, EPGUPretentionComission, EPGUPretentionComissionViewDAO, IEPGUPretentionComissionDataView>
    {
        /// <summary>
        /// Status rules (failure, end, complete, whether a status may be changed) are delegated
        /// here. It is created at the end of the constructor, so nothing that runs before that
        /// point may use it.
        /// </summary>
        private EPGUStatementViewBLL statementBLL;
        /// <summary>
        /// Factories that return the forms to open for an operation, a GIS GMP charge and the
        /// operation register. Each command calls Invoke at the time it runs, so it gets a form
        /// from the factory at that moment.
        /// </summary>
        private OpenOperationFormDelegate _openOperationFormDelegate;
        private OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;

        /// <summary>
        /// isNotFromRegister decides whether this instance ever loads data itself. When it is
        /// false, neither the initial load nor Refresh touches DataCollection.
        /// </summary>
        public EPGUPretentionComissionDataViewModel(IEPGUPretentionComissionDataView view,
            OpenOperationFormDelegate odel,
            OpenGISGMPChargeFormDelegate gisdel,
            OpenRegisterOperationDataWinFormDelegate regoperdel,
            bool isNotFromRegister)
            : base(view)
        {
            
            // The parent of the "add" submenu. It has an empty caption, and CreateToolBar fills
            // its child commands with one entry per service type and person kind.
            AddGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };
            _openOperationFormDelegate = odel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterOperationDataWinFormDelegate = regoperdel;
            // Option 257 turns on the old row colouring only when its value is exactly "1". A
            // missing option or a null value gives false. This must be set before CreateToolBar,
            // because the colour group built there depends on it.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257)?.ValueData?.Equals("1") ?? false;

            // The toolbar is built before _isNotFromRegister is assigned and before statementBLL
            // exists, so building it uses neither of them.
            CreateToolBar();
            _isNotFromRegister = isNotFromRegister;
            if (isNotFromRegister)
            {
                // Range start: in January it is the first day of the year. In any later month it
                // is today minus one month at midnight, and AddMonths clamps the day, so day 31 of
                // month 3 becomes the last day of month 2. The end is today at 23:59:59 plus 59
                // ms. Months are never stepped back past January into the previous year.
                CollectionHelper.Refresh(DataCollection, Client.Get(
                    DateTime.Now.Month > 1 ? (object)new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1) : (object)new DateTime(DateTime.Now.Year, 1, 1,0,0,0,0), 
                    new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59)));
            }
            statementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }
        private MyGroupCommand AddGroupCommand { get; set; }

        public bool UseOldBacklight { get; set; }

        /// <summary>
        /// Stored from the constructor argument. Refresh checks it, so an instance opened from a
        /// register never reloads its own collection.
        /// </summary>
        private bool _isNotFromRegister { get; set; }

        /// <summary>
        /// Rebuilds the single toolbar from scratch. Bars and the add submenu are cleared first, so
        /// calling it again does not duplicate commands.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var mainBar = new BarModel();
            Bars.Add(mainBar);

            // Region 76 gets no add submenu on the bar. The submenu is still filled below, and its
            // count still controls the edit commands.
            if (Current.RegionCode != 76)
            {
                mainBar.Commands.Add(AddGroupCommand);
            }
            AddGroupCommand.Commands.Clear();

            // Loads the service types for group 9 in the current region through a short-lived unit
            // of work that is disposed before the commands are built.
            var serviceTypes = new List<EPGUServiceType>();
            using (var context = new UnitOfWork(false))
            {
                    serviceTypes =  new EPGUServiceTypeDAO(context).GetByGroupAndRegion( 9, Current.RegionCode);
            }

                // Physical-person and legal-entity entries go into separate lists so that all [ФЛ]
                // items appear before all [ЮЛ] items in the submenu.
                List<MyCommand> listOfPhysicalCommands = new List<MyCommand>();
                List<MyCommand> listOfJuridicalCommands = new List<MyCommand>();

                // Example: type A (physical and juridical) and type B (juridical only) give the
                // order "[ФЛ] A", "[ЮЛ] A", "[ЮЛ] B". A type with neither flag set adds no entry.
                foreach (var serviceType in serviceTypes)
                {
                    // A type valid for both kinds gets two commands that share the same
                    // ServiceTypeId and differ only in IsPhysical.
                    if (serviceType.IsPhysical && serviceType.IsJuridical)
                    {

                        MyEPGUCommand commandFL = new MyEPGUCommand(MyParentCommandType.Singletone, UserHasRights("IN"))
                        {
                            Caption = "[ФЛ] " + serviceType.ShortDescription,
                            ServiceTypeId = serviceType.Id,
                            IsPhysical = true
                        };

                        MyEPGUCommand commandUL = new MyEPGUCommand(MyParentCommandType.Singletone, UserHasRights("IN"))
                        {
                            Caption = "[ЮЛ] " + serviceType.ShortDescription,
                            ServiceTypeId = serviceType.Id,
                            IsPhysical = false
                        };
                        listOfPhysicalCommands.Add(commandFL);
                        listOfJuridicalCommands.Add(commandUL);
                    }

                    else if (!serviceType.IsPhysical && serviceType.IsJuridical)
                    {
                        MyEPGUCommand commandUL = new MyEPGUCommand(MyParentCommandType.Singletone, UserHasRights("IN"))
                        {
                            Caption = "[ЮЛ] " + serviceType.ShortDescription,
                            ServiceTypeId = serviceType.Id,
                            IsPhysical = false
                        };
                        listOfJuridicalCommands.Add(commandUL);
                    }
                    else if (serviceType.IsPhysical && !serviceType.IsJuridical)
                    {
                        MyEPGUCommand commandFL = new MyEPGUCommand(MyParentCommandType.Singletone, UserHasRights("IN"))
                        {
                            Caption = "[ФЛ] " + serviceType.ShortDescription,
                            ServiceTypeId = serviceType.Id,
                            IsPhysical = true
                        };
                        listOfPhysicalCommands.Add(commandFL);
                    }
                }

                foreach (var item in listOfPhysicalCommands)
                {
                    AddGroupCommand.Commands.Add(item);
                }

                foreach (var item in listOfJuridicalCommands)
                {
                    AddGroupCommand.Commands.Add(item);
                }


            // Clone, edit and delete appear only when at least one add entry exists and the region
            // is not 76. This keeps them together with the ability to create applications.
            if (AddGroupCommand.Commands.Count > 0 && Current.RegionCode != 76)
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

            // The three charge and payment commands are shown only for regions listed in
            // AllowUseSMEV.ListAllowPortal with payments marked as used. ContainsKey is checked
            // first so that the indexer lookup does not fail for unlisted regions.
            if (AllowUseSMEV.ListAllowPortal.ContainsKey(Current.RegionCode) && AllowUseSMEV.ListAllowPortal[Current.RegionCode].IsUsedPayment == AllowUseSMEV.IsUsedPayment.Yes)
            {
                mainBar.Commands.Add(CreateChargeCommand);
                mainBar.Commands.Add(ShowChargeCommand);
                mainBar.Commands.Add(LoadPaymentsByChargeCommand);
            }
            mainBar.Commands.Add(ChangeStatusCommand);
            mainBar.Commands.Add(StatusHistoryCommand);
            mainBar.Commands.Add(InspectorateChangeCommand);

            var ColorCommands = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            mainBar.Commands.Add(ColorCommands);

            // For the main inspectorate, editing actions stay visible but disabled. This works
            // only on commands that the bar and these lines share as one instance.
            // CloneStatementCommand, ConvertOrShowCommand and AttachOperationCommand are cached in
            // fields for that reason.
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
            // Notifies the base class after the whole bar, including enable states, is in place.
            OnToolbarCreated();
        }

        /// <summary>
        /// A new command is built on every read. It is read only once, inside CreateToolBar, so
        /// only that instance is ever on the bar.
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Singletone, ShowCharge, UserHasRights("IN"))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png")
                };
            }
        }

        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Decides by the number of charges found for the application's PGU id. Zero gives a
        /// warning. Region 35 opens its own charge form in view mode whatever the count. Exactly
        /// one opens the standard charge form for that id. Two or more only point the user to the
        /// charges register.
        /// </summary>
        public void ShowCharge(EPGUPretentionComissionView SelectedItem)
        {
            List<GISGMPChargeView> lcharge = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
            if (lcharge.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            else if (Current.RegionCode == 35)
            {
                // The false argument here and true in CreateCharge select between viewing and
                // creating in the same region-35 form.
                var form = new CreateGISGMPCharges35();
                form.Execute(SelectedItem, false);
                return;
            }
            else if (lcharge.Count == 1)
            {
                // The form receives a new view object that holds only the id, and it loads the
                // rest itself.
                _openGISGMPChargeFormDelegate.Invoke().Execute(ExecuteType.View, new GISGMPChargeView() { Id = lcharge.First().Id });
            }
            else if (lcharge.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            return;
        }

        /// <summary>
        /// Opens the edit form in New mode with the selected row as its last argument, which starts
        /// a new application from it. Then it reloads the list with the view's current dates.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.New, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate);
            }
        }

        MyParentCommand _cloneStatementCommand;
        /// <summary>
        /// Created lazily once and reused, so the IsEnabled change made in CreateToolBar stays on
        /// the instance that is on the bar.
        /// </summary>
        private MyParentCommand CloneStatementCommand
        {
            get
            {
                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new MyParentCommand(MyParentCommandType.Singletone, CloneStatement, UserHasRights("IN"))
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
        /// Always enabled (true instead of a rights check), because it only shows data.
        /// </summary>
        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Singletone, ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                };
            }
        }

        /// <summary>
        /// Finds the owner through the operation linked to the application's PGU id and passes the
        /// person view to ShowPersonCallback on the common-operation page.
        /// </summary>
        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                // A null HasOperation counts as no operation. The .Value below throws if no person
                // is linked to the application, even when HasOperation is true.
                if (SelectedItem.HasOperation == true)
                {
                        var personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().
                            GetById(personId), PersonOperationPage.CommonOperation);

                }
            }
        }

        /// <summary>
        /// Called with a service type id and person kind from an add-submenu entry. It opens a
        /// blank application of that kind and then reloads the list.
        /// </summary>
        public void AddStatement(long id,bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.New, null, null, id,IsPhysical);
            Refresh(_view.beginDate, _view.endDate);
        }

        /// <summary>
        /// Only manually entered rows (NotFromPortal true) can be edited. A null flag is treated
        /// like portal data and refused.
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
                    _view.ShowMessage("Запрещено редактировать принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Deletion needs a manually entered row and no operation created for its PGU id. Both are
        /// checked before Client.DeleteAndCommit, which removes the row and commits at once.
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
                        _view.ShowMessage("Запрещено удалять заявление, по которому есть созданная операция", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    _view.ShowMessage("Запрещено удалять принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            }
        }

        MyCommand _changeStatusCommand;
        /// <summary>
        /// Lazily cached like the other shared commands. It needs the "IN" right, while redirecting
        /// needs "UP".
        /// </summary>
        private MyCommand ChangeStatusCommand
        {
            get
            {
                if (_changeStatusCommand == null)
                {
                    _changeStatusCommand = new MyCommand(ChangeStatus, UserHasRights("IN"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                        Caption = "Изменить статус",
                    };
                }
                return _changeStatusCommand;
            }
        }

        /// <summary>
        /// The row that ChangeStatus and InspectorateChange work on. It is copied from SelectedItem
        /// unless IsFromStatementDataViewModel is true, in which case the caller must assign it
        /// before calling.
        /// </summary>
        public EPGUPretentionComissionView FakeSelectedItem;

        public bool IsFromStatementDataViewModel = false;

        /// <summary>
        /// Checks run in this order: main-inspectorate refusal for manual rows, confirmation for
        /// failure or end statuses, then hard refusals. Status code 100 and order number 10 have
        /// their own messages, and region 24 refuses manual rows that already have a non-zero
        /// status. Order number 3 takes the special date path. Every other status opens the status
        /// edit form.
        /// </summary>
        public void ChangeStatus()
        {
            // Convert calls this method after an operation, so with the flag false the current
            // SelectedItem is taken again here.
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

            // Applies only when a row is known. A null FakeSelectedItem with the flag set makes
            // the whole method do nothing.
            if (Current.IsMain && FakeSelectedItem != null)
            {
                if (FakeSelectedItem.NotFromPortal == true)
                {
                    _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            if (FakeSelectedItem != null)
            {
                // Answering No stops the change. The else-if means an application in a failure
                // status is never also asked about the end status.
                if (statementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber, null))
                {
                    if (MdiManager.ShowMessage($"Заявление находится в статусе отказа. Вы действительно хотите сменить статус?", "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }

                else if (statementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode, false))
                {
                    if (MdiManager.ShowMessage($"Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?", "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }

                // These refusals come after the confirmations above, so a user may confirm and
                // still be refused here.
                if (FakeSelectedItem.StatusCode == 100L)
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (FakeSelectedItem.OrderNumber == 10)
                {
                    _view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // In region 24, a manual application can have its status set only while StatusCode
                // is null or 0.
                if (Current.RegionCode == 24)
                {
                    if (FakeSelectedItem.NotFromPortal == true && FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0)
                    {
                        _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }

                // For order number 3, the next step is a date entry rather than the status form.
                // The generator comes from a factory keyed by region and supplies the labels and
                // an optional latest allowed date for group 9.
                if (FakeSelectedItem.OrderNumber == 3)
                {
                    // The same generator instance computes the limit and then applies the entered
                    // date, so both steps use the same regional rules.
                    var limitDateGenerator = (new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode))
                        .GetGenerator();
                    string DateLabel = null;
                    string TimeLabel = null;
                    var limitDate = limitDateGenerator
                        .GetLimitSpecialDateAndLabel(9,
                            FakeSelectedItem.StatementDate, ref DateLabel, ref TimeLabel);

                    DateTime? dt = null;

                    var form = new EnterDateTimeWinForm();
                    form.SetLabelInfo(DateLabel);
                    form.SetLabel2Info(TimeLabel);
                    if (limitDate != null)
                    {
                        form.SetLimitDate(limitDate.Value);
                    }
                    // dt is set only through this callback. If the form closes without calling it,
                    // dt stays null and nothing is saved, even when the dialog result is not
                    // Cancel.
                    form.GetDateTimeMethod = delegate
                    {
                        dt = form.EnteredDateTime;
                    };
                    // Saves the special date for the application and its PGU id, then reloads.
                    // Cancelling leaves the data as it was.
                    if (form.ShowDialog() != DialogResult.Cancel && dt != null)
                    {
                        limitDateGenerator.ActionsWithSpecialDate(9, FakeSelectedItem.Id, FakeSelectedItem.PguId, FakeSelectedItem.ServiceCode,
                            Current.RegionCode, Current.Inspector_Id,
                            dt.Value);

                        Refresh(_view.beginDate, _view.endDate);
                    }
                }
                else
                {
                    // Passes every status-related field of the row to the status editor. The
                    // callback reloads the list with the view's dates once the editor reports
                    // back.
                    _view.EPGUStatementStatusEditForm.Execute(ExecuteType.New, null,
                            item =>
                            {
                                Refresh(_view.beginDate, _view.endDate);
                            }, FakeSelectedItem.PguId,
                            FakeSelectedItem.StatusCode,
                            FakeSelectedItem.ServiceCode,
                            FakeSelectedItem.NotFromPortal,
                            FakeSelectedItem.RequestId,
                            FakeSelectedItem.ServiceType_Id,
                            FakeSelectedItem.OrderNumber,
                            FakeSelectedItem.Id,
                            FakeSelectedItem.GetType(),
                            FakeSelectedItem.StatusNote,
                            FakeSelectedItem.SlotDateTime,
                            null,
                            FakeSelectedItem.Inspectorate
                        );
                }
            }
        }

        MyCommand _inspectorateChangeCommand;
        private MyCommand InspectorateChangeCommand
        {
            get
            {
                if (_inspectorateChangeCommand == null)
                {
                    _inspectorateChangeCommand = new MyCommand(InspectorateChange, UserHasRights("UP"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                        Caption = "Перенаправить в другую инспекцию",
                    };
                }
                return _inspectorateChangeCommand;
            }
        }

        /// <summary>
        /// Moves a portal application to another inspectorate. It is allowed only when the
        /// application has no charges, no appointment (in the row or in the slot schedule), and no
        /// operation.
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
                // A null NotFromPortal is refused together with true. Only rows explicitly marked
                // as coming from the portal pass.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (!String.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (FakeSelectedItem.SlotDateTime != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // The slot schedule is checked as well as SlotDateTime, so a slot recorded only in
                // the schedule also blocks the redirect.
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

                string NoteFromMain = "";

                // Outside the main inspectorate, the prompt also warns that the application will
                // disappear from this inspectorate's list after the redirect.
                if (!Current.IsMain)
                {
                    NoteFromMain = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }

                if(MdiManager.ShowMessage($"Вы действительно хотите перенаправить заявление?" + NoteFromMain, "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // -1 marks "nothing chosen". The form's callback overwrites it, and only a
                    // positive code continues.
                    int inspCode = -1;
                    SelectInspectorateWinForm form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod = delegate
                    {
                        inspCode = form2.Inspectorate;
                    };
                    form2.ShowDialog();
                    if (inspCode > 0)
                    {
                        using (var context = new UnitOfWork(false))
                        {
                            // The entity is loaded again in a new unit of work, and the new
                            // inspectorate code is saved before notifications are created.
                            var item = new EPGUPretentionComissionDAO(context).GetById(FakeSelectedItem.Id);
                            item.Inspectorate = inspCode;
                            context.SaveChanges();

                            var inspDAO = new InspectorDAO(context);
                            var notificationDAO = new NotificationDAO(context);
                            // Loads all inspectors and filters them in memory by inspectorate
                            // code. Each match gets one information notification that names the
                            // PGU id.
                            var inspsList = inspDAO.GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList();
                            foreach (var insp in inspsList)
                            {
                                notificationDAO.AddNotification(null, "Вам было переадресовано заявление №" + FakeSelectedItem.PguId, NotificationTypeConst.NotificationInformation, NotificationTypeForGroupingConst.EPGU, DateTime.Now, insp.Id);
                            }
                        }
                        // Runs after the unit of work is disposed, so the reloaded list reflects
                        // the saved inspectorate.
                        Refresh(_view.beginDate, _view.endDate);
                    }
                }

            }
            else
            {
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
        }

        MyCommand _statusHistoryCommand;
        private MyCommand StatusHistoryCommand
        {
            get
            {
                if (_statusHistoryCommand == null)
                {
                    _statusHistoryCommand = new MyCommand(StatusHistory, true)
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png"),
                        Caption = "Просмотр статусов",
                    };
                }
                return _statusHistoryCommand;
            }
        }

        /// <summary>
        /// Opens the status history for the selected PGU id in singleton mode and reloads the list
        /// when the history form reports back.
        /// </summary>
        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.Singletone, item =>
                {
                    Refresh(_view.beginDate, _view.endDate);
                }, SelectedItem.PguId);
            }
        }

        MyParentCommand _convertOrShowCommand;
        /// <summary>
        /// Cached with ??= style initialisation, so CreateToolBar disables the same instance that
        /// sits on the bar.
        /// </summary>
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.Singletone, ConvertOrShow, UserHasRights("IN"))
                {
                    Caption = "Создать/показать операцию",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png"),
                });
            }
        }

        /// <summary>
        /// One button for both cases: rows that already have an operation open it, and the rest go
        /// through Convert to create one.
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

        /// <summary>
        /// Looks the operation up by PGU id and opens it read-only through the operation form
        /// delegate.
        /// </summary>
        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                var operation = GetDAO<OperationDAO>().GetByEPGUStatementId(SelectedItem.PguId);
               _openOperationFormDelegate.Invoke().Execute(ExecuteType.View, operation);
            }
        }
      
        /// <summary>
        /// Creates an operation from an application. It validates the data, finds candidate owners,
        /// lets the user pick or create one, can create a payment document, and opens the operation
        /// form. Then it may offer a status change and refreshes the row. Names, status and
        /// duplicate checks all stop the method before any dialog opens.
        /// </summary>
        public void Convert(EPGUPretentionComissionView SelectedItem)
        {
            // HasStatement is checked in the database, not only through the row's HasOperation
            // flag.
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                Current.SelectedPersonInPersonDataForm = null;
                List<PersonView> lpv = new List<PersonView>();
                // IsPhysical is read with .Value, so rows must carry a non-null person kind to get
                // this far.
                if (SelectedItem.IsPhysical.Value)
                {
                    if (SelectedItem.PhysicalFirstname == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует имя физического лица.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    if (SelectedItem.PhysicalSurname == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует фимилия физического лица.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                }
                else
                {
                    if (SelectedItem.Inn == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует ИНН юридического лица.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }

                // Only for manual applications in region 76: the row must be at order number 5,
                // which the message names as the step of issuing the claims review act.
                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                {
                    if (SelectedItem.OrderNumber != 5)
                    {
                        _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача акта рассмотрения претензий\"", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }

                if (SelectedItem.StatusCode == 100L)
                {
                    _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                lpv = new List<PersonView>();
                if (SelectedItem.IsPhysical.Value)
                {
                    // Search by first name, surname and birth date. For individual entrepreneurs
                    // (PhysicalPersonGroup IP) the physical INN is added as a criterion, otherwise
                    // null is passed. The search first covers the current inspectorate and then
                    // all of them if nothing is found.
                    lpv = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate,  SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null, Current.Inspectorate_Id);
                    if (lpv.Count == 0)
                    {
                        lpv = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null);
                    }
                    List<PersonView> _otherlpv = null;
                    // A second search by identity document runs only when both type and number are
                    // present.
                    if (SelectedItem.PhysicalIdentityDocumentType != null && SelectedItem.PhysicalIdentityDocumentNumber != null)
                    {
                        _otherlpv = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                        // The search widens to all inspectorates only when both the name search
                        // and the local document search found nothing.
                        if(_otherlpv.Count == 0 && lpv.Count == 0)
                        {
                            _otherlpv = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber);
                        }
                    }

                    // Merges the document matches into the name matches, skipping any whose Id is
                    // already in the list. For example, name hits {4, 7} and document hits {7, 9}
                    // give {4, 7, 9}.
                    if (_otherlpv != null)
                    {
                        foreach (var person in _otherlpv)
                        {
                            if (lpv.Count(x => x.Id == person.Id) == 0)
                            {
                                lpv.Add(person);
                            }
                        }
                    }
                }
                else
                {
                    // Legal entities are matched by JuridicalInn, first in the current
                    // inspectorate and then everywhere.
                    lpv = GetDAO<PersonViewDAO>().GetPersonByINN(SelectedItem.JuridicalInn, Current.Inspectorate_Id);
                    if (lpv.Count == 0)
                    {
                        lpv = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(SelectedItem.JuridicalInn);
                    }
                }
                // 0 means no person was chosen. The form sets the id through its callback when the
                // user picks or creates an owner.
                long createdId = 0;
                FoundPersonWinForm form = new FoundPersonWinForm(lpv, SelectedItem.PguId, SelectedItem); 
                form.GetPersonViewMethod = delegate
                {
                    createdId = form.PersonView.Id;
                };
                form.ShowDialog();
                if (createdId != 0)
                {
                    // A true result from the guard-control check for the chosen person ends the
                    // method here, before any payment document, operation or status prompt.
                    if (CheckGuardControlByPerson(createdId))
                        return;

                    // A payment document is considered only when type, sum and date are all
                    // present.
                    if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                    {
                        if (SelectedItem.PaymentDate != null)
                        {
                            PersonView person = GetDAO<PersonViewDAO>().GetById(createdId);
                            decimal _tempp = 0;
                            decimal _tempSum = (-1);
                            // Dots are turned into commas before parsing with the current culture.
                            // For example, "1500.50" becomes "1500,50", which parses to 1500.50
                            // under a comma-decimal culture. A sum that fails to parse or is
                            // negative leaves _tempp at 0.
                            if (Decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out _tempSum) && _tempSum >= 0)
                            {
                                _tempp = _tempSum;
                            }
                            // If a document with the same number and sum already exists for this
                            // owner and the user answers No, creation is skipped. Otherwise, and
                            // also when no duplicate exists, a new document is opened.
                            if (GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(person.Number.Value, SelectedItem.PaymentNumber, _tempp).Count > 0
                                && _view.ShowMessage($"Найден платежный документ с номером {SelectedItem.PaymentNumber} и суммой {_tempp} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.No)
                            {

                            }
                            else
                            {
                                // Builds the owner object the payment form expects from the chosen
                                // person, together with an AccrualPersonal document type and the
                                // payment fields of the application.
                                var democraticPerson = new AllPersonView { Id = person.Id, FullName = person.Name, Address = person.Address, Number = person.Number.Value };

                                object[] param = new object[] {
                                democraticPerson,
                                TypePaymentDocument.AccrualPersonal,
                                    SelectedItem.PaymentType,
                                    SelectedItem.PaymentSum,
                                    SelectedItem.PaymentDate,
                                    SelectedItem.PaymentNumber};

                                new PaymentDocumentEditWinForm().Execute(ExecuteType.New, null, null, param);
                            }
                        }
                    }
                    // Opens a new operation of the commission attendance type for the chosen
                    // person and PGU id. Its callback marks manual region-76 applications complete
                    // only when the saved operation has a non-zero id.
                    _openOperationFormDelegate.Invoke().Execute(ExecuteType.NewFromStatement, null, item =>
                    {
                        if (item.Id != 0)
                        {
                            if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                            {
                                SetStatusComplete();
                            }
                        }
                    }, PlatformOperationTypeConsts.AttendInCommision, GetDAO<PersonViewDAO>().GetById(createdId), SelectedItem.PguId);
                    // Links payments stored for this PGU id to the chosen person. This runs after
                    // the operation form is opened, whatever the callback result.
                    GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId,SelectedItem.PguId);
                }

                // Runs even when no person was chosen. If the status may change and the user
                // agrees, ChangeStatus runs with the current selection.
                if (statementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode) &&
                    _view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ChangeStatus();
                }

                // Updates only this row, so the grid shows the new operation and status.
                RefreshCollectionById(SelectedItem);
            }
            else
            {
                _view.ShowMessage("По данному заявлению уже выполнена операция.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Records a new status for the current SelectedItem. The status type is the one after
        /// order number 5 for the row's service type, found through its service code and region.
        /// The inspector and time are set to the current ones.
        /// </summary>
        public void SetStatusComplete()
        {
            using (var context = new UnitOfWork(false))
            {
                // The inner GetByServiceCode result is used directly, so the service code must
                // resolve to a service type in the current region.
                var statusType = new EPGUStatementStatusTypeDAO(context).GetOneByServiceTypeAfterNumber((new EPGUServiceTypeDAO(context).GetByServiceCode(SelectedItem.ServiceCode, Current.RegionCode)).Id, 5);
                EPGUStatementStatus status = new EPGUStatementStatus();
                status.Inspector = Current.Inspector_Id;
                status.Object_Id = SelectedItem.PguId;
                status.StatusChangeDate = DateTime.Now;
                status.StatusCode = statusType.Id;
                new EPGUStatementStatusDAO(context).Add(status);
                context.SaveChanges();
            }
        }

        MyParentCommand _attachOperationCommand;
        private MyParentCommand AttachOperationCommand
        {
            get
            {
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.Singletone, AttachOperation, UserHasRights("IN"))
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
                return new MyParentCommand(MyParentCommandType.Singletone, CreateCharge, UserHasRights("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png"),
                };
            }
        }

        /// <summary>
        /// Links an existing operation to the application instead of creating one. The application
        /// must be in a complete status and have no operation yet.
        /// </summary>
        private void AttachOperation()
        {
            if (SelectedItem == null) 
                return;

            // Status name and region are passed together with the code, so what counts as
            // "complete" is decided inside statementBLL.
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

            // Opens the operation register in selection mode. The callback writes this PGU id onto
            // the chosen operation and refreshes the row.
            _openRegisterOperationDataWinFormDelegate.Invoke().Execute(DataFormExecuteType.New, item =>
            {
                GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                RefreshCollectionById(SelectedItem);
            });
        }

        private void CreateCharge()
        {
            if (SelectedItem != null)
            {
                CreateCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Region 35 uses its own charge form, only from status code 7, which the message names as
        /// the request review status. Other regions go through the shared helper, which returns an
        /// error text or null.
        /// </summary>
        public void CreateCharge(EPGUPretentionComissionView SelectedItem)
        {
            if (Current.RegionCode == 35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                var form = new CreateGISGMPCharges35();
                form.Execute(SelectedItem,true);
                return;
            }
            // The charge form from the delegate is passed in so the helper can open it. The row is
            // refreshed afterwards whether or not a message came back.
            string mess = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem, SelectedItem.StatusCode, SelectedItem.StatusName, _openGISGMPChargeFormDelegate.Invoke());
            if (mess != null)
            {
                _view.ShowMessage(mess, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            RefreshCollectionById(SelectedItem);
        }

        /// <summary>
        /// Takes the boxed dates straight from the view controls. The whole collection is replaced
        /// only when this instance loads its own data.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo)
        {
            if (_isNotFromRegister)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo));
            }
        }

        /// <summary>
        /// The item is ignored. Any single-row refresh from the base class reloads the full date
        /// range through Refresh.
        /// </summary>
        protected override void RefreshCollection(EPGUPretentionComissionView item)
        {
            Refresh(_view.beginDate, _view.endDate);
        }

        /// <summary>
        /// Always enabled and captioned. A new command is built on every read.
        /// </summary>
        protected MyCommand PrintCommand
        {
            get
            {
                return CreatePrintCommand(Print, true);
            }
        }

        /// <summary>
        /// The two variants differ only in whether the caption is set. Both always use the same
        /// printer icons.
        /// </summary>
        protected override MyCommand CreatePrintCommand(Action action, bool withCaption)
        {
            if (withCaption)
            {
                return new MyCommand(action, true)
                {
                    Caption = PrintCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png"),
                };
            }

            return new MyCommand(action, true)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png"),
            };
        }

        /// <summary>
        /// Opens the report form for the pretension-commission report type. Nothing from the grid
        /// selection is passed to it.
        /// </summary>
        protected void Print()
        {
            new EPGUReportWinForm(Core.Data.Consts.ReportType.EPGUPretentionComissionItems).Execute();
        }

        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Singletone, LoadGISGMPPaymentByCharge, UserHasRights("IN"))
                {
                    Caption = "Загрузить платежи по начислению",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png")
                };
            }
        }

        /// <summary>
        /// Requests GIS GMP payments for every charge of the selected application and collects one
        /// line of result text per charge. It shows all of them in a single message at the end.
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            string res = string.Empty;
            List<GISGMPQuittance> lquit = null;
            List<GISGMPPayment> lpayment = null;
            int n = 0;
            if (SelectedItem != null)
            {
                var bll = new IS.GTNExpert.BLL.GISGMP.GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
                var lcharge = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
                // The end-status check is done once, before the loop, and the same flag is passed
                // for every charge.
                var isEnd = new IS.GTNExpert.BLL.EPGU.EPGUStatementViewBLL(Current.UserRights, _context).CheckEndStatus(SelectedItem, Current.RegionCode, false);

                if (lcharge.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // The wait cursor is shown only after the empty-charges check, so the early return
                // never leaves it set.
                MdiManager.SetWaitCursor();
                foreach (var item in lcharge)
                {
                    // Each charge has its own try block, so an exception for one charge adds an
                    // error line and the loop goes on to the next.
                    try
                    {
                        bll.LoadGISGMPPaymentByCharge(null, null, item.BillSupplierBillID, isEnd, ref lquit, ref lpayment, ref n, true, false, null);

                        // When option 70 is "1", or when the GIS GMP version check on option 221
                        // succeeds, the answer arrives later. Then only "request sent" is reported
                        // and the loaded lists are not read.
                        if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" ||
                            GISGMPHelper.CheckVersionGisGmpFromVersionSmev(
                                GetDAO<RegionOptionDAO>().Get(221).ValueData, false, true, false))
                        {
                            res += $"Запрос платежей по начислению {item.BillSupplierBillID} завершен. Ожидайте получение ответа.{Environment.NewLine}";
                        }
                        else
                            if (lpayment == null || lpayment.Count == 0)
                                res += $"Платежи по начислению {item.BillSupplierBillID} отсутствуют.{Environment.NewLine}";
                            else
                                res +=
                                    $"Загружено {(lpayment == null ? 0 : lpayment.Count)} платежей и {(lquit == null ? 0 : lquit.Count)} квитанций по начислению №{item.BillSupplierBillID}. Создано новых платежей эксперта: {n}{Environment.NewLine}";
                    }
                    catch (Exception ex)
                    {
                        res += $"Ошибка при загрузке платежей и квитирований по начислению {item.BillSupplierBillID}: {ex.Message}.{Environment.NewLine}";
                    }
                    finally
                    {
                        MdiManager.SetDefaultCursor();
                    }
                }
                // Refreshes the row once after all charges have been processed, then resets the
                // cursor again in case the loop never ran its finally block.
                RefreshCollectionById(SelectedItem);
                MdiManager.SetDefaultCursor();

                // res collects lines for every charge, so for any non-empty charge list the
                // message is shown.
                if (!string.IsNullOrWhiteSpace(res))
                {
                    _view.ShowMessage(res, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }
        }
    }
}
