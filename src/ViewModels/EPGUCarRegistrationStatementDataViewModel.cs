/*
 * Drives a grid of EPGU statements for vehicle registration actions: it builds the toolbar, loads
 * statements for a date range and turns the selected row into follow-up work. Most actions read
 * the grid's SelectedItem, branch on its service code, status and portal origin, then open a form
 * through one of the factory delegates passed to the constructor; the forms' callbacks may record
 * a status or link an operation back to the statement. Convert is the main path: it finds or
 * creates the owner and the car, may create a payment document, opens the matching operation
 * wizard and then offers a status change. ChangeStatus and InspectorateChange work on
 * FakeSelectedItem, which either copies SelectedItem or is set beforehand by an outside caller.
 * Every reload goes through Refresh, which does nothing unless the model was built with
 * isNotFromRegister set to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using System.Windows;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.UI.Payment.WinForms;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// DataModel таблицы заявлений ЕПГУ на регистрационные действия с машинами
    /// </summary>
    public class EPGUCarRegistrationStatementDataViewModel :
        AbstractDataViewModel<EPGUCarRegistrationStatementView, EPGUCarRegistrationStatement, EPGUCarRegistrationStatementViewDAO, IEPGUCarRegistrationStatementDataView>
    {
        #region Поля
        /// <summary>
        /// Business rules for statement statuses (may change, complete, failure, end). It is
        /// created on the last line of the constructor, after the toolbar is built and the first
        /// load has run, so nothing earlier in the constructor may use it.
        /// </summary>
        private EPGUStatementViewBLL epguStatementBLL;
        /// <summary>
        /// Each Open...Delegate field holds a factory from the constructor. Calling it yields a
        /// form object whose Execute opens a view, a wizard or a register picker for one kind of
        /// operation, so the form is obtained afresh at each use and no form instance is kept in
        /// this class.
        /// </summary>
        private OpenCarRegistrationFormDelegate _openCarRegistrationFormDelegate;
        private OpenCarTempRegistrationFormDelegate _openCarTempRegistrationFormDelegate;
        /// <summary>
        /// Register picker for general operations; AttachOperation uses it for
        /// CarReferenceDeregistration statements.
        /// </summary>
        private OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;
        private OpenCarChangeFormDelegate _openCarChangeFormDelegate;
        private OpenCarDeregistrationFormDelegate _openCarDeregistrationFormDelegate;
        private OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        private OpenStealingFormDelegate _openStealingFormDelegate;
        private OpenStealingSpecialDocumentFormDelegate _openStealingSpecialDocumentFormDelegate;
        /// <summary>
        /// Opens a GISGMP charge: ShowCharge calls it when exactly one charge exists, and
        /// CreateCharge hands a form from it to the charge helper.
        /// </summary>
        private OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        /// <summary>
        /// Used only by ShowOperation, for deregistration statements in region 76 that have no
        /// deregistration operation of their own.
        /// </summary>
        private OpenPersonOperationFormDelegate _openPersonOperationFormDelegate;
        /// <summary>
        /// The three register pickers below serve AttachOperation, one each for registration and
        /// change, temporary registration and deregistration operations.
        /// </summary>
        private OpenRegisterCarDataWinFormDelegate _openRegisterCarDataWinFormDelegate;
        private OpenRegisterCarTempRegistrationDataWinFormDelegate _openRegisterCarTempRegistrationDataWinFormDelegate;
        private OpenRegisterCarDeregistrationOperationDataWinFormDelegate _openRegisterCarDeregistrationOperationDataWinFormDelegate;
        private OpenOperationFormDelegate _openOperationFormDelegate;
        /// <summary>
        /// Opens the transit issuance form, used for CarTransit, CarRegistrationTemporaryAdmission
        /// and TempCarAdmission statements.
        /// </summary>
        private OpenTransitIssuanceEditWinFormDelegate _openTransitIssuanceEditWinFormDelegate;

        #endregion

        #region Конструктор/Деструктор

        /// <summary>
        /// Конструктор.
        /// </summary>
        public EPGUCarRegistrationStatementDataViewModel(
            IEPGUCarRegistrationStatementDataView view,
            OpenRegisterOperationDataWinFormDelegate rodel,
            OpenCarRegistrationFormDelegate del,
            OpenCarTempRegistrationFormDelegate tdel,
            OpenCarChangeFormDelegate chdel,
            OpenCarDeregistrationFormDelegate derdel,
            OpenCarInfoFormDelegate infdel,
            OpenStealingFormDelegate stealdel,
            OpenStealingSpecialDocumentFormDelegate ssddel,
            OpenGISGMPChargeFormDelegate gisdel,
            OpenPersonOperationFormDelegate pofdel,
            OpenRegisterCarDataWinFormDelegate regcardel,
            OpenRegisterCarTempRegistrationDataWinFormDelegate regtempregdel,
            OpenRegisterCarDeregistrationOperationDataWinFormDelegate regcarderegdel,
            OpenOperationFormDelegate odel, OpenTransitIssuanceEditWinFormDelegate transitdel, bool isNotFromRegister)
            : base(view)
        {
            // The group has to exist before CreateToolBar runs, because CreateToolBar fills its
            // Commands with one add command per service type and decides from that count whether
            // edit, delete and clone commands are shown.
            AddGroupCommand = new MyGroupCommand
            {
                Caption = string.Empty,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };

            // Region option 257 picks the row highlighting scheme: only the exact value "1" turns
            // the old scheme on, and a missing option or a null value falls through the
            // null-conditional chain to false. It is read before CreateToolBar because the colors
            // group is built from this flag.
            UseOldBacklight = ((PlatformRegionOptionDAO) GetDAO<RegionOptionDAO>()).Get(257)?.ValueData?.Equals("1") ?? false;

            // The toolbar is built before the delegates below are stored. This works while
            // CreateToolBar only creates commands and never invokes a delegate, since they are
            // still null at this point.
            CreateToolBar();
            _openCarRegistrationFormDelegate = del;
            _openCarTempRegistrationFormDelegate = tdel;
            _openCarChangeFormDelegate = chdel;
            _openCarDeregistrationFormDelegate = derdel;
            _openCarInfoFormDelegate = infdel;
            _openStealingFormDelegate = stealdel;
            _openStealingSpecialDocumentFormDelegate = ssddel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openPersonOperationFormDelegate = pofdel;
            _openRegisterOperationDataWinFormDelegate = rodel;

            _openRegisterCarDataWinFormDelegate = regcardel;
            _openRegisterCarTempRegistrationDataWinFormDelegate = regtempregdel;
            _openRegisterCarDeregistrationOperationDataWinFormDelegate = regcarderegdel;
            _openOperationFormDelegate = odel;
            _openTransitIssuanceEditWinFormDelegate = transitdel;

            // Refresh reloads the grid only while this flag is true, so a model built with false
            // is never filled by this class, neither here nor after any later action.
            _isNotFromRegister = isNotFromRegister;

            if (isNotFromRegister)
            {
                // The first load covers from one month ago to the end of today, except in January,
                // where it starts on 1 January so it stays in the current year. On 15 March the
                // range is 15 February 00:00 to 15 March 23:59:59; on 20 January it is 1 January
                // 00:00 to 20 January 23:59:59; on 31 March AddMonths clamps the start to the last
                // day of February. The third argument is the same missedDays value that Refresh
                // passes from the view, here 0.
                CollectionHelper.Refresh(DataCollection,
                    Client.Get(
                        DateTime.Now.Month <= 1 ? new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0) :
                            new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1),
                        new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59),
                        0));
            }
            // Built from the current user's rights and the base class context; ChangeStatus,
            // AttachOperation and the end of Convert depend on it.
            epguStatementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }

        /// <summary>
        /// Parent group for the add-statement commands. It is a field and not rebuilt, so
        /// CreateToolBar clears its Commands before adding new ones.
        /// </summary>
        private MyGroupCommand AddGroupCommand;

        /// <summary>
        /// Свойство, использовать старую подсветку строк в зависимости от типа услуги, статуса или состояния
        /// </summary>
        public bool UseOldBacklight { get; set; }

        /// <summary>
        /// Set once in the constructor and read only by Refresh.
        /// </summary>
        bool _isNotFromRegister { get; set; }

        #endregion

        /// <summary>
        /// Rebuilds the whole toolbar: one bar holding the add group, then the commands filtered by
        /// service types, region licence, main-inspection mode and region code. Commands kept in
        /// fields (clone, convert, attach, change status, history, redirect) are the same instances
        /// that the later IsEnabled lines change; the others are new objects each time their
        /// property is read.
        /// </summary>
        protected override void CreateToolBar()
        {
            // Clearing first lets a second call rebuild the bar without duplicate buttons.
            Bars.Clear();

            var mainBar = new BarModel();
            Bars.Add(mainBar);

            mainBar.Commands.Add(AddGroupCommand);

            // AddGroupCommand survives between calls, so its old service-type commands must go
            // before the list is rebuilt.
            AddGroupCommand.Commands.Clear();

            var serviceTypes = new List<EPGUServiceType>();

            // A separate unit of work only for this query; it is disposed as soon as the service
            // types for group 1 and the current region are read.
            using (var context = new UnitOfWork(false))
            {
                serviceTypes = new EPGUServiceTypeDAO(context).GetByGroupAndRegion(1, (int)Current.RegionCode); //1 Транспортные средства
            }

            var physicalCommands = new List<MyCommand>();
            var juridicalCommands = new List<MyCommand>();

            // A service type marked for both persons gives two commands, "[ФЛ] name" with
            // IsPhysical true and "[ЮЛ] name" with IsPhysical false; one marked for a single kind
            // gives one command; one with neither flag gives none. All of them require the "IN"
            // right.
            foreach (var serviceType in serviceTypes)
            {
                if (serviceType.IsPhysical && serviceType.IsJuridical)
                {
                    physicalCommands.Add(new MyEPGUCommand(MyParentCommandType.None, UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + serviceType.ShortDescription,
                        ServiceTypeId = serviceType.Id,
                        IsPhysical = true
                    });

                    juridicalCommands.Add(new MyEPGUCommand(MyParentCommandType.None, UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + serviceType.ShortDescription,
                        ServiceTypeId = serviceType.Id,
                        IsPhysical = false
                    });
                }
                else if (!serviceType.IsPhysical && serviceType.IsJuridical)
                {
                    juridicalCommands.Add(new MyEPGUCommand(MyParentCommandType.None, UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + serviceType.ShortDescription,
                        ServiceTypeId = serviceType.Id,
                        IsPhysical = false
                    });
                }
                else if (serviceType.IsPhysical && !serviceType.IsJuridical)
                {
                    physicalCommands.Add(new MyEPGUCommand(MyParentCommandType.None, UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + serviceType.ShortDescription,
                        ServiceTypeId = serviceType.Id,
                        IsPhysical = true
                    });
                }
            }

            // Physical-person commands are added first and juridical ones after, so the menu shows
            // all [ФЛ] entries before any [ЮЛ] entry, each group in the order the DAO returned.
            foreach (var command in physicalCommands)
            {
                AddGroupCommand.Commands.Add(command);
            }

            foreach (var command in juridicalCommands)
            {
                AddGroupCommand.Commands.Add(command);
            }

            // Clone, edit and delete appear only when at least one add command exists, i.e. when
            // the region has vehicle service types; view, print, refresh and the other commands
            // below are added in any case.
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

            // Charge commands are shown only when the region is in the licensed portal list and
            // its payment mode is Payment. ContainsKey is checked first so that the indexer on the
            // next line is never used with a missing region key.
            if (SMEVServiceLicense.AllowUseSMEV.ListAllowPortal.ContainsKey((int)Current.RegionCode) &&
                SMEVServiceLicense.AllowUseSMEV.ListAllowPortal[(int)Current.RegionCode].IsUsedPayment == SMEVServiceLicense.AllowUseSMEV.IsUsedPayment.Payment)
            {
                mainBar.Commands.Add(CreateChargeCommand);
                mainBar.Commands.Add(ShowChargeCommand);
                mainBar.Commands.Add(LoadPaymentsByChargeCommand);
            }

            mainBar.Commands.Add(ChangeStatusCommand);
            mainBar.Commands.Add(StatusHistoryCommand);
            mainBar.Commands.Add(InspectorateChangeCommand);

            // The colors group reflects UseOldBacklight, which is why that flag is read in the
            // constructor before this method runs.
            MyGroupCommand colorsGroup = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            mainBar.Commands.Add(colorsGroup);

            // In main-inspection mode the commands that create, change, delete or link statements
            // are disabled; viewing, printing, status change and redirect stay enabled. The clone,
            // convert and attach commands are cached in fields, so these settings stay on the same
            // instances placed on the bar.
            if (Current.IsMain)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }

            // For these region codes adding, editing, deleting and cloning are disabled, while
            // converting and attaching operations stay as set above.
            if (Current.RegionCode == 50 || Current.RegionCode == 56 || Current.RegionCode == 63 || Current.RegionCode == 47)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
            }

            OnToolbarCreated();
        }

        #region Просмотреть начисления

        /// <summary>
        /// A new command is created on each read; CreateToolBar reads it once, when the region uses
        /// payments.
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.None, ShowCharge, UserHasRights("IN"))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png")
                };
            }
        }

        /// <summary>
        /// Toolbar entry point: does nothing when no row is selected, otherwise delegates to the
        /// public overload.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Looks up the GISGMP charges by PguId. No charges gives a warning; region 35 hands the
        /// statement to its own charge handler in view mode (false); otherwise exactly one charge
        /// opens in the charge form and two or more only produce a message pointing to the charge
        /// register.
        /// </summary>
        public void ShowCharge(EPGUCarRegistrationStatementView SelectedItem)
        {
            var charges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);

            if (charges.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Checked after the empty-list test, so the region 35 handler is reached only when at
            // least one charge exists.
            if (Current.RegionCode == 35)
            {
                new CreateGISGMPCharges35().Execute(SelectedItem, false);
                return;
            }

            // Only the charge Id is set on the new view object; the form loads the rest. With one
            // charge the following count check is false, so the method ends after the form.
            if (charges.Count == 1)
                _openGISGMPChargeFormDelegate().Execute(ExecuteType.FormView, new GISGMPChargeView { Id = charges.First().Id });

            if (charges.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
        }

        #endregion

        #region Дублировать заявление

        /// <summary>
        /// Opens the edit form in add mode with the selected statement as the last argument, so the
        /// new statement starts from its data, then reloads the current date range once Execute
        /// returns. Nothing happens without a selection.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.FormAdd, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate, _view.missedDays);
            }
        }

        private MyParentCommand CloneStatementCommand
        {
            get
            {
                // Created on first read and cached, so the IsEnabled changes made in CreateToolBar
                // apply to the instance on the bar.
                return _cloneStatementCommand ?? (_cloneStatementCommand = new MyParentCommand(MyParentCommandType.None, (CloneStatement), UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                    Caption = "Дублировать заявление"
                });
            }
        }
        private MyParentCommand _cloneStatementCommand;

        #endregion

        #region Печать

        protected MyCommand PrintCommand
        {
            get { return CreatePrintCommand((Print), true); }
        }

        /// <summary>
        /// Both variants run the given action and are always enabled; withCaption only decides
        /// whether PrintCaption is shown next to the icons.
        /// </summary>
        protected override MyCommand CreatePrintCommand(Action action, bool withCaption)
        {
            if (withCaption)
                return new MyCommand(action, true)
                {
                    Caption = PrintCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                };
            return new MyCommand(action, true)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
            };
        }

        /// <summary>
        /// Builds the statement register report; it does not depend on the selected row.
        /// </summary>
        protected void Print()
        {
            var report = new EPGUReportWinForm(Core.Data.Consts.ReportType.StatementsEPGUView);
            report.Execute();
        }

        #endregion

        #region Показать данные о владельце

        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.None, ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                };
            }
        }

        /// <summary>
        /// Shows the owner only for a selected statement that already has an operation: the person
        /// id comes from the operation linked to the PguId and is passed with the CarDeregistration
        /// page to ShowPersonCallback. A statement without an operation does nothing and shows no
        /// message.
        /// </summary>
        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                {
                    var personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId.Value), PersonOperationPage.CarDeregistration);
                }
            }
        }

        #endregion

        #region Добавить заявление

        /// <summary>
        /// Opens the edit form in add mode for the given service type id and person kind, then
        /// reloads the current date range so a saved statement appears.
        /// </summary>
        public void AddStatement(long id, bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.FormAdd, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        #endregion

        #region Преобразовать/Показать

        private MyParentCommand _convertOrShowCommand;
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.None, (ConvertOrShow), UserHasRights("IN"))
                {
                    Caption = "Создать/показать операцию",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
                });
            }
        }

        /// <summary>
        /// One button for two paths: a statement with an operation shows it, any other selected
        /// statement goes through Convert. HasOperation must be exactly true, so null counts as no
        /// operation.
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
        /// Picks the view form from the service code through a chain of independent if blocks; a
        /// code that matches none of them opens nothing. Each form gets the operation found by the
        /// statement's PguId through the DAO of that operation kind.
        /// </summary>
        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                if (SelectedItem.ServiceCode == "CarRegistrationMain" ||
                    SelectedItem.ServiceCode == "CarRegistrationLeasing" ||
                    SelectedItem.ServiceCode == "CarRegistrationArmy" ||
                    SelectedItem.ServiceCode == "CarRegistrationUsed" ||
                    SelectedItem.ServiceCode == "CarRegistrationNew" ||
                    SelectedItem.ServiceCode == "CarRegistrationJudgement" ||
                    SelectedItem.ServiceCode == "CarRegistrationHistory" ||
                    SelectedItem.ServiceCode == "CarRegistrationIndividualCreativity")
                {
                    _openCarRegistrationFormDelegate().Execute(ExecuteType.FormView, GetDAO<CarOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }

                if (SelectedItem.ServiceCode == "CarRegistrationEdit" ||
                    SelectedItem.ServiceCode == "CarRegistrationDuplicate" ||
                    SelectedItem.ServiceCode == "CarRegistrationDuplicateGRZ" ||
                    SelectedItem.ServiceCode == "CarRegistrationUsedDuplicate" ||
                    SelectedItem.ServiceCode == "CarRegistrationAggregate")
                {
                    _openCarChangeFormDelegate().Execute(ExecuteType.FormView, GetDAO<CarOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }

                // Both deregistration codes share one form; only region 76 first checks that a
                // deregistration operation exists.
                if (SelectedItem.ServiceCode == "CarDeregistration" || SelectedItem.ServiceCode == "CarDeregistrationWithWriteOff")
                {
                    if (Current.RegionCode != 76)
                    {
                        _openCarDeregistrationFormDelegate().Execute(ExecuteType.FormView, GetDAO<CarDeregistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                    }
                    else
                    {
                        // In region 76 the deregistration operation is loaded once for this test
                        // and again for the form. When there is none, the owner of the linked
                        // operation is shown instead in the person form on the CarDeregistration
                        // page, and its callback refreshes this row.
                        if (GetDAO<CarDeregistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId) != null)
                        {
                            _openCarDeregistrationFormDelegate().Execute(ExecuteType.FormView, GetDAO<CarDeregistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                        }
                        else
                        {
                            var personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                            var pers = GetDAO<PersonViewDAO>().GetById(personId.Value);
                            _openPersonOperationFormDelegate().Execute(ExecuteType.FormView, pers, item => RefreshCollectionById(SelectedItem), PersonOperationPage.CarDeregistration, 1, 5);
                        }
                    }
                }
                if (SelectedItem.ServiceCode == "TempCarRegistration")
                {
                    _openCarTempRegistrationFormDelegate().Execute(ExecuteType.FormView, GetDAO<TempRegistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                if (SelectedItem.ServiceCode == "CarReferenceDeregistration")
                {
                    _openOperationFormDelegate().Execute(ExecuteType.FormView, GetDAO<OperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                // TempCarAdmission opens the transit form here, while Convert also routes it to
                // the transit wizard.
                if (SelectedItem.ServiceCode == "CarTransit" || SelectedItem.ServiceCode == "CarRegistrationTemporaryAdmission" || SelectedItem.ServiceCode == "TempCarAdmission")
                {
                    _openTransitIssuanceEditWinFormDelegate().Execute(ExecuteType.FormView, GetDAO<TransitIssuanceDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
            }
        }

        /// <summary>
        /// Turns a statement into an operation when none exists yet. Codes in the first list create
        /// a new operation from a person: the owner is searched and picked in FoundPersonWinForm,
        /// then a wizard opens. Every other code works on a registered car found by its plate: its
        /// owner is loaded and the change or deregistration wizard opens. Both paths may create a
        /// payment document from the statement's payment fields and link GISGMP payments to the
        /// person. Afterwards the user may set a status and the row is refreshed; any early return
        /// skips both.
        /// </summary>
        public void Convert(EPGUCarRegistrationStatementView SelectedItem)
        {
            // The operation check uses the DAO rather than HasOperation on the row, so it reflects
            // the database even if the grid is stale.
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                // Resets the application-wide selected person before the owner search begins.
                Current.SelectedPersonInPersonDataForm = null;

                if (SelectedItem.ServiceCode == "CarRegistrationMain" ||
                    SelectedItem.ServiceCode == "CarRegistrationLeasing" ||
                    SelectedItem.ServiceCode == "TempCarRegistration" ||
                    SelectedItem.ServiceCode == "CarRegistrationArmy" ||
                    SelectedItem.ServiceCode == "CarRegistrationUsed" ||
                    SelectedItem.ServiceCode == "CarRegistrationNew" ||
                    SelectedItem.ServiceCode == "CarRegistrationJudgement" ||
                    SelectedItem.ServiceCode == "CarRegistrationHistory" ||
                    SelectedItem.ServiceCode == "CarReferenceDeregistration" ||
                    SelectedItem.ServiceCode == "CarTransit" ||
                    SelectedItem.ServiceCode == "TempCarAdmission" ||
                    SelectedItem.ServiceCode == "CarRegistrationTemporaryAdmission" ||
                    SelectedItem.ServiceCode == "CarRegistrationIndividualCreativity")
                {
                    List<PersonView> persons = new List<PersonView>();
                    CarView car = null;

                    // For these four codes an already known car is looked for across all
                    // inspectorates before any owner search, and the user must confirm going on.
                    if (SelectedItem.ServiceCode == "CarRegistrationArmy" ||
                        SelectedItem.ServiceCode == "CarRegistrationUsed" ||
                        SelectedItem.ServiceCode == "CarRegistrationNew" ||
                        SelectedItem.ServiceCode == "CarRegistrationJudgement")
                    {
                        string grz = SelectedItem.Grz;

                        // A plate with no spaces and 8 or 9 characters is split as 4+2+rest:
                        // "А123ВС77" becomes "А123 ВС 77" and "А123ВС777" becomes "А123 ВС 777".
                        // Plates that already contain a space, or have another length, pass
                        // unchanged.
                        if (!String.IsNullOrEmpty(grz) && grz.IndexOf(" ") == -1)
                        {
                            if (grz.Length == 8 || grz.Length == 9)
                            {
                                grz = grz.Substring(0, 4) + " " + grz.Substring(4, 2) + " " + grz.Substring(6);
                            }
                        }

                        // Both the spaced form and the plate as received are passed to the lookup.
                        car = GetDAO<CarOperationDAO>().GetCarIdByGrzAllInspectorate(grz, SelectedItem.Grz);

                        // CarRegistrationNew asks for confirmation whenever a car is found; the
                        // other three codes ask only when the found car has no deregistration
                        // date. Answering No leaves before any person is searched and skips the
                        // status prompt and refresh.
                        if (car != null)
                        {
                            if (SelectedItem.ServiceCode == "CarRegistrationNew")
                            {
                                if (MdiManager.ShowMessage(@"По реквизитам из заявления была найдена машина. Вы действительно хотите продолжить создание операции?", @"Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                                    return;
                            }
                            else if (car.DeregistrationDate == null)
                            {
                                if (MdiManager.ShowMessage(@"По реквизитам из заявления была найдена неархивная машина. Вы действительно хотите продолжить создание операции?", @"Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                                    return;
                            }
                        }
                    }

                    // IsPhysical must have a value here. A physical person needs both first name
                    // and surname; a juridical one needs Inn.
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

                    // In region 76 a manually entered statement can be converted only at order
                    // number 5, the stage named in the message.
                    if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                    {
                        if (SelectedItem.OrderNumber != 5)
                        {
                            _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача регистрационных документов\"", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }

                    // Status code 100 is a cancelled statement, as the message says; such a
                    // statement is never converted.
                    if (SelectedItem.StatusCode == 100)
                    {
                        _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    if (SelectedItem.IsPhysical.Value)
                    {
                        // The INN joins the search only for the IP person group; for other groups
                        // null is passed. If the current inspectorate gives no match, the same
                        // search runs over all inspectorates.
                        persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, (SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP) ? SelectedItem.PhysicalInn : null, Current.Inspectorate_Id);

                        if (persons.Count == 0)
                        {
                            persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, (SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP) ? SelectedItem.PhysicalInn : null);
                        }

                        List<PersonView> personsByDocums = null;

                        // A second search by identity document runs only when both document type
                        // and number are present.
                        if (SelectedItem.PhysicalIdentityDocumentType != null && SelectedItem.PhysicalIdentityDocumentNumber != null)
                        {
                            personsByDocums = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument((long)SelectedItem.PhysicalIdentityDocumentType, SelectedItem.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);

                            // The document search widens to all inspectorates only when both the
                            // name search and the local document search came back empty.
                            if (personsByDocums.Count == 0 && persons.Count == 0)
                            {
                                personsByDocums = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates((long)SelectedItem.PhysicalIdentityDocumentType, SelectedItem.PhysicalIdentityDocumentNumber);
                            }

                        }
                        // Document matches are appended without duplicates by Id: if the name
                        // search found persons 10 and 12 and the document search found 12 and 15,
                        // the list passed to the form is 10, 12, 15.
                        if (personsByDocums != null)
                        {
                            foreach (var person in personsByDocums)
                            {
                                if (persons.Count(x => x.Id == person.Id) == 0)
                                {
                                    persons.Add(person);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A juridical person is searched by JuridicalInn, first in the current
                        // inspectorate and then in all of them.
                        persons = GetDAO<PersonViewDAO>().GetPersonByINN(SelectedItem.JuridicalInn, Current.Inspectorate_Id);

                        if (persons.Count == 0)
                        {
                            persons = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(SelectedItem.JuridicalInn);
                        }
                    }
                    // Stays 0 unless the form calls GetPersonViewMethod, so 0 means the user
                    // closed the form without picking or creating a person.
                    long createdId = 0;

                    var form = new FoundPersonWinForm(persons, SelectedItem.PguId, SelectedItem, false, SelectedItem.PhysicalSex);
                    // The callback copies the Id of the person chosen or created in the form into
                    // createdId.
                    form.GetPersonViewMethod = () => createdId = form.PersonView.Id;
                    form.ShowDialog();

                    if (createdId != 0)  // Пользователь сделал выбор
                    {
                        // When the guard control check for the person returns true, the method
                        // leaves at once, without status prompt or refresh.
                        if (CheckGuardControlByPerson(createdId))
                        {
                            return;
                        }

                        // The wizard opens only when the violations check returns true. If it
                        // returns false, the GISGMP payment is still linked to the person below.
                        if (EPGUHelper.CheckPersonHelper.CheckPersonViolationsRegistration(_view, createdId))
                        {
                            // A payment document is considered only when type, sum and date are
                            // all filled. The sum text has "." replaced by "," and is parsed with
                            // the current culture; "1500.50" becomes "1500,50". Text that fails to
                            // parse, or gives a negative number, leaves sum at 0, and that 0 is
                            // used in the duplicate lookup and the message.
                            if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null && SelectedItem.PaymentDate != null)
                            {
                                var person = GetDAO<PersonViewDAO>().GetById(createdId);
                                decimal sum = 0;

                                decimal parseSum = -1;
                                if (Decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out parseSum) && parseSum >= 0)
                                {
                                    sum = parseSum;
                                }

                                // A payment with the same number and sum already stored for this
                                // owner number makes the user choose: Yes creates another payment
                                // document, No goes on without one. Either way the operation
                                // wizard still opens.
                                var existPayment = GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(person.Number.Value, SelectedItem.PaymentNumber, sum).Count > 0;

                                bool createPayment = true;

                                if (existPayment && _view.ShowMessage(String.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа."
                                                , SelectedItem.PaymentNumber, sum), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                                {
                                    createPayment = false;
                                }

                                if (createPayment)
                                {
                                    // The payment form takes an AllPersonView built from the
                                    // person's id, name, address and number; Number must have a
                                    // value.
                                    var person1 = new AllPersonView { Id = person.Id, FullName = person.Name, Address = person.Address, Number = person.Number.Value };
                                    new PaymentDocumentEditWinForm().Execute(ExecuteType.FormAdd, null, null,
                                        person1,
                                        TypePaymentDocument.NotPayFine,
                                        SelectedItem.PaymentType,
                                        SelectedItem.PaymentSum,
                                        SelectedItem.PaymentDate,
                                        SelectedItem.PaymentNumber
                                        );
                                }
                            }

                            // Routes by service code: temporary registration, reference,
                            // transit-like codes, and all remaining codes of the first list to the
                            // registration wizard. The callbacks treat a returned item with Id not
                            // 0 as a saved operation.
                            if (SelectedItem.ServiceCode == "TempCarRegistration")
                            {
                                _openCarTempRegistrationFormDelegate().Execute(ExecuteType.FormWizard, null,
                                            item =>
                                            {
                                                if (item.Id != 0)
                                                {
                                                    // After a saved operation, manual statements in
                                                    // region 76 get a completion status through
                                                    // SetStatusComplete.
                                                    if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                                    {
                                                        SetStatusComplete();
                                                    }
                                                }
                                            }, GetDAO<PersonViewDAO>().GetById((long)createdId),
                                                false, SelectedItem.PguId);
                            }
                            else if (SelectedItem.ServiceCode == "CarReferenceDeregistration")
                            {
                                _openOperationFormDelegate().Execute(ExecuteType.FormWizard, null, null,
                                    PlatformOperationTypeConsts.GaveHelpToPersonAboutRegisterAction,
                                    GetDAO<PersonViewDAO>().GetById((long)createdId), SelectedItem.PguId);
                            }
                            else if (SelectedItem.ServiceCode == "CarTransit" ||
                                SelectedItem.ServiceCode == "CarRegistrationTemporaryAdmission" ||
                                SelectedItem.ServiceCode == "TempCarAdmission")
                            {
                                _openTransitIssuanceEditWinFormDelegate().Execute(ExecuteType.FormWizard, null, item =>
                                {
                                    if (item.Id != 0)
                                    {
                                        if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                        {
                                            SetStatusComplete();
                                        }
                                    }
                                }, PlatformOperationTypeConsts.IssueTransit,
                                GetDAO<PersonViewDAO>().GetById((long)createdId), SelectedItem.PguId);
                            }
                            else
                            {
                                // Both serial checks below only warn; the registration wizard
                                // opens whatever their outcome.
                                if (!String.IsNullOrEmpty(SelectedItem.SvrSerie) && SelectedItem.SvrSerie.Length > 2)
                                {
                                    _view.ShowMessage("Серия СВР содержит более 2-ух символов.", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning);
                                }

                                if (!String.IsNullOrEmpty(SelectedItem.PsmSerie))
                                {
                                    // The PSM serial passes as 2 characters matching [А-Я]{2}, as
                                    // 5 characters matching "[A-Z]{2} [А-Я]{2}", or as 1 character
                                    // matching [А-Я]. The patterns are not anchored, but with the
                                    // length tests "АБ" and "AB ВГ" pass while "АБВ" warns.
                                    if (SelectedItem.PsmSerie.Length != 2 || !System.Text.RegularExpressions.Regex.IsMatch(SelectedItem.PsmSerie, "[А-Я]{2}"))
                                    {
                                        if (SelectedItem.PsmSerie.Length != 5 || !System.Text.RegularExpressions.Regex.IsMatch(SelectedItem.PsmSerie, "[A-Z]{2} [А-Я]{2}"))
                                        {
                                            if (SelectedItem.PsmSerie.Length != 1 || !System.Text.RegularExpressions.Regex.IsMatch(SelectedItem.PsmSerie, "[А-Я]{1}"))
                                            {
                                                _view.ShowMessage("Серия ПСМ имеет неверный формат.", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning);
                                            }
                                        }
                                    }
                                }
                                _openCarRegistrationFormDelegate().Execute(ExecuteType.FormWizard, null, item =>
                                                        {
                                                            if (item.Id != 0)
                                                            {
                                                                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                                                {
                                                                    SetStatusComplete();
                                                                }
                                                            }
                                                        }, 8L,
                                                        GetDAO<PersonViewDAO>().GetById((long)createdId), SelectedItem.PguId);
                            }
                        }

                        // Связали операцию и платеж ГИС ГМП
                        //  - в справочнике платежей ГИС ГМП выбран платеж, но отсутствует информация о Владельце (PersonView)                
                        GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);
                    }

                }
                else
                {
                    // Codes outside the first list act on an existing registered car: the plate is
                    // normalized and the car looked up, its owner loaded, and the change or
                    // deregistration wizard opened.
                    if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                    {
                        if (SelectedItem.OrderNumber != 5)
                        {
                            _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача регистрационных документов\"", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }

                    string grz = SelectedItem.Grz;

                    if (!String.IsNullOrEmpty(grz) && grz.IndexOf(" ") == -1)
                    {
                        if (grz.Length == 8 || grz.Length == 9)
                        {
                            grz = grz.Substring(0, 4) + " " + grz.Substring(4, 2) + " " + grz.Substring(6);
                        }
                    }

                    CarView car;

                    // In universal mode the car is searched in all inspectorates, otherwise only
                    // in the current one.
                    if (Current.IsUniversal)
                    {
                        car = GetDAO<CarOperationDAO>().GetCarIdByGrzAllInspectorate(grz, SelectedItem.Grz);
                    }
                    else
                    {
                        car = GetDAO<CarOperationDAO>().GetCarIdByGrz(grz, SelectedItem.Grz, Current.Inspectorate_Id);
                    }

                    if (car != null)
                    {
                        string message = null;

                        // A car that is already deregistered stops the conversion with a message.
                        if (car.DeregistrationDate != null)
                        {
                            message = "Машина уже снята с учета.";

                        }

                        if (message != null)
                        {
                            _view.ShowMessage("Проведение операции невозможно. " + message, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        // The owner is found through the car's PersonNumber, which must have a
                        // value. No owner gives a message and nothing else.
                        var person = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon((long)car.PersonNumber);

                        if (person != null)
                        {
                            // As in the first branch, a true guard control result leaves at once.
                            if (CheckGuardControlByPerson(person.Id))
                            {
                                return;
                            }

                            if (EPGUHelper.CheckPersonHelper.CheckPersonViolationsRegistration(_view, person.Id))
                            {
                                // Answering No skips the wizards, but the GISGMP payment is still
                                // linked to the owner below.
                                if (MdiManager.ShowMessage(String.Format("По реквизитам из заявления была найдена 1 машина. Для просмотра подробной информации по ней и проведения операции нажмите ДА"), @"Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                {
                                    // Car details open before the wizard, in view mode by car Id.
                                    _openCarInfoFormDelegate().Execute(ExecuteType.FormView, new CarView { Id = car.Id });

                                    var fullPerson = GetDAO<PersonViewDAO>().GetById(person.Id);

                                    if (SelectedItem.ServiceCode == "CarDeregistration" || SelectedItem.ServiceCode == "CarDeregistrationWithWriteOff")
                                    {
                                        message = null;

                                        // Each later check overwrites the message, so for a car
                                        // both stolen and leased the text is "Машина в лизинге.";
                                        // any one flag blocks deregistration.
                                        if (car.IsInStealing == true) { message = "Машина в угоне."; }
                                        if (car.IsInMortgage == true) { message = "Машина в залоге."; }
                                        if (car.IsInLeasing == true) { message = "Машина в лизинге."; }
                                        if (car.IsInConstraint == true) { message = "На машину наложено ограничение."; }

                                        if (message != null)
                                        {
                                            _view.ShowMessage("Снятие с учёта запрещено. " + message, MessageBoxButton.OK, MessageBoxImage.Warning);
                                            return;
                                        }

                                        // Same payment handling as in the first branch, here for
                                        // the car owner.
                                        if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null && SelectedItem.PaymentDate != null)
                                        {
                                            decimal sum = 0;

                                            decimal parseSum = -1;
                                            if (Decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out parseSum) && parseSum >= 0)
                                            {
                                                sum = parseSum;
                                            }

                                            var existPayment = GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(fullPerson.Number.Value, SelectedItem.PaymentNumber, sum).Count > 0;

                                            bool createPayment = true;

                                            if (existPayment && _view.ShowMessage(String.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа."
                                                , SelectedItem.PaymentNumber, sum), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                                            {
                                                createPayment = false;
                                            }

                                            if (createPayment)
                                            {
                                                var person1 = new AllPersonView { Id = fullPerson.Id, FullName = fullPerson.Name, Address = fullPerson.Address, Number = fullPerson.Number.Value };
                                                new PaymentDocumentEditWinForm().Execute(ExecuteType.FormAdd, null, null,
                                                    person1,
                                                    TypePaymentDocument.NotPayFine,
                                                    SelectedItem.PaymentType,
                                                    SelectedItem.PaymentSum,
                                                    SelectedItem.PaymentDate,
                                                    SelectedItem.PaymentNumber
                                                    );
                                            }
                                        }

                                        // The deregistration wizard gets the owner, the car id,
                                        // the car view loaded by that id and the statement's
                                        // PguId; its callback sets the completion status like the
                                        // others.
                                        _openCarDeregistrationFormDelegate().Execute(ExecuteType.FormWizard, null,
                                        item =>
                                        {
                                            if (item.Id != 0)
                                            {
                                                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                                {
                                                    SetStatusComplete();
                                                }
                                            }
                                        }, 14L,
                                            fullPerson, car.Car_Id, GetDAO<CarViewDAO>().GetByCarId((long)car.Car_Id), SelectedItem.PguId);
                                    }
                                    else
                                    {
                                        // Change codes get the same payment handling before their
                                        // wizard.
                                        if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null && SelectedItem.PaymentDate != null)
                                        {
                                            decimal sum = 0;

                                            decimal parseSum = -1;
                                            if (Decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out parseSum) && parseSum >= 0)
                                            {
                                                sum = parseSum;
                                            }

                                            var existPayment = GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(fullPerson.Number.Value, SelectedItem.PaymentNumber, sum).Count > 0;

                                            bool createPayment = true;

                                            if (existPayment && _view.ShowMessage(String.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа."
                                                , SelectedItem.PaymentNumber, sum), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                                            {
                                                createPayment = false;
                                            }

                                            if (createPayment)
                                            {
                                                var person1 = new AllPersonView { Id = fullPerson.Id, FullName = fullPerson.Name, Address = fullPerson.Address, Number = fullPerson.Number.Value };
                                                new PaymentDocumentEditWinForm().Execute(ExecuteType.FormAdd, null, null,
                                                    person1,
                                                    TypePaymentDocument.NotPayFine,
                                                    SelectedItem.PaymentType,
                                                    SelectedItem.PaymentSum,
                                                    SelectedItem.PaymentDate,
                                                    SelectedItem.PaymentNumber
                                                    );
                                            }
                                        }

                                        // Edit and UsedDuplicate open the change wizard with a
                                        // completion callback; duplicate and aggregate codes open
                                        // it with their operation type and no callback. Any other
                                        // code reaching here only shows the car info and the
                                        // payment step.
                                        if (SelectedItem.ServiceCode == "CarRegistrationEdit" || SelectedItem.ServiceCode == "CarRegistrationUsedDuplicate")
                                        {
                                            _openCarChangeFormDelegate().Execute(ExecuteType.FormWizard, null,
                                                            item =>
                                                            {
                                                                if (item.Id != 0)
                                                                {
                                                                    if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                                                    {
                                                                        SetStatusComplete();
                                                                    }
                                                                }
                                                            }, 25L,
                                                            GetDAO<PersonViewDAO>().GetById(fullPerson.Id), car.Car_Id, SelectedItem.PguId);
                                        }
                                        else if (SelectedItem.ServiceCode == "CarRegistrationDuplicate" || SelectedItem.ServiceCode == "CarRegistrationDuplicateGRZ")
                                        {
                                            _openCarChangeFormDelegate().Execute(ExecuteType.FormWizard, null, null,
                                                PlatformOperationTypeConsts.CarDuplicateOperation,
                                                GetDAO<PersonViewDAO>().GetById(fullPerson.Id), car.Car_Id, SelectedItem.PguId);
                                        }
                                        else if (SelectedItem.ServiceCode == "CarRegistrationAggregate")
                                        {
                                            _openCarChangeFormDelegate().Execute(ExecuteType.FormWizard, null, null,
                                                PlatformOperationTypeConsts.CarAggregateWithoutPsmOperation,
                                                GetDAO<PersonViewDAO>().GetById(fullPerson.Id), car.Car_Id, SelectedItem.PguId);
                                        }
                                    }

                                }
                            }

                            // Связали операцию и платеж ГИС ГМП
                            //  - в справочнике платежей ГИС ГМП выбран платеж, но отсутствует информация о Владельце (PersonView)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(person.Id, SelectedItem.PguId);
                        }
                        else _view.ShowMessage("В базе не найдены лица по реквизитам заявления", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(grz))
                        {
                            _view.ShowMessage("Не существует машины на учете с гос. рег. знаком " + grz, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        else
                        {
                            _view.ShowMessage("Машина не найдена, так как ГРЗ отсутствует в заявлении.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                }

                // Reached after both branches unless a return was taken. The status prompt appears
                // only when the BLL allows a change for this PguId and region, and it also comes
                // when the user made no choice in the person form.
                if (epguStatementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode) &&
                    _view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ChangeStatus();
                }

                // Reloads the grid; the RefreshCollection override below reloads the whole date
                // range.
                RefreshCollectionById(SelectedItem);
            }
            else
            {
                // Shown when the DAO already finds an operation for this statement's PguId.
                _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Adds a status record to the selected statement in its own unit of work and saves it at
        /// once. It reads the SelectedItem property, not the statement given to Convert, so the row
        /// must still be selected when a wizard callback runs. The status type comes from the
        /// service type found by service code and region, with number 5.
        /// </summary>
        public void SetStatusComplete()
        {
            //1.	Находим ID типа статуса со значением «5» ФЛ типа заявки;
            //2.   Создаем  статус «5» в таблице «Статусов ЭПГУ“, передаем код пользователя выгрузившего операцию.
            using (var context = new UnitOfWork(false))
            {
                var statusesType = new EPGUStatementStatusTypeDAO(context);
                var serviceTypeDAO = new EPGUServiceTypeDAO(context);
                var statusDAO = new EPGUStatementStatusDAO(context);

                var status = statusesType.GetOneByServiceTypeAfterNumber(serviceTypeDAO.GetByServiceCode(SelectedItem.ServiceCode, (int)Current.RegionCode).Id, 5);
                var statementStatus = new EPGUStatementStatus();

                // The record holds the current inspector, the statement's PguId as object and the
                // current time.
                statementStatus.Inspector = Current.Inspector_Id;
                statementStatus.Object_Id = SelectedItem.PguId;
                statementStatus.StatusChangeDate = DateTime.Now;
                statementStatus.StatusCode = status.Id;

                statusDAO.Add(statementStatus);
                context.SaveChanges();
            }
        }

        #endregion

        private MyParentCommand _attachOperationCommand;
        private MyParentCommand AttachOperationCommand
        {
            get
            {
                // Cached on first read, so the main-inspection setting in CreateToolBar stays on
                // this instance.
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.None, (AttachOperation), UserHasRights("IN"))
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
                // A new command on each read; the toolbar reads it once, when payments are used.
                return new MyParentCommand(MyParentCommandType.None, (CreateCharge), UserHasRights("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png")
                };
            }
        }

        #region Связать с операцией

        /// <summary>
        /// Links an existing operation to the selected statement. The statement must be in a final
        /// status according to the BLL and must not have an operation yet; then a register picker
        /// chosen by service code opens in attach mode, and the selected item's Id gets the
        /// statement's PguId before the row is refreshed.
        /// </summary>
        private void AttachOperation()
        {
            if (SelectedItem != null)
            {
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

                if (SelectedItem.ServiceCode == "CarRegistrationEdit" ||
                    SelectedItem.ServiceCode == "CarRegistrationDuplicate" ||
                    SelectedItem.ServiceCode == "CarRegistrationDuplicateGRZ" ||
                    SelectedItem.ServiceCode == "CarRegistrationUsedDuplicate" ||
                    SelectedItem.ServiceCode == "CarRegistrationAggregate" ||
                    SelectedItem.ServiceCode == "CarRegistrationMain" ||
                    SelectedItem.ServiceCode == "CarRegistrationLeasing" ||
                    SelectedItem.ServiceCode == "CarRegistrationArmy" ||
                    SelectedItem.ServiceCode == "CarRegistrationUsed" ||
                    SelectedItem.ServiceCode == "CarRegistrationNew" ||
                    SelectedItem.ServiceCode == "CarRegistrationJudgement" ||
                    SelectedItem.ServiceCode == "CarRegistrationHistory" ||
                    SelectedItem.ServiceCode == "CarRegistrationIndividualCreativity"
                    )
                {
                    // The callback runs with the operation picked in the register; SelectedItem is
                    // read again at that moment.
                    _openRegisterCarDataWinFormDelegate().Execute(DataFormExecuteType.AttachData, (item) =>
                    {
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);

                        RefreshCollectionById(SelectedItem);
                    });
                }
                else if (SelectedItem.ServiceCode == "CarDeregistration" || SelectedItem.ServiceCode == "CarDeregistrationWithWriteOff")
                {
                    _openRegisterCarDeregistrationOperationDataWinFormDelegate().Execute(DataFormExecuteType.AttachData, (item) =>
                    {
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        RefreshCollectionById(SelectedItem);
                    });
                }
                else if (SelectedItem.ServiceCode == "TempCarRegistration" ||
                    SelectedItem.ServiceCode == "TempCarAdmission")
                {
                    _openRegisterCarTempRegistrationDataWinFormDelegate().Execute(DataFormExecuteType.AttachData, (item) =>
                    {
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        RefreshCollectionById(SelectedItem);
                    });
                }
                else if (SelectedItem.ServiceCode == "CarReferenceDeregistration")
                {
                    _openRegisterOperationDataWinFormDelegate().Execute(DataFormExecuteType.AttachData, (item) =>
                    {
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        RefreshCollectionById(SelectedItem);
                    });
                }
                else if (SelectedItem.ServiceCode == "CarTransit" ||
                         SelectedItem.ServiceCode == "CarRegistrationTemporaryAdmission" ||
                         SelectedItem.ServiceCode == "TempCarAdmission")
                {
                    _view.ShowMessage("Прикрепление операции по данному типу заявления не реализована.", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        #endregion


        #region Создать начисление

        private void CreateCharge()
        {
            if (SelectedItem != null)
            {
                CreateCharge(SelectedItem);
            }
        }

        /// <summary>
        /// In region 35 a charge may be created only at status code 7, named 'Рассмотрение заявки'
        /// in the message, and the region's own handler runs in create mode (true). Other regions
        /// go through the general GISGMP helper.
        /// </summary>
        public void CreateCharge(EPGUCarRegistrationStatementView SelectedItem)
        {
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

            // The helper returns an error text or null; the status code and name are passed so it
            // can decide whether a charge is allowed.
            var createError = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem, SelectedItem.StatusCode, SelectedItem.StatusName,
                _openGISGMPChargeFormDelegate());
            if (createError != null)
                _view.ShowMessage(createError, MessageBoxButton.OK, MessageBoxImage.Warning);

            // The row is refreshed whether or not an error was reported.
            RefreshCollectionById(SelectedItem);
        }

        #endregion

        #region Редактировать

        /// <summary>
        /// Only statements entered by hand (NotFromPortal exactly true) can be edited; portal
        /// statements and null both get the refusal.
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

        #endregion

        #region Удалить
        /// <summary>
        /// Only manual statements without an operation in the database can be deleted; the delete
        /// is committed at once and the date range reloaded.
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
                        _view.ShowMessage("Запрещено удалять заявление, по которому есть созданная операция", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    _view.ShowMessage("Запрещено удалять принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        #endregion

        #region Сменить статус

        /// <summary>
        /// Cached instance, so the toolbar and later reads share it.
        /// </summary>
        private MyCommand ChangeStatusCommand
        {
            get { return _changeStatusCommand ?? (_changeStatusCommand = new MyCommand((ChangeStatus), UserHasRights("IN")) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"), Caption = "Изменить статус" }); }
        }

        private MyCommand _changeStatusCommand;
        /// <summary>
        /// The statement ChangeStatus and InspectorateChange act on. With
        /// IsFromStatementDataViewModel false both copy SelectedItem into it; with true the caller
        /// must assign it first, and if it stays null both methods do nothing or only show a
        /// message.
        /// </summary>
        public EPGUCarRegistrationStatementView FakeSelectedItem;
        public bool IsFromStatementDataViewModel;

        /// <summary>
        /// Runs the status rules in this order: main-inspection block for manual statements,
        /// confirm for failure or end status, block for cancelled (100), then by order number: 10
        /// offers printing the refusal, 3 asks for a special date, any other opens the status edit
        /// form. Region 24 manual statements that already have a non-zero status are blocked before
        /// that.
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
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            if (Current.IsMain)
            {
                if (FakeSelectedItem != null)
                {
                    if (FakeSelectedItem.NotFromPortal == true)
                    {
                        _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }
            }

            if (FakeSelectedItem != null)
            {
                // Failure status is tested first, so a statement counted as both failure and end
                // is asked about only once. Confirming does not skip the later blocks.
                if (epguStatementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber))
                {                    
                    if (MdiManager.ShowMessage($@"Заявление находится в статусе отказа. Вы действительно хотите сменить статус?", @"Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }
                else if (epguStatementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode, false))
                {
                    if (MdiManager.ShowMessage($@"Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?", @"Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }

                // 100 - Отмена заявления
                if (FakeSelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Order number 10 never lets the status change; choosing OK prints the refusal and
                // Cancel ends the method.
                if (FakeSelectedItem.OrderNumber == 10)
                {
                    if (_view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя. Хотите распечатать отказ?", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                    {
                        // The statement is reloaded by Id to get its PguId and IsPhysical; the
                        // status type is looked up only when a status with a code exists,
                        // otherwise null goes to the print.
                        var statement = GetDAO<EPGUCarRegistrationStatementDAO>().GetById(FakeSelectedItem.Id);

                        var statementStatus = GetDAO<EPGUStatementStatusDAO>().GetByPguId(statement.PguId);
                        EPGUStatementStatusType statementStatusType = null;

                        if (statementStatus != null)
                        {
                            if (statementStatus.StatusCode != null)
                            {
                                statementStatusType = GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode((long)statementStatus.StatusCode);
                            }
                        }

                        EPGUBlankWordManager.PrintRegistrationRefuse(statementStatus, statementStatusType, statement.IsPhysical);

                        return;
                    }
                }
                else
                {
                    if (Current.RegionCode == 24 && FakeSelectedItem.NotFromPortal == true && FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0)
                    {
                        _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    // Order number 3 asks for a date through a region-specific generator. The two
                    // labels and the optional limit date come from that generator; null means no
                    // limit.
                    if (FakeSelectedItem.OrderNumber == 3)
                    {
                        var generatorObj = new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode);
                        string label = null;
                        string label2 = null;
                        var limitDate = generatorObj.GetGenerator().GetLimitSpecialDateAndLabel(1, FakeSelectedItem.StatementDate, ref label, ref label2);
                        DateTime? dt = null;
                        var form = new EnterDateTimeWinForm();
                        form.SetLabelInfo(label);
                        form.SetLabel2Info(label2);
                        if (limitDate != null)
                            form.SetLimitDate(limitDate.Value);
                        // dt is set only through this callback, so a dialog closed without
                        // entering a value leaves it null and nothing is written.
                        form.GetDateTimeMethod = () => dt = form.EnteredDateTime;
                        if (form.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                        {
                            if (dt != null)
                            {
                                // The generator writes the follow-up statuses for the entered
                                // date; the grid is reloaded afterwards.
                                generatorObj.GetGenerator().ActionsWithSpecialDate(1, FakeSelectedItem.Id, FakeSelectedItem.PguId, FakeSelectedItem.ServiceCode, Current.RegionCode, Current.Inspector_Id, (DateTime)dt);
                                Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                            }
                        }
                    }
                    else
                    {
                        // The edit form gets the full status context of the statement, and its
                        // callback reloads the date range after a status is saved.
                        _view.EPGUStatementStatusEditForm.Execute(ExecuteType.FormAdd, null, (AfterExecuteAction<EPGUStatementStatus>)(item => Refresh(_view.beginDate, _view.endDate, _view.missedDays)), FakeSelectedItem.PguId, FakeSelectedItem.StatusCode, FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal, FakeSelectedItem.RequestId, FakeSelectedItem.ServiceType_Id, FakeSelectedItem.OrderNumber, FakeSelectedItem.Id, FakeSelectedItem.GetType(), FakeSelectedItem.StatusNote, FakeSelectedItem.SlotDateTime, null, FakeSelectedItem.Inspectorate, FakeSelectedItem.TypePGU);
                    }
                }
            }
        }

        #endregion

        #region Перенаправить заявление в другую инспекцию

        private MyCommand InspectorateChangeCommand
        {
            get { return _inspectorateChangeCommand ?? (_inspectorateChangeCommand = new MyCommand((InspectorateChange), UserHasRights("UP")) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"), Caption = "Перенаправить в другую инспекцию" }); }
        }

        private MyCommand _inspectorateChangeCommand;

        /// <summary>
        /// Moves a portal statement to another inspectorate. It refuses when the statement was
        /// entered by hand, has charges, has an appointment in the row or in the slot schedule, or
        /// has an operation; after confirmation and a choice of inspectorate it saves the new code
        /// and adds a notification for each inspector of that inspectorate.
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
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            if (FakeSelectedItem != null)
            {
                // Only NotFromPortal exactly false passes; true and null are both treated as
                // manual.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (!String.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The appointment is checked twice: the slot time on the row, then the slot
                // schedule looked up by PguId.
                if (FakeSelectedItem.SlotDateTime != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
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

                // Outside the main inspection the prompt adds that the statement will leave this
                // inspection's register.
                var str = "";

                if (!Current.IsMain)
                    str = " (заявление перестанет отображаться в реестре для данной инспекции)";

                if (MdiManager.ShowMessage($@"Вы действительно хотите перенаправить заявление?" + str, @"Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // -1 stays if the selection form never calls back, and any value not above 0
                    // leaves the statement unchanged.
                    int inspCode = -1;
                    var form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod = () => inspCode = form2.Inspectorate;
                    form2.ShowDialog();
                    if (inspCode > 0)
                    {
                        using (var context = new UnitOfWork(false))
                        {
                            // The new inspectorate code is saved before the notifications are
                            // created.
                            new EPGUCarRegistrationStatementDAO(context).GetById(FakeSelectedItem.Id).Inspectorate = inspCode;
                            context.SaveChanges();

                            // All inspectors are loaded and then filtered in memory by the code of
                            // their inspectorate.
                            var platformInspectors = new InspectorDAO(context).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList();

                            foreach (var inspector in platformInspectors)
                            {
                                new NotificationDAO(context).AddNotification(null, "Вам было переадресовано заявление №" + FakeSelectedItem.CustomPguId, NotificationTypeConst.NotificationInformation, NotificationTypeForGroupingConst.EPGU,
                                    DateTime.Now, inspId: inspector.Id);
                            }
                        }

                        // Reloads the grid; outside the main inspection the statement leaves the
                        // list, as the prompt said.
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                    }
                }
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        #endregion

        #region Просмотр статусов

        private MyCommand StatusHistoryCommand
        {
            get { return _statusHistoryCommand ?? (_statusHistoryCommand = new MyCommand(StatusHistory, true) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png"), Caption = "Просмотр статусов" }); }
        }

        private MyCommand _statusHistoryCommand;

        /// <summary>
        /// Opens the status history of the selected statement and reloads the date range when the
        /// form calls back; without a selection nothing happens.
        /// </summary>
        private void StatusHistory()
        {
            if (SelectedItem == null)
                return;

            _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.View, item => Refresh(_view.beginDate, _view.endDate, _view.missedDays), SelectedItem.PguId);
        }

        #endregion

        #region Обновить таблицу

        /// <summary>
        /// Reloads the grid for the given range and missedDays, but only when the model was built
        /// with isNotFromRegister true.
        /// </summary>
        public void Refresh(Object currentDateEditFrom, Object currentDateEditTo, decimal missedDays)
        {
            if (_isNotFromRegister)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo, missedDays));
            }
        }

        #endregion

        #region Обновить таблицу по ID

        /// <summary>
        /// A per-item refresh here reloads the whole current date range from the view rather than a
        /// single row.
        /// </summary>
        protected override void RefreshCollection(EPGUCarRegistrationStatementView item)
        {
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        #endregion

        #region Загрузить платежи по начислению

        /// <summary>
        /// A new command on each read; the toolbar reads it once, when payments are used.
        /// </summary>
        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.None, LoadGISGMPPaymentByCharge, UserHasRights("IN"))
                {
                    Caption = "Загрузить платежи по начислению",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png")
                };
            }
        }

        /// <summary>
        /// For each GISGMP charge of the selected statement it requests payments by the charge's
        /// bill id and adds one line per charge to a summary message. A failure on one charge adds
        /// an error line and the loop goes on with the next.
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            string messageAfterLoad = String.Empty;

            // The BLL is created before the selection check and uses the region options DAO.
            GISGMPPaymentBLL objBLL = new GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());

            if (SelectedItem != null)
            {
                var charges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
                if (charges.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else
                {
                    MdiManager.SetWaitCursor();

                    foreach (var charge in charges)
                    {
                        try
                        {
                            // Проверка, находится ли заявление в статусе окончания обработки
                                        bool chkStatus = new EPGUStatementViewBLL(Current.UserRights, _context)
                                            .CheckEndStatus(this.SelectedItem, Current.RegionCode, false);
                                List<GISGMPQuittance> quittances = null; List<GISGMPPayment> payments = null;
                                        int createdCount = 0;

                                        // Each request passes the end-status result for the
                                        // selected statement, computed anew for every charge;
                                        // payments, quittances and the count of new payments come
                                        // back through out parameters.
                                        objBLL.LoadGISGMPPaymentByCharge(null, null, charge.BillSupplierBillID, chkStatus, out quittances, out payments, out createdCount, null, false);

                            var regionOption = (PlatformRegionOptionDAO)GetDAO<RegionOptionDAO>();
                            // When region option 70 is "1", or the version check on option 221
                            // returns true, the result is not known yet and only the request is
                            // reported; otherwise the returned payments and quittances are
                            // counted.
                            if (regionOption.Get(70).ValueData == "1" || IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData))
                            {
                                messageAfterLoad += $@"Загрузка платежей по начислению {charge.BillSupplierBillID} завершена. Ожидайте завершения получения платежей по результатам запроса." + Environment.NewLine;
                            } 
                            else
                            {
                                // No payments, or a null list, gives a "no payments" line for that
                                // charge.
                                if (payments == null || payments.Count == 0)
                                {
                                    messageAfterLoad += $@"Платежи по начислению {charge.BillSupplierBillID} отсутствуют." + Environment.NewLine;
                                }
                                else
                                {
                                    messageAfterLoad += $@"Загружено {(payments == null ? 0 : payments.Count)} платежей и {(quittances == null ? 0 : quittances.Count)} квитанций по начислению №{charge.BillSupplierBillID}. Создано новых платежей эксперта: {createdCount}" + Environment.NewLine;
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            // The exception message goes into the summary, so the user sees the
                            // other charges' results as well.
                            messageAfterLoad += $@"Ошибка при загрузке платежей и квитирований по начислению {charge.BillSupplierBillID}: {ex.Message}." + Environment.NewLine;
                        }
                        finally
                        {
                            // The finally block runs for every charge, whether the load worked or
                            // failed.
                            MdiManager.SetDefaultCursor();
                        }
                    }

                    // The row is refreshed once, after all charges have been handled.
                    RefreshCollectionById(SelectedItem);

                    MdiManager.SetDefaultCursor();

                    // The summary is shown only when at least one line was added.
                    if (!String.IsNullOrWhiteSpace(messageAfterLoad))
                    {
                        _view.ShowMessage(messageAfterLoad, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
        }

        #endregion
    }
}
