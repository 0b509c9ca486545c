/*
 * Runs a register grid of statements for issuing a temporary expert certificate. It loads
 * statements for a date range through Client and builds a toolbar whose commands depend on the
 * user's rights, the services available in the region and region-specific options. Commands open
 * forms supplied through constructor delegates or the view. Most commands act on SelectedItem,
 * while ChangeStatus and InspectorateChange act on FakeSelectedItem. After a form closes, the grid
 * is reloaded either through Refresh, using the view's beginDate, endDate and missedDays, or
 * through RefreshCollectionById. Converting a statement searches for matching persons, checks
 * violations, may record a payment document, opens the certificate form and may then offer a
 * status change.
 */
using IS.Core.Data;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Payment.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SMEVServiceLicense;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// View model for the statement grid. Generic arguments tie it to the row view type, the stored
    /// statement entity, the DAO behind Client and the view interface it talks to through _view.
    /// </summary>
    public class EPGUTempCertificateIssueStatementDataViewModel : AbstractDataViewModel<EPGUTempCertificateIssueStatementView, EPGUTempCertificateIssueStatement, EPGUTempCertificateIssueStatementViewDAO, IEPGUTempCertificateIssueStatementDataView>
    {
        /// <summary>
        /// Factory delegates for the certificate, GIS GMP charge and temp-certificate register
        /// forms. Each is invoked whenever a command needs that form, so the creator of this model
        /// decides which concrete form opens.
        /// </summary>
        private Platform.Common.Delegates.OpenCertificateFormDelegate _openCertificateFormDelegate;
        /// <summary>
        /// Source of the status rules (failure, end, complete, can-change). It is assigned at the
        /// end of the constructor, so nothing the constructor calls before that point may use it.
        /// </summary>
        private IS.GTNExpert.BLL.EPGU.EPGUStatementViewBLL statementBLL;
        private Platform.Common.Delegates.OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private Platform.Common.Delegates.OpenRegisterTempCertificateDataWinFormDelegate _openRegisterTempCertificateDataWinFormDelegate;

        private MyParentCommand _cloneStatementCommand;
        private MyCommand _changeStatusCommand;
        /// <summary>
        /// Target of ChangeStatus and InspectorateChange. Those methods overwrite it from
        /// SelectedItem unless IsFromStatementDataViewModel is true, in which case the caller must
        /// fill it before calling them.
        /// </summary>
        public EPGUTempCertificateIssueStatementView FakeSelectedItem = null;
        /// <summary>
        /// When true, ChangeStatus and InspectorateChange skip copying SelectedItem and use
        /// whatever FakeSelectedItem already holds.
        /// </summary>
        public bool IsFromStatementDataViewModel = false;
        private MyCommand _inspectorateChangeCommand;
        /// <summary>
        /// Chooses the colour legend built by EpguTableHelper.GetColorsGroup in CreateToolBar.
        /// </summary>
        public bool UseOldBacklight { get; set; }
        private MyCommand _statusHistoryCommand;

        public EPGUTempCertificateIssueStatementDataViewModel(DataFormExecuteType executeType, IEPGUTempCertificateIssueStatementDataView view, Platform.Common.Delegates.OpenCertificateFormDelegate del, Platform.Common.Delegates.OpenGISGMPChargeFormDelegate gisdel, Platform.Common.Delegates.OpenRegisterTempCertificateDataWinFormDelegate regtcdel, bool isNotFromRegister)
            : base(executeType, view)
        {
            // Must exist before CreateToolBar runs, because the toolbar adds this group and fills
            // it with one command per available service.
            this.AddGroupCommand = new MyGroupCommand()
                                       {
                                           Caption = "",
                                           LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                                           SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
                                       };

            this._dataFormExecuteType = executeType;
            _openCertificateFormDelegate = del;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterTempCertificateDataWinFormDelegate = regtcdel;
            var regionOption = GetDAO<RegionOptionDAO>().Get(257);
            // True only when region option 257 exists and its value is exactly the string "1". A
            // missing option or a null value gives false.
            UseOldBacklight = regionOption?.ValueData?.Equals("1") ?? false;

            // Builds the bars before the initial data load. The toolbar does not depend on
            // statementBLL, which is created later.
            CreateToolBar();
            // Stored so that Refresh can later skip reloading when the model was built for
            // register use.
            this._isNotFromRegister = isNotFromRegister;
            if (isNotFromRegister)
            {
                // The range ends today at 23:59:59. While the current month is January, it starts
                // on January 1. Otherwise it starts at midnight one month before today, so day 20
                // of month 6 starts on day 20 of month 5.
                CollectionHelper.Refresh(DataCollection, Client.Get(DateTime.Now.Month <= 1 ? new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1), new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59), 0));  // был установлен 0 рабочих дней отсутсвия с 23.05.2014
            }

            statementBLL = new IS.GTNExpert.BLL.EPGU.EPGUStatementViewBLL(Current.UserRights, _context);
        }

        private MyGroupCommand AddGroupCommand { get; set; }
        /// <summary>
        /// False means Refresh and RefreshCollection never reload DataCollection.
        /// </summary>
        private bool _isNotFromRegister { get; set; }

        private DataFormExecuteType _dataFormExecuteType { get; set; }

        protected override void CreateToolBar()
        {
            // Bars are cleared so that rebuilding the toolbar does not stack duplicate bars.
            Bars.Clear();
            var mainBar = new BarModel();

            Bars.Add(mainBar);

            mainBar.Commands.Add(AddGroupCommand);
            // AddGroupCommand outlives each rebuild, so its old service commands are removed
            // before they are refilled.
            AddGroupCommand.Commands.Clear();

            // Получаем доступные в регионе услуги
            List<EPGUServiceType> serviceTypes;
            using (var uow = new UnitOfWork(false))
            {
                // The unit of work is disposed as soon as the list is read. The loop below only
                // uses the loaded objects.
                serviceTypes = new EPGUServiceTypeDAO(uow).GetByGroupAndRegion(6, (int)Current.RegionCode); // список всех услуг по Стат. заявлениям
            }

            List<MyCommand> serviceTypesPhys = new List<MyCommand>();
            List<MyCommand> serviceTypesJur = new List<MyCommand>();
            // A service with both flags yields two commands: "[ФЛ]" with IsPhysical true and
            // "[ЮЛ]" with IsPhysical false, both carrying the same ServiceTypeId. A service with
            // one flag yields one command, and a service with neither flag yields none.
            foreach (var serviceType in serviceTypes)
            {
                if (serviceType.IsPhysical && serviceType.IsJuridical)
                {
                    serviceTypesPhys.Add(new MyEPGUCommand(MyParentCommandType.Generic, UserHasRights(RightType.INSERT)) { Caption = "[ФЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = true });
                    serviceTypesJur.Add(new MyEPGUCommand(MyParentCommandType.Generic, UserHasRights(RightType.INSERT)) { Caption = "[ЮЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = false });
                }
                else if (!serviceType.IsPhysical && serviceType.IsJuridical)
                {
                    serviceTypesJur.Add(new MyEPGUCommand(MyParentCommandType.Generic, UserHasRights(RightType.INSERT)) { Caption = "[ЮЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = false });
                }
                else if (serviceType.IsPhysical && !serviceType.IsJuridical)
                {
                    serviceTypesPhys.Add(new MyEPGUCommand(MyParentCommandType.Generic, UserHasRights(RightType.INSERT)) { Caption = "[ФЛ] " + serviceType.ShortDescription, ServiceTypeId = serviceType.Id, IsPhysical = true });
                }
            }

            // All physical-person commands are listed before all juridical-person ones, whatever
            // order the services came in.
            foreach (var serv in serviceTypesPhys)
            {
                AddGroupCommand.Commands.Add(serv);
            }
            foreach (var serv in serviceTypesJur)
            {
                AddGroupCommand.Commands.Add(serv);
            }

            // Clone, edit and delete appear only when the region offers at least one service to
            // create statements for.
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
            // ContainsKey is checked first so that the indexer cannot throw for an unlisted
            // region. Charge commands appear only when the region's entry has IsUsedPayment set to
            // True.
            if (AllowUseSMEV.ListAllowPortal.ContainsKey((int)Current.RegionCode) && AllowUseSMEV.ListAllowPortal[(int)Current.RegionCode].IsUsedPayment == AllowUseSMEV.IsUsedPayment.True)
            {
                mainBar.Commands.Add(CreateChargeCommand);
                mainBar.Commands.Add(ShowChargeCommand);
                mainBar.Commands.Add(LoadPaymentsByChargeCommand);
            }
            mainBar.Commands.Add(ChangeStatusCommand);
            mainBar.Commands.Add(StatusHistoryCommand);
            mainBar.Commands.Add(InspectorateChangeCommand);

            // The colour legend group is always the last item on the main bar.
            var colorsGroup = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            mainBar.Commands.Add(colorsGroup);

            // БЛОКИРОВАНИЕ КОМАНД В ОБЛАСТИ
            if (Current.IsMain)
            {
                // With Current.IsMain set, creating, editing, deleting, cloning, converting and
                // attaching are disabled. Viewing, printing, status and charge commands stay as
                // built.
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }
            if (Current.RegionCode == 56 || Current.RegionCode == 63)
            {
                // For region codes 56 and 63, only creation, edit, delete and clone are disabled.
                // Both blocks only set false, so neither can re-enable what the other disabled.
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
            }
            // БЛОКИРОВАНИЕ КОМАНД В ОБЛАСТИ

            OnToolbarCreated();
        }

        private MyParentCommand ShowChargeCommand
        {
            get
            {
                // A new command is built on every access. CreateToolBar reads this property once
                // per rebuild.
                var myParentCommand = new MyParentCommand(MyParentCommandType.Generic, ShowCharge, UserHasRights(RightType.INSERT))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/money_show_32.png"),
                };
                return myParentCommand;
            }
        }

        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }

        public void ShowCharge(EPGUTempCertificateIssueStatementView SelectedItem)
        {
            // No charges shows a warning. Region code 35 hands the statement to its own handler.
            // Exactly one charge opens the charge form for that charge's Id. More than one charge
            // sends the user to the charge register.
            var charges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
            if (charges.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK,
                                                                              MessageBoxImage.Warning);
                return;
            }

            if (Current.RegionCode == 35)
            {
                // The false argument selects viewing; CreateCharge passes true to this handler for
                // creation.
                new CreateGISGMPCharges35().Execute(SelectedItem, false);
                return;
            }

            if (charges.Count == 1)
            {
                var form = _openGISGMPChargeFormDelegate.Invoke();
                ExecuteType et = ExecuteType.Ecit;
                // Only the Id is filled in; the form receives just this stub in Ecit mode.
                var gisgmpCharge = new GISGMPChargeView() { Id = charges.First().Id };
                form.Execute(et, gisgmpCharge);
            }

            if (charges.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK,
                                                                              MessageBoxImage.Warning);
                return;
            }
        }

        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                // Opens the edit form in create mode with the selected row as an extra argument,
                // then reloads the grid for the view's current range.
                _view.EditForm.Execute(ExecuteType.Ecreat, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate, _view.missedDays);
            }
        }

        private MyParentCommand CloneStatementCommand
        {
            get
            {
                // Cached after first use, so the IsEnabled flag set in CreateToolBar stays on the
                // same instance the bar holds.
                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new MyParentCommand(MyParentCommandType.Generic, CloneStatement, UserHasRights(RightType.INSERT))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/document_exchange_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/document_exchange_16.png"),
                        Caption = "Дублировать заявление"
                    };
                }
                return _cloneStatementCommand;
            }
        }

        private MyParentCommand ShowPersonCommand
        {
            get
            {
                // Passes true instead of a rights check, unlike the other create-related commands.
                var myParentCommand = new MyParentCommand(MyParentCommandType.Generic, ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/worker_16.png"),
                };
                return myParentCommand;
            }
        }

        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                // Owner data exists only once an operation has been created. The person id is read
                // from the operation linked to the statement's PguId.
                if (SelectedItem.HasOperation == true)
                {
                    var personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId.Value), Core.Data.Consts.PersonOperationPage.Statement);
                }
            }
        }

        public void AddStatement(long id, bool IsPhysical)
        {
            // Opens the edit form in create mode for the given service type and person kind, then
            // reloads the grid.
            _view.EditForm.Execute(ExecuteType.Ecreat, null, null, id, IsPhysical);

            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        protected override void Edit()
        {
            if (SelectedItem != null)
            {
                // Only statements entered by hand may be edited. A null NotFromPortal counts as a
                // portal statement and is refused.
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

        protected override void Delete()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.NotFromPortal == true)
                {
					// A hand-entered statement is deleted only while no operation references its
					// PguId. The deletion is committed at once, then the grid is reloaded.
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


        private MyCommand ChangeStatusCommand
        {
            get
            {
                // Built once and reused. The command requires INSERT rights.
                return _changeStatusCommand ?? (_changeStatusCommand = new MyCommand(ChangeStatus, UserHasRights(RightType.INSERT))
                {
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/note_new.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/document_exchange_16.png"),
                    Caption = "Изменить статус"
                });
            }
        }

        public void ChangeStatus()
        {
            // With no row selected and no caller-supplied FakeSelectedItem, the method stops with
            // a message.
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

            // The main inspection may change statuses only on portal statements.
            if (Current.IsMain && FakeSelectedItem != null && FakeSelectedItem.NotFromPortal == true)
            {
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (FakeSelectedItem != null)
            {
                // Failure and end statuses each ask for confirmation. Because these are else-if
                // branches, at most one prompt is shown, and answering No aborts.
                if (statementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber))
                {
					if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе отказа. Вы действительно хотите сменить статус?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }
                else if (statementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }

                // A status code of 100 blocks any change. This check runs after the confirmation
                // prompts above.
                if(FakeSelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Order number 10 blocks the change. The user may print the refusal, and both
                // answers leave the method.
                if(FakeSelectedItem.OrderNumber == 10)
                {
                    if (_view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя. Хотите распечатать отказ?", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                    {
                        var statementStatus = GetDAO<EPGUStatementStatusDAO>().GetByPguId(FakeSelectedItem.PguId);

                        EPGUStatementStatusType statementStatusType = null;

                        // The status type is looked up only when a status record with a code
                        // exists. Otherwise null is passed to the refusal printer.
                        if(statementStatus != null && statementStatus.StatusCode.HasValue)
                        {
                            statementStatusType = GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode(statementStatus.StatusCode.Value);
                        }

                        GTNExpert.UI.EPGU.ViewModels.EPGUBlankWordManager.PrintCertificateRefuse(statementStatus, statementStatusType, Current.Inspector);
                        return;
                    }
                    return;
                }
                else if(Current.RegionCode == 24 && FakeSelectedItem.NotFromPortal==true && FakeSelectedItem.StatusCode != 0 && FakeSelectedItem.StatusCode!=null){
				// For region code 24, a hand-entered statement whose status code is already set
				// and nonzero cannot be changed again.
				_view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }


                // The status form receives the statement's identifying, service and slot data. Its
                // callback reloads the grid once a status is saved.
                _view.EPGUStatementStatusEditForm.Execute(ExecuteType.Ecreat, null,
                                                          item =>
                                                          {
                                                              Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                                                          }, FakeSelectedItem.PguId, FakeSelectedItem.StatusCode, FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal, FakeSelectedItem.RequestId, FakeSelectedItem.ServiceType_Id, FakeSelectedItem.OrderNumber, FakeSelectedItem.Id, FakeSelectedItem.GetType(), FakeSelectedItem.StatusNote, FakeSelectedItem.SlotDateTime, null, FakeSelectedItem.Inspectorate, FakeSelectedItem.TypePGU);
            }
        }


        private MyCommand InspectorateChangeCommand
        {
            get
            {
                // This command requires UPDATE rights, while the other editing commands check
                // INSERT.
                return _inspectorateChangeCommand ?? (_inspectorateChangeCommand = new MyCommand(InspectorateChange, UserHasRights(RightType.UPDATE))
                {
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/undo_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/undo_32.png"),
                    Caption = "Перенаправить в другую инспекцию"
                });
            }
        }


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
                // Only statements with NotFromPortal explicitly false may be redirected. Both true
                // and null are refused.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Charges is checked as text, so any non-empty value means charges exist.
                if (!string.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // An appointment is detected either by SlotDateTime on the row or by a slot record
                // in the schedule looked up by PguId. Either one blocks redirection.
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

                // Outside the main inspection, the prompt warns that the statement will leave this
                // inspection's register.
                string extend = "";
                if (!Current.IsMain)
                {
                    extend = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }
                if (MdiManager.ShowMessage(string.Format("Вы действительно хотите перенаправить заявление?" + extend), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                        var form2 = new SelectInspectorateWinForm();
                        // The value stays -1 if the dialog closes without invoking
                        // GetInspectorateMethod. Only a positive code is applied.
                        int inspCode = -1;
                        form2.GetInspectorateMethod = () => { inspCode = form2.Inspectorate; };
                        form2.ShowDialog();
                        if (inspCode > 0)
                        {
                            using (var uow = new UnitOfWork(false))
                            {
                                // The entity is reloaded by Id inside its own unit of work, so the
                                // change is saved independently of the grid's context.
                                var statement = new EPGUTempCertificateIssueStatementDAO(uow).GetById(FakeSelectedItem.Id);
                                statement.Inspectorate = inspCode;
                                uow.SaveChanges();

                                // Every inspector is loaded and then filtered in memory. Each
                                // inspector of the target inspectorate gets an EPGU information
                                // notification naming the statement's CustomPguId.
                                var notificationInspectors = new InspectorDAO(uow).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList();
                                foreach (Platform.Core.Data.Inspector inspector in notificationInspectors)
                                {
                                    new NotificationDAO(uow).AddNotification(null, "Вам было переадресовано заявление №" + FakeSelectedItem.CustomPguId, NotificationTypeConst.NotificationInformation, NotificationTypeForGroupingConst.EPGU, DateTime.Now, inspector.Id);
                                }
                            }
                            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                        }
                    }
            }
            else
            {
                // This branch is reached only when IsFromStatementDataViewModel is true and
                // FakeSelectedItem was left null.
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        private MyCommand StatusHistoryCommand
        {
            get
            {
                // Unlike the other commands, this one is built without a rights argument.
                return _statusHistoryCommand ?? (_statusHistoryCommand = new MyCommand(StatusHistory)
                {
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/history_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/history_16.png"),
                    Caption = "Просмотр статусов"
                });
            }
        }

        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                // Opens the history in Show mode for the row's PguId. The callback reloads the
                // grid.
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.Show,
                    (item) =>
                    {
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                    }, SelectedItem.PguId);
            }
        }

        private MyParentCommand _convertOrShowCommand;
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                var myParentCommand = _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.Generic, ConvertOrShow, UserHasRights(RightType.INSERT))
                {
                    Caption = "Создать/показать операцию",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/document_gear_16.png"),
                });
                return myParentCommand;
            }
        }

        private void ConvertOrShow()
        {
            if (SelectedItem != null)
            {
                // The same button shows an existing operation or starts creating one, depending on
                // HasOperation.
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

        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                // Sets the inherited properties array, then opens the certificate form in Ecit
                // mode on the operation found by the statement's PguId.
                properties = new object[] { null, Core.Data.Consts.Certificate.TypeCertificate.TempCertificate, null, false, SelectedItem.Id, true };
                _openCertificateFormDelegate.Invoke().Execute(Platform.Core.Data.Enum.ExecuteType.Ecit, GetDAO<CommonCertificateOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId), null, properties);
            }
        }

        public void Convert(EPGUTempCertificateIssueStatementView SelectedItem)
        {
            // HasStatement is checked against the database rather than the row's HasOperation
            // flag, so an operation created since the last reload is still detected.
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                // Clears any person left selected from a previous search before the person dialog
                // opens.
                Current.SelectedPersonInPersonDataForm = null;

                // A first name and a surname are both required, because the person search below
                // matches on them.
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
                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                {
                    // For region code 76, a hand-entered statement must be at order number 4,
                    // which the message names as the issuing status.
                    if (SelectedItem.OrderNumber != 4)
                    {
                        _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача временного удостоверения\"", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }

                // Status code 100 blocks conversion, as in ChangeStatus.
                if (SelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                long docForOperation = 18; // для личного приема Временное удоствоверение эксперта - 18
                object[] properties = new object[] { };
                // Stays 0 unless the user picks a person in the dialog. A value of 0 skips the
                // issuing steps below.
                long createdId = 0;
                // Поиск всех физ. лиц
                List<PersonView> listPersons = new List<PersonView>();
                // По ФИО и дате рождения
                listPersons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null, Platform.DAL.Common.Current.Inspectorate_Id);
                // Если ничего не найдено, то поиск по всем инспекциям
                if(listPersons.Count == 0)
                {
                    // The INN takes part in both searches only for the IP person group; for other
                    // groups null is passed.
                    listPersons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null);
                }

                // По удостоверению личности
                List<PersonView> personsByIdentityDocuments = null;
                // The document search runs only when both the document type and the document
                // number are present.
                if (SelectedItem.PhysicalIdentityDocumentType != null && SelectedItem.PhysicalIdentityDocumentNumber != null)
                {
                    personsByIdentityDocuments = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber, Platform.DAL.Common.Current.Inspectorate_Id);
                    // Если ничего не найдено, то поиск по всем инспекциям
                    if (personsByIdentityDocuments.Count == 0 && listPersons.Count == 0)
                    {
                        // The search widens to all inspectorates only when both local searches
                        // came back empty. A local name match keeps the document search local.
                        personsByIdentityDocuments = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber);
                    }
                }

                // Полученную коллекцию объединяем в уникальную
                if (personsByIdentityDocuments != null)
                {
                    // Name matches come first, and document matches are appended only if their Id
                    // is new. For example, name hits 5 and 7 plus document hits 7 and 9 give 5, 7,
                    // 9.
                    foreach (PersonView person in personsByIdentityDocuments)
                    {
                        if (listPersons.Count(x => x.Id == person.Id) == 0)
                        {
                            listPersons.Add(person);
                        }
                    }
                }

                // The dialog reports the chosen person through GetPersonViewMethod, which copies
                // the person's Id into createdId.
                var form = new FoundPersonWinForm(listPersons, SelectedItem.PguId, SelectedItem);
                form.GetPersonViewMethod = () =>
                {
                    createdId = form.PersonView.Id;
                };
                form.ShowDialog();
                // Built after the dialog, so createdId holds the chosen person. The last flag is
                // false here, while ShowOperation passes true.
                properties = new object[] { createdId, Core.Data.Consts.Certificate.TypeCertificate.TempCertificate, docForOperation, false, SelectedItem.Id, false };
                if (createdId != 0)
                {
                    // A guard-control hit ends the method at once, so neither the status prompt
                    // nor the refresh happens.
                    if (CheckGuardControlByPerson(createdId))
                    {
                        return;
                    }
                    // When this check fails, no certificate is issued and the user is told why.
                    // The status prompt below still follows.
                    if (EPGUHelper.CheckPersonHelper.CheckPersonViolationsTempCertificate(_view, createdId))
                    {
                        // A payment document is offered only when the statement carries a payment
                        // type, a sum and a date.
                        if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                        {
                            if (SelectedItem.PaymentDate != null)
                            {
                                var personView = GetDAO<PersonViewDAO>().GetById(createdId);
                                decimal sumForCk = 0;
                                var paymentDocumentViewDAO = GetDAO<PaymentDocumentViewDAO>();
                                decimal DecSum;
                                // The point is swapped for a comma before parsing. If parsing
                                // fails or the result is negative, 0 is used as the sum to
                                // compare.
                                if (decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out DecSum) && DecSum >= 0)
                                {
                                    sumForCk = DecSum;
                                }
                                // Looks for an existing payment by the owner's number, the payment
                                // number and the parsed sum. Number.Value requires the chosen
                                // person to have a number.
                                bool isExistsPayment = paymentDocumentViewDAO.GetEquelsPaymentByPersonNumber(personView.Number.Value, SelectedItem.PaymentNumber, sumForCk).Count > 0;
                                bool addPayment = true;
                                // If a match is found and the user answers No, the operation
                                // proceeds without a new payment document. Answering Yes, or
                                // having no match, opens the payment form.
                                if (isExistsPayment && _view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.", SelectedItem.PaymentNumber, sumForCk), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                                {
                                    addPayment = false;
                                }
                                if (addPayment)
                                {
                                    var allPersonView = new AllPersonView()
                                    {
                                        Id = personView.Id,
                                        FullName = personView.Name,
                                        Address = personView.Address,
                                        Number = personView.Number.Value
                                    };
                                    // The payment form receives the owner and the statement's raw
                                    // payment fields in create mode.
                                    var myArgsPayment = new object[] { allPersonView, TypePaymentDocument.EmployeeCertificate,
                                                SelectedItem.PaymentType, SelectedItem.PaymentSum, SelectedItem.PaymentDate, SelectedItem.PaymentNumber};
                                    new PaymentDocumentEditWinForm().Execute(ExecuteType.Ecreat, null, null, myArgsPayment);
                                }
                            }
                        }

                        // Opens the certificate form in Einc mode. Its callback sets the
                        // completion status only for saved items of hand-entered statements in
                        // region code 76.
                        _openCertificateFormDelegate.Invoke().Execute(ExecuteType.Einc, null, (item) =>
                        {
                            if (item.Id != 0 && SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                            {
                                SetStatusComplete();
                            }
                        }, properties);
                        // Attaches the statement's GIS GMP payments to the chosen person once the
                        // certificate form has returned.
                        GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);
                    }
                    else
                    {
                        _view.ShowMessage("Запрещено выдавать временное удостоверение лицам, у которых имеется не оплаченные штрафы или лишение.", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }

				// If the rules allow it, the user is offered a status change. ChangeStatus then
				// works on SelectedItem, or on FakeSelectedItem when IsFromStatementDataViewModel
				// is set.
				if (statementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode)==true)
                {
					if (_view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
						{
						ChangeStatus();
					}
				}

                // Refreshes only this row, after every path that did not return early.
                RefreshCollectionById(SelectedItem);
            }
            else
            {
                _view.ShowMessage("По данному заявлению уже выполнена операция.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Writes a status record rather than editing the row. The statement's service code and the
        /// region pick the service type, and the DAO picks the status type from that service type
        /// with number 4.
        /// </summary>
        public void SetStatusComplete()
        {
            using (var uow = new UnitOfWork(false))
            {
                // Reads SelectedItem at call time, so the selection must still point at the
                // converted statement when the certificate form's callback runs.
                var epguStatementStatusType = new EPGUStatementStatusTypeDAO(uow).GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(uow).GetByServiceCode(SelectedItem.ServiceCode, Current.RegionCode).Id, 4);
                EPGUStatementStatus newEpguStatementStatus = new EPGUStatementStatus
                {
                    Inspector = Current.Inspector_Id,
                    Object_Id = SelectedItem.PguId,
                    StatusChangeDate = DateTime.Now,
                    StatusCode = epguStatementStatusType.Id
                };

                new EPGUStatementStatusDAO(uow).Add(newEpguStatementStatus);

                // Only the new status record is saved; the grid is not reloaded here.
                uow.SaveChanges();
            }
        }

        private MyParentCommand _attachOperationCommand;
        private MyParentCommand AttachOperationCommand
        {
            get
            {
                var myParentCommand = _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.Generic, AttachOperation, UserHasRights(RightType.INSERT))
                {
                    Caption = "Связать с операцией",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/link_add_32.png"),
                });
                return myParentCommand;
            }
        }

        private MyParentCommand CreateChargeCommand
        {
            get
            {
                var myParentCommand = new MyParentCommand(MyParentCommandType.Generic, CreateCharge, UserHasRights(RightType.INSERT))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/money_16.png"),
                };
                return myParentCommand;
            }
        }

        private void AttachOperation()
        {
            if (SelectedItem != null)
            {
                // Linking needs a completed status and no existing operation, checked in that
                // order.
                if(!statementBLL.CheckCompleteStatus(SelectedItem.StatusCode, SelectedItem.StatusName, Current.RegionCode))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if(SelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // The register dialog's callback binds the chosen operation to the statement's
                // PguId and refreshes the row.
                _openRegisterTempCertificateDataWinFormDelegate.Invoke().Execute(Platform.Core.Data.Enum.DataFormExecuteType.EditDialog, item =>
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

        public void CreateCharge(EPGUTempCertificateIssueStatementView SelectedItem)
        {
            // Region code 35 creates charges only from status code 7, the status the message
            // names, through its own handler.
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

            // The helper returns a message to show, or null when there is nothing to report. The
            // row is refreshed in both cases.
            var msg = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem, SelectedItem.StatusCode, SelectedItem.StatusName, _openGISGMPChargeFormDelegate.Invoke());

            if(msg != null)
            {
                _view.ShowMessage(msg, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

            RefreshCollectionById(SelectedItem);
        }

        public void Refresh(object currentDateEditFrom, object currentDateEditTo, decimal missedDays)
        {
            // Reloads only when the model was built outside the register.
            if (_isNotFromRegister)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo, missedDays));
            }
        }

        protected override void RefreshCollection(EPGUTempCertificateIssueStatementView item)
        {
            // The item is ignored, and the whole range from the view is reloaded instead.
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        protected MyCommand PrintCommand
        {
            get { return CreatePrintCommand(Print, true); }
        }

        protected override MyCommand CreatePrintCommand(Action action, bool withCaption)
        {
            // Both variants share glyphs; only the caption differs.
            if (withCaption)
            {
                return new MyCommand(action)
                    {
                        Caption = PrintCaption,
                        LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/printer_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/printer_16.png")
                    };
            }
            return new MyCommand(action)
                {
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/printer_16.png")
                };
        }

        protected void Print()
        {
            // Opens the report form for the employee temporary certificate list.
            new EPGUReportWinForm(Core.Data.Consts.ReportType.SpecialDocument_EmployeeTempCertificateList).Execute();
        }

        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                // A new command is built on every access, like the other charge commands.
                return new MyParentCommand(MyParentCommandType.Generic, LoadGISGMPPaymentByCharge, UserHasRights(RightType.INSERT))
                {
                    Caption = "Загрузить платежи по начислению",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/money_search_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/money_search_32.png"),
                };
            }
        }

        private void LoadGISGMPPaymentByCharge()
        {
            var resultMsg = string.Empty;
            if (SelectedItem != null)
            {
                List<GISGMPQuittance> quittances = null;
                List<GISGMPPayment> payments;
                int ExpertPaymentsCreated;
                // The end-status flag is computed once and passed to the payment load for every
                // charge.
                GISGMPPaymentBLL gisgmpPaymentBLL = new GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
                var charges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
                var any = new EPGUStatementViewBLL(Current.UserRights, _context).CheckEndStatus(SelectedItem, Current.RegionCode);
                if (charges.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // The wait cursor covers the charge loop.
                MdiManager.SetWaitCursor();
                foreach (var charge in charges)
                {
                    try
                    {
                        // Charges already worked are loaded again, and expert payments are not
                        // created automatically.
                        gisgmpPaymentBLL.LoadGISGMPPaymentByCharge(null, null, charge.BillSupplierBillID, any, out quittances, out payments, out ExpertPaymentsCreated, ignoreEntranceOrChargeWasWorked: true, autoCreate: false);
                        // When option 70 equals "1" or the version check on option 221 passes, the
                        // answer arrives later. Only a request note is added, and payments are not
                        // counted.
                        if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" || IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData))
                        {
                            resultMsg += "Запрос платежей по начислению " + charge.BillSupplierBillID + " завершен. Ожидайте получение ответа." + Environment.NewLine;
                            continue;
                        }

                        if (payments == null || payments.Count == 0)
                        {
                            resultMsg += "Платежи по начислению " + charge.BillSupplierBillID + " отсутствуют." + Environment.NewLine;
                            continue;
                        }
                        // Null lists count as 0 in the summary line.
                        resultMsg += string.Format("Загружено {0} платежей и {1} квитанций по начислению №{2}. Создано новых платежей эксперта: {3}" + Environment.NewLine, payments == null ? 0 : payments.Count, quittances == null ? 0 : quittances.Count, charge.BillSupplierBillID, ExpertPaymentsCreated);
                    }
                    catch (Exception ex)
                    {
                        // A failure on one charge is added to the summary and does not stop the
                        // remaining charges.
                        resultMsg += "Ошибка при загрузке платежей и квитирований по начислению " + charge.BillSupplierBillID + ": " + ex.Message + "." + Environment.NewLine;
                    }
                    finally
                    {
                        // Runs after every charge, whether it succeeded or threw.
                        MdiManager.SetDefaultCursor();
                    }
                }
                RefreshCollectionById(SelectedItem);
                MdiManager.SetDefaultCursor();
                // All per-charge lines are shown together in one message after the row has been
                // refreshed.
                if (!String.IsNullOrWhiteSpace(resultMsg))
                {
                    _view.ShowMessage(resultMsg, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }

            else
            {
                // Shown when no row is selected.
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
    }
}
