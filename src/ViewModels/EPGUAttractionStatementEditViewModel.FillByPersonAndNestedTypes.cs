using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using Consts = IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.NSI.WinForms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUAttractionStatementEditViewModel : AbstractEditViewModel<EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
    {
        /// <summary>
        /// На основе представления персоны заполняем заявление
        /// </summary>
        /// <param name="item"></param>
        public void FillByPersonView(PersonView item)
        {
            // The branch follows the group stored in the application, not the group of the chosen
            // record. FillByExisting calls this only when the two match, so the id is looked up in
            // the matching table.
            if (Model.IsPhysical)
            {
                // The full physical-person record is loaded by the id of the chosen view row,
                // because the view row alone does not carry every field copied below.
                PhysicalPerson person = GetDAO<PhysicalPersonDAO>().GetById(item.Id);
                // Физическое лицо
                // Организационно-правовая форма и форма собственности
                if (person.ActivityType_Id.HasValue)
                {
                    // The activity type is copied only when the person has one, so an empty value
                    // in the record does not clear a type already set in the application.
                    Model.PhysicalActivityType = person.ActivityType_Id;
                }

                // Адрес регистрации. Индекс.
                Model.PhysicalIndex = person.Address.ZipCode;

                //Адрес регистрации. Код региона.
                Model.PhysicalRegionDistrict = person.Address.RegionDistrict;

                //Адрес регистрации. КЛАДР: Город.
                Model.PhysicalCity = person.Address.City;

                //Адрес регистрации КЛАДР: Населенный пункт.
                Model.PhysicalVillage = person.Address.Village;

                //Адрес регистрации. КЛАДР: Улица.
                Model.PhysicalStreet = person.Address.Street;

                //Адрес регистрации. Номер дома.
                Model.PhysicalHouseNumber = person.Address.HouseNumber;

                //Адрес регистрации. Номер корпуса.
                Model.PhysicalBuilding = person.Address.Building;

                //Адрес регистрации. Код региона.
                Model.PhysicalCityArea = person.Address.RegionDistrict;

                //Адрес регистрации. Номер квартиры.
                Model.PhysicalApartmentNumber = person.Address.ApartmentNumber;

                //Адрес регистрации. Район.
                Model.PhysicalRegion = person.Address.RegionName;

                //Дата рождения.
                Model.PhysicalBirthDate = person.BirthDate;
                // A stored value of four bare commas would split into five empty strings. Skipping
                // it, like null or empty, leaves the birthplace fields already in the application
                // untouched instead of blanking them.
                if (!string.IsNullOrEmpty(person.Birthplace) && person.Birthplace != ",,,,")
                {
                    // Splitting with a limit of five returns at most five parts, and any further
                    // commas stay inside the last part. For example, "A,B,C,D,E,F" gives the
                    // village "E,F". A value with fewer commas fills only the leading parts, and
                    // the birthplace fields past them keep whatever they held before.
                    string[] birthplaceArray = person.Birthplace.Split(new[] { ',' }, 5);
                    for (int i = 0; i < birthplaceArray.Length; i++)
                    {
                        switch (i)
                        {
                            //Место рождения: страна.
                            case 0: Model.PhysicalBirthCountry = birthplaceArray[i]; break;
                            //Место рождения: регион.
                            case 1: Model.PhysicalBirthRegion = birthplaceArray[i]; break;
                            //Место рождения: код района.
                            case 2: Model.PhysicalBirthRegionDistrict = birthplaceArray[i]; break;
                            //Место рождения: город.
                            case 3: Model.PhysicalBirthCity = birthplaceArray[i]; break;
                            //Место рождения: населённый пункт.
                            case 4: Model.PhysicalBirthVillage = birthplaceArray[i]; break;
                            // Reached only for a sixth part, which the split limit of five does
                            // not produce.
                            default:
                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                        }
                    }
                }

                //Гражданство.
                Model.PhysicalCitizenship = person.Citizenship.CountryCode;

                //Контактная информация. Адрес электронной почты.
                Model.PhysicalEmail = person.Email;

                //Документ, подтверждающий наличие полномочий: Имя.

                Model.EmpoweredFirstname = person.EmpoweredFirstname;


                //Документ, подтверждающий наличие полномочий: Отчество.
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;

                //Документ, подтверждающий наличие полномочий: Фамилия.
                Model.EmpoweredSurname = person.EmpoweredSurname;

                //Документ, подтверждающий наличие полномочий: Кем выдан документ.
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;

                //Документ, подтверждающий наличие полномочий: Дата выдачи документа.
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;


                //Документ, подтверждающий наличие полномочий: Номер документа.
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;

                //Документ, подтверждающий наличие полномочий: Наименование.
                if (person.EmpoweredIdentityDocumentType != null)
                {
                    // The document type code is copied only when the person has a type, so an
                    // existing code in the application stays when the record has none.
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }

                //Контактная информация: Имя
                Model.PhysicalFirstname = person.Firstname;

                //Документ, удостоверяющий личность: Кем выдан документ.
                Model.PhysicalIdentityDocumentIssued = person.IdentityDocumentIssued;

                //Документ, удостоверяющий личность: Дата выдачи документа.
                Model.PhysicalIdentityDocumentIssueDate = person.IdentityDocumentIssueDate;

                //Документ, удостоверяющий личность: Номер документа.
                Model.PhysicalIdentityDocumentNumber = person.IdentityDocumentNumber;

                //Документ, удостоверяющий личность: Наименование.
                if (person.IdentityDocumentType != null)
                {
                    // The code is kept as it was when the person record has no identity document
                    // type.
                    Model.PhysicalIdentityDocumentType = person.IdentityDocumentType.Code;
                }

                //Контактная информация: ИНН.
                Model.PhysicalInn = person.Inn;

                //Контактная информация: Отчество.
                Model.PhysicalMiddlename = person.Middlename;

                //Контактная информация: ОГРНИП.
                Model.PhysicalOgrn = person.Ogrnip;

                //Контактная информация: телефон.
                Model.PhysicalPhone = person.PhoneNumber;

                //Контактная информация: группа.
                Model.PhysicalPersonGroup = person.PhysicalPersonType_Id;

                //Контактная информация: Фамилия.
                Model.PhysicalSurname = person.Surname;

                //Контактная информация: СНИЛС.
                Model.PhysicalSnils = person.Snils;
                // The address and birthplace shown on screen are built from several model fields,
                // so they are announced separately after all of those fields are set.
                OnPropertyChanged(() => PhysicalAddress);
                // Raised after the birthplace parts above are assigned, so the combined text is
                // read with every part already in place.
                OnPropertyChanged(() => PhysicalBirthplace);
            }
            else
            {
                // For an organisation, both the registration address and the factual address below
                // are filled from the same stored address.
                JuridicalPerson person = GetDAO<JuridicalPersonDAO>().GetById(item.Id);
                // Юридическое лицо

                // Адрес регистрации
                //Юридическое лицо: организационно-правовая форма и форма собственности. Значение из списка ОПФ.
                Model.JuridicalActivityType = person.ActivityType_Id;

                //Адрес регистрации. Индекс.
                Model.JuridicalIndex = person.Address.ZipCode;

                //Адрес регистрации. Код региона.
                Model.JuridicalRegionDistrict = person.Address.RegionDistrict;

                //Адрес регистрации. КЛАДР: Город.
                Model.JuridicalCity = person.Address.City;

                //Адрес регистрации КЛАДР: Населенный пункт.
                Model.JuridicalVillage = person.Address.Village;

                //Адрес регистрации. КЛАДР: Улица.
                Model.JuridicalStreet = person.Address.Street;

                //Адрес регистрации. Номер дома.
                Model.JuridicalHouseNumber = person.Address.HouseNumber;

                //Адрес регистрации. Номер корпуса.
                Model.JuridicalBuilding = person.Address.Building;

                //Адрес регистрации. Код региона.
                Model.JuridicalCityArea = person.Address.RegionDistrict;

                //Адрес регистрации. Номер квартиры.
                Model.JuridicalApartmentNumber = person.Address.ApartmentNumber;

                //Адрес регистрации. Район.
                Model.JuridicalRegion = person.Address.RegionName;

                // Адрес фактический
                //Адрес фактический. Индекс.
                Model.JuridicalIndexFact = person.Address.ZipCode;

                //Адрес фактический. КЛАДР: Регион.
                Model.JuridicalRegionDistrictFact = person.Address.RegionDistrict;

                //Адрес фактический. КЛАДР: Город.
                Model.JuridicalCityFact = person.Address.City;

                //Адрес фактический. КЛАДР: Населенный пункт.
                Model.JuridicalVillageFact = person.Address.Village;

                //Адрес фактический. КЛАДР: Улица.
                Model.JuridicalStreetFact = person.Address.Street;

                //Адрес фактический. КЛАДР: Номер дома.
                Model.JuridicalHouseNumberFact = person.Address.HouseNumber;

                //Адрес фактический. КЛАДР: Номер корпуса.
                Model.JuridicalBuildingFact = person.Address.Building;

                //Адрес фактический. Код района.
                Model.JuridicalCityAreaFact = person.Address.RegionDistrict;

                //Адрес фактический. КЛАДР: Номер квартиры.
                Model.JuridicalApartmentNumberFact = person.Address.ApartmentNumber;

                //Адрес фактический. КЛАДР: Регион.
                Model.JuridicalRegionFact = person.Address.RegionName;

                //Контактная информация. Адрес электронной почты.
                Model.JuridicalEmail = person.Email;

                //Документ, подтверждающий наличие полномочий: Имя.
                Model.EmpoweredFirstname = person.EmpoweredFirstname;

                //Документ, подтверждающий наличие полномочий: Отчество.
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;

                //Документ, подтверждающий наличие полномочий: Фамилия.
                Model.EmpoweredSurname = person.EmpoweredSurname;

                //Документ, подтверждающий наличие полномочий: Кем выдан документ.
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;

                //Документ, подтверждающий наличие полномочий: Дата выдачи документа.
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;

                //Документ, подтверждающий наличие полномочий: Номер документа.
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;

                //Документ, подтверждающий наличие полномочий: Наименование.
                if (person.EmpoweredIdentityDocumentType != null)
                {
                    // The code is kept as it was when the organisation record has no empowered
                    // document type.
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }

                //Контактная информация: Полное наименование юридического лица.
                Model.JuridicalName = person.Name;

                //Контактная информация: ИНН.
                Model.JuridicalInn = person.Inn;

                //Контактная информация: КПП.
                Model.JuridicalKpp = person.Kpp;

                //Контактная информация: ОГРН.
                Model.JuridicalOgrn = person.Ogrn;

                //Контактная информация: телефон.
                Model.JuridicalPhone = person.PhoneNumber;
                // The combined address text depends on the fields just set, so it is announced
                // after them.
                OnPropertyChanged(() => JuridicalAddress);
            }
            // Announcing the whole Model lets every binding to its fields refresh once the copying
            // is complete, in both branches.
            OnPropertyChanged(() => Model);
        }

        /// <summary>
        /// This opens the person picker. A chosen person is copied into the application only when
        /// their group matches the group already set in it.
        /// </summary>
        public void FillByExisting(bool isPhysical)
        {
            // The application's group and its negation are passed to the picker together with the
            // model.
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.View, item =>
                {
                    // When the groups differ, the application is left unchanged and only a warning
                    // is shown.
                    if (item.IsPhysical == Model.IsPhysical)
                    {
                        FillByPersonView(item);
                    }
                    else
                    {
                        // The warning is skipped when no view is attached, and nothing else
                        // happens in that case.
                        if (_view != null) _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.", MessageBoxButton.OK, 
                            MessageBoxImage.Exclamation);
                    }
                }, Model, Model.IsPhysical, !Model.IsPhysical, false);
        }

        /// <summary>
        /// This copies a physical person into the application only while the surname is still
        /// empty. Data already entered by an operator or received with the application is therefore
        /// never overwritten by this call.
        /// </summary>
        public void FillPhysicalByPerson(PhysicalPerson person)
        {
            // The whole block is skipped once any surname is present, including for a partly
            // filled application. A non-empty surname therefore blocks every field below.
            if (string.IsNullOrEmpty(Model.PhysicalSurname))
            {
                // Физическое лицо

                // Организационно-правовая форма и форма собственности
                if (person.ActivityType_Id.HasValue)
                {
                    Model.PhysicalActivityType = person.ActivityType_Id;
                }

                // Адрес регистрации. Индекс.
                Model.PhysicalIndex = person.Address.ZipCode;

                //Адрес регистрации. Код региона.
                Model.PhysicalRegionDistrict = person.Address.RegionDistrict;

                //Адрес регистрации. КЛАДР: Город.
                Model.PhysicalCity = person.Address.City;

                //Адрес регистрации КЛАДР: Населенный пункт.
                Model.PhysicalVillage = person.Address.Village;

                //Адрес регистрации. КЛАДР: Улица.
                Model.PhysicalStreet = person.Address.Street;

                //Адрес регистрации. Номер дома.
                Model.PhysicalHouseNumber = person.Address.HouseNumber;

                //Адрес регистрации. Номер корпуса.
                Model.PhysicalBuilding = person.Address.Building;

                //Адрес регистрации. Код региона.
                Model.PhysicalCityArea = person.Address.RegionDistrict;

                //Адрес регистрации. Номер квартиры.
                Model.PhysicalApartmentNumber = person.Address.ApartmentNumber;

                //Адрес регистрации. Район.
                Model.PhysicalRegion = person.Address.RegionName;

                //Дата рождения.
                Model.PhysicalBirthDate = person.BirthDate;
                // Four bare commas mean five empty parts. They are skipped so the existing
                // birthplace fields are not replaced with empty strings.
                if (!string.IsNullOrEmpty(person.Birthplace) && person.Birthplace != ",,,,")
                {
                    // At most five parts are returned, and extra commas remain in the last one,
                    // the village.
                    string[] birthplaceArray = person.Birthplace.Split(new[] { ',' }, 5);
                    for (int i = 0; i < birthplaceArray.Length; i++)
                    {
                        switch (i)
                        {
                            //Место рождения: страна.
                            case 0: Model.PhysicalBirthCountry = birthplaceArray[i]; break;
                            //Место рождения: регион.
                            case 1: Model.PhysicalBirthRegion = birthplaceArray[i]; break;
                            //Место рождения: код района.
                            case 2: Model.PhysicalBirthRegionDistrict = birthplaceArray[i]; break;
                            //Место рождения: город.
                            case 3: Model.PhysicalBirthCity = birthplaceArray[i]; break;
                            //Место рождения: населённый пункт.
                            case 4: Model.PhysicalBirthVillage = birthplaceArray[i]; break;
                            // Reached only for a sixth part, which the split limit of five does
                            // not produce.
                            default:
                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                        }
                    }
                }

                //Гражданство.
                Model.PhysicalCitizenship = person.Citizenship.CountryCode;

                //Контактная информация. Адрес электронной почты.
                Model.PhysicalEmail = person.Email;

                //Документ, подтверждающий наличие полномочий: Имя.

                Model.EmpoweredFirstname = person.EmpoweredFirstname;


                //Документ, подтверждающий наличие полномочий: Отчество.
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;

                //Документ, подтверждающий наличие полномочий: Фамилия.
                Model.EmpoweredSurname = person.EmpoweredSurname;

                //Документ, подтверждающий наличие полномочий: Кем выдан документ.
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;

                //Документ, подтверждающий наличие полномочий: Дата выдачи документа.
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;


                //Документ, подтверждающий наличие полномочий: Номер документа.
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;

                //Документ, подтверждающий наличие полномочий: Наименование.
                if (person.EmpoweredIdentityDocumentType != null)
                {
                    // The code is kept as it was when the person record has no empowered document
                    // type.
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }

                //Контактная информация: Имя
                Model.PhysicalFirstname = person.Firstname;

                //Документ, удостоверяющий личность: Кем выдан документ.
                Model.PhysicalIdentityDocumentIssued = person.IdentityDocumentIssued;

                //Документ, удостоверяющий личность: Дата выдачи документа.
                Model.PhysicalIdentityDocumentIssueDate = person.IdentityDocumentIssueDate;

                //Документ, удостоверяющий личность: Номер документа.
                Model.PhysicalIdentityDocumentNumber = person.IdentityDocumentNumber;

                //Документ, удостоверяющий личность: Наименование.
                if (person.IdentityDocumentType != null)
                {
                    // The code is kept as it was when the person record has no identity document
                    // type.
                    Model.PhysicalIdentityDocumentType = person.IdentityDocumentType.Code;
                }

                //Контактная информация: ИНН.
                Model.PhysicalInn = person.Inn;

                //Контактная информация: Отчество.
                Model.PhysicalMiddlename = person.Middlename;

                //Контактная информация: ОГРНИП.
                Model.PhysicalOgrn = person.Ogrnip;

                //Контактная информация: телефон.
                Model.PhysicalPhone = person.PhoneNumber;

                //Контактная информация: группа.
                Model.PhysicalPersonGroup = person.PhysicalPersonType_Id;

                //Контактная информация: Фамилия.
                Model.PhysicalSurname = person.Surname;

                //Контактная информация: СНИЛС.
                Model.PhysicalSnils = person.Snils;
                // The combined address and birthplace are raised only inside the block, so nothing
                // is announced when the copy was skipped.
                OnPropertyChanged(() => PhysicalAddress);
                OnPropertyChanged(() => PhysicalBirthplace);
            }
        }

        /// <summary>
        /// This copies an organisation into the application only while its full name is still
        /// empty. A filled name blocks every field below.
        /// </summary>
        public void FillJuridicalByPerson(JuridicalPerson person)
        {
            // The empty-name check guards every assignment in the block, including the address and
            // the empowered person fields.
            if (string.IsNullOrEmpty(Model.JuridicalName))
            {
                // Юридическое лицо

                // Адрес регистрации
                //Юридическое лицо: организационно-правовая форма и форма собственности. Значение из списка ОПФ.
                Model.JuridicalActivityType = person.ActivityType_Id;

                //Адрес регистрации. Индекс.
                Model.JuridicalIndex = person.Address.ZipCode;

                //Адрес регистрации. Код региона.
                Model.JuridicalRegionDistrict = person.Address.RegionDistrict;

                //Адрес регистрации. КЛАДР: Город.
                Model.JuridicalCity = person.Address.City;

                //Адрес регистрации КЛАДР: Населенный пункт.
                Model.JuridicalVillage = person.Address.Village;

                //Адрес регистрации. КЛАДР: Улица.
                Model.JuridicalStreet = person.Address.Street;

                //Адрес регистрации. Номер дома.
                Model.JuridicalHouseNumber = person.Address.HouseNumber;

                //Адрес регистрации. Номер корпуса.
                Model.JuridicalBuilding = person.Address.Building;

                //Адрес регистрации. Код региона.
                Model.JuridicalCityArea = person.Address.RegionDistrict;

                //Адрес регистрации. Номер квартиры.
                Model.JuridicalApartmentNumber = person.Address.ApartmentNumber;

                //Адрес регистрации. Район.
                Model.JuridicalRegion = person.Address.RegionName;

                // Адрес фактический
                //Адрес фактический. Индекс.
                Model.JuridicalIndexFact = person.Address.ZipCode;

                //Адрес фактический. КЛАДР: Регион.
                Model.JuridicalRegionDistrictFact = person.Address.RegionDistrict;

                //Адрес фактический. КЛАДР: Город.
                Model.JuridicalCityFact = person.Address.City;

                //Адрес фактический. КЛАДР: Населенный пункт.
                Model.JuridicalVillageFact = person.Address.Village;

                //Адрес фактический. КЛАДР: Улица.
                Model.JuridicalStreetFact = person.Address.Street;

                //Адрес фактический. КЛАДР: Номер дома.
                Model.JuridicalHouseNumberFact = person.Address.HouseNumber;

                //Адрес фактический. КЛАДР: Номер корпуса.
                Model.JuridicalBuildingFact = person.Address.Building;

                //Адрес фактический. Код района.
                Model.JuridicalCityAreaFact = person.Address.RegionDistrict;

                //Адрес фактический. КЛАДР: Номер квартиры.
                Model.JuridicalApartmentNumberFact = person.Address.ApartmentNumber;

                //Адрес фактический. КЛАДР: Регион.
                Model.JuridicalRegionFact = person.Address.RegionName;

                //Контактная информация. Адрес электронной почты.
                Model.JuridicalEmail = person.Email;

                //Документ, подтверждающий наличие полномочий: Имя.
                Model.EmpoweredFirstname = person.EmpoweredFirstname;

                //Документ, подтверждающий наличие полномочий: Отчество.
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;

                //Документ, подтверждающий наличие полномочий: Фамилия.
                Model.EmpoweredSurname = person.EmpoweredSurname;

                //Документ, подтверждающий наличие полномочий: Кем выдан документ.
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;

                //Документ, подтверждающий наличие полномочий: Дата выдачи документа.
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;

                //Документ, подтверждающий наличие полномочий: Номер документа.
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;

                //Документ, подтверждающий наличие полномочий: Наименование.
                if (person.EmpoweredIdentityDocumentType != null)
                {
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }

                //Контактная информация: Полное наименование юридического лица.
                Model.JuridicalName = person.Name;

                //Контактная информация: ИНН.
                Model.JuridicalInn = person.Inn;

                //Контактная информация: КПП.
                Model.JuridicalKpp = person.Kpp;

                //Контактная информация: ОГРН.
                Model.JuridicalOgrn = person.Ogrn;

                //Контактная информация: телефон.
                Model.JuridicalPhone = person.PhoneNumber;
                // Raised only when the copy took place.
                OnPropertyChanged(() => JuridicalAddress);
            }
        }

        /// <summary>
        /// This is the inverse of IsReadOnly, for bindings that need a positive "editable" flag.
        /// </summary>
        public bool IsNotReadOnly
        {
            get { return !IsReadOnly; }
        }

        /// <summary>
        /// This searches for registered persons matching the application. When there is exactly one
        /// match, its card opens directly. Otherwise a list is shown, and the card opens only if
        /// the user picks a row.
        /// </summary>
        public void ShowPerson()
        {
            FoundPersonWinForm form;
            // This starts as an empty list, so the count checks below also hold when no search
            // criteria were filled.
            var persons = new List<PersonView>();
            
            if (Model.IsPhysical)
            {
                List<PersonView> firstList;

                // The name search runs only when both first name and surname are set. The INN is
                // added as a criterion only for the IP group and is null for other groups.
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(Model.PhysicalFirstname,
                        Model.PhysicalSurname, Model.PhysicalBirthDate, Model.PhysicalPersonGroup == Consts.PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null, Current.Inspectorate_Id);

                    // The search is widened to all inspectorates only when the current
                    // inspectorate gave no match by name.
                    if (persons.Count == 0)
                    {
                        persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(Model.PhysicalFirstname,
                            Model.PhysicalSurname, Model.PhysicalBirthDate, Model.PhysicalPersonGroup == Consts.PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
                    }
                }

                firstList = null;
                // The identity document search needs both a type and a number.
                if (Model.PhysicalIdentityDocumentType.HasValue && Model.PhysicalIdentityDocumentNumber != null)
                {
                    firstList = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(Model.PhysicalIdentityDocumentType.Value,
                        Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);

                    // The document search is widened to all inspectorates only when both the name
                    // search and the local document search returned nothing.
                    if (firstList.Count == 0 && persons.Count == 0)
                    {
                        firstList = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(Model.PhysicalIdentityDocumentType.Value,
                    Model.PhysicalIdentityDocumentNumber);
                    }
                }
                // This stays null when no document search ran, and then only the name results are
                // used.
                if (firstList != null)
                {
                    foreach (PersonView person in firstList)
                    {
                        // Document matches are appended only if their Id is not already in the
                        // list, so a person found by both searches appears once.
                        if (persons.Count(x => x.Id == person.Id) == 0)
                            persons.Add(person);
                    }
                }
            }                
            else if (Model.JuridicalInn != null)
            {
                // For organisations, the search is by INN only, and a null INN means no search at
                // all, which leaves the list empty.
                persons = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);

                if (persons.Count == 0)
                {
                    // The current inspectorate is queried only when the search across all
                    // inspectorates found nothing.
                    persons = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
                }
            }

            // Zero means no person was chosen, and the card is not opened.
            long createdId = 0;

            // Only exactly one match skips the list. Zero matches also open the form, with an
            // empty list.
            if (persons.Count == 1)
            {
                createdId = persons.First().Id;
            }
            else
            {
                // The form receives the candidates together with the portal id and the
                // application, so the user can pick a row or close the form without picking.
                form = new FoundPersonWinForm(persons, Model.PguId, Model, false);
                // The id is captured only through this callback. Closing the form without a
                // selection leaves it at zero.
                form.GetPersonViewMethod = () =>
                {
                    createdId = form.PersonView.Id;
                };
                // The form is shown modally, so the id check below runs only after the form has
                // closed.
                form.ShowDialog();
            }

            if (createdId != 0)
            {
                // The view row is reread by id, and the handler is asked to open the card page.
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(createdId), Consts.PersonOperationPage.CARD);
            }
        }

        protected override void Cancel()
        {
            // Confirmation is asked only while a new application is being created. An existing
            // application closes at once.
            if (_executeType == ExecuteType.Create)
            {
                // Pressing Cancel in the dialog keeps the edit screen open.
                if (_view.ShowMessage("Вы уверены, что хотите отменить создание заявления?", MessageBoxButton.OKCancel,
                    MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                    RaiseExecutionFinishedEvent();
            }
            else RaiseExecutionFinishedEvent();
        }

        #region GISGMP
        public struct BoolWithLong
        {
            public bool? Bool { get; set; }
            public long? Long { get; set; }
        }

        public struct ListGISGMPPaymentWithMessage
        {
            public List<GISGMPPayment> List { get; set; }
            public string ResultMessage { get; set; }
        }
        #endregion

        /// <summary>
        /// Any exception from loading the result queries is caught and discarded, so the caller
        /// continues regardless of the outcome.
        /// </summary>
        private void OldIsThereAnyNotFinishedStatement(object o)
        {
            try
            {
                LoadResultQueries(false);
            }
            catch
            {
            }
        }

        private bool isEmpoweredIdentityDocType(IdentityDocumentType x)
        {
            // This compares with the physical identity document type.
            return x.Id == Model.PhysicalIdentityDocumentType;
        }

        private bool isIdentityDocType(IdentityDocumentType x)
        {
            // This matches an entry of the document type list by its Id against the type code
            // chosen in the application.
            return x.Id == Model.PhysicalIdentityDocumentType;
        }
    }
}
