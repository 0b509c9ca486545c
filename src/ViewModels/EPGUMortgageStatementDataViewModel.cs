/*
 * Backs a register of vehicle mortgage statements. It builds a toolbar whose add menu comes from
 * the service types of the current region, and loads statements for a date window. It turns a
 * selected statement into a mortgage operation after the user confirms which person it belongs to,
 * and it manages charges, payments, statuses and redirection to another inspectorate. The
 * constructor stores the form-opening delegates and reads a region option before it calls
 * CreateToolBar, because the toolbar uses both. statementBLL is only assigned after the toolbar
 * exists, so it is read only when a command runs. The flag _isNotFromRegister decides whether any
 * Refresh call reloads the collection. ChangeStatus and InspectorateChange work on
 * FakeSelectedItem, which comes either from the grid selection or from an outside caller that sets
 * IsFromStatementDataViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP.ViewModels;
using IS.GTNExpert.UI.Payment.ViewModels;
using IS.GTNExpert.UI.Payment.WinForms;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.DAL.Exam;



namespace IS.GTNExpert.UI.EPGU.ViewModels
{
	/// <summary>
	/// Grid view model for EPGUMortgageStatementView rows. The base class supplies SelectedItem,
	/// DataCollection, Client, GetDAO, _view and the standard Edit, Delete, Show and Refresh
	/// commands, which this class adds to its toolbar or overrides.
	/// </summary>
	public class EPGUMortgageStatementDataViewModel : 
    AbstractDataViewModel<EPGUMortgageStatementView, EPGUMortgageStatement, EPGUMortgageStatementViewDAO, IEPGUMortgageStatementDataView>
	{
        /// <summary>
        /// Status rules such as CanChangeStatus, CheckFailureStatus, CheckEndStatus and
        /// CheckCompleteStatus. It is created at the end of the constructor, so no command may use
        /// it while the toolbar is being built.
        /// </summary>
        private EPGUStatementViewBLL statementBLL;
        /// <summary>
        /// Returns the mortgage operation form. Convert uses it to create or update an operation,
        /// and ShowOperation uses it to display one read-only. It is invoked anew on each use, so
        /// each call can return a fresh form.
        /// </summary>
        private IS.GTNExpert.Platform.Common.Delegates.OpenMortgageFormDelegate _openMortgageFormDelegate;
        /// <summary>
        /// Returns the charge form. ShowCharge uses it to open a single charge, and CreateCharge
        /// passes it to the charge helper.
        /// </summary>
        private IS.GTNExpert.Platform.Common.Delegates.OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        /// <summary>
        /// Returns the operation register form that AttachOperation opens in selection mode.
        /// </summary>
        private IS.GTNExpert.Platform.Common.Delegates.OpenRegisterMortgageOperationDataWinFormDelegate _openRegisterMortgageOperationDataWinFormDelegate;
        /// <summary>
        /// Dropdown button whose child commands are rebuilt on each CreateToolBar call, one entry
        /// per allowed person kind of each service type.
        /// </summary>
        private MyGroupCommand AddGroupCommand;

        public EPGUMortgageStatementDataViewModel(IS.GTNExpert.Platform.Core.Data.Enum.DataFormExecuteType executeType,
            IEPGUMortgageStatementDataView view,
            IS.GTNExpert.Platform.Common.Delegates.OpenMortgageFormDelegate mdel,
            IS.GTNExpert.Platform.Common.Delegates.OpenGISGMPChargeFormDelegate gisdel,
            IS.GTNExpert.Platform.Common.Delegates.OpenRegisterMortgageOperationDataWinFormDelegate regmortdel,
            bool isNotFromRegister)
			: base(executeType, view)
		{
            // The group command has to exist before CreateToolBar runs, because the toolbar adds
            // it to the bar and then fills its Commands list.
            AddGroupCommand = new MyGroupCommand() { Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")};
			_dataFormExecuteType = executeType;
            _openMortgageFormDelegate = mdel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterMortgageOperationDataWinFormDelegate = regmortdel;
            // The option with key 257 is read twice. A missing option means false, and only the
            // exact text "1" turns the old row colouring on. The value must be set before
            // CreateToolBar, which passes it to EpguTableHelper.GetColorsGroup.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257) == null ? false : GetDAO<RegionOptionDAO>().Get(257).ValueData == "1";
            CreateToolBar();
            _isNotFromRegister = isNotFromRegister;
            // When the form is opened from elsewhere (isNotFromRegister false), nothing is loaded
            // here and every later Refresh call does nothing, so the caller has to supply and
            // maintain the data.
            if (isNotFromRegister)
            {
                // Initial window: in January it starts on 1 January. In other months it starts at
                // midnight one month back, with AddMonths clamping the day. For example, on 15
                // March the range is 15 February 00:00 to 15 March 23:59:59.059, and on 31 March
                // it starts on the last day of February. The end is today at 23:59:59 plus 59
                // milliseconds.
                DataCollection.Refresh(Client.Get(DateTime.Now.Month <= 1 ? new DateTime(DateTime.Now.Year, 1, 1) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddMonths(-1), new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59)));
            }
            statementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
		}

        /// <summary>
        /// Chooses which colour legend CreateToolBar puts on the bar. It is fixed once in the
        /// constructor from region option 257.
        /// </summary>
        public bool UseOldBacklight { get; set; }

        /// <summary>
        /// Set from the constructor argument. It gates Refresh(object, object), so loading only
        /// happens for the standalone register.
        /// </summary>
        private bool _isNotFromRegister { get; set; }
        private DataFormExecuteType _dataFormExecuteType { get; set; }

        /// <summary>
        /// Rebuilds the whole toolbar from scratch. It can be called more than once, because it
        /// clears Bars and the group's child commands before adding anything.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            BarModel bar1 = new BarModel();
            Bars.Add(bar1);
            bar1.Commands.Add(AddGroupCommand);
            AddGroupCommand.Commands.Clear();
            List<EPGUServiceType> listType = null;
            using (var unitOfWork = new UnitOfWork(false))
            {
                // Service types of group 3 for the current region are read in a short unit of work
                // that is disposed before any command is created.
                listType = new EPGUServiceTypeDAO(unitOfWork).GetByGroupAndRegion(3, Current.RegionCode);
            }
            var listPhys = new List<MyCommand>();
            var listJur = new List<MyCommand>();
            // A type marked both physical and juridical yields two menu entries with the same
            // ServiceTypeId, one prefixed "[ФЛ]" (physical) and one "[ЮЛ]" (juridical). A type
            // with neither flag gets no entry.
            foreach (var type in listType)
            {
                if (type.IsPhysical && type.IsJuridical)
                {
                    listPhys.Add(new MyEPGUCommand(MyParentCommandType.OperationReadOnly,
                                                          UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + type.ShortDescription,
                        ServiceTypeId = type.Id,
                        IsPhysical = true
                    });

                    listJur.Add(new MyEPGUCommand(MyParentCommandType.OperationReadOnly,
                                                          UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + type.ShortDescription,
                        ServiceTypeId = type.Id,
                        IsPhysical = false
                    });
                }
                else if (!type.IsPhysical && type.IsJuridical)
                {
                    listJur.Add(new MyEPGUCommand(MyParentCommandType.OperationReadOnly,
                                                          UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + type.ShortDescription,
                        ServiceTypeId = type.Id,
                        IsPhysical = false
                    });
                }
                else if (type.IsPhysical && !type.IsJuridical)
                {
                    listPhys.Add(new MyEPGUCommand(MyParentCommandType.OperationReadOnly,
                                                          UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + type.ShortDescription,
                        ServiceTypeId = type.Id,
                        IsPhysical = true
                    });
                }
            }
            // All physical entries are added before all juridical ones, so the menu is grouped by
            // person kind rather than following the order of the service types.
            foreach (MyCommand command in listPhys)
            {
                AddGroupCommand.Commands.Add(command);
            }
            foreach (MyCommand command in listJur)
            {
                AddGroupCommand.Commands.Add(command);
            }
            // Clone, Edit and Delete appear only when at least one service type can be added. With
            // an empty add menu, the bar offers viewing and processing commands only.
            if (AddGroupCommand.Commands.Count > 0)
            {
                bar1.Commands.Add(CloneStatementCommand);
                bar1.Commands.Add(EditCommand);
                bar1.Commands.Add(DeleteCommand);
            }
            bar1.Commands.Add(ShowCommand);
            bar1.Commands.Add(ShowPersonCommand);
            bar1.Commands.Add(RefreshCommand);
            bar1.Commands.Add(ConvertOrShowCommand);
            bar1.Commands.Add(this.AttachOperationCommand);
            // The three charge and payment commands are added only if the region has a portal
            // licence entry and its IsUsedPayment is Yes. ContainsKey is checked first so the
            // indexer is never reached for a region without an entry.
            if (SMEVServiceLicense.AllowUseSMEV.ListAllowPortal.ContainsKey((int)Current.RegionCode) && SMEVServiceLicense.AllowUseSMEV.ListAllowPortal[(int)Current.RegionCode].IsUsedPayment ==
                SMEVServiceLicense.AllowUseSMEV.IsUsedPayment.Yes)
            {
                bar1.Commands.Add(CreateChargeCommand);
                bar1.Commands.Add(ShowChargeCommand);
                bar1.Commands.Add(this.LoadPaymentsByChargeCommand);
            }
            bar1.Commands.Add(this.ChangeStatusCommand);
            bar1.Commands.Add(this.StatusHistoryCommand);
            bar1.Commands.Add(this.InspectorateChangeCommand);
            var colors = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            bar1.Commands.Add(colors);

            // For the main inspectorate, creation and editing commands are disabled but still
            // shown. The cached commands (clone, convert, attach) are the same instances on every
            // rebuild, so this disabled state stays on them.
            if (Current.IsMain)
            {
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                this.AttachOperationCommand.IsEnabled = false;
            }
            // Lets the base class or view react once the bar set is complete. It must come after
            // every Add above.
            OnToolbarCreated();
        }

        /// <summary>
        /// Not cached: each read builds a new command. CreateToolBar reads it once per rebuild, so
        /// the bar holds one instance.
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.OperationReadOnly, ShowCharge, UserHasRights("IN"))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png")
                };
            }
        }

        /// <summary>
        /// Toolbar entry point. It does nothing without a selection and otherwise hands the row to
        /// the public overload.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Charges are looked up by the statement's PguId. Zero charges shows a warning first, even
        /// in region 35. Region 35 then always uses CreateGISGMPCharges35 in view mode (false),
        /// whatever the count. Elsewhere exactly one charge opens read-only, and several are sent
        /// to the charges register.
        /// </summary>
        public void ShowCharge(EPGUMortgageStatementView SelectedItem)
        {
            List<GISGMPChargeView> gisgmpCharges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
            if (gisgmpCharges.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (Current.RegionCode == 35)
            {
                CreateGISGMPCharges35 ShowChargeForm = new CreateGISGMPCharges35();
                ShowChargeForm.Execute(SelectedItem, false);
                return;
            }
            if (gisgmpCharges.Count == 1)
            {
                // The charge view passed to the form carries only the Id of the single charge
                // found. The form is expected to load the rest from it.
                _openGISGMPChargeFormDelegate().Execute(ExecuteType.ReadOnly, new GISGMPChargeView() { Id = gisgmpCharges.First().Id });
            }
            if (gisgmpCharges.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Opens the edit form in Create mode with the selected row as its last argument, so the
        /// new statement starts from that row's data. The grid is reloaded after the form's Execute
        /// call returns.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.Create, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate);
            }
        }

        private MyParentCommand _cloneStatementCommand;
        /// <summary>
        /// Created on first read and then reused, so any IsEnabled change made by CreateToolBar
        /// persists across rebuilds.
        /// </summary>
        private MyParentCommand CloneStatementCommand
        {
            get
            {
                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new MyParentCommand(MyParentCommandType.OperationReadOnly,
                                                      CloneStatement, UserHasRights("IN"))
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
        /// Passes true instead of a rights check, so this command is not limited by the "IN" right.
        /// Like the charge commands, it is rebuilt on each read.
        /// </summary>
        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.OperationReadOnly,
                                                      ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                };
            }
        }

        private void ShowPerson()
        {
            // A null HasOperation counts as no operation. The person id lookup must return a
            // value.
            if (SelectedItem != null && SelectedItem.HasOperation == true)
            {
                // Finds the person linked to the statement's operation and hands the full person
                // view to ShowPersonCallback with the EPGU page, which selects what the person
                // form shows.
                long id = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(id), PersonOperationPage.EPGU);
            }
        }

        private MyParentCommand _convertOrShowCommand;
        /// <summary>
        /// Cached with ??=, so the same instance is disabled for the main inspectorate and reused
        /// on each toolbar rebuild.
        /// </summary>
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.OperationReadOnly,
                                                      ConvertOrShow, UserHasRights("IN"))
                {
                    Caption = "Создать/показать операцию",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
                });
            }
        }

        /// <summary>
        /// HasOperation true shows the existing operation. False or null goes to Convert, which
        /// checks again against the database with HasStatement.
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
        /// Opens the mortgage operation read-only only for the three mortgage service codes. Any
        /// other code does nothing here.
        /// </summary>
        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                if (SelectedItem.ServiceCode == "MortgageNew" || SelectedItem.ServiceCode == "MortgageDuplicate" || SelectedItem.ServiceCode == "MortgageChange")
                {
                    _openMortgageFormDelegate().Execute(ExecuteType.ReadOnly, GetDAO<MortgageOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
            }
        }

        /// <summary>
        /// Turns a statement into a mortgage operation. The steps are validating the applicant,
        /// finding candidate persons, letting the user pick one, branching on the service code to
        /// create or update the operation (optionally creating a payment document first), linking
        /// portal payments to the person, and finally offering a status change and refreshing the
        /// row. Any failed check shows a message and returns before anything is written.
        /// </summary>
        public void Convert(EPGUMortgageStatementView SelectedItem)
        {
            // The database check guards against a second operation for the same PguId, even when
            // the row's HasOperation flag is stale.
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                // Cleared so that a person chosen earlier in the person form cannot carry over
                // into this conversion.
                Current.SelectedPersonInPersonDataForm = null;
                // IsPhysical must have a value: .Value is read here and again below. A physical
                // applicant needs both first name and surname, and a juridical one needs an INN.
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
                // Status code 100 is treated as cancelled, and NumberCars 0 as no pledged cars.
                // Both stop before any person search.
                if (SelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                if (SelectedItem.NumberCars == 0)
                {
                    _view.ShowMessage("Нету машин в залоге, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                List<PersonView> personViews = new List<PersonView>();
                if (SelectedItem.IsPhysical.Value)
                {
                    // The first search uses name, surname and birth date within the current
                    // inspectorate. The INN is included only for the IP person group and is null
                    // for everyone else.
                    personViews = this.GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(SelectedItem.PhysicalFirstname,
                                                                                         SelectedItem.PhysicalSurname,
                                                                                         SelectedItem.PhysicalBirthDate,
                                                                                         SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null,
                                                                                         Current.Inspectorate_Id);
                    // Only when the local search finds no one does it widen to all inspectorates
                    // with the same criteria.
                    if (personViews.Count == 0)
                    {
                        personViews =
                            this.GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(
                                SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname,
                                SelectedItem.PhysicalBirthDate,
                                SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP
                                    ? SelectedItem.PhysicalInn
                                    : null);
                    }

                    List<PersonView> personViewsTwo = null;
                    // A second search by identity document runs only when both the document type
                    // and number are present. It also widens to all inspectorates, but only when
                    // neither the name search nor the local document search found anyone.
                    if (SelectedItem.PhysicalIdentityDocumentType.HasValue &&
                        SelectedItem.PhysicalIdentityDocumentNumber != null)
                    {
                        personViewsTwo =
                            GetDAO<PersonViewDAO>().
                                GetPersonByIdentityDocument(SelectedItem.PhysicalIdentityDocumentType.Value,
                                                            SelectedItem.PhysicalIdentityDocumentNumber,
                                                            Current.Inspectorate_Id);

                        if (personViewsTwo.Count == 0 && personViews.Count == 0)
                            personViewsTwo =
                                GetDAO<PersonViewDAO>().
                                    GetPersonByIdentityDocumentAllInspectorates(
                                        SelectedItem.PhysicalIdentityDocumentType.Value,
                                        SelectedItem.PhysicalIdentityDocumentNumber);
                    }

                    // Merges the document matches into the name matches, skipping any Id already
                    // present. For example, name hits {5, 8} and document hits {8, 12} give {5, 8,
                    // 12}.
                    if (personViewsTwo != null)
                    {
                        foreach (var personTemp in personViewsTwo)
                        {
                            if (personViews.Count(x => x.Id == personTemp.Id) == 0)
                            {
                                personViews.Add(personTemp);
                            }
                        }
                    }
                }
                else
                {
                    // Juridical applicants are matched by JuridicalInn, first in the current
                    // inspectorate and then in all of them if none were found.
                    personViews = this.GetDAO<PersonViewDAO>().GetPersonByINN(SelectedItem.JuridicalInn, Current.Inspectorate_Id);
                    if (personViews.Count == 0)
                    {
                        personViews =
                            this.GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(SelectedItem.JuridicalInn);
                    }
                }
                var createdId = 0L;
                // The form lists the candidates, and the user either picks one or creates a
                // person. The callback copies the chosen person's Id, so createdId stays 0 when
                // the dialog closes without a choice, and the method returns.
                var form = new FoundPersonWinForm(personViews,
                                                  SelectedItem.PguId,
                                                  SelectedItem);
                form.GetPersonViewMethod = delegate()
                                           {
                                               createdId = form.PersonView.Id;
                                           };
                form.ShowDialog();
                if (createdId == 0) return;
                // CheckGuardControlByPerson is a base-class check on the chosen person. A true
                // result ends the conversion before the operation form opens.
                if (CheckGuardControlByPerson(createdId)) return;
                // The full statement entity is loaded because the certificate serie and number and
                // the pledged car list live on it rather than on the view row.
                EPGUMortgageStatement epguMortgageStatement = GetDAO<EPGUMortgageStatementDAO>().GetById(SelectedItem.Id);
                // Duplicate certificate: the certificate number must parse as an integer, and
                // together with the serie and the current inspectorate it must identify an
                // existing mortgage operation.
                if (SelectedItem.ServiceCode == "MortgageDuplicate")
                {
                    int number = 0;
                    MortgageOperation op = null;
                    //попытаемся распарсить номер свидетельства о залоге в числовой формат
                    if (Int32.TryParse(epguMortgageStatement.MortgageCertificateNumber, out number))
                    {
                        op =
                            GetDAO<MortgageOperationDAO>().
                                GetBySerieAndNumber(epguMortgageStatement.MortgageCertificateSerie,
                                                    number,
                                                    Current.Inspectorate_Id);
                        if (op == null)
                        {
                            _view.ShowMessage("У выбранного лица не найдено залога, с данными серией и номером.",
                                                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }
                        // A payment document is considered only when the statement carries payment
                        // type, sum and date.
                        if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                        {
                            if (SelectedItem.PaymentDate != null)
                            {
                                var p = GetDAO<PersonViewDAO>().GetById(createdId);

                                decimal paymentsum = 0;
                                decimal tempsum;
                                // The dot is swapped for a comma before parsing. A negative or
                                // unparsable sum leaves paymentsum at 0, and that value is used in
                                // the duplicate lookup and the prompt, while the raw PaymentSum
                                // string goes to the payment form. For example, "1500.50" becomes
                                // "1500,50".
                                if (Decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out tempsum) && tempsum >= 0)
                                    paymentsum = tempsum;


                                // A new payment document is created when no matching document
                                // (person number, payment number, sum) exists, or when one exists
                                // and the user answers Yes. Answering No skips only the document,
                                // and the operation is still created below. The lookup runs twice
                                // when the first returns nothing.
                                if (GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(p.Number.Value, SelectedItem.PaymentNumber, paymentsum).Count > 0 && _view.ShowMessage(
                                string.Format(
                                    "Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.",
                                    SelectedItem.PaymentNumber, paymentsum), MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes
                                     ||
                                     GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(p.Number.Value, SelectedItem.PaymentNumber, paymentsum).Count == 0
                                )
                                {
                                    //создадим ПД
                                    new PaymentDocumentEditWinForm().Execute(ExecuteType.Create, null, null,
                                                                             new AllPersonView()
                                                                             {
                                                                                 Id = p.Id,
                                                                                 FullName = p.Name,
                                                                                 Number = p.Number.Value,
                                                                                 Address = p.Address
                                                                             },
                                                                             TypePaymentDocument.Person,
                                                                             SelectedItem.PaymentType,
                                                                             SelectedItem.PaymentSum,
                                                                             SelectedItem.PaymentDate,
                                                                             SelectedItem.PaymentNumber);
                                }
                            }
                        }
                        // The copy type follows the found operation's type: MortgageOperation or
                        // 33 copies as 33, and 34 or 5 copies as 5. For any other type no form
                        // opens, although the payments are still linked below.
                        if (op.OperationType_Id == PlatformOperationTypeConsts.MortgageOperation ||
                            op.OperationType_Id == 33)
                        {
                            _openMortgageFormDelegate().Execute(ExecuteType.CreateCopy, null, null, 33L,
                                                                createdId,
                                                                null, op.Id, null, SelectedItem.PguId);
                        }
                        else if (op.OperationType_Id == 34 ||
                                 op.OperationType_Id == 5)
                        {
                            _openMortgageFormDelegate().Execute(ExecuteType.CreateCopy, null, null, 5L,
                                                                createdId,
                                                                null, op.Id, null, SelectedItem.PguId);
                        }
                        // Attaches the statement's payments, keyed by PguId, to the chosen person.
                        GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);
                    }
                    else
                    {
                        _view.ShowMessage(
                                  "Формат номера свидетельства о залоге не является числовым. Проведение операции невозможно. ",
                                  MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                else if (SelectedItem.ServiceCode == "MortgageChange")
                {
                    if (CheckGuardControlByPerson(createdId)) return;
                    int number = 0;
                    //попытаемся распарсить номер свидетельства о залоге в числовой формат
                    if (Int32.TryParse(epguMortgageStatement.MortgageCertificateNumber, out number))
                    {
                        var op = GetDAO<MortgageOperationDAO>().GetBySerieAndNumber(epguMortgageStatement.MortgageCertificateSerie, number, Current.Inspectorate_Id);
                        if (op == null)
                        {
                            _view.ShowMessage("У выбранного лица не найдено залога, с данными серией и номером.",
                                                   MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }
                        string notfountcar = string.Empty;
                        var carlist = new List<CarView>();
                        // Each pledged car's Grz is looked up among the chosen person's cars in
                        // the current inspectorate. Missing plates are gathered into a
                        // comma-terminated list, and any miss stops the change.
                        foreach (var car in epguMortgageStatement.EPGUMortgagedCar)
                        {
                            var carOperation = GetDAO<CarOperationDAO>().GetCarIdByGrzAndPersonId(car.Grz, createdId, Current.Inspectorate_Id);
                            if (carOperation != null)
                            {
                                //загрузим машины
                                carlist.Add(carOperation);
                            }
                            else
                            {
                                notfountcar = notfountcar + car.Grz + ",";
                            }
                        }
                        // notfountcar is still empty after this check, so the second loop below
                        // collects only cars absent from the operation.
                        if (notfountcar.Length != 0)
                        {
                            _view.ShowMessage("По реквизитам из заявления у лица не были найдены машины с гос. рег. знаками: " + notfountcar + " Проведение операции невозможно. ", MessageBoxButton.OK,
                                   MessageBoxImage.Exclamation);
                            return;
                        }

                        var carlist2 = new List<CarView>();
                        // A car is kept only if its Car_Id appears among the operation's
                        // MortgagedCar entries, so every car in the statement must already be in
                        // that pledge.
                        foreach (var car in carlist)
                        {
                            bool equel = false;
                            foreach (var mc in op.MortgagedCar)
                            {
                                if (mc.CarOperation.Car_Id == car.Car_Id)
                                {
                                    equel = true;
                                }
                            }
                            if (equel)
                            {
                                //загрузим машины
                                carlist2.Add(car);
                            }
                            else
                            {
                                notfountcar = notfountcar + car.IssuedGrz + ",";
                            }
                        }
                        if (notfountcar.Length != 0)
                        {
                            _view.ShowMessage("По реквизитам из заявления в залоге " + epguMortgageStatement.MortgageCertificateSerie + " " + epguMortgageStatement.MortgageCertificateNumber + " не были найдены машины с гос. рег. знаками: " + notfountcar + " Проведение операции невозможно. ", MessageBoxButton.OK,
                                   MessageBoxImage.Exclamation);
                            return;
                        }
                        if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                        {
                            if (SelectedItem.PaymentDate != null)
                            {
                                var p = GetDAO<PersonViewDAO>().GetById(createdId);

                                decimal paymentsum = 0;
                                decimal tempsum;
                                if (Decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out tempsum) && tempsum >= 0)
                                    paymentsum = tempsum;

                                if (GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(p.Number.Value, SelectedItem.PaymentNumber, paymentsum).Count > 0 && _view.ShowMessage(
                                string.Format(
                                    "Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.",
                                    SelectedItem.PaymentNumber, paymentsum), MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes
                                   ||
                                   GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(p.Number.Value, SelectedItem.PaymentNumber, paymentsum).Count == 0
                                   )
                                {
                                    //создадим ПД
                                    new PaymentDocumentEditWinForm().Execute(ExecuteType.Create, null, null,
                                                                             new AllPersonView()
                                                                             {
                                                                                 Id = p.Id,
                                                                                 FullName = p.Name,
                                                                                 Number = p.Number.Value,
                                                                                 Address = p.Address
                                                                             },
                                                                             TypePaymentDocument.Person,
                                                                             SelectedItem.PaymentType,
                                                                             SelectedItem.PaymentSum,
                                                                             SelectedItem.PaymentDate,
                                                                             SelectedItem.PaymentNumber);
                                }
                            }
                        }
                        // UpdateCopy passes the existing operation, its own type and the matched
                        // cars, so the form starts from the current pledge.
                        _openMortgageFormDelegate().Execute(ExecuteType.UpdateCopy, op, null,
                                                            op.OperationType_Id,
                                                            createdId,
                                                            null, op.Id, carlist2, SelectedItem.PguId);
                        GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);
                    }
                    else
                    {
                        _view.ShowMessage(
                                                 "Формат номера свидетельства о залоге не является числовым. Проведение операции невозможно. ",
                                                 MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                else if (SelectedItem.ServiceCode == "MortgageNew")
                {
                    string notfountcar = string.Empty;
                    var carlist = new List<CarView>();
                    foreach (var car in epguMortgageStatement.EPGUMortgagedCar)
                    {
                        var carOperation =
                            GetDAO<CarOperationDAO>().GetCarIdByGrzAndPersonId(car.Grz, createdId,
                                                                               Current.Inspectorate_Id);
                        if (carOperation != null)
                        {
                            //загрузим машины
                            carlist.Add(carOperation);
                        }
                        else
                        {
                            notfountcar = notfountcar + car.Grz + ",";
                        }
                    }
                    if (carlist.Count == 0)
                    {
                        _view.ShowMessage(
                             "Ни одной из машин, указанных в заявлении, не найдено у данного лица. Проведение операции невозможно. ",
                             MessageBoxButton.OK,
                             MessageBoxImage.Exclamation);
                        return;
                    }
                    // Example: the statement lists 3 cars and 2 are found, so the user is asked
                    // whether to proceed without the third. Answering No ends the conversion.
                    if (carlist.Count != epguMortgageStatement.EPGUMortgagedCar.Count)
                        if (
                            MdiManager.ShowMessage(
                                string.Format(
                                    "По реквизитам из заявления не были найдены машины с гос. рег. знаками: " +
                                    notfountcar + " провести создание операции залога без них?"
                                    ),
                                "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                            MessageBoxResult.No) return;
                    if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                    {
                        if (SelectedItem.PaymentDate != null)
                        {
                            var p = GetDAO<PersonViewDAO>().GetById(createdId);

                            decimal paymentsum = 0;
                            decimal tempsum;
                            if (Decimal.TryParse(SelectedItem.PaymentSum.Replace(".", ","), out tempsum) && tempsum >= 0)
                                paymentsum = tempsum;

                            if (GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(p.Number.Value, SelectedItem.PaymentNumber, paymentsum).Count > 0 && _view.ShowMessage(
                                string.Format(
                                    "Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.",
                                    SelectedItem.PaymentNumber, paymentsum), MessageBoxButton.YesNo, MessageBoxImage.Exclamation) ==
                                                          MessageBoxResult.Yes
                                ||
                                GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(p.Number.Value, SelectedItem.PaymentNumber, paymentsum).Count == 0
                                )
                            {
                                //создадим ПД
                                new PaymentDocumentEditWinForm().Execute(ExecuteType.Create, null, null,
                                                                         new AllPersonView()
                                                                         {
                                                                             Id = p.Id,
                                                                             FullName = p.Name,
                                                                             Number = p.Number.Value,
                                                                             Address = p.Address
                                                                         },
                                                                         TypePaymentDocument.Person,
                                                                         SelectedItem.PaymentType,
                                                                         SelectedItem.PaymentSum,
                                                                         SelectedItem.PaymentDate,
                                                                         SelectedItem.PaymentNumber);
                            }
                        }
                    }
                    // One found car creates a MortgageOperation-type operation, and two or more
                    // create type 34. For example, 2 of 3 cars found gives type 34.
                    if (carlist.Count == 1)
                    {
                        _openMortgageFormDelegate().Execute(ExecuteType.CreateCopy, null, null,
                                                            PlatformOperationTypeConsts.MortgageOperation,
                                                            createdId,
                                                            null, null, carlist, SelectedItem.PguId);
                    }
                    else
                    {
                        _openMortgageFormDelegate().Execute(ExecuteType.CreateCopy, null, null,
                                                            34L,
                                                            createdId,
                                                            null, null, carlist, SelectedItem.PguId);
                    }
                    GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);
                }
                // Runs after whichever branch ran, including a service code that matched none of
                // them. If the rules allow a status change, the user is offered one, and
                // ChangeStatus then acts on the grid selection.
                var status = statementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode);
                if (status && _view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ChangeStatus();
                }
                // Only the converted row is reloaded, which picks up its new operation link.
                RefreshCollectionById(SelectedItem);
            }
            else
            {
                // Reached when the database already has an operation for this PguId.
                _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Called with the ServiceTypeId and IsPhysical of the add-menu entry that was picked, and
        /// opens a blank statement for that type and person kind. The grid is reloaded afterwards.
        /// </summary>
        public void AddStatement(long id, bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.Create, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate);
        }

        /// <summary>
        /// Only rows with NotFromPortal exactly true, meaning entered by hand, can be edited. Null
        /// or false counts as portal data and is refused.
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
                    _view.ShowMessage("Запрещено редактировать принятые с портала данные",
                                                MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }
        /// <summary>
        /// Deleting needs a manually entered row with no operation in the database. The row is
        /// deleted and committed at once, and the grid is then reloaded.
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
                        _view.ShowMessage("Запрещено удалять заявление, по которому есть созданная операция",
                                     MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    _view.ShowMessage("Запрещено удалять принятые с портала данные",
                                     MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }
        /// <summary>
        /// Row that ChangeStatus and InspectorateChange act on. When IsFromStatementDataViewModel
        /// is true, the caller has to set it before calling either method.
        /// </summary>
        public EPGUMortgageStatementView FakeSelectedItem;
        /// <summary>
        /// When true, the two methods skip the grid selection and use FakeSelectedItem as it was
        /// set.
        /// </summary>
        public bool IsFromStatementDataViewModel = false;
        private MyCommand _changeStatusCommand;
        private MyCommand ChangeStatusCommand
        {
            get
            {
                return _changeStatusCommand ??
                       (_changeStatusCommand =
                        new MyCommand(ChangeStatus, UserHasRights("IN"))
                        {
                            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                            Caption = "Изменить статус"
                        });
            }
        }

        /// <summary>
        /// Changes the status of a statement. Its checks run in a set order: a main-inspectorate
        /// block on manual statements, confirmations for failure and end statuses, hard blocks for
        /// cancelled (100) and order number 10, and the region 24 rule. The status form then opens
        /// with a refresh callback.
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
            // A manually entered statement cannot have its status changed by the main
            // inspectorate.
            if (Current.IsMain && FakeSelectedItem != null && FakeSelectedItem.NotFromPortal == true)
            {
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (FakeSelectedItem != null)
            {
                // The failure check comes before the end-status check, so a statement matching
                // both gets only the failure prompt. Confirming does not bypass the hard blocks
                // that follow.
                if (statementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber))
                {
                    if (
                        MdiManager.ShowMessage(
                            string.Format(
                                "Заявление находится в статусе отказа. Вы действительно хотите сменить статус?"),
                            "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                        MessageBoxResult.No) return;
                }
                else if (statementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode))
                {
                    if (
                        MdiManager.ShowMessage(
                            string.Format(
                                "Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?"),
                            "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                        MessageBoxResult.No) return;
                }
                if (FakeSelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                if (FakeSelectedItem.OrderNumber == 10)
                {
                    _view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // In region 24 a manually entered statement whose status is set and non-zero
                // cannot be changed again.
                if (Current.RegionCode == 24)
                {
                    if (FakeSelectedItem.NotFromPortal == true && FakeSelectedItem.StatusCode != null &&
                        FakeSelectedItem.StatusCode != 0)
                    {
                        _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.",
                                          MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                // The form receives the identifying and status fields of the row, including its
                // runtime type. Its callback reloads the grid with the view's current dates.
                _view.EPGUStatementStatusEditForm.Execute(ExecuteType.Create, null,
                                                          item =>
                                                          {
                                                              Refresh(_view.beginDate, _view.endDate);
                                                          },
                                                          FakeSelectedItem.PguId, FakeSelectedItem.StatusCode,
                                                          FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal,
                                                          FakeSelectedItem.RequestId,
                                                          FakeSelectedItem.ServiceType_Id,
                                                          FakeSelectedItem.OrderNumber, FakeSelectedItem.Id,
                                                          FakeSelectedItem.GetType(), FakeSelectedItem.StatusNote,
                                                          FakeSelectedItem.SlotDateTime,
                                                          null,
                                                          FakeSelectedItem.Inspectorate,
                                                          FakeSelectedItem.TypePGU);
            }
        }

        private MyCommand _inspectorateChangeCommand;
        /// <summary>
        /// Needs the "UP" right, unlike most commands here, which need "IN".
        /// </summary>
        private MyCommand InspectorateChangeCommand
        {
            get
            {
                return _inspectorateChangeCommand ??
                       (_inspectorateChangeCommand =
                        new MyCommand(InspectorateChange, UserHasRights("UP"))
                        {
                            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                            Caption = "Перенаправить в другую инспекцию"
                        });
            }
        }

        /// <summary>
        /// Moves a portal statement to another inspectorate. It is refused for manual or unflagged
        /// rows (NotFromPortal true or null), for rows with charges, with a reception slot either
        /// on the row or in the slot schedule, or with an operation.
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
                string addingMessage = "";
                // Outside the main inspectorate, the prompt adds a warning that the statement will
                // leave this register.
                if (!Current.IsMain)
                {
                    addingMessage = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }
                if (
                    MdiManager.ShowMessage(
                        string.Format(
                            "Вы действительно хотите перенаправить заявление?" + addingMessage),
                        "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                    MessageBoxResult.No) return;
                // inspCode stays -1 unless the selection dialog's callback fires, so only a
                // positive code chosen by the user leads to any change.
                int inspCode = -1;
                SelectInspectorateWinForm form2 = new SelectInspectorateWinForm();
                form2.GetInspectorateMethod = delegate
                {
                    inspCode = form2.Inspectorate;
                };
                form2.ShowDialog();
                if (inspCode > 0)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {
                        // The new inspectorate code is saved before the notifications are added,
                        // all in the same unit of work.
                        new EPGUMortgageStatementDAO(unitOfWork).GetById(FakeSelectedItem.Id).Inspectorate = inspCode;
                        unitOfWork.SaveChanges();

                        // Every inspector whose inspectorate code matches the target gets an
                        // information notice with the statement's CustomPguId, in the EPGU group.
                        var inspectors = new Platform.DAL.Common.InspectorDAO(unitOfWork).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList();
                        foreach (var inspector in inspectors)
                        {
                            new Platform.DAL.Common.NotificationDAO(unitOfWork).AddNotification(null,
                                                                                                "Вам было переадресовано заявление №" +
                                                                                                FakeSelectedItem.CustomPguId,
                                                                                                NotificationTypeConst.NotificationInformation,
                                                                                                NotificationTypeForGroupingConst.EPGU,
                                                                                                DateTime.Now,
                                                                                                inspector.Id);
                        }

                    }
                    // The reload runs only when an inspectorate was chosen.
                    Refresh(_view.beginDate, _view.endDate);
                }

            }
            else
            {
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        private MyCommand _statusHistoryCommand;
        /// <summary>
        /// Available to all users, since true is passed in place of a rights check.
        /// </summary>
        private MyCommand StatusHistoryCommand
        {
            get
            {
                return _statusHistoryCommand ??
                       (_statusHistoryCommand =
                        new MyCommand(StatusHistory, true)
                        {
                            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png"),
                            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png"),
                            Caption = "Просмотр статусов"
                        });
            }
        }

        /// <summary>
        /// Shows the status history for the selected PguId. Its callback reloads the grid.
        /// </summary>
        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.Show, item =>
                {
                    Refresh(_view.beginDate, _view.endDate);
                },
                                                          SelectedItem.PguId);
            }
        }

        private MyParentCommand _attachOperationCommand;
        private MyParentCommand AttachOperationCommand
        {
            get
            {
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.OperationReadOnly,
                                                      AttachOperation, UserHasRights("IN"))
                {
                    Caption = "Связать с операцией",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png")
                });
            }
        }

        /// <summary>
        /// Rebuilt on each read, and added to the toolbar only when the region uses payments.
        /// </summary>
        private MyParentCommand CreateChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.OperationReadOnly, CreateCharge, UserHasRights("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png")
                };
            }
        }

        /// <summary>
        /// Links an existing operation to the statement. The statement must be in a complete status
        /// for the region first, and the chosen operation gets this PguId through SetPguId before
        /// the row is reloaded.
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
                _openRegisterMortgageOperationDataWinFormDelegate().Execute(DataFormExecuteType.Select,
                                                                 item =>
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
        /// Region 35 allows charges only from status 7 and uses its own form in create mode (true).
        /// Other regions go through the shared charge helper, whose non-null result is shown as a
        /// message. The row is reloaded afterwards in either non-35 case.
        /// </summary>
        public void CreateCharge(EPGUMortgageStatementView SelectedItem)
        {
            if (Current.RegionCode == 35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                CreateGISGMPCharges35 ShowChargeForm = new CreateGISGMPCharges35();
                ShowChargeForm.Execute(SelectedItem, true);
                return;
            }
            string resultMessage = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem, SelectedItem.StatusCode,
                                                                                  SelectedItem.StatusName,
                                                                                  _openGISGMPChargeFormDelegate());
            if (resultMessage != null)
            {
                _view.ShowMessage(resultMessage, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            RefreshCollectionById(SelectedItem);
        }

        /// <summary>
        /// Reloads the grid for the given date range, only when the register is standalone.
        /// Otherwise the call does nothing.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo)
        {
            if (_isNotFromRegister)
            {
                DataCollection.Refresh(Client.Get(currentDateEditFrom, currentDateEditTo));
            }
        }

        /// <summary>
        /// Ignores the item and reloads the full date range from the view.
        /// </summary>
        protected override void RefreshCollection(EPGUMortgageStatementView item)
        {
            Refresh(_view.beginDate, _view.endDate);
        }

        /// <summary>
        /// A new instance on each read, wrapping the method in an Action delegate.
        /// </summary>
        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.OperationReadOnly, new Action(LoadGISGMPPaymentByCharge), UserHasRights("IN"))
                {
                    Caption = "Загрузить платежи по начислению",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png")
                };
            }
        }

        /// <summary>
        /// Asks for payments and receipts for each charge of the selected statement and gathers one
        /// line of outcome per charge into a single message.
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            string resultMessage = string.Empty;
            if (SelectedItem != null)
            {
                var paymentBLL = new GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
                List<GISGMPChargeView> gisgmpCharges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
                // The end-status result is passed to the payment loader for every charge of the
                // statement.
                bool IsMportCharge = new EPGUStatementViewBLL(Current.UserRights, _context).CheckEndStatus(SelectedItem, Current.RegionCode);
                if (gisgmpCharges.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                List<GISGMPQuittance> quitances = null;
                List<GISGMPPayment> payments = null;
                // The quittance and payment lists and the created-payment count are passed by ref
                // and shared across all charges in the loop.
                int Count = 0;
                MdiManager.SetWaitCursor();
                foreach (var gmpCharge in gisgmpCharges)
                {
                    try
                    {
                        // In the pass-through arguments, only the charge's bill id and the
                        // end-status flag change between charges.
                        paymentBLL.LoadGISGMPPaymentByCharge(null, null, gmpCharge.BillSupplierBillID, IsMportCharge, ref quitances, ref payments, ref Count, true, false, null);
                        // If option 70 is "1", or option 221's value passes the version check, the
                        // request is treated as asynchronous and the line says a reply is awaited.
                        // Otherwise the line reports either no payments or the counts loaded.
                        if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" || IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData))
                        {
                            resultMessage += "Запрос платежей по начислению " + gmpCharge.BillSupplierBillID + " завершен. Ожидайте получение ответа." + Environment.NewLine;
                        }
                        else if ((payments == null || payments.Count == 0))
                        {
                            resultMessage += "Платежи по начислению " + gmpCharge.BillSupplierBillID +
                                " отсутствуют." + Environment.NewLine;
                        }
                        else
                        {
                            resultMessage += string.Format("Загружено {0} платежей и {1} квитанций по начислению №{2}. Создано новых платежей эксперта: {3}" + Environment.NewLine, payments == null ? 0 : payments.Count,
                                              quitances == null ? 0 : quitances.Count, gmpCharge.BillSupplierBillID, Count);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one charge is recorded in the message, and the loop goes on
                        // to the next charge.
                        resultMessage += "Ошибка при загрузке платежей и квитирований по начислению " + gmpCharge.BillSupplierBillID + ": " + e.Message + "." +
                                Environment.NewLine;
                    }
                    finally
                    {
                        // The default cursor is restored after each charge, whether the load
                        // succeeded or threw.
                        MdiManager.SetDefaultCursor();
                    }
                }
                // The whole grid is reloaded once, after all charges, before the summary is shown.
                RefreshCollection(null);
                MdiManager.SetDefaultCursor();
                if (!String.IsNullOrWhiteSpace(resultMessage))
                {
                    _view.ShowMessage(resultMessage, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
    }
}
