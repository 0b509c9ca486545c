/*
 * Handles the person-lookup and printing side of the car checkup statement edit screen. ShowPerson
 * searches stored persons that match the applicant data in the statement. When the match is not
 * unique, it lets the user pick one, then passes the chosen record to ShowPersonCallback.
 * FillByPersonView and FillByExisting work the other way: they copy a stored physical or juridical
 * person into the statement Model and then raise one change notification for Model. The print
 * methods read Model and EPGUCheckupCarCollection to fill document templates, Cancel asks before
 * abandoning a new statement, and FnsDivisionRequest marks a registration request as accepted
 * before sending it asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.NSI.WinForms;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.BLL.NSI;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<
        EPGUCarCheckupStatement,
        EPGUCarCheckupStatementDAO,
        IEPGUCarCheckupStatementEditView>
    {
        /// <summary>
        /// Builds a candidate list of stored persons from the statement and opens the matching
        /// person record. For a physical applicant it merges a name-and-birthdate search with an
        /// identity-document search. For a juridical applicant it searches by INN only. With
        /// exactly one candidate that person is opened directly; with zero or several the user
        /// chooses in a dialog. The result goes to ShowPersonCallback on the physical person page
        /// only when an id other than 0 was chosen.
        /// </summary>
        public void ShowPerson()
        {
            // Starts empty so that a physical applicant without both first name and surname still
            // reaches the merge and the count check below with a valid list.
            var lstPersonViewFirstCheck = new List<PersonView>();
            if (Model.IsPhysical)
            {
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    // The INN narrows the search only when the person group is the IP group; for
                    // other groups null is passed. The first search is limited to the current
                    // inspectorate.
                    lstPersonViewFirstCheck = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate,
                        Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP
                            ? Model.PhysicalInn
                            : null, Current.Inspectorate_Id);

                    // Widens to all inspectorates only when the current inspectorate has no match,
                    // so local matches take priority.
                    if (lstPersonViewFirstCheck.Count == 0)
                    {
                        lstPersonViewFirstCheck = GetDAO<PersonViewDAO>().
                            GetPersonByFIOAndBirthdateAllInspectorates(Model.PhysicalFirstname, Model.PhysicalSurname,
                            Model.PhysicalBirthDate, Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
                    }
                }

                List<PersonView> lstPersonViewSecondCheck = null;
                // The document search needs both a document type and a number; without them the
                // second list stays null and the merge below is skipped.
                if (Model.PhysicalIdentityDocumentType.HasValue && Model.PhysicalIdentityDocumentNumber != null)
                {
                    lstPersonViewSecondCheck = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(Model.PhysicalIdentityDocumentType.Value,
                                                                                            Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                    // The all-inspectorates document search runs only when both local searches
                    // found nothing. If the name search already found someone, the document search
                    // stays limited to the current inspectorate.
                    if (lstPersonViewSecondCheck.Count == 0 && lstPersonViewFirstCheck.Count == 0)
                    {
                        lstPersonViewSecondCheck = GetDAO<PersonViewDAO>()
                            .GetPersonByIdentityDocumentAllInspectorates(Model.PhysicalIdentityDocumentType.Value, Model.PhysicalIdentityDocumentNumber);
                    }

                }

                if (lstPersonViewSecondCheck != null)
                {
                    // Merges the document matches into the name matches, skipping any Id already
                    // present. For example, name hits {5, 7} and document hits {7, 9} give {5, 7,
                    // 9}.
                    foreach (var person in lstPersonViewSecondCheck)
                    {
                        if (lstPersonViewFirstCheck.Count(x => x.Id == person.Id) == 0)
                        {
                            lstPersonViewFirstCheck.Add(person);
                        }
                    }
                }
            }
            else
            {
                if (Model.JuridicalInn != null)
                {
                    // For juridical persons the order is reversed from the physical branch: all
                    // inspectorates are searched first, and the current inspectorate only when
                    // that finds nothing. Without an INN the list stays empty.
                    lstPersonViewFirstCheck = GetDAO<PersonViewDAO>().
                        GetPersonByINNAllInspectorates(Model.JuridicalInn);
                    if (lstPersonViewFirstCheck.Count == 0)
                    {
                        lstPersonViewFirstCheck = GetDAO<PersonViewDAO>().
                            GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
                    }
                }
            }
            // 0 means that no person was chosen; it stays 0 if the dialog closes without a
            // selection.
            long createdId = 0;

            // A single candidate skips the dialog entirely. An empty list still opens the dialog,
            // which then shows no rows.
            if (lstPersonViewFirstCheck.Count == 1)
            {
                createdId = lstPersonViewFirstCheck.First().Id;
            }
            else
            {
                var foundPersonWinForm = new FoundPersonWinForm(lstPersonViewFirstCheck, Model.PguId, Model, false);
                // The form calls this delegate when the user picks a row. The delegate copies the
                // picked Id into the captured local, so it must be assigned before ShowDialog
                // blocks.
                foundPersonWinForm.GetPersonViewMethod = () =>
                {
                    createdId = foundPersonWinForm.PersonView.Id;
                };
                foundPersonWinForm.ShowDialog();
            }
            if (createdId != 0)
            {
                ShowPersonCallback.CallbackEventHandler(
                    GetDAO<PersonViewDAO>().GetById(createdId), PersonOperationPage.PhysicalPersonDepartment);
            }
        }

        /// <summary>
        /// Reloads the full physical or juridical record by item.Id and overwrites the matching
        /// applicant fields of Model with it. Which record type is loaded follows Model.IsPhysical,
        /// not item, so callers must pass a person of the same group. FillByExisting checks this
        /// before calling.
        /// </summary>
        public void FillByPersonView(PersonView item)
        {
            if (Model.IsPhysical)
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(item.Id);

                // The activity type is copied only when the selected view has one; otherwise the
                // statement keeps its current value.
                if (item.ActivityType_Id.HasValue)
                {
                    Model.PhysicalActivityType = person.ActivityType_Id;
                }
                Model.PhysicalIndex = person.Address.ZipCode;
                Model.PhysicalRegionDistrict = person.Address.RegionDistrict;
                Model.PhysicalCity = person.Address.City;
                Model.PhysicalVillage = person.Address.Village;
                Model.PhysicalStreet = person.Address.Street;
                Model.PhysicalHouseNumber = person.Address.HouseNumber;
                Model.PhysicalBuilding = person.Address.Building;
                Model.PhysicalCityArea = person.Address.CityDistrict;
                Model.PhysicalApartmentNumber = person.Address.ApartmentNumber;
                Model.PhysicalRegion = person.Address.RegionName;

                Model.PhysicalBirthDate = person.BirthDate;

                // Birthplace is stored as comma-separated parts. A value of only four commas,
                // meaning five empty parts, is skipped so that it does not clear the statement's
                // birth fields.
                if (!string.IsNullOrEmpty(person.Birthplace) && person.Birthplace != ",,,,")
                {
                    // Splitting with a limit of 5 yields at most five parts, and any further
                    // commas stay inside the fifth. For example, "A,B,C,D,E,F" gives a birth
                    // village of "E,F". A value with fewer parts fills only the leading fields and
                    // leaves the rest unchanged.
                    var bp = person.Birthplace.Split(new[] { ',' }, 5);
                    for (int i = 0; i < bp.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                Model.PhysicalBirthCountry = bp[i];
                                break;
                            case 1:
                                Model.PhysicalBirthRegion = bp[i];
                                break;
                            case 2:
                                Model.PhysicalBirthRegionDistrict = bp[i];
                                break;
                            case 3:
                                Model.PhysicalBirthCity = bp[i];
                                break;
                            case 4:
                                Model.PhysicalBirthVillage = bp[i];
                                break;
                            default:
                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                        }
                    }
                }
                Model.PhysicalCitizenship = person.Citizenship.CountryCode;
                Model.PhysicalEmail = person.Email;

                Model.EmpoweredFirstname = person.EmpoweredFirstname;
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;
                Model.EmpoweredSurname = person.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;
                // The document type code is copied only when the record has a document type, so a
                // missing type leaves the statement's previous code in place.
                if (person.EmpoweredIdentityDocumentType != null)
                {
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }
                Model.PhysicalFirstname = person.Firstname;
                Model.PhysicalIdentityDocumentIssued = person.IdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = person.IdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = person.IdentityDocumentNumber;
                if (person.IdentityDocumentType != null)
                {
                    Model.PhysicalIdentityDocumentType = person.IdentityDocumentType.Code;
                }
                Model.PhysicalInn = person.Inn;
                Model.PhysicalMiddlename = person.Middlename;
                Model.PhysicalOgrn = person.Ogrnip;
                Model.PhysicalPhone = person.PhoneNumber;
                Model.PhysicalPersonGroup = person.PhysicalPersonType_Id;
                Model.PhysicalSurname = person.Surname;
            }
            else
            {
                var person = GetDAO<JuridicalPersonDAO>().GetById(item.Id);

                // Unlike the physical branch, the activity type is copied here without a check.
                Model.JuridicalActivityType = person.ActivityType_Id;
                Model.JuridicalIndex = person.Address.ZipCode;
                Model.JuridicalRegionDistrict = person.Address.RegionDistrict;
                Model.JuridicalCity = person.Address.City;
                Model.JuridicalVillage = person.Address.Village;
                Model.JuridicalStreet = person.Address.Street;
                Model.JuridicalHouseNumber = person.Address.HouseNumber;
                Model.JuridicalBuilding = person.Address.Building;
                Model.JuridicalCityArea = person.Address.CityDistrict;
                Model.JuridicalApartmentNumber = person.Address.ApartmentNumber;
                Model.JuridicalRegion = person.Address.RegionName;


                // The actual address fields ("Fact") are filled from the same stored address as
                // the registered address above, so both blocks end up identical.
                Model.JuridicalIndexFact = person.Address.ZipCode;
                Model.JuridicalRegionDistrictFact = person.Address.RegionDistrict;
                Model.JuridicalCityFact = person.Address.City;
                Model.JuridicalVillageFact = person.Address.Village;
                Model.JuridicalStreetFact = person.Address.Street;
                Model.JuridicalHouseNumberFact = person.Address.HouseNumber;
                Model.JuridicalBuildingFact = person.Address.Building;
                Model.JuridicalCityAreaFact = person.Address.CityDistrict;
                Model.JuridicalApartmentNumberFact = person.Address.ApartmentNumber;
                Model.JuridicalRegionFact = person.Address.RegionName;


                Model.JuridicalEmail = person.Email;

                Model.EmpoweredFirstname = person.EmpoweredFirstname;
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;
                Model.EmpoweredSurname = person.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;
                if (person.EmpoweredIdentityDocumentType != null)
                {
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }

                Model.JuridicalName = person.Name;
                Model.JuridicalInn = person.Inn;
                Model.JuridicalKpp = person.Kpp;
                Model.JuridicalOgrn = person.Ogrn;
                Model.JuridicalPhone = person.PhoneNumber;
            }
            // One notification for the whole Model after all assignments lets bound controls
            // refresh every field together.
            OnPropertyChanged(() => Model);
        }

        /// <summary>
        /// Opens the person selection form in edit mode and fills the statement from the chosen
        /// person. A person from the other group (physical versus juridical) is rejected with a
        /// warning instead of being copied. The isPhysical parameter is not read; the group always
        /// comes from Model.IsPhysical.
        /// </summary>
        public void FillByExisting(bool isPhysical)
        {
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.Edit, item =>
            {
                if (item.IsPhysical == Model.IsPhysical)
                {
                    FillByPersonView(item);
                }
                else if (_view != null)
                {
                    _view.ShowMessage(@"Выбрано лицо не той группы, которая указана в заявлении.", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }, Model, Model.IsPhysical, !Model.IsPhysical, false);
        }

        /// <summary>
        /// Inverse of IsReadOnly, for bindings that need the opposite flag.
        /// </summary>
        public bool IsNotReadOnly
        {
            get
            {
                return !IsReadOnly;
            }
        }

        /// <summary>
        /// Prints the registration number slip from the portal id, the MFC code, the statement date
        /// and the current inspector's initials.
        /// </summary>
        public void PrintNumber()
        {
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate, Current.Inspector.InitialsName);
        }

        /// <summary>
        /// Resolves the physical applicant's and the empowered person's document type codes to
        /// display names before printing. A missing code gives an empty string, and a code not
        /// found by GetByCode gives null.
        /// </summary>
        public void PrintCarCheckupStatementVO()
        {
            var identityDocumentTypeDAO = GetDAO<IdentityDocumentTypeDAO>();
            var identityDocumentTypePhysicalName = Model.PhysicalIdentityDocumentType.HasValue
                ? identityDocumentTypeDAO.GetByCode(Model.PhysicalIdentityDocumentType.Value)?.Name
                : string.Empty;

            var identityDocumentTypeEmpoweredName = Model.EmpoweredIdentityDocumentType.HasValue
                ? identityDocumentTypeDAO.GetByCode(Model.EmpoweredIdentityDocumentType.Value)?.Name
                : string.Empty;

            EPGUBlankWordManager.PrintCarCheckupStatementVO(ClientOptionManager.TemplatesType, Model, identityDocumentTypePhysicalName, identityDocumentTypeEmpoweredName);
        }

        /// <summary>
        /// Prints the single-car checkup declaration. With isEmpty set, it prints only the blank
        /// template chosen by applicant group. Otherwise it collects one act number and one
        /// protocol number per car and passes them with the statement to the shared checkup print
        /// routine.
        /// </summary>
        public void PrintDeclarationInspectionCheckupPersonOneCar(bool isEmpty)
        {
            if (isEmpty)
            {
                WordHelper.PrintEmptyTemplate(Model.IsPhysical
                    ? @"Бланки\Заявление на проведение ТО для физ. лиц на одну машину.dot"
                    : @"Бланки\Заявление на проведение ТО для юр. лиц на одну машину.dot");
            }
            else
            {
                var statement = Model;
                var checkupOperationViewDAO = GetDAO<CheckupOperationViewDAO>();
                
                var lstActNumbers = new List<string>();
                var lstProtocolNumbers = new List<string>();
                // Each car adds exactly one entry to both lists, with null numbers replaced by
                // empty strings, so position i in each list belongs to the i-th car.
                foreach (var epguCheckupCar in statement.EPGUCheckupCar)
                {
                    var documentView = checkupOperationViewDAO.GetEPGUCheckupDocument(statement.PguId, epguCheckupCar.Id);
                    lstActNumbers.Add(documentView.ActSerieNumber ?? string.Empty);
                    lstProtocolNumbers.Add(documentView.SerieNumber ?? string.Empty);
                }
                var representedPersonName = string.Empty;
                // For a juridical applicant this variable holds the name of the empowered person's
                // identity document type, looked up by code; it stays empty when there is no code
                // or the applicant is physical.
                if (!statement.IsPhysical)
                {
                    var argument = new EPGUCarCheckupStatementArgument(statement);
                    representedPersonName = argument.statement.EmpoweredIdentityDocumentType.HasValue
                        ? GetDAO<IdentityDocumentTypeDAO>().GetIdentityDocumentTypeNameByCode(argument.statement.EmpoweredIdentityDocumentType.Value)
                        : string.Empty;
                }

                IS.GTNExpert.UI.NSI.Print.Checkup
                                 .PrintDeclarationInspectionCheckupPersonEPGU(statement, true, lstActNumbers,
                                                                              new IdentityDocumentTypeBLL(
                                                                                  Current.UserRights,
                                                                                  _context).GetAll(),
                                                                              lstProtocolNumbers,
                                                                              representedPersonName,
                                                                              Current.Inspectorate, Current.Inspector,
                                                                              ClientOptionManager.RemoveCommas
                    );
            }
        }

        /// <summary>
        /// Each read creates a new command that wraps Print.
        /// </summary>
        public ICommand PrintCommand
        {
            get { return new RelayCommand(Print); }
        }

        /// <summary>
        /// For template type "2" it shows a not-supported message and stops. When the collection
        /// holds exactly one car and the region code is not 48, it fills the one-car checkup
        /// template field by field. In every other case it opens the car selection form with the
        /// current cars and statement.
        /// </summary>
        public void Print()
        {
            if (ClientOptionManager.TemplatesType == "2")
            {
                System.Windows.MessageBox.Show("В OpenOffice данный отчет не поддерживается.");
            }
            else
            {
                //если регистрируется одна машина, то можно распечатать "Талон о ТО"

                if (this.EPGUCheckupCarCollection.Count() == 1 && Current.RegionCode != 48)
                {
                    // The application handle is passed by reference to GetDoc and later given to
                    // ReleaseWord, so the same instance is used for every field below.
                    var wordApp = WordHelper.OpenWorkbook();

                    #region заполнение талона

                    var period30OCarCheckupOperationDoc = WordHelper.GetDoc(PrintTypeConsts.PrintDeclarationCheckupOneCar, ref wordApp, null, true);
                    if (ClientOptionManager.TemplatesType == "2" && period30OCarCheckupOperationDoc == null)
                    {
                        return;
                    }
                    string applicant;
                    string phone;
                    if (Model.IsPhysical)
                    {
                        applicant = (string.IsNullOrEmpty(Model.PhysicalSurname) ? "" : Model.PhysicalSurname + " ")
                                    + (string.IsNullOrEmpty(Model.PhysicalFirstname) ? "" : Model.PhysicalFirstname + " ")
                                    + (string.IsNullOrEmpty(Model.PhysicalMiddlename) ? "" : Model.PhysicalMiddlename);
                        phone = Model.PhysicalPhone;
                    }
                    else
                    {
                        applicant = Model.JuridicalName;
                        phone = Model.JuridicalPhone;
                    }

                    var zeroInspectorate = GetDAO<InspectorateDAO>().GetZeroInspectorate();
                    // A missing zero inspectorate puts a single space into the field rather than
                    // leaving the placeholder unfilled.
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "NameRegion", zeroInspectorate != null ? zeroInspectorate.Name : " ");

                    // The applicant name is spread over three template lines of up to 60
                    // characters each, broken at whitespace. Name1 takes the first part, Name2 the
                    // first part of the remainder, and Name3 whatever is left after that. Empty
                    // parts become a single space.
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "Name1", ReportHelper.GetFirstTillWhitespace(applicant, 60));
                    var restApplicant = ReportHelper.GetRestFromWhitespace(applicant, 60);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "Name2", !string.IsNullOrWhiteSpace(ReportHelper.GetFirstTillWhitespace(restApplicant, 60)) ? ReportHelper.GetFirstTillWhitespace(restApplicant, 60) : " ");
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "Name3", !string.IsNullOrWhiteSpace(ReportHelper.GetRestFromWhitespace(restApplicant, 60)) ? ReportHelper.GetRestFromWhitespace(restApplicant, 60) : " ");


                    // Safe to take the first car here because this branch runs only when the
                    // collection holds exactly one car.
                    var car = this.EPGUCheckupCarCollection.First();
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "CarName", car.CarName);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "Mark", car.Mark);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "IssueYear", car.IssueYear);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "WorkNumber", car.WorkNumber);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "EngineModel", " ");
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "EngineNumber", car.EngineNumber);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "TransmisionNumber", car.TransmissionNumber);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "MainAxleNumber", car.MainAxleNumber);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp,"OtherAxleNumber", car.OtherAxleNumbers);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "Color", " ");
                    // Series and number are joined with a space. For example, series "AB" and
                    // number "123" give "AB 123". An empty series gives " 123", and both empty
                    // give " ". The SVR field below follows the same rule.
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "PSM", (string.IsNullOrEmpty(car.PsmSerie) ? " " : car.PsmSerie + " ") + (string.IsNullOrEmpty(car.PsmNumber) ? "" : car.PsmNumber));
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "SVR", (string.IsNullOrEmpty(car.SvrSerie) ? " " : car.SvrSerie + " ") + (string.IsNullOrEmpty(car.SvrNumber) ? "" : car.SvrNumber));
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "GRZ", car.Grz);
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "Phone", !string.IsNullOrWhiteSpace(phone) ? phone : " ");
                    // Builds "Зарегистрировано за №" plus the portal id, then " / " and the MFC
                    // code only when that code is present, then " от " and the statement date as
                    // dd.MM.yyyy, then the inspector's initials after a comma.
                    WordHelper.SetTemplate(period30OCarCheckupOperationDoc, wordApp, "EPGUNUMBER", "Зарегистрировано за №" + Model.PguId +
                                                                                    (!string.IsNullOrEmpty(Model.MFCCode) ? " / " + Model.MFCCode : "") +
                                                                                    " от " + $"{Model.StatementDate:dd.MM.yyyy}" + ", " +
                                                                                    Current.Inspector.InitialsName);

                    // Runs only after every field is set, so the handle is released only once the
                    // template is fully filled.
                    WordHelper.ReleaseWord(wordApp);

                    #endregion
                }
                else
                {
                    if (_view != null)
                    {
                        // Lets the user pick which car to print for when there is not exactly one
                        // car. The callback does nothing, and the option array passes the checkup
                        // operation type, the current car collection and the statement.
                        _view.SelectCarForm.Execute(
                            ExecuteType.Create,
                            null,
                            item =>
                            {
                            }, new object[]
                            {
                                PlatformOperationTypeConsts.CheckupOperation,
                                null,
                                null,
                                false,
                                EPGUCheckupCarCollection,
                                Model
                            });
                    }
                }
            }
        }

        /// <summary>
        /// A new statement is abandoned only after the user confirms with OK; an existing statement
        /// closes at once. Both paths finish execution with a null result.
        /// </summary>
        protected override void Cancel()
        {
            if (_executeType == ExecuteType.Create)
            {
                if (_view.ShowMessage(
                        @"Вы уверены, что хотите отменить создание заявления?",
                        MessageBoxButton.OKCancel,
                        MessageBoxImage.Warning) ==
                    MessageBoxResult.OK)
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
        /// Обрабатывает события быстрой кнопки "Запрос в раздел УФНС о регистрации юридического лица"
        /// </summary>
        private void FnsDivisionRequest()
        {
            // All of the steps below, including sending the request, are skipped when there is no
            // view.
            if (_view != null)
            {
                try
                {
                    _view.GetControlByName("lStatusFnsDivision").Text = "Запрос принят в обработку"; //сразу пишем результат!
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.SandyBrown;//выделяем оранжевым

                    // A statement that already has a portal id is updated in the database: the
                    // stored record is fetched again by that id, marked as accepted with status
                    // code 1, and saved at once. Without an id, only the in-memory Model is
                    // marked, to be stored with the statement later.
                    if (!string.IsNullOrEmpty(Model.PguId))
                    {
                        var statementFromDb = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                        statementFromDb.RequestResultFnsDivisionRegistration = "Запрос принят в обработку";
                        statementFromDb.RequestStatusCodeFnsDivisionRegistration = 1;
                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultFnsDivisionRegistration = "Запрос принят в обработку";
                        Model.RequestStatusCodeFnsDivisionRegistration = 1;
                    }
                }
                catch (Exception eUpdate)
                {
                    // Any failure while setting the status is shown as a warning, but execution
                    // continues, so the request below is still sent.
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(eUpdate), MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                // BeginInvoke runs the registration request asynchronously with the current
                // inspector, inspectorate and portal id. The result arrives later through
                // CallbackMyAsyncSMEVQuestionFnsDivision, so this method returns before the answer
                // exists.
                _myAsyncSMEVQuestionDelegateFnsDivision.BeginInvoke(FnsDivisionRequestTypeEnum.Registration, Current.Inspector_Id, Current.Inspectorate_Id, null, Model.PguId, CallbackMyAsyncSMEVQuestionFnsDivision, null);
            }
        }
    }
}
