/*
 * Handles saving of a car registration statement form and copying person or organisation data into
 * the statement model. SaveAndExit saves in two ways. On creation it attaches SMEV questions and a
 * USMT message created earlier to the statement's PguId and, for one region code, rebuilds the
 * initial statuses. On editing it may append one further status. The fill methods copy address,
 * birth, identity document and representative fields from a PhysicalPerson or JuridicalPerson into
 * Model, then raise change notifications. FillByExisting opens a person selection dialog and
 * passes the chosen item to FillByPersonView only when its physical or juridical group matches the
 * statement.
 */
using System;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.NSI.WinForms;
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// ViewModel формы редактирования заявления
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Сохранение и закрытие
        /// </summary>
        protected override void SaveAndExit()
        {
            // Nothing is saved or changed while the form is read-only; the whole method does
            // nothing then.
            if (IsReadOnly == false)
            {
                // Creation and editing take separate paths. Only creation links previously created
                // SMEV and USMT records and may rebuild the first statuses. Only editing may
                // append a status after number 3.
                if (_executeType == ExecuteType.Create)
                {
                    var SaveResult = false;
                    // AllowSmev works as a first-save marker. The first successful save on
                    // creation calls Save(false) and then turns AllowSmev on, so a repeated
                    // SaveAndExit in the same form takes the Save(true) branch instead.
                    if (AllowSmev == false)
                    {
                        if (Save(false))
                        {
                            AllowSmev = true;
                            // Bindings on AllowSmev are notified here because the flag was changed
                            // in code rather than through the property setter of a bound control.
                            OnPropertyChanged(() => AllowSmev);
                            SaveResult = true;
                        }
                    }
                    else
                    {
                        SaveResult = Save(true);
                    }
                    // Model.Id is checked as well as SaveResult. Linking and status work therefore
                    // runs only once the statement has a non-zero Id, and a failed save leaves the
                    // linked records untouched.
                    if (Model.Id != 0 && SaveResult)
                    {
                        // All linking and status changes below go through this one unit of work
                        // and are written by the single SaveChanges at the end of the block, so
                        // they are persisted together or not at all.
                        using (var unit = new UnitOfWork(false))
                        {
                            // Each of the three SMEV questions created from this form is reloaded
                            // by id in this unit and given the statement's PguId. A question that
                            // is null or still has Id 0 is skipped.
                            if (CreatedFNSSMEVQuestion != null && CreatedFNSSMEVQuestion.Id != 0)
                            {
                                var createdSMEVQuestion = new SMEVQuestionDAO(unit).GetById(CreatedFNSSMEVQuestion.Id);
                                createdSMEVQuestion.PguId = Model.PguId;
                            }
                            if (CreatedAccreditationSMEVQuestion != null && CreatedAccreditationSMEVQuestion.Id != 0)
                            {
                                var createdSMEVQuestion = new SMEVQuestionDAO(unit).GetById(CreatedAccreditationSMEVQuestion.Id);
                                createdSMEVQuestion.PguId = Model.PguId;
                            }
                            if (CreatedDeclarationSMEVQuestion != null && CreatedDeclarationSMEVQuestion.Id != 0)
                            {
                                var createdSMEVQuestion = new SMEVQuestionDAO(unit).GetById(CreatedDeclarationSMEVQuestion.Id);
                                createdSMEVQuestion.PguId = Model.PguId;
                            }

                            // The USMT information message is linked the same way: it is reloaded
                            // by id and its PguId is set to the statement's.
                            if (CreatedUSMT != null && CreatedUSMT.Id != 0)
                            {
                                var createdUsmt = new USMTInformationMessageDAO(unit).GetById(CreatedUSMT.Id);
                                createdUsmt.PguId = Model.PguId;
                            }
                            // The status rebuild runs only when Current.RegionCode equals 76; in
                            // any other region the statement keeps whatever statuses it already
                            // has.
                            if (Current.RegionCode == 76)
                            {
                                var epguStatementStatusDAO = new EPGUStatementStatusDAO(unit);
                                // Existing statuses for this PguId are deleted before the
                                // generated ones are added. Saving the same new statement again
                                // therefore replaces the first statuses instead of adding a second
                                // set.
                                epguStatementStatusDAO.DeleteStatusByPguId(Model.PguId);
                                // The factory picks a generator from the region code. That
                                // generator builds the initial status list from the creation date
                                // view model, PguId, service code, revision dates, region and
                                // current inspector.
                                var statuses = new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode).GetGenerator().GenerateFirstStatusesAfterCreateStatementCarRegistration(dateTimeCreateViewModel, Model.PguId, Model.ServiceCode, Model.DateRevisionNumbers, Current.RegionCode, Current.Inspector_Id);
                                foreach (var status in statuses)
                                {
                                    epguStatementStatusDAO.Add(status);
                                }
                            }
                            unit.SaveChanges();
                        }
                    }
                }
                else
                {
                    // When editing, the status work below happens only if Save(true) returns true.
                    if (Save(true))
                    {
                        using (var unit = new UnitOfWork(false))
                        {
                            // The statement view is read in a fresh unit after saving to get its
                            // current OrderNumber.
                            var statementView = new EPGUCarRegistrationStatementViewDAO(unit).GetById(Model.Id);
                            // A status is appended only when the view's OrderNumber is 3 and
                            // DateRevisionNumbers is set. RaiseExecutionFinishedEvent is also
                            // called only inside this branch.
                            if (statementView.OrderNumber == 3 && Model.DateRevisionNumbers != null)
                            {
                                var statusTypeDent = new EPGUStatementStatusTypeDAO(unit);
                                // The status type is found in two steps: first the service type
                                // for Model.ServiceCode in the current region, then the status
                                // type that follows number 3 for that service type.
                                var lastDateStatus = statusTypeDent.GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(unit).GetByServiceCode(Model.ServiceCode,(int)Current.RegionCode).Id,3);
                                EPGUStatementStatus newStatus = new EPGUStatementStatus();
                                newStatus.Inspector = Current.Inspector_Id;
                                newStatus.Object_Id = Model.PguId;
                                // The new status is stamped with the local current time, the
                                // current inspector and the statement's PguId as its Object_Id.
                                newStatus.StatusChangeDate = DateTime.Now;
                                newStatus.StatusCode = lastDateStatus.Id;
                                new EPGUStatementStatusDAO(unit).Add(newStatus);
                                unit.SaveChanges();
                                RaiseExecutionFinishedEvent(Model);
                            }
                        }
                    }
                }
            }
        }
        #region Заполнение по деятельности

        /// <summary>
        /// Заполнить по представленному в диалоге лицу выбранным типом
        /// </summary>
        public void FillByPersonView(PersonView item)
        {
            // Model.IsPhysical decides which person table is read and which block of Model fields
            // is filled. item.Id is used as the key in either table.
            if (Model.IsPhysical)
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(item.Id);

                // Заполнить данными по адресу
                if (item.ActivityType_Id.HasValue)
                {
                    // The guard tests the dialog item's ActivityType_Id, while the value written
                    // here is the one from the person loaded from the database.
                    Model.PhysicalActivityType = person.ActivityType_Id;
                }
                // Address fields are copied one to one. PhysicalCityArea takes the same
                // RegionDistrict value as PhysicalRegionDistrict.
                Model.PhysicalIndex = person.Address.ZipCode;
                Model.PhysicalRegionDistrict = person.Address.RegionDistrict;
                Model.PhysicalCity = person.Address.City;
                Model.PhysicalVillage = person.Address.Village;
                Model.PhysicalStreet = person.Address.Street;
                Model.PhysicalHouseNumber = person.Address.HouseNumber;
                Model.PhysicalBuilding = person.Address.Building;
                Model.PhysicalCityArea = person.Address.RegionDistrict;
                Model.PhysicalApartmentNumber = person.Address.ApartmentNumber;
                Model.PhysicalRegion = person.Address.RegionName;

                // Дата рождения
                Model.PhysicalBirthDate = person.BirthDate;
                // Место рождения
                if (!string.IsNullOrEmpty(person.Birthplace) && person.Birthplace != ",,,,")
                {
                    // Birthplace holds up to five comma-separated parts: country, region, region
                    // district, city and village. Split with a count of 5 returns at most five
                    // parts, and the last part keeps any further commas. For example, "A,B,,D,E,F"
                    // gives country A, region B, an empty district, city D and village "E,F". A
                    // shorter value such as "A,B" sets only country and region and leaves the
                    // other birth fields as they were. An empty value or ",,,," is skipped
                    // entirely.
                    var strings = person.Birthplace.Split(new[] { ',' }, 5);
                    for (int i = 0; i < strings.Length; i++)
                        switch (i)
                        {
                            case 0:
                                Model.PhysicalBirthCountry = strings[i];
                                break;
                            case 1:
                                Model.PhysicalBirthRegion = strings[i];
                                break;
                            case 2:
                                Model.PhysicalBirthRegionDistrict = strings[i];
                                break;
                            case 3:
                                Model.PhysicalBirthCity = strings[i];
                                break;
                            case 4:
                                Model.PhysicalBirthVillage = strings[i];
                                break;
                            default:
                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                        }
                }
                // Гражданство
                Model.PhysicalCitizenship = person.Citizenship.CountryCode;
                // Address and Citizenship are read without null checks, so this path requires the
                // loaded person to have both set. The identity document types further down are
                // checked instead.
                Model.PhysicalEmail = person.Email;
                // Полномочный представитель
                Model.EmpoweredFirstname = person.EmpoweredFirstname;
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;
                Model.EmpoweredSurname = person.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;
                // When the representative's document type is absent, the previous
                // EmpoweredIdentityDocumentType stays in Model rather than being cleared.
                if (person.EmpoweredIdentityDocumentType != null)
                {
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }
                // Заполнить данными по ФЛ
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
                Model.PhysicalSnils = person.Snils;

                // Model fields are set directly, so change notifications are raised here for
                // PhysicalAddress and PhysicalBirthplace, which this method does not assign
                // itself.
                OnPropertyChanged(() => PhysicalAddress);
                OnPropertyChanged(() => PhysicalBirthplace);
            }
            else
            {
                // The juridical path copies the organisation's address, contacts, representative
                // and registration numbers.
                var juridicalPerson = GetDAO<JuridicalPersonDAO>().GetById(item.Id);

                // Заполнить данными по адресу
                Model.JuridicalActivityType = juridicalPerson.ActivityType_Id;
                Model.JuridicalIndex = juridicalPerson.Address.ZipCode;
                Model.JuridicalRegionDistrict = juridicalPerson.Address.RegionDistrict;
                Model.JuridicalCity = juridicalPerson.Address.City;
                Model.JuridicalVillage = juridicalPerson.Address.Village;
                Model.JuridicalStreet = juridicalPerson.Address.Street;
                Model.JuridicalHouseNumber = juridicalPerson.Address.HouseNumber;
                Model.JuridicalBuilding = juridicalPerson.Address.Building;
                Model.JuridicalCityArea = juridicalPerson.Address.RegionDistrict;
                Model.JuridicalApartmentNumber = juridicalPerson.Address.ApartmentNumber;
                Model.JuridicalRegion = juridicalPerson.Address.RegionName;

                // Фактический адрес указать аналогично
                Model.JuridicalIndexFact = juridicalPerson.Address.ZipCode;
                // The Fact address is filled from the same Address object as the legal address, so
                // both start out identical.
                Model.JuridicalRegionDistrictFact = juridicalPerson.Address.RegionDistrict;
                Model.JuridicalCityFact = juridicalPerson.Address.City;
                Model.JuridicalVillageFact = juridicalPerson.Address.Village;
                Model.JuridicalStreetFact = juridicalPerson.Address.Street;
                Model.JuridicalHouseNumberFact = juridicalPerson.Address.HouseNumber;
                Model.JuridicalBuildingFact = juridicalPerson.Address.Building;
                Model.JuridicalCityAreaFact = juridicalPerson.Address.RegionDistrict;
                Model.JuridicalApartmentNumberFact = juridicalPerson.Address.ApartmentNumber;
                Model.JuridicalRegionFact = juridicalPerson.Address.RegionName;
                Model.JuridicalEmail = juridicalPerson.Email;
                // Полномочный представитель
                Model.EmpoweredFirstname = juridicalPerson.EmpoweredFirstname;
                Model.EmpoweredMiddlename = juridicalPerson.EmpoweredMiddlename;
                Model.EmpoweredSurname = juridicalPerson.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = juridicalPerson.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = juridicalPerson.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = juridicalPerson.EmpoweredIdentityDocumentNumber;
                if (juridicalPerson.EmpoweredIdentityDocumentType != null)
                {
                    Model.EmpoweredIdentityDocumentType = juridicalPerson.EmpoweredIdentityDocumentType.Code;
                }
                Model.JuridicalName = juridicalPerson.Name;
                Model.JuridicalInn = juridicalPerson.Inn;
                Model.JuridicalKpp = juridicalPerson.Kpp;
                Model.JuridicalOgrn = juridicalPerson.Ogrn;
                Model.JuridicalPhone = juridicalPerson.PhoneNumber;

                OnPropertyChanged(() => JuridicalAddress);
            }
            // Model is reported as changed after either branch, once all of its fields have been
            // set.
            OnPropertyChanged(() => Model);
        }

        /// <summary>
        /// Заполнить по существующему
        /// </summary>
        public void FillByExisting(bool isPhysical)
        {
            // Диалоговые формы данных
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.Dialog,
                item =>
                {
                    // A chosen person is applied only if its IsPhysical matches the statement's.
                    // Otherwise Model is left unchanged and a warning is shown.
                    if (item.IsPhysical == Model.IsPhysical)
                    {
                        FillByPersonView(item);
                    }
                    else
                    {
                        // If no view is attached, a selection from the wrong group is ignored
                        // without any message.
                        if (_view != null)
                        {
                            _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.",
                                              System.Windows.MessageBoxButton.OK,
                                              System.Windows.MessageBoxImage.Warning);
                        }
                    }
                },
                Model, Model.IsPhysical, !Model.IsPhysical, false);
        }

        /// <summary>
        /// Заполнить паспортные данные физ. лица по указанной модели
        /// </summary>
        public void FillPhysicalByPerson(PhysicalPerson person)
        {
            // This method fills nothing once PhysicalSurname is non-empty, so data already entered
            // or filled earlier is never overwritten. It differs from FillByPersonView, which has
            // no such guard and loads the person by id instead of taking the object directly.
            if (!string.IsNullOrEmpty(Model.PhysicalSurname))
                return;

            // Заполнить данными по адресу
            if (person.ActivityType_Id.HasValue)
            {
                Model.PhysicalActivityType = person.ActivityType_Id;
            }
            // Address here, and Citizenship further down, are read without checks, so the person
            // passed in must have both.
            Model.PhysicalIndex = person.Address.ZipCode;
            Model.PhysicalRegionDistrict = person.Address.RegionDistrict;
            Model.PhysicalCity = person.Address.City;
            Model.PhysicalVillage = person.Address.Village;
            Model.PhysicalStreet = person.Address.Street;
            Model.PhysicalHouseNumber = person.Address.HouseNumber;
            Model.PhysicalBuilding = person.Address.Building;
            Model.PhysicalCityArea = person.Address.RegionDistrict;
            Model.PhysicalApartmentNumber = person.Address.ApartmentNumber;
            Model.PhysicalRegion = person.Address.RegionName;

            // Дата рождения
            Model.PhysicalBirthDate = person.BirthDate;
            // Место рождения
            if (!string.IsNullOrEmpty(person.Birthplace) && person.Birthplace != ",,,,")
            {
                // The birthplace is split exactly as in FillByPersonView: up to five parts
                // assigned in order to country, region, district, city and village. An empty value
                // or ",,,," leaves those fields unchanged.
                var strings = person.Birthplace.Split(new[] { ',' }, 5);
                for (int i = 0; i < strings.Length; i++)
                    switch (i)
                    {
                        case 0:
                            Model.PhysicalBirthCountry = strings[i];
                            break;
                        case 1:
                            Model.PhysicalBirthRegion = strings[i];
                            break;
                        case 2:
                            Model.PhysicalBirthRegionDistrict = strings[i];
                            break;
                        case 3:
                            Model.PhysicalBirthCity = strings[i];
                            break;
                        case 4:
                            Model.PhysicalBirthVillage = strings[i];
                            break;
                        default:
                            throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                    }
            }
            // Гражданство
            Model.PhysicalCitizenship = person.Citizenship.CountryCode;
            Model.PhysicalEmail = person.Email;
            // Полномочный представитель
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
            // Заполнить данными по ФЛ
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
            Model.PhysicalSnils = person.Snils;

            // Only the address and birthplace properties are notified here; no change is raised
            // for Model as a whole.
            OnPropertyChanged(() => PhysicalAddress);
            OnPropertyChanged(() => PhysicalBirthplace);
        }

        /// <summary>
        /// Заполнить юр. данные по указанной модели
        /// </summary>
        public void FillJuridicalByPerson(JuridicalPerson person)
        {
            // A non-empty JuridicalName makes this a no-op, so a statement whose organisation name
            // is already filled keeps all its juridical fields.
            if (!string.IsNullOrEmpty(Model.JuridicalName))
                return;

            // Заполнить данными по адресу
            Model.JuridicalActivityType = person.ActivityType_Id;
            Model.JuridicalIndex = person.Address.ZipCode;
            Model.JuridicalRegionDistrict = person.Address.RegionDistrict;
            Model.JuridicalCity = person.Address.City;
            Model.JuridicalVillage = person.Address.Village;
            Model.JuridicalStreet = person.Address.Street;
            Model.JuridicalHouseNumber = person.Address.HouseNumber;
            Model.JuridicalBuilding = person.Address.Building;
            Model.JuridicalCityArea = person.Address.RegionDistrict;
            Model.JuridicalApartmentNumber = person.Address.ApartmentNumber;
            Model.JuridicalRegion = person.Address.RegionName;

            // Фактический адрес указать аналогично
            Model.JuridicalIndexFact = person.Address.ZipCode;
            // Both the legal and the Fact address come from person.Address, so they are identical
            // right after filling.
            Model.JuridicalRegionDistrictFact = person.Address.RegionDistrict;
            Model.JuridicalCityFact = person.Address.City;
            Model.JuridicalVillageFact = person.Address.Village;
            Model.JuridicalStreetFact = person.Address.Street;
            Model.JuridicalHouseNumberFact = person.Address.HouseNumber;
            Model.JuridicalBuildingFact = person.Address.Building;
            Model.JuridicalCityAreaFact = person.Address.RegionDistrict;
            Model.JuridicalApartmentNumberFact = person.Address.ApartmentNumber;
            Model.JuridicalRegionFact = person.Address.RegionName;
            Model.JuridicalEmail = person.Email;
            // Полномочный представитель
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

            // Only JuridicalAddress is notified. The person passed in must have a non-null Address
            // for the copying above to succeed.
            OnPropertyChanged(() => JuridicalAddress);
        }
        #endregion

        #region Статусы ввода данных
        /// <summary>
        /// Обратное условие на неприсутствие ReadOnly
        /// </summary>
        public bool IsNotReadOnly
        {
            get
            {
                // Returns the negation of IsReadOnly each time it is read and holds no state of
                // its own.
                return !IsReadOnly;
            }
        }
        #endregion

        #region Методы
        /// <summary>
        /// Removes every ownership document shown in the collection. Each model is deleted through
        /// the DAO's DeleteFromLocal, and the collection is emptied afterwards.
        /// </summary>
        public void ClearEPGUOwnershipDocumentCollection()
        {
            foreach (DocumentViewModel<EPGUOwnershipDocument> documentDocumentViewModel in EPGUOwnershipDocumentCollection)
            {
                // Model is cast through object to EPGUOwnershipDocument before being passed to
                // DeleteFromLocal, one call per item.
                GetDAO<EPGUOwnershipDocumentDAO>().DeleteFromLocal((EPGUOwnershipDocument)(object)documentDocumentViewModel.Model);
            }
            // The collection is cleared only after the loop, which keeps it unchanged while it is
            // being enumerated.
            EPGUOwnershipDocumentCollection.Clear();
        }
        #endregion
    }
}
