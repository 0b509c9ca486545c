/*
 * Backs a registry grid of technical-estimation statements: it builds the toolbar and handles the
 * toolbar actions for the selected row. The constructor stores the form-opening delegates, reads a
 * highlighting option and builds the toolbar. When the data is not supplied by a register, it also
 * loads a recent date range. Most actions check the selected row, open a dialog or form through
 * the view or a delegate, write through DAOs, then reload either the whole date range or just that
 * row. FakeSelectedItem and IsFromStatementDataViewModel let another view model drive ChangeStatus
 * and InspectorateChange with a row it supplies instead of the grid selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Print;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Filters;
using IS.GTNExpert.Core.Data.DictionaryDataContext;
using IS.GTNExpert.Core.Data.Dictionaries;
using IS.GTNExpert.Platform.DAL.Common.Filters;
using IS.GTNExpert.Core.Data.SearchFormDataContext;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common.Web;
using IS.GTNExpert.UI.Common.Delegates;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.Core.Excel;
using IS.GTNExpert.Payment.DAL.GISGMP.Es.Bar.ReceivableOrders;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.UI.Payment.WinForms;
using System.Collections.Concurrent;
using IS.GTNExpert.BLL.EPGU;
using DevExpress.XtraBars;
using IS.GTNExpert.UI.NSI.WinForms;
using IS.GTNExpert.Core.Data.Domain.Stealing;
using IS.GTNExpert.Core.Data.Domain;
using IS.GTNExpert.Core.Data.Domain.Certificate;
using IS.GTNExpert.UI.EPGU.UI.WinForms.Filters;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.SMEV.Responses;
using IS.GTNExpert.DAL.NSI.FormDataContext;
using IS.GTNExpert.Core.Data.FDCDomain;
using IS.GTNExpert.Core.Data.Dictionaries.NSI;
using IS.GTNExpert.DAL.NSI.FormDataContextDAO;
using IS.GTNExpert.Core.Data.FormSupport;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{    
    public class EPGUTechnicalEstimationDataViewModel : AbstractDataViewModel<EPGUTechnicalEstimationView, EPGUTechnicalEstimation, EPGUTechnicalEstimationViewDAO, IEPGUTechnicalEstimationDataView>
    {
        /// <summary>
        /// Holds the statement status rules used by Convert, ChangeStatus and AttachOperation. It
        /// is created at the very end of the constructor, after CreateToolBar has run, so toolbar
        /// building must not rely on it.
        /// </summary>
        EPGUStatementViewBLL statementBLL;
        /// <summary>
        /// Form factories supplied by the caller. Each action invokes its delegate at the moment it
        /// needs a form instead of keeping a form around, so the delegate must be non-null for the
        /// action that uses it.
        /// </summary>
        OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        OpenOperationFormDelegate _openOperationFormDelegate;
        OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        OpenStealingFormDelegate _openStealingFormDelegate;
        OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;

        public EPGUTechnicalEstimationDataViewModel(IEPGUTechnicalEstimationDataView view, OpenOperationFormDelegate odel, OpenCarInfoFormDelegate infodel, OpenStealingFormDelegate stdel, OpenGISGMPChargeFormDelegate gisdel, OpenRegisterOperationDataWinFormDelegate regoperdel, bool isNotFromRegister)
            : base(view)
        {
            // Must be assigned before CreateToolBar is called below, because CreateToolBar clears
            // and refills its sub-commands and would otherwise dereference null.
            AddGroupCommand = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };
            _openOperationFormDelegate = odel;
            _openCarInfoFormDelegate = infodel;
            _openStealingFormDelegate = stdel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterOperationDataWinFormDelegate = regoperdel;

            // Region option 257 picks the row highlighting scheme passed to the colour group in
            // CreateToolBar. Only the exact string "1" turns it on. A missing option or a null
            // value falls through the null-conditional chain to false.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257)?.ValueData?.Equals("1") ?? false;

            CreateToolBar();
            _isNotFromRegister = isNotFromRegister;
            // Initial load window. In January it starts on 1 January. Otherwise it starts at
            // midnight one calendar month before today and ends today at 23:59:59. Example: on 15
            // March the range is 15 February 00:00 to 15 March 23:59:59. On 31 March, AddMonths
            // clamps the start to the last day of February. On 20 January it is 1 January to 20
            // January.
            if (isNotFromRegister)
            CollectionHelper.Refresh(DataCollection, Client.Get(DateTime.Now.Month <= 1 ? new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1), new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59)));
            statementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }

        /// <summary>
        /// Dropdown that gets one create command per service type. CreateToolBar clears it before
        /// refilling, so rebuilding the toolbar never duplicates entries.
        /// </summary>
        private MyGroupCommand AddGroupCommand;

        public bool UseOldBacklight { get; set; }

        /// <summary>
        /// Если запрошены данные не из регистра, то обновление необходимо вызывать внутри грида
        /// </summary>
        bool _isNotFromRegister { get; set; }

        /// <summary>
        /// Rebuilds the single toolbar from scratch. Which commands appear depends on the region,
        /// the service types available for creation and the portal payment licence. Commands are
        /// then disabled for the main inspectorate.
        /// </summary>
        protected override void CreateToolBar()
        {
            // Clearing first lets this method run again without stacking a second bar next to the
            // old one.
            Bars.Clear();
            BarModel bar = new BarModel();
            Bars.Add(bar);
            // Region 76 gets no create dropdown at all, though the dropdown is still filled below.
            if (Current.RegionCode != 76)
            {
                bar.Commands.Add(AddGroupCommand);
            }

            AddGroupCommand.Commands.Clear();
            List<EPGUServiceType> allList = null;
            using (UnitOfWork context = new UnitOfWork())
            {
                // Reads the service types of group 8 for the current region. The short-lived unit
                // of work is disposed right after the query, and the list is used only in memory
                // afterwards.
                allList = new EPGUServiceTypeDAO(context).GetByGroupAndRegion(8, (int)Current.RegionCode);
            }
            List<MyCommand> phyList = new List<MyCommand>();
            List<MyCommand> juridList = new List<MyCommand>();

            // A type flagged both physical and juridical yields two commands, one with the [ФЛ]
            // prefix and one with [ЮЛ]. A type with one flag yields one command, and a type with
            // neither flag yields none. Each command carries the service type id and the person
            // kind it creates.
            foreach (var eSt in allList)
            {
                if (eSt.IsPhysical && eSt.IsJuridical)
                {
                    phyList.Add(new MyEPGUCommand(MyParentCommandType.DataForm, UserHasRights("IN")) { Caption = "[ФЛ] " + eSt.ShortDescription, ServiceTypeId = eSt.Id, IsPhysical = true });
                    juridList.Add(new MyEPGUCommand(MyParentCommandType.DataForm, UserHasRights("IN")) { Caption = "[ЮЛ] " + eSt.ShortDescription, ServiceTypeId = eSt.Id, IsPhysical = false });
                }
                else if (!eSt.IsPhysical && eSt.IsJuridical)
                {
                    juridList.Add(new MyEPGUCommand(MyParentCommandType.DataForm, UserHasRights("IN")) { Caption = "[ЮЛ] " + eSt.ShortDescription, ServiceTypeId = eSt.Id, IsPhysical = false });
                }
                else if (eSt.IsPhysical && !eSt.IsJuridical)
                {
                    phyList.Add(new MyEPGUCommand(MyParentCommandType.DataForm, UserHasRights("IN")) { Caption = "[ФЛ] " + eSt.ShortDescription, ServiceTypeId = eSt.Id, IsPhysical = true });
                }
            }
            // All physical commands go in before any juridical ones, so the dropdown is grouped by
            // person kind, not by service type. Example: type A (both flags) and type B (juridical
            // only) produce [ФЛ] A, [ЮЛ] A, [ЮЛ] B.
            foreach (var item in phyList)
            {
                AddGroupCommand.Commands.Add(item);
            }
            foreach (var item in juridList)
            {
                AddGroupCommand.Commands.Add(item);
            }

            // Clone, Edit and Delete are shown only when at least one create command exists and
            // the region is not 76. A region with no creatable service types therefore gets no
            // statement editing buttons.
            if (AddGroupCommand.Commands.Count > 0 && Current.RegionCode != 76)
            {
                bar.Commands.Add(CloneStatementCommand);
                bar.Commands.Add(EditCommand);
                bar.Commands.Add(DeleteCommand);
            }

            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(ShowPersonCommand);
            bar.Commands.Add(PrintCommand);
            bar.Commands.Add(RefreshCommand);
            // GBS-1005
            bar.Commands.Add(ConvertOrShowCommand);
            bar.Commands.Add(AttachOperationCommand);
            //END GBS

            if (SMEVServiceLicense.AllowUseSMEV.ListAllowPortal.ContainsKey((int)Current.RegionCode) && SMEVServiceLicense.AllowUseSMEV.ListAllowPortal[(int)Current.RegionCode].IsUsedPayment == SMEVServiceLicense.AllowUseSMEV.IsUsedPayment.IsUsed)
            {
                bar.Commands.Add(CreateChargeCommand);
                bar.Commands.Add(ShowChargeCommand);
                bar.Commands.Add(LoadPaymentsByChargeCommand);
            }
            // GBS-363
            bar.Commands.Add(ChangeStatusCommand);

            bar.Commands.Add(StatusHistoryCommand);
            bar.Commands.Add(InspectorateChangeCommand);

            // The colour legend group depends on the highlighting option read in the constructor.
            MyCommand colors = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            bar.Commands.Add(colors);
            //END GBS

            //GBS-2211
            if (Current.IsMain)
            {
                // For the main inspectorate, the editing commands stay visible but disabled. For
                // Clone, ConvertOrShow and AttachOperation this works because their properties
                // cache the instance, so the object disabled here is the same object already
                // placed on the bar. A property that built a new command on each get would be
                // unaffected by this assignment.
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;

                ConvertOrShowCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }
            // Called last, after every command and enabled flag has been set.
            OnToolbarCreated();
        }

        /// <summary>
        /// Builds a new command on every get. It is read once while the toolbar is built, so no
        /// state on it is kept between builds.
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.DataForm, ShowCharge, UserHasRights("IN"))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                };
            }
        }

        /// <summary>
        /// Parameterless entry point for the toolbar command. With no selected row it does nothing.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                this.ShowCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Outcome depends on the number of charges linked to the statement's PguId. With none, the
        /// user is told there are no charges. In region 35, its own charge form opens in view mode
        /// (false flag) whatever the count. With exactly one, the charge form opens in view mode
        /// for that charge's Id. With more than one, only a message pointing to the charges
        /// registry is shown. Example: two charges outside region 35 give only the message.
        /// </summary>
        public void ShowCharge(EPGUTechnicalEstimationView SelectedItem)
        {
            List<GISGMPChargeView> tpspChargeById = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
            if (tpspChargeById.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            //GBS-6411
            if (Current.RegionCode == 35)
            {
                CreateGISGMPCharges35 form = new CreateGISGMPCharges35();
                form.Execute(SelectedItem, false);
                return;
            }
            //END GBS-6411
            if (tpspChargeById.Count == 1)
            {
                var chargeWinForm = _openGISGMPChargeFormDelegate.Invoke();
                // Only the Id of the single charge is copied into the object handed to the form.
                chargeWinForm.Execute(ExecuteType.View, new GISGMPChargeView() { Id = tpspChargeById.First().Id });
            }

            if (tpspChargeById.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, " +
                        "для их просмотра перейдите в реестр начислений ГИС ГМП",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Opens the create form with the selected row as the extra argument, so the new statement
        /// is based on it. The reload afterwards uses the view's date bounds and does nothing when
        /// the grid is fed by a register.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.Create, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate);
            }
        }

        /// <summary>
        /// Cached so that CreateToolBar can disable this exact instance for the main inspectorate.
        /// </summary>
        MyParentCommand _cloneStatementCommand;
        private MyParentCommand CloneStatementCommand
        {
            get
            {
                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new MyParentCommand(MyParentCommandType.DataForm, CloneStatement, UserHasRights("IN"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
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
                // Enabled regardless of user rights, unlike the editing commands, which depend on
                // UserHasRights("IN").
                return new MyParentCommand(MyParentCommandType.DataForm, ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png"),
                };
            }
        }

        /// <summary>
        /// Показать владельца
        /// </summary>
        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                // A null HasOperation flag is treated as false.
                if (SelectedItem.HasOperation == true)
                {
                    long? personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId.Value), PersonOperationPage.ExpertTechnicalEstimation);
                }
            }
        }

        /// <summary>
        /// Opens the create form for the given id and person kind, then reloads the date range.
        /// </summary>
        public void AddStatement(long id, bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.Create, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate);
        }

        MyParentCommand _convertOrShowCommand;
        // GBS-1005
        MyParentCommand ConvertOrShowCommand
        {
            get
            {
                // The null-coalescing assignment creates the command once and returns the same
                // instance afterwards.
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.DataForm, ConvertOrShow, UserHasRights("IN"))
                {
                    Caption = "Создать/показать операцию",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
                });
            }
        }

        /// <summary>
        /// Routes by HasOperation. A true value shows the existing operation, while false or null
        /// goes to Convert, which checks again against the database.
        /// </summary>
        private void ConvertOrShow()
        {
            if (SelectedItem == null)
            {
                return;
            }

            if (SelectedItem.HasOperation == true)
            {
                ShowOperation();
            }
            else
            {
                Convert(SelectedItem);
            }
        }

        // GBS-1005
        private void ShowOperation()
        {
            // Repeats the HasOperation check, so a direct call on a row without an operation does
            // nothing.
            if (SelectedItem.HasOperation == true)
            {
                _openOperationFormDelegate.Invoke().Execute(ExecuteType.View, GetDAO<OperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
            }
        }
        // GBS-1005
        public void Convert(EPGUTechnicalEstimationView SelectedItem)
        {
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                // Clears the shared person selection so a person picked earlier in the person form
                // does not carry into this conversion.
                Current.SelectedPersonInPersonDataForm = null;
                List<PersonView> personList;

                // A physical person needs both first name and surname, and a juridical one needs
                // an INN. Each missing field stops the flow with its own message.
                if (SelectedItem.IsPhysical.Value)
                {
                    if (SelectedItem.PhysicalFirstname == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует имя физического лица.",
                                           MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }

                    if (SelectedItem.PhysicalSurname == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует фимилия физического лица.",
                                           MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                else
                {
                    if (SelectedItem.Inn == null)
                    {
                        _view.ShowMessage("Проведение операции невозможно. Отсутствует ИНН юридического лица.",
                                           MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }

                }

                // In region 76, a manually entered statement must be at order number 5 before an
                // operation can be made.
                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                {
                    if (SelectedItem.OrderNumber != 5)
                    {
                        _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача акта оценки технического состояния\"",
                                   MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }

                // Status code 100 is refused with the cancelled-statement message, in every
                // region.
                if (SelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено, проведение операции невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                personList = new List<PersonView>();

                if (SelectedItem.IsPhysical.Value)
                {
                    // Physical search by first name, surname and birth date. The INN is passed
                    // only for persons in the IP group and is null otherwise. The current
                    // inspectorate is searched first; all inspectorates are searched only when
                    // that returns nothing.
                    personList = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(
                        SelectedItem.PhysicalFirstname
                        , SelectedItem.PhysicalSurname
                        , SelectedItem.PhysicalBirthDate
                        , SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null
                        , Current.Inspectorate_Id
                        );
                    if (personList.Count == 0)
                    {
                        personList = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(
                        SelectedItem.PhysicalFirstname
                        , SelectedItem.PhysicalSurname
                        , SelectedItem.PhysicalBirthDate
                        , SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null
                        );
                    }
                    //GBS-14192
                    List<PersonView> persons = null;
                    // An identity document search runs only when both the document type and the
                    // number are present. Its all-inspectorates fallback runs only when both this
                    // search and the name search in the current inspectorate found nobody.
                    if (SelectedItem.PhysicalIdentityDocumentType.HasValue && SelectedItem.PhysicalIdentityDocumentNumber != null)
                    {
                        persons = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                        if (persons.Count == 0 && personList.Count == 0)
                        {
                            persons = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber);
                        }
                    }
                    // Document matches are merged into the name matches, skipping any Id already
                    // present. A person found both ways therefore appears once in the picker.
                    if (persons != null)
                    {
                        foreach (var person in persons)
                        {
                            if (personList.Count(x => x.Id == person.Id) == 0)
                            {
                                personList.Add(person);
                            }
                        }
                    }
                    //END GBS-14192
                }
                else
                {
                    // Juridical search by JuridicalInn, in the current inspectorate first and
                    // across all inspectorates only when nothing is found.
                    personList = GetDAO<PersonViewDAO>().GetPersonByINN(
                        SelectedItem.JuridicalInn
                        , Current.Inspectorate_Id
                        );
                    if (personList.Count == 0)
                    {
                        personList = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(
                        SelectedItem.JuridicalInn
                        );
                    }
                }

                // createdId stays 0 unless the picker's callback fires with a chosen person. With
                // 0, the operation, payment and linking steps are skipped, but the status prompt
                // and row reload below still run.
                long createdId = 0;
                var pform = new FoundPersonWinForm(personList, SelectedItem.PguId, SelectedItem);
                pform.GetPersonViewMethod = () =>
                {
                    createdId = pform.PersonView.Id;
                };
                pform.ShowDialog();

                if (createdId != 0)
                {
                    // If this check returns true for the chosen person, the whole rest of the
                    // conversion stops, including the status prompt and the row reload.
                    if (CheckGuardControlByPerson(createdId))
                    {
                        return;
                    }

                    // A payment document is offered only when the statement brought a payment
                    // type, a sum and a date.
                    if (SelectedItem.PaymentType != null && SelectedItem.PaymentSum != null)
                    {
                        if (SelectedItem.PaymentDate != null)
                        {
                            PersonView person = GetDAO<PersonViewDAO>().GetById(createdId);

                            decimal sum = default(decimal);
                            // The dot is replaced by a comma before decimal.TryParse, which uses
                            // the current culture. A failed parse or a negative value leaves sum
                            // at 0. Example: "250.00" becomes "250,00", which parses to 250 under
                            // a culture whose decimal separator is a comma.
                            var sumDecimal = SelectedItem.PaymentSum.Replace(".", ",");

                            decimal d = -1;
                            if (decimal.TryParse(sumDecimal, out d))
                            {
                                if (d >= 0)
                                {
                                    sum = d;
                                }
                            }

                            // An earlier payment counts as a duplicate when it matches the owner's
                            // number, the payment number and the parsed sum. Answering No skips
                            // creating another document but continues to the operation.
                            bool hasEqualPayment = GetDAO<PaymentDocumentViewDAO>().GetEquelsPaymentByPersonNumber(person.Number.Value, SelectedItem.PaymentNumber, sum).Count > 0;
                            bool isCreatePayment = true;

                            if (hasEqualPayment)
                            {
                                var result = _view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.", SelectedItem.PaymentNumber, sum), MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                                if (result == MessageBoxResult.No)
                                    isCreatePayment = false;
                            }

                            if (isCreatePayment)
                            {
                                var paymentPerson = new AllPersonView()
                                {
                                    Id = person.Id,
                                    FullName = person.Name,
                                    Address = person.Address,
                                    Number = person.Number.Value
                                };
                                // The payment form receives the sum as the statement's original
                                // string, not the parsed decimal.
                                new PaymentDocumentEditWinForm().Execute(ExecuteType.Create, null, null,
                                        paymentPerson,
                                        TypePaymentDocument.PAYMENT,
                                        SelectedItem.PaymentType,
                                        SelectedItem.PaymentSum,
                                        SelectedItem.PaymentDate,
                                        SelectedItem.PaymentNumber);
                            }
                        }
                    }

                    // operationType stays 0 if the type dialog closes without a choice, and the
                    // operation form is still opened with 0.
                    long operationType = 0;
                    var form = new SelectTechnicalEstimationTypeWinForm();

                    form.GetOperationTypeMethod += () =>
                    {
                        operationType = form.OperationType;
                    };

                    form.ShowDialog();

                    // The save callback marks the statement complete only when the operation
                    // received a non-zero Id and the statement is a manual one in region 76. It
                    // reads the captured SelectedItem parameter.
                    _openOperationFormDelegate.Invoke().Execute(ExecuteType.Create,
                        null,
                        (item) =>
                        {
                            if (item.Id != 0)
                            {
                                if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                {
                                    SetStatusComplete();
                                }
                            }
                        },
                        operationType, GetDAO<PersonViewDAO>().GetById(createdId), SelectedItem.PguId);

                    // Links the statement's GIS GMP payments to the chosen person. This runs once
                    // the operation form call has returned.
                    GetDAO<GISGMPPaymentDAO>().SetPersonId(createdId, SelectedItem.PguId);
                }
                // The status prompt is offered whenever the status rules allow a change, even when
                // no person was chosen above.
                if (statementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode) &&
                    _view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ChangeStatus();
                }

                // Reloads only this row rather than the whole date range.
                this.RefreshCollectionById(SelectedItem);
            }
            else
            {
                _view.ShowMessage("По данному заявлению уже выполнена операция.",
                                   MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Finds the status type that follows order number 5 for the service type resolved from the
        /// row's ServiceCode and the current region. It then writes one status record dated now
        /// under the current inspector and commits it in its own unit of work. It reads the
        /// SelectedItem property, so the converted row must still be selected when it runs.
        /// </summary>
        public void SetStatusComplete()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                EPGUStatementStatusType statusType = new EPGUStatementStatusTypeDAO(context).GetOneByServiceTypeAfterNumber(
                        new EPGUServiceTypeDAO(context).GetByServiceCode(this.SelectedItem.ServiceCode, (int)Current.RegionCode).Id,
                        5);
                EPGUStatementStatus statementStatus = new EPGUStatementStatus();
                statementStatus.Inspector = Current.Inspector_Id;
                statementStatus.Object_Id = this.SelectedItem.PguId;
                statementStatus.StatusChangeDate = DateTime.Now;
                statementStatus.StatusCode = statusType.Id;
                new EPGUStatementStatusDAO(context).Add(statementStatus);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Only manually entered statements can be edited. A null NotFromPortal is treated like
        /// portal data and refused.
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
        /// A manual statement can be deleted only when no operation is linked to its PguId.
        /// DeleteAndCommit persists the deletion at once, before the reload.
        /// </summary>
        protected override void Delete()
        {
            if (SelectedItem == null)
            {
                return;
            }

            if (SelectedItem.NotFromPortal == true)
            {
                // GBS-11025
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

        MyCommand _changeStatusCommand;
        // GBS-363
        private MyCommand ChangeStatusCommand
        {
            get
            {
                // Created once and reused, so the same command object stays on the bar across
                // gets.
                _changeStatusCommand = _changeStatusCommand ?? new MyCommand(ChangeStatus, UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                    Caption = "Изменить статус"
                };

                return _changeStatusCommand;
            }
        }
        /// <summary>
        /// The row that ChangeStatus and InspectorateChange act on. When
        /// IsFromStatementDataViewModel is false, both methods overwrite it with SelectedItem. When
        /// it is true, the caller must set it beforehand; a null then makes ChangeStatus do
        /// nothing.
        /// </summary>
        public EPGUTechnicalEstimationView FakeSelectedItem;
        public bool IsFromStatementDataViewModel;
        // GBS-363
        public void ChangeStatus()
        {
            // With grid-driven use, an empty selection stops here with a message, before any
            // status rule is checked.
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

            //GBS-1644
            if (Current.IsMain && FakeSelectedItem != null && FakeSelectedItem.NotFromPortal == true)
            {
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            //END GBS-1644
            if (FakeSelectedItem != null)
            {
                //GBS-14216
                if (statementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе отказа. Вы действительно хотите сменить статус?", statementBLL.FailureStatus.Name),
                                                            "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }
                else
                if (statementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode, false))
                {
                    if (MdiManager.ShowMessage(string.Format("Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?", statementBLL.EndStatus.Name),
                                                            "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }
                //END GBS-14216
                if (FakeSelectedItem.StatusCode == 100)
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (FakeSelectedItem.OrderNumber == 10)
                {
                    _view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // In region 24, a manual statement that already has a non-zero status code cannot
                // be changed again.
                if (Current.RegionCode == 24 && FakeSelectedItem.NotFromPortal == true && FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0)
                {
                    _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // At order number 3, a date dialog comes first. If the user accepts with a date,
                // the special-date actions for step 8 run, the range is reloaded and the method
                // returns. Cancelling or leaving the date empty falls through to the general
                // status form below.
                if (FakeSelectedItem.OrderNumber == 3) 
                {
                    DateTime? dt = null;
                    var generator = new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode);
                    string stat1 = null;
                    string stat2 = null;
                    // Computes the limit date and fills the two label texts through the ref
                    // parameters from the statement date. A null limit leaves the dialog
                    // unrestricted.
                    var date = generator.GetGenerator().GetLimitSpecialDateAndLabel(8, FakeSelectedItem.StatementDate, ref stat1, ref stat2);
                    var form = new EnterDateTimeWinForm();
                    form.SetLabelInfo(stat1);
                    form.SetLabel2Info(stat2);
                    if (date != null)
                        form.SetLimitDate(date.Value);
                    form.GetDateTimeMethod += () =>
                    {
                        dt = form.EnteredDateTime;
                    };
                    var res = form.ShowDialog();
                    if (res != System.Windows.Forms.DialogResult.Cancel && dt != null)
                    {
                        generator.GetGenerator().ActionsWithSpecialDate(8, FakeSelectedItem.Id, FakeSelectedItem.PguId,
                            FakeSelectedItem.ServiceCode, Current.RegionCode,
                            Current.Inspector_Id, dt.Value);
                        Refresh(_view.beginDate, _view.endDate);
                        return;
                    }
                }
                
                // The general status form gets the statement's current status, service, order and
                // slot data. Saving a status reloads the date range.
                _view.EPGUStatementStatusEditForm.Execute(ExecuteType.Create, null,
                        (EPGUStatementStatus item) =>
                        {
                            Refresh(_view.beginDate, _view.endDate);
                        },
                        FakeSelectedItem.PguId, FakeSelectedItem.StatusCode,
                        FakeSelectedItem.ServiceCode, FakeSelectedItem.NotFromPortal,
                        FakeSelectedItem.RequestId,
                        FakeSelectedItem.ServiceType_Id, FakeSelectedItem.OrderNumber, FakeSelectedItem.Id,
                        FakeSelectedItem.GetType(),
                        FakeSelectedItem.StatusNote, FakeSelectedItem.SlotDateTime
                        , null
                        , FakeSelectedItem.Inspectorate
                        );
            }
        }

        // GBS-5664
        private MyCommand InspectorateChangeCommand
        {
            get
            {
                return _inspectorateChangeCommand
                    ?? (_inspectorateChangeCommand = new MyCommand(InspectorateChange, UserHasRights("UP"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                        Caption = "Перенаправить в другую инспекцию"
                    });
            }
        }

        MyCommand _inspectorateChangeCommand;

        /// <summary>
        /// Moves a portal statement to another inspectorate and notifies that inspectorate's
        /// inspectors. Each blocking rule below ends the method with its own message before the
        /// user is asked to confirm.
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
                // Comparing with != false rejects both true and null, so only rows explicitly
                // marked as received from the portal can be redirected.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Any non-empty Charges text counts as existing charges.
                if (!string.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // An appointment blocks redirection whether it is recorded on the row or found in
                // the slot schedule by PguId.
                if (FakeSelectedItem.SlotDateTime != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                if (GetDAO<EPGUSlotsScheduleDAO>().GetSlotByPguId(FakeSelectedItem.PguId) != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                if (FakeSelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("По данному заявлению была создана операция. Перенаправить заявление невозможно.",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Non-main inspectorates are also warned that the statement will leave their
                // registry.
                string doubling = "";
                if (!Current.IsMain)
                {
                    doubling = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }
                if (MdiManager.ShowMessage(string.Format("Вы действительно хотите перенаправить заявление?" + doubling, FakeSelectedItem.PguId),
                                                            "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    int inspCode = -1;
                    var form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod += () =>
                    {
                        inspCode = form2.Inspectorate;
                    };
                    form2.ShowDialog();
                    // inspCode starts at -1, so closing the dialog without a choice, or any
                    // non-positive code, changes nothing.
                    if (inspCode > 0)
                    {
                        using (var context = new UnitOfWork())
                        {
                            // The entity is loaded by Id, its Inspectorate is replaced and the
                            // change is saved before the notifications are added.
                            new EPGUTechnicalEstimationDAO(context).GetById(FakeSelectedItem.Id).Inspectorate = inspCode;
                            context.SaveChanges();

                            // All inspectors are loaded and then filtered in memory by
                            // inspectorate code. Each inspector of the target inspectorate gets an
                            // information notification naming the PguId.
                            foreach (var item in new InspectorDAO(context).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList())
                            {
                                new NotificationDAO(context).AddNotification(
                                    null,
                                    "Вам было переадресовано заявление №" + FakeSelectedItem.PguId,
                                    NotificationTypeConst.NotificationInformation,
                                    NotificationTypeForGroupingConst.EPGU,
                                    DateTime.Now,
                                    item.Id);
                            }
                        }
                        Refresh(_view.beginDate, _view.endDate);
                    }
                }
            }
            else
            {
                // Reached only when IsFromStatementDataViewModel is true and no row was supplied
                // in FakeSelectedItem.
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        MyCommand _statusHistoryCommand;
        private MyCommand StatusHistoryCommand
        {
            get
            {
                // Enabled regardless of rights and created once.
                _statusHistoryCommand = _statusHistoryCommand ?? new MyCommand(StatusHistory, true)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png"),
                    Caption = "Просмотр статусов"
                };

                return _statusHistoryCommand;
            }
        }

        // GBS-363
        private void StatusHistory()
        {
            // Opens the status history for the row's PguId; the form's callback reloads the date
            // range.
            if (SelectedItem != null)
            {
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.View, (item) =>
                {
                    Refresh(_view.beginDate, _view.endDate);
                }, SelectedItem.PguId);
            }
        }

        MyParentCommand _attachOperationCommand;
        //GBS-11528,GBS-11357
        MyParentCommand AttachOperationCommand
        {
            get
            {
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.DataForm, AttachOperation, UserHasRights("IN"))
                {
                    Caption = "Связать с операцией",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                });
            }
        }

        //GBS-11528,GBS-11357
        MyParentCommand CreateChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.DataForm, CreateCharge, UserHasRights("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png"),
                };
            }
        }

        /// <summary>
        /// Links an operation created through the register form, as an alternative to Convert. The
        /// statement must be in a completed status under the status rules and must not already have
        /// an operation. On save, the new operation's Id is tied to the PguId and the row is
        /// reloaded.
        /// </summary>
        private void AttachOperation()
        {
            if (SelectedItem != null)
            {
                //+- GBS-1216
                if (!statementBLL.CheckCompleteStatus(SelectedItem.StatusCode, SelectedItem.StatusName, Current.RegionCode))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги",
                                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                if (SelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.",
                                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                var form = _openRegisterOperationDataWinFormDelegate.Invoke();
                form.Execute(DataFormExecuteType.Create, (item) =>
                {
                    GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                    this.RefreshCollectionById(SelectedItem);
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
        /// In region 35, a charge can be created only from status code 7, and then that region's
        /// own charge form opens in create mode (true flag). Elsewhere, the helper creates the
        /// charge through a fresh charge form and returns an error text or null. The row is
        /// reloaded in both the success and the message case.
        /// </summary>
        public void CreateCharge(EPGUTechnicalEstimationView SelectedItem)
        {
            if (Current.RegionCode == 35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                CreateGISGMPCharges35 form = new CreateGISGMPCharges35();
                form.Execute(SelectedItem, true);
                return;
            }
            var message = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(SelectedItem,
                    SelectedItem.StatusCode, SelectedItem.StatusName,
                    _openGISGMPChargeFormDelegate.Invoke(), null);

            if (message != null)
            {
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            this.RefreshCollectionById(SelectedItem);
        }

        /// <summary>
        /// Does nothing when the grid is fed by a register; otherwise it replaces the collection
        /// with rows between the two given bounds.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo)
        {
            if (_isNotFromRegister)
                CollectionHelper.Refresh(DataCollection, Client.Get(currentDateEditFrom, currentDateEditTo));
        }

        /// <summary>
        /// Ignores the item and reloads the whole date range.
        /// </summary>
        protected override void RefreshCollection(EPGUTechnicalEstimationView item)
        {
            Refresh(_view.beginDate, _view.endDate);
        }

        /// <summary>
        /// Builds a new print command on each get, always with its caption.
        /// </summary>
        protected MyCommand PrintCommand
        {
            get
            {
                return CreatePrintCommand(Print, true);
            }
        }

        /// <summary>
        /// The two branches differ only in whether the caption is set; both are enabled regardless
        /// of rights.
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
        /// Opens the registry report form, independent of the selected row.
        /// </summary>
        protected void Print()
        {
            new EPGUReportWinForm(ReportType.EPGURegister).Execute();
        }

        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.DataForm, LoadGISGMPPaymentByCharge, UserHasRights("IN"))
                { Caption = "Загрузить платежи по начислению", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png") };
            }
        }

        /// <summary>
        /// Requests payments for every charge of the selected statement and collects one summary
        /// line per charge into a single message.
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            string message = string.Empty;
            if (this.SelectedItem != null)
            {
                var gisgmpBLL = new GISGMPPaymentBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
                var chargeList = this.GetDAO<GISGMPChargeViewDAO>().GetByPguId(this.SelectedItem.PguId);
                // The end-status flag is computed once with a fresh rules object and reused for
                // every charge.
                bool isEndStatus = new EPGUStatementViewBLL(Current.UserRights, _context).CheckEndStatus(this.SelectedItem, Current.RegionCode);

                if (chargeList.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // The wait cursor is set once before the loop.
                MdiManager.SetWaitCursor();
                foreach (var charge in chargeList)
                {
                    List<GISGMPQuittance> quittanceList = null;
                    List<GISGMPPayment> paymentList = null;
                    int addedPaymentCount = 0;

                    // Each charge has its own try, so a failure adds an error line with the
                    // exception message and the loop moves on to the next charge.
                    try
                    {                        
                        gisgmpBLL.LoadGISGMPPaymentByCharge(null, null, charge.BillSupplierBillID, isEndStatus, 
                            out quittanceList, out paymentList, out addedPaymentCount
                            ,true, false);

                        // When region option 70 equals "1" or the version check on option 221
                        // passes, the line only reports that the request was sent and a reply must
                        // be awaited. Otherwise it reports what was loaded.
                        if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" || IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData))
                        {
                            message += "Запрос платежей по начислению " + charge.BillSupplierBillID + " завершен. Ожидайте получение ответа." + Environment.NewLine;
                        }
                        else
                        {
                            if (paymentList == null || paymentList.Count == 0)
                            {
                                message += "Платежи по начислению " + charge.BillSupplierBillID + " отсутствуют." + Environment.NewLine;
                            }
                            else
                            {
                                // Example line: two payments and one receipt loaded for a charge,
                                // with one new expert payment created, give counts 2, 1 and 1 in
                                // that order after the charge number.
                                message += string.Format("Загружено {0} платежей и {1} квитанций по начислению №{2}. Создано новых платежей эксперта: {3}" + Environment.NewLine,
                                    paymentList == null ? 0 : paymentList.Count, quittanceList == null ? 0 : quittanceList.Count, charge.BillSupplierBillID, addedPaymentCount);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        message += "Ошибка при загрузке платежей и квитирований по начислению " + charge.BillSupplierBillID + ": " + e.Message + "." + Environment.NewLine;
                    }
                    finally
                    {
                        // Restores the default cursor even when the payment call throws.
                        MdiManager.SetDefaultCursor();
                    }
                }

                // The row is reloaded even if every charge failed, before the summary is shown.
                RefreshCollectionById(this.SelectedItem);
                MdiManager.SetDefaultCursor();

                // The summary is shown only when at least one line was collected; with no charges,
                // the method returned earlier with its own message.
                if (!string.IsNullOrWhiteSpace(message))
                {
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
    }
}
