/*
 * Holds part of the edit view model for a car registration statement. It finds the person the
 * statement belongs to, cancels editing, and computes the charge totals from Model each time they
 * are read. It also starts the two asynchronous division registration requests, maps a chosen
 * leasing company's address into the leasing fields, and declares delegate signatures and small
 * result structs. ShowPerson queries PersonViewDAO in stages and passes the single chosen record
 * to ShowPersonCallback. The request methods first update a status label and the stored request
 * status, then start a delegate with BeginInvoke whose completion goes to a callback method;
 * ExceptionHandler posts error text back onto the form's thread.
 */
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Core.Data.Consts;
    using IS.GTNExpert.Core.Data.Consts.SMEV;
    using IS.GTNExpert.Core.Data.Domain.EPGU;
    using IS.GTNExpert.DAL.EPGU;
    using IS.GTNExpert.DAL.GISGMP;
    using IS.GTNExpert.DAL.NSI;
    using IS.GTNExpert.DAL.SMEV;
    using IS.GTNExpert.DAL.Stealing;
    using IS.GTNExpert.Platform.Common;
    using IS.GTNExpert.UI.Common;
    using IS.GTNExpert.Platform.Core.Data.Enum;
    using IS.GTNExpert.Platform.DAL.Common;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.EPGU.UI.WinForms;
    using IS.GTNExpert.UI.EPGU.Views;
    using IS.GTNExpert.UI.EPGU.WinForms;

    #endregion

    /// <summary>
    /// Класс модели предсдеставления для представления EPGUCarRegistrationStatementEditView.
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel :
        AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Загружает "Физическое лицо" или "Юридическое лицо" в форму
        /// </summary>
        public void ShowPerson()
        {
            // Starts as an empty list, not null, so the later Count checks are safe. A juridical
            // statement without an INN, or a physical one with neither name nor document, reaches
            // the selection dialog with no candidates.
            var personViewList = new List<PersonView>();
            // Only assigned when the selection dialog is needed, that is, when there is not
            // exactly one candidate.
            FoundPersonWinForm form;

            if (Model.IsPhysical)
            {
                // The name search runs only when both first name and surname are filled. The birth
                // date is passed as Model holds it.
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    // Only the IP person group adds the INN to the search; every other group
                    // passes null in its place. The first lookup is limited to the current
                    // inspectorate.
                    personViewList = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(
                        Model.PhysicalFirstname,
                        Model.PhysicalSurname,
                        Model.PhysicalBirthDate,
                        Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null,
                        Current.Inspectorate_Id);
                    // The search is widened to all inspectorates only when the current
                    // inspectorate returned nobody.
                    if (personViewList.Count == 0)
                    {
                        personViewList = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(
                        Model.PhysicalFirstname,
                        Model.PhysicalSurname,
                        Model.PhysicalBirthDate,
                        Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
                    }
                }

                // Null here means no document search was run, so the merge below is skipped
                // entirely.
                List<PersonView> personViewListByIdentityDocument = null;
                // A document search needs both the type and the number; the null check on the type
                // makes the .Value below safe.
                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
                {
                    personViewListByIdentityDocument =
                        GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(
                            Model.PhysicalIdentityDocumentType.Value, Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                    // The all-inspectorates document search runs only when the local document
                    // search and the name search both came back empty. The name search counts even
                    // when its result came from its own widened search.
                    if (personViewListByIdentityDocument.Count == 0 && personViewList.Count == 0)
                    {
                        personViewListByIdentityDocument =
                            GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(
                                Model.PhysicalIdentityDocumentType.Value, Model.PhysicalIdentityDocumentNumber);
                    }
                }

                if (personViewListByIdentityDocument != null)
                {
                    foreach (var person in personViewListByIdentityDocument)
                    {
                        // Merges by Id so a person found by both name and document appears once,
                        // and the name results keep their order first. Example: name ids {5, 7}
                        // and document ids {7, 9} give {5, 7, 9}.
                        if (personViewList.Count(x => x.Id == person.Id) == 0)
                        {
                            personViewList.Add(person);
                        }
                    }
                }
            }
            else if (Model.JuridicalInn != null)
            {
                // Juridical persons are looked up across all inspectorates first, and only then in
                // the current one. This is the opposite order to the physical branch.
                personViewList = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);

                if (personViewList.Count == 0)
                {
                    personViewList = GetDAO<PersonViewDAO>().GetPersonByINN(
                        Model.JuridicalInn,
                        Current.Inspectorate_Id);
                }
            }

            // Zero means no person was chosen. It stays zero if the dialog closes without calling
            // its selection callback, and then nothing is opened.
            long createdId = 0;

            // A single match is taken without asking. Zero or several matches open the dialog so
            // the user can pick one.
            if (personViewList.Count == 1)
            {
                createdId = personViewList.First().Id;
            }
            else
            {
                form = new FoundPersonWinForm(personViewList, Model.PguId, Model, false, null);
                // The lambda captures the local createdId, so the form's choice is written back
                // into this method. ShowDialog is modal, so createdId is read only after the form
                // has closed.
                form.GetPersonViewMethod = () =>
                    {
                        createdId = form.PersonView.Id;
                        return;
                    };
                form.ShowDialog();
            }

            if (createdId != 0)
            {
                // The record is reloaded by Id instead of reusing the list entry, and it is handed
                // to the callback to open on the edit page.
                ShowPersonCallback.CallbackEventHandler(
                    GetDAO<PersonViewDAO>().GetById(createdId),
                    PersonOperationPage.EditPage);
            }
        }

        /// <summary>
        /// Отменяет редактирование
        /// </summary>
        protected override void Cancel()
        {
            // Only a statement that is still being created asks for confirmation. Editing an
            // existing one ends at once without a prompt.
            if (_executeType == ExecuteType.New)
            {
                if (_view.ShowMessage(
                    "Вы уверены, что хотите отменить создание заявления?",
                    MessageBoxButton.OKCancel,
                    MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                {
                    RaiseExecutionFinishedEvent(null);
                }
            }
            else
            {
                RaiseExecutionFinishedEvent(null);
            }
        }

        /// <summary>
        /// Расчетная общая сумма
        /// </summary>
        public Decimal AmountCharge
        {
            get
            {
                var charge = default(Decimal);
                decimal buff;

                // Each service is counted only when its nullable flag is exactly true and its cost
                // text parses. Commas are turned into dots before parsing. A cost that does not
                // parse adds nothing instead of failing the total.
                if ((Model.IsGZR == true) && (Decimal.TryParse(Model.GZRCost.Replace(',', '.'), out buff)))
                {
                    charge += buff;
                }

                if ((Model.IsPSMChanges == true) && (Decimal.TryParse(Model.PSMChangesCost.Replace(',', '.'), out buff)))
                {
                    charge += buff;
                }

                if ((Model.IsPSM == true) && (Decimal.TryParse(Model.PSMCost.Replace(',', '.'), out buff)))
                {
                    charge += buff;
                }

                if ((Model.IsSVNA == true) && (Decimal.TryParse(Model.SVNACost.Replace(',', '.'), out buff)))
                {
                    charge += buff;
                }

                if ((Model.IsSVR == true) && (Decimal.TryParse(Model.SVRCost.Replace(',', '.'), out buff)))
                {
                    charge += buff;
                }

                if ((Model.IsTO == true) && (Decimal.TryParse(Model.TOCost.Replace(',', '.'), out buff)))
                {
                    // The TO cost enters the total reduced by 300, the same amount AmountTaxCharge
                    // reports when IsTO is true. The two properties together therefore account for
                    // the whole TO cost. Example: GZR "2000" and TO "800" give 2000 + (800 − 300)
                    // = 2500, with a tax charge of 300.
                    charge += buff - 300;
                }

                if ((Model.IsTransit == true) && (Decimal.TryParse(Model.TransitCost.Replace(',', '.'), out buff)))
                {
                    charge += buff;
                }

                return charge;
            }
        }

        /// <summary>
        /// Расчетная общая сумма со скидкой
        /// </summary>
        public Decimal? AmountDiscountCharge
        {
            get
            {
                // A missing or zero discount returns the undiscounted total unchanged.
                if (Model.Discont == null || Model.Discont == 0)
                {
                    return AmountCharge;
                }

                // Discont is applied as a percentage of AmountCharge, which is recomputed on each
                // read. Example: a total of 2500 with Discont 10 gives 2500 − (2500 / 100) × 10 =
                // 2250.
                return AmountCharge - ((AmountCharge / 100) * Model.Discont);
            }
        }

        /// <summary>
        /// Налог ПС за транзитные номера.
        /// </summary>
        public Decimal AmountTaxCharge
        {
            get
            {
                // Returns 300 only when IsTO is true; false or null gives zero. This matches the
                // amount subtracted from the TO cost in AmountCharge.
                if (Model.IsTO == true)
                {
                    return 300;
                }

                return Decimal.Zero;
            }
        }
        #region Запросы на учетные действия с ОП


        /// <summary>
        /// Обрабатывает события при добавлении запроса в СМЭВ
        /// </summary>
        private void FnsDivisionRequest()
        {
            // Without a view the whole method does nothing, including sending the request.
            if (_view != null)
            {
                try
                {
                    // The status label is switched to the pending text and colour before the
                    // request starts, so the user sees it at once.
                    _view.GetControlByName("lStatusFnsDivision").Text = "Запрос принят в обработку";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor =
                        System.Drawing.Color.SandyBrown;
                    // For a statement with a PguId, the stored record is loaded through a DAO on
                    // the same context, updated, and saved immediately. Otherwise only the
                    // in-memory Model receives the pending text and code.
                    if (!String.IsNullOrEmpty(Model.PguId))
                    {
                        // Если пришла заявка от ЕПГУ, то записываем в неё непосредственно.
                        var statement = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);

                        statement.RequestResultFnsDivisionRegistration = "Запрос принят в обработку";
                        // Status code 1 goes with the pending text. The deregistration method sets
                        // the same code on its own pair of fields.
                        statement.RequestStatusCodeFnsDivisionRegistration = 1;

                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultFnsDivisionRegistration = "Запрос принят в обработку";
                        Model.RequestStatusCodeFnsDivisionRegistration = 1;
                    }
                }
                catch (Exception exp)
                {
                    // A failure while updating the label or the database is only shown to the
                    // user. The request below is still started afterwards.
                    _view.ShowMessage(
                        ExceptionHelper.GetFullMessage(exp),
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                }

                // Delegate.BeginInvoke runs the request on a thread-pool thread and calls the
                // callback when it finishes. No person id and no state object are passed.
                _myAsyncSMEVQuestionDelegateFnsDivision.BeginInvoke(
                    FnsDivisionRequestTypeEnum.Registration,
                    Current.Inspector_Id,
                    Current.Inspectorate_Id,
                    null,
                    Model.PguId,
                    CallbackMyAsyncSMEVQuestionFnsDivision,
                    null);
            }
        }

        /// <summary>
        /// Обрабатывает события при снятии с учета
        /// </summary>
        private void FnsDivisionDeregistrationRequest()
        {
            // Same flow as FnsDivisionRequest, but it uses the deregistration label, fields,
            // request type, delegate and callback.
            if (_view != null)
            {
                try
                {
                    _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Запрос принят в обработку";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor =
                        System.Drawing.Color.SandyBrown;
                    // A statement with a PguId is updated and saved in the database right away;
                    // otherwise only Model is changed.
                    if (!String.IsNullOrEmpty(Model.PguId))
                    {
                        // Если пришла заявка от ЕПГУ, то записываем в неё непосредственно.
                        var statement = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);

                        statement.RequestResultFnsDivisionDeregistration = "Запрос принят в обработку";
                        statement.RequestStatusCodeFnsDivisionDeregistration = 1;

                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultFnsDivisionDeregistration = "Запрос принят в обработку";
                        Model.RequestStatusCodeFnsDivisionDeregistration = 1;
                    }
                }
                catch (Exception exp)
                {
                    // Errors here are reported and do not stop the deregistration request from
                    // being sent below.
                    _view.ShowMessage(
                        ExceptionHelper.GetFullMessage(exp),
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                }

                // Runs asynchronously on a thread-pool thread. Its completion goes to the
                // deregistration callback, not to the registration one.
                _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration.BeginInvoke(
                    FnsDivisionRequestTypeEnum.Deregistration,
                    Current.Inspector_Id,
                    Current.Inspectorate_Id,
                    null,
                    Model.PguId,
                    CallbackMyAsyncSMEVQuestionFnsDivisionDeregistration,
                    null);
            }
        }

        #endregion

        /// <summary>
        /// Обработчик ошибок отправки запросов в СМЭВ
        /// </summary>
        /// <param name="linkName">Имя ссылки отображающей статус</param>
        /// <param name="ex">Исключение</param>
        private void ExceptionHandler(string linkName, Exception ex)
        {
            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(
                new Action(() =>
                {
                    ((LinkLabel) _view.GetControlByName(linkName)).Text = string.Format(
                        "Ошибка: {0}", ExceptionHelper.GetFullMessage(ex));
                    ((LinkLabel)_view.GetControlByName(linkName)).LinkColor = System.Drawing.Color.Red;
                }));
        }

        /// <summary>
        /// Делегат обертка для запуска в другом потоке
        /// </summary>
        private void AwaitWorkQuery(object o)
        {
            // The object argument is ignored. Every exception from LoadResultQueries is swallowed,
            // so a failure here never escapes to the caller.
            try
            {
                LoadResultQueries(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Проверка совпадения вида документа с указанным в заявлении
        /// </summary>
        /// <param name="x">Элемент НСИ "Вид документа удостоверяющего личность"</param>
        /// <returns>Совпадает ли вид документа с указанным в заявлении</returns>
        private bool DefaultSelectionPersonLivingDocumentType(IdentityDocumentType x)
        {
            // Used as a predicate to match the directory entry whose Id equals the statement's
            // identity document type.
            return x.Id == Model.PhysicalIdentityDocumentType;
        }

        /// <summary>
        /// Проверка совпадения вида документа с указанным в заявлении
        /// </summary>
        /// <param name="x">Элемент НСИ "Вид документа удостоверяющего личность"</param>
        /// <returns>Совпадает ли вид документа с указанным в заявлении</returns>
        private bool DefaultSelectionPersonDocumentType(IdentityDocumentType x)
        {
            // Same comparison as DefaultSelectionPersonLivingDocumentType, kept as a separate
            // predicate for the second document selection.
            return x.Id == Model.PhysicalIdentityDocumentType;
        }

        /// <summary>
        /// Copies the chosen leasing company into the statement. The name is always set, and the
        /// address is split on commas into pieces that are written both to LeasingAddress and to
        /// the matching Model fields. Piece 0 is ignored. An 11-piece address maps pieces 1–10 to
        /// zip, region, region district, city, city district, village, street, house, building and
        /// apartment. Any other piece count uses the 12-piece layout, in which pieces 7–11 carry
        /// village through apartment.
        /// </summary>
        private void HandleSelectedLeasingItem(LeasingCompany item)
        {
            Model.LeasingCompany = item.Name;

            // With an empty address only the company name changes, and no property change is
            // raised.
            if (!String.IsNullOrEmpty(item.Address))
            {
                // Any exception during the split or assignment is swallowed. Fields already
                // written keep their new values, and the change notifications below are skipped.
                try
                {
                    var adamint = new string[] { };
                    // Counts every comma-separated piece, empty ones included, to choose the
                    // layout.
                    if (item.Address.Split(',').Count() == 11)
                    {
                        adamint = item.Address.Split(new[] { ',' }, 11);
                    }
                    else
                    {
                        // The limit of 12 caps the result at 12 pieces; commas after the eleventh
                        // are left inside the last piece. Addresses with fewer pieces go through
                        // this branch too, and only the fields for the pieces present are written.
                        adamint = item.Address.Split(new[] { ',' }, 12);
                    }

                    for (int i = 0; i < adamint.Length; i++)
                    {
                        switch (i)
                        {
                            // The first piece is skipped and not stored in any field.
                            case 0:
                                break;

                            // zip code
                            case 1:
                                // Empty pieces are kept by Split, so an empty piece overwrites the
                                // field with an empty string.
                                LeasingAddress.ZipCode = adamint[i];
                                Model.LeasingIndex = adamint[i];
                                break;

                            // регион
                            case 2:
                                LeasingAddress.RegionName = adamint[i];
                                Model.LeasingRegion = adamint[i];
                                break;

                            // район в регионе
                            case 3:
                                LeasingAddress.RegionDistrict = adamint[i];
                                Model.LeasingRegionDistrict = adamint[i];
                                break;

                            // город
                            case 4:
                                LeasingAddress.City = adamint[i];
                                Model.LeasingCity = adamint[i];
                                break;

                            // район города
                            case 5:
                                LeasingAddress.CityDistrict = adamint[i];
                                Model.LeasingCityArea = adamint[i];
                                break;

                            // село
                            case 6:
                                // In the 12-piece layout, piece 6 is written to the city district
                                // again and overwrites piece 5. Every later field then shifts one
                                // piece to the right.
                                if (adamint.Count() == 12)
                                {
                                    LeasingAddress.CityDistrict = adamint[i];
                                    Model.LeasingCityArea = adamint[i];
                                }
                                else
                                {
                                    LeasingAddress.Village = adamint[i];
                                    Model.LeasingVillage = adamint[i];
                                }
                                break;

                            // улица
                            case 7:
                                if (adamint.Count() == 12)
                                {
                                    LeasingAddress.Village = adamint[i];
                                    Model.LeasingVillage = adamint[i];
                                }
                                else
                                {
                                    LeasingAddress.Street = adamint[i];
                                    Model.LeasingStreet = adamint[i];
                                }
                                break;

                            // номер дома
                            case 8:
                                if (adamint.Count() == 12)
                                {
                                    LeasingAddress.Street = adamint[i];
                                    Model.LeasingStreet = adamint[i];
                                }
                                else
                                {
                                    LeasingAddress.HouseNumber = adamint[i];
                                    Model.LeasingHouseNumber = adamint[i];
                                }

                                break;

                            // строение
                            case 9:
                                if (adamint.Count() == 12)
                                {
                                    LeasingAddress.HouseNumber = adamint[i];
                                    Model.LeasingHouseNumber = adamint[i];
                                }
                                else
                                {
                                    LeasingAddress.Building = adamint[i];
                                    Model.LeasingBuilding = adamint[i];
                                }
                                break;

                            // квартира
                            case 10:
                                if (adamint.Count() == 12)
                                {
                                    LeasingAddress.Building = adamint[i];
                                    Model.LeasingBuilding = adamint[i];
                                }
                                else
                                {
                                    LeasingAddress.ApartmentNumber = adamint[i];
                                    Model.LeasingApartmentNumber = adamint[i];
                                }

                                break;
                            // Only the 12-piece layout reaches this index, and it supplies the
                            // apartment number here.
                            case 11:
                                LeasingAddress.ApartmentNumber = adamint[i];
                                Model.LeasingApartmentNumber = adamint[i];
                                break;
                            #region default

                            default:
                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");

                            #endregion default
                        }
                    }

                    // Change notifications are raised only once, after all pieces have been
                    // assigned, so the bound controls refresh both the address and Model.
                    OnPropertyChanged(() => LeasingAddress);
                    OnPropertyChanged(() => Model);
                }
                catch
                {
                }
            }
        }
        #region Делегаты
        
        /// <summary>
        /// Структура описывающая handler accreditation-ФНС
        /// </summary>
        /// <param name="number">Номер доверенности/доверенность.</param>
        /// <param name="inspector_Id">Идентификатор инспектора.</param>
        /// <param name="person_Id">Идентификатор персоны.</param>
        /// <param name="IsDeclaration">Доверенность или заявление</param>
        /// <param name="pguId">Идентификатор ЕПГУ</param>
        /// <returns></returns>
        public delegate SMEVQuestion MySMEVQuestionDelegateAccreditation(
            string number,
            long inspector_Id,
            long? person_Id,
            bool IsDeclaration,
            string pguId);

        /// <summary>
        /// Структура описывающая handler ФНС-ЕГРЮЛ.
        /// </summary>
        /// <param name="isUL">Физ или Юрлицо</param>
        /// <param name="inspector_Id">Идентификатор инспектора.</param>
        /// <param name="person_Id">Идентификатор персоны.</param>
        /// <param name="epguId">ЕПГУ-идентификатор.</param>
        /// <param name="INN">ИНН</param>
        /// <param name="OGRN">ОГРН</param>
        /// <param name="OGRIN">ОГРИН</param>
        public delegate SMEVQuestion MySMEVQuestionDelegateFNS(
            bool isUL,
            long inspector_Id,
            long? person_Id,
            string epguId,
            string INN,
            string OGRN,
            string OGRIN);

        /// <summary>
        /// Делегат запроса на постановку на учет обособленного подразделения.
        /// </summary>
        /// <param name="divisionRequestType">Вид запроса.</param>
        /// <param name="inspector_Id">Идентификатор инспектора.</param>
        /// <param name="inspectorate_Id">Идентификатор инспекции.</param>
        /// <param name="person_Id">Идентификатор персоны.</param>
        /// <param name="epguId">ЕПГУ-идентификатор.</param>
        public delegate SMEVQuestion MySMEVQuestionDelegateFnsDivision(
            FnsDivisionRequestTypeEnum divisionRequestType,
            long inspector_Id,
            long inspectorate_Id,
            long? person_Id,
            string epguId);

        /// <summary>
        /// Делегат запроса на снятие с учета обособленного подразделения.
        /// </summary>
        /// <param name="divisionRequestType">Вид запроса.</param>
        /// <param name="inspector_Id">Идентификатор инспектора.</param>
        /// <param name="inspectorate_Id">Идентификатор инспекции.</param>
        /// <param name="person_Id">Идентификатор персоны.</param>
        /// <param name="epguId">ЕПГУ-идентификатор.</param>
        public delegate SMEVQuestion MySMEVQuestionDelegateFnsDivisionDeregistration(
            FnsDivisionRequestTypeEnum divisionRequestType,
            long inspector_Id,
            long inspectorate_Id,
            long? person_Id,
            string epguId);

        /// <summary>
        /// Делегат ФНС-Мигр.
        /// </summary>
        /// <param name="number">Номер доверки/заявления.</param>
        /// <param name="inspector_Id">Идентификатор инспектора.</param>
        /// <param name="person_Id">Идентификатор персоны.</param>
        /// <param name="IsDeclaration">Доверенность или заявление</param>
        /// <param name="pguId">Идентификатор ЕПГУ</param>
        /// <returns>Интерфейс для работы с операциями.</returns>
        public delegate SMEVQuestion MySMEVQuestionDelegateDeclaration(
            string number,
            long inspector_Id,
            long? person_Id,
            bool IsDeclaration,
            string pguId);

        /// <summary>
        /// Делегат ГИБДД-МВД.
        /// </summary>
        /// <param name="carView">Вхождение ТС.</param>
        /// <return>Находится ли в базе украденных и короткий код причины</return>
        public delegate BoolWithLong MyStealing(CarView carView);

        /// <summary>
        /// Делегат ГИБДД-МВД.
        /// </summary>
        /// <param name="carView">Вхождение ТС.</param>
        /// <return>Находится ли в базе украденных и короткий код причины</return>
        public delegate BoolWithLong MyStealingPsm(CarView carView);

        /// <summary>
        /// Делегат ГИБДД-ФНС.
        /// </summary>
        /// <param name="psmSerie">Серия ПТС</param>
        /// <param name="psmNumber">Номер ПТС</param>
        /// <param name="grz">ГРЗ</param>
        /// <param name="workNumber">Учетная операция</param>
        /// <param name="isRegistration">Признак операции регистрации</param>
        public delegate BoolWithLong MyRegistration(
            string psmSerie,
            string psmNumber,
            string vIN,
            string workNumber,
            string engineNumber,
            string transmissionNumber,
            string mainAxleNumber,
            string otherAxlenumbers,
            string grz,
            bool isRegistration);

        /// <summary>
        /// Делегат ГИБДД-ФНС.
        /// </summary>
        /// <param name="psmSerie">Серия ПТС</param>
        /// <param name="psmNumber">Номер ПТС</param>
        /// <returns>Интерфейс для работы с операциями.</returns>
        public delegate EPGUOperationsInformationView MyOperation(
            string psmSerie,
            string psmNumber,
            string grz,
            string workNumber,
            bool isRegistration);

        /// <summary>
        /// Делегат ЕПГУ-ГИС ГМП.
        /// </summary>
        /// <param name="statement">Проверяемая запись в БД</param>
        /// <param name="result">Результат проверки</param>
        /// <returns>Список платежей и код результата</returns>
        public delegate ListGISGMPPaymentWithMessage MyGISGMPPaymentDelegate(
            IEPGUStatementForGISGMP statement,
            out SMEVQuestion result);

        #endregion Делегаты

        #region Структуры

        /// <summary>
        /// Кортеж для Handler-операций ФНС-ГИБДД
        /// </summary>
        public struct BoolWithLong
        {
            /// <summary>
            /// Результат выполнения запроса
            /// </summary>
            public bool? Bool { get; set; }

            /// <summary>
            /// Id, если операция завершилась ошибкой
            /// </summary>
            public long? Long { get; set; }
        }

        /// <summary>
        /// Кортеж для ЕПГУ-ГИС ГМП
        /// </summary>
        public struct ListGISGMPPaymentWithMessage
        {
            /// <summary>
            /// Результат проверки
            /// </summary>
            public List<GISGMPPayment> List { get; set; }

            /// <summary>
            /// Сообщение о результате
            /// </summary>
            public string ResultMessage { get; set; }
        }

        #endregion Структуры
    }
}
