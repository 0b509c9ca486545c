/*
 * Backs the edit form for a vehicle registration statement, bridging flat fields on Model and the
 * richer values the form's converters and data forms use. Address properties build a new Address
 * from Model fields on each read and write every field back on assignment. The birthplace is
 * exposed as one comma-joined string, and the plate mask and claim number are pushed to the view
 * when set. Selection methods copy names picked in data forms into Model. IsValidate checks the
 * physical or juridical tab, then the region-specific rules, and only then calls
 * IsValidateStatement.
 */
#region Usings

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Config;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.DAL.Session;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.NSI;
using IS.GTNExpert.UI.NSI.ViewModels;
using IS.GTNExpert.UI.EPGU.Converter;
using IS.GTNExpert.UI.EPGU.Views;

using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IS.GTNExpert.Platform.DAL.SessionData;
using IS.GTNExpert.UI.EPGU.TableModel;

#endregion

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {

        #region Properties

        #region Не из модели, используется converter'ом


        /// <summary>
        /// The getter returns a new Address on every read, so changing a property of the returned
        /// object does not reach Model; the binding must assign a whole Address. Assigning null
        /// clears all nine empowered-address fields.
        /// </summary>
        public Address EmpoweredJuridicalEmpoweredAddress
        {
            get
            {
                return new Address
                           {
                               ZipCode = Model.EmpoweredJuridicalEmpoweredIndex,
                               RegionDistrict = Model.EmpoweredJuridicalEmpoweredRegionDistrict,
                               City = Model.EmpoweredJuridicalEmpoweredCity,
                               Village = Model.EmpoweredJuridicalEmpoweredVillage,
                               Street = Model.EmpoweredJuridicalEmpoweredStreet,
                               HouseNumber = Model.EmpoweredJuridicalEmpoweredHouseNumber,
                               Building = Model.EmpoweredJuridicalEmpoweredBuilding,
                               ApartmentNumber = Model.EmpoweredJuridicalEmpoweredApartmentNumber,
                               RegionName = Model.EmpoweredJuridicalEmpoweredRegion
                           };
            }
            set
            {
                if (value != null)
                {
                    Model.EmpoweredJuridicalEmpoweredIndex = value.ZipCode;
                    Model.EmpoweredJuridicalEmpoweredRegionDistrict = value.RegionDistrict;
                    Model.EmpoweredJuridicalEmpoweredCity = value.City;
                    Model.EmpoweredJuridicalEmpoweredVillage = value.Village;
                    Model.EmpoweredJuridicalEmpoweredStreet = value.Street;
                    Model.EmpoweredJuridicalEmpoweredHouseNumber = value.HouseNumber;
                    Model.EmpoweredJuridicalEmpoweredBuilding = value.Building;
                    Model.EmpoweredJuridicalEmpoweredApartmentNumber = value.ApartmentNumber;
                    Model.EmpoweredJuridicalEmpoweredRegion = value.RegionName;
                }
                else
                {
                    Model.EmpoweredJuridicalEmpoweredIndex = null;
                    Model.EmpoweredJuridicalEmpoweredRegionDistrict = null;
                    Model.EmpoweredJuridicalEmpoweredCity = null;
                    Model.EmpoweredJuridicalEmpoweredVillage = null;
                    Model.EmpoweredJuridicalEmpoweredStreet = null;
                    Model.EmpoweredJuridicalEmpoweredHouseNumber = null;
                    Model.EmpoweredJuridicalEmpoweredBuilding = null;
                    Model.EmpoweredJuridicalEmpoweredApartmentNumber = null;
                    Model.EmpoweredJuridicalEmpoweredRegion = null;
                }
            }
        }

        /// <summary>
        /// Same mapping as the empowered address, plus CityDistrict, which is stored in
        /// LeasingCityArea, for ten fields in all. Assigning null clears every one of them.
        /// </summary>
        public Address LeasingAddress
        {
            get
            {
                return new Address
                           {
                               ZipCode = Model.LeasingIndex,
                               RegionDistrict = Model.LeasingRegionDistrict,
                               City = Model.LeasingCity,
                               Village = Model.LeasingVillage,
                               Street = Model.LeasingStreet,
                               HouseNumber = Model.LeasingHouseNumber,
                               Building = Model.LeasingBuilding,
                               ApartmentNumber = Model.LeasingApartmentNumber,
                               RegionName = Model.LeasingRegion,
                               CityDistrict = Model.LeasingCityArea
                           };
            }
            set
            {
                if (value != null)
                {
                    Model.LeasingIndex = value.ZipCode;
                    Model.LeasingRegionDistrict = value.RegionDistrict;
                    Model.LeasingCity = value.City;
                    Model.LeasingVillage = value.Village;
                    Model.LeasingStreet = value.Street;
                    Model.LeasingHouseNumber = value.HouseNumber;
                    Model.LeasingBuilding = value.Building;
                    Model.LeasingApartmentNumber = value.ApartmentNumber;
                    Model.LeasingRegion = value.RegionName;
                    Model.LeasingCityArea = value.CityDistrict;
                }
                else
                {
                    Model.LeasingIndex = null;
                    Model.LeasingRegionDistrict = null;
                    Model.LeasingCity = null;
                    Model.LeasingVillage = null;
                    Model.LeasingStreet = null;
                    Model.LeasingHouseNumber = null;
                    Model.LeasingBuilding = null;
                    Model.LeasingApartmentNumber = null;
                    Model.LeasingRegion = null;
                    Model.LeasingCityArea = null;
                }
            }
        }

        public string PhysicalBirthplace
        {
            // string.Format writes null parts as empty text, so a model with only a country of X
            // reads as "X,,,,". That string has five parts, and writing it back stores empty
            // strings rather than nulls in the other four fields.
            get { return string.Format("{0},{1},{2},{3},{4}", Model.PhysicalBirthCountry, Model.PhysicalBirthRegion, Model.PhysicalBirthRegionDistrict, Model.PhysicalBirthCity, Model.PhysicalBirthVillage); }
            set
            {
                if (value != null)
                {
                    // The number of comma-separated parts decides how many fields are assigned,
                    // always starting from the country. Fields past that count keep their old
                    // values: "A,B" sets country A and region B and leaves district, city and
                    // village untouched. An empty string is one part, so it sets the country to
                    // "".
                    if (value.Split(',').Count() == 1)
                    {
                        var tmp = value.Split(new[] { ',' }, 1);
                        Model.PhysicalBirthCountry = tmp[0];
                    }
                    else if (value.Split(',').Count() == 2)
                    {
                        var tmp = value.Split(new[] { ',' }, 2);
                        Model.PhysicalBirthCountry = tmp[0];
                        Model.PhysicalBirthRegion = tmp[1];
                    }
                    else if (value.Split(',').Count() == 3)
                    {
                        var tmp = value.Split(new[] { ',' }, 3);
                        Model.PhysicalBirthCountry = tmp[0];
                        Model.PhysicalBirthRegion = tmp[1];
                        Model.PhysicalBirthRegionDistrict = tmp[2];
                    }
                    else if (value.Split(',').Count() == 4)
                    {
                        var tmp = value.Split(new[] { ',' }, 4);
                        Model.PhysicalBirthCountry = tmp[0];
                        Model.PhysicalBirthRegion = tmp[1];
                        Model.PhysicalBirthRegionDistrict = tmp[2];
                        Model.PhysicalBirthCity = tmp[3];
                    }
                    else if (value.Split(',').Count() >= 5)
                    {
                        // A limit of 5 keeps any extra commas in the last element, so
                        // "a,b,c,d,e,f" stores "e,f" as the village.
                        var tmp = value.Split(new[] { ',' }, 5);
                        Model.PhysicalBirthCountry = tmp[0];
                        Model.PhysicalBirthRegion = tmp[1];
                        Model.PhysicalBirthRegionDistrict = tmp[2];
                        Model.PhysicalBirthCity = tmp[3];
                        Model.PhysicalBirthVillage = tmp[4];
                    }
                }
                else
                {
                    Model.PhysicalBirthCountry = null;
                    Model.PhysicalBirthRegion = null;
                    Model.PhysicalBirthRegionDistrict = null;
                    Model.PhysicalBirthCity = null;
                    Model.PhysicalBirthVillage = null;
                }
            }
        }

        /// <summary>
        /// Backing field; it changes only through the setter below, and only while a view is
        /// attached.
        /// </summary>
        private bool _notStandartGrz;

        public bool NotStandartGrz
        {
            get { return _notStandartGrz; }
            set
            {
                // With no view attached, the assignment is dropped completely: the field keeps its
                // old value and no change notification is raised.
                if (_view != null)
                {
                    // True removes the input mask from the plate-number field so that non-standard
                    // numbers can be typed; false puts the mask back.
                    if (value)
                    {
                        _view.DeleteMaskFromGrz();
                    }
                    else
                    {
                        _view.SetMaskToGrz();
                    }
                    _notStandartGrz = value;
                    OnPropertyChanged(() => NotStandartGrz);
                }
            }
        }

        public string PguId
        {
            get
            {
                // For region code 50 the displayed value comes from CustomClaimNumber, and for
                // every other region it comes from PguId.
                return Platform.DAL.Common.Current.RegionCode == 50 ? Model.CustomClaimNumber : Model.PguId;
            }
            set
            {
                if (Platform.DAL.Common.Current.RegionCode != 76)
                {
                    // Unless the region code is 76, the value is made to start with the
                    // registration literal. The check compares only the first three characters, so
                    // the literal is expected to be three characters long, and any value shorter
                    // than three characters is always prefixed.
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralRegistration)
                        value = EPGUConsts.PguIdLiteralRegistration + value;
                }
                Model.PguId = value;
                OnPropertyChanged(() => this.PguId);
                // Sends the stored value, including any added prefix, to the view so that the
                // visible field matches Model.
                if (_view != null)
                    _view.SetPguId(Model.PguId);
            }
        }

        #endregion

        #endregion

        public override ICommand CancelCommand
        {
            // The image lists of both document collections are cleared each time this property is
            // read, which happens when the command is fetched, not when it is executed.
            get
            {
                // чистим загруженные изображения
                EPGUOwnershipDocumentCollection.TotalClearListImagesForDeleteEPGU();
                EPGUAggregateDocumentCollection.TotalClearListImagesForDeleteEPGU();

                return base.CancelCommand;
            }
        }

        #region Selects from dataform

        #region Mark

        public void SelectMark()
        {
            if (_view != null)
            {
                // Opens the mark data form in page mode. The callback runs with the chosen item
                // and fills several dependent fields from it.
                _view.SelectMarkDataForm.Execute(DataFormExecuteType.Page, (item) =>
                {
                    Model.Mark = item.Name;

                    Model.CarName = GetDAO<MarkDAO>().Get(item.Id).CarName;
                    // A default link sorts ahead of the others because true sorts above false in
                    // descending order, and ties are broken by factory name. For example, with A
                    // and B not default and C default, C is taken; if none is default, the
                    // alphabetically first factory is taken.
                    var originFactory = GetDAO<MarkOriginFactoryDAO>().Get(item)
                        .OrderByDescending(x => x.IsDefault)
                        .ThenBy(x => x.OriginFactory.Name)
                        .FirstOrDefault();
                    // When the mark has no linked factory, OriginFactory keeps its previous value.
                    if (originFactory != null)
                        Model.OriginFactory = GetDAO<OriginFactoryDAO>().GetByIdWithoutItems(originFactory.OriginFactory_Id.Value).Name;

                    // Model.Mark has to be set first, because the lookup uses it together with the
                    // current inspectorate. The record found is then used to refill the form's
                    // dependent collections.
                    Mark selectRecord = GetDAO<MarkDAO>().GetMarkByNameAndInspectorate(Model.Mark, Platform.DAL.Common.Current.Inspectorate_Id);
                    FillCollections(selectRecord);
                });
            }
        }

        #endregion
        #region OriginFactory

        public void SelectOriginFactory()
        {
            if (_view != null)
            {
                // Only the factory name is copied into Model; nothing happens when no view is
                // attached.
                _view.SelectOriginFactoryDataForm.Execute(DataFormExecuteType.Page, (item) =>
                {
                    Model.OriginFactory = item.Name;
                });
            }
        }

        #endregion
        #region InsuranceCompany

        public void SelectInsuranceCompany()
        {
            if (_view != null)
            {
                // Only the company name is stored in OsagoInsuranceCompany.
                _view.SelectInsuranceCompanyDataForm.Execute(DataFormExecuteType.Page, (item) =>
                {
                    Model.OsagoInsuranceCompany = item.Name; 

                });
            }
        }

       

        #endregion
        #region LeasingCompany

        public void SelectLeasingCompany()
        {
            if (_view != null)
            {
                // Only the organization name is stored in LeasingOrganization.
                _view.SelectLeasingCompanyDataForm.Execute(DataFormExecuteType.Page, (item) =>
                {
                    Model.LeasingOrganization = item.Name;

                });
            }
        }



        #endregion

        #endregion

        #region Validate

       

        /// <summary>
        /// The checks run in a fixed order, and the first failure shows its own message and returns
        /// false, so later checks never run. Only the tab matching IsPhysical is checked, and
        /// IsValidateStatement is reached only when every earlier check passes.
        /// </summary>
        protected override bool IsValidate()
        {
            if (Model.IsPhysical)
            {
                if (!IsValidatePhysicalTab())
                {
                    return false;
                }
            }
            else
            {
                if (!IsValidateJuridicalTab())
                {
                    return false;
                }
            }

            // For region code 76 the unit number must be filled in before any date rule is
            // checked.
            if (Platform.DAL.Common.Current.RegionCode == 76 && string.IsNullOrEmpty(UnitNumber))
            {
                _view.ShowMessage(string.Format("Не заполнен код по делопроизводству"), MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


           
            if (Platform.DAL.Common.Current.RegionCode == 76 && Model.DateRevisionNumbers != null)
            {
                // Finds the end of the fifth weekday after the statement date, counting only
                // Saturday and Sunday as days off. From a Friday statement, Saturday and Sunday
                // are skipped and Monday through Friday count 5 down to 0, so the limit is the
                // next Friday at 23:59:59.
                int count = 5;
                // The time is set to 23:59:59 so that any time on the last allowed day still
                // passes the comparison.
                DateTime workDays = new DateTime(Model.StatementDate.Value.Year, Model.StatementDate.Value.Month, Model.StatementDate.Value.Day, 23, 59, 59);
                while (count > 0) 
                {
                   workDays = workDays.AddDays(1);
                    if (workDays.DayOfWeek != DayOfWeek.Saturday && workDays.DayOfWeek != DayOfWeek.Sunday)
                        count--;
                }

                if (Model.DateRevisionNumbers > workDays)
                {
                    _view.ShowMessage(string.Format("Дата не может быть установлена позднее чем " + string.Format("{0:dd.MM.yyyy}", workDays)), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            //Удаление даты сверки номеров агрегатов в статусе -> нельзя 
            if (Platform.DAL.Common.Current.RegionCode == 76 && (Model != null) && (Model.Id != 0))
            {
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    var status = new EPGUCarRegistrationStatementViewDAO(unitOfWork).GetById(Model.Id).OrderNumber;
                    // When the saved OrderNumber is 4, the unit-numbers check date can no longer
                    // be cleared.
                    if (status == 4)
                    {
                        if (Model.DateRevisionNumbers == null)
                        {
                            _view.ShowMessage(string.Format("Нельзя удалить дату сверки номеров агрегатов в данном статусе!"), MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                }
            }

            return IsValidateStatement();
        }

        /// <summary>
        /// Shared by both tab checks. Each error message goes on its own line under a single
        /// heading. The method returns false whenever the list is non-empty, even with no view
        /// attached to show the message, and an empty list returns true.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder("Не заполнены обязательные поля формы:");
                foreach (DbValidationError error in errors)
                {
                    stringBuilder.Append(Environment.NewLine);
                    stringBuilder.Append(error.ErrorMessage);
                }

                if (_view != null)
                {
                    _view.ShowMessage(stringBuilder.ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                return false;
            }
            return true;
        }

        #region IsValidatePhysicalTab

        /// <summary>
        /// Every missing field is collected before anything is reported, so the user sees them all
        /// in one message. The second DbValidationError argument is the message, which here is the
        /// form label shown in the list. Text fields are checked only for null, so an empty string
        /// counts as filled.
        /// </summary>
        private bool IsValidatePhysicalTab()
        {
            List<DbValidationError> errors = new List<DbValidationError>();
            if (!Model.PhysicalPersonGroup.HasValue)
                errors.Add(new DbValidationError("PhysicalPersonGroup", "Группа"));
            if (Model.PhysicalSurname == null)
                errors.Add(new DbValidationError("PhysicalSurname", "Фамилия"));
            if (Model.PhysicalFirstname == null)
                errors.Add(new DbValidationError("PhysicalFirstname", "Имя"));
            if (!Model.PhysicalBirthDate.HasValue)
                errors.Add(new DbValidationError("PhysicalBirthDate", "Дата рождения"));
            if (!Model.PhysicalCitizenship.HasValue)
                errors.Add(new DbValidationError("PhysicalCitizenship", "Гражданство"));
            if (Model.PhysicalRegion == null)
                errors.Add(new DbValidationError("PhysicalRegion", "Регион адреса"));
            if (!Model.PhysicalIdentityDocumentType.HasValue)
                errors.Add(new DbValidationError("PhysicalIdentityDocumentType", "Тип удостоверения личности"));
            if (Model.PhysicalIdentityDocumentNumber == null)
                errors.Add(new DbValidationError("PhysicalIdentityDocumentNumber", "№ удостоверения личности"));
            if (Model.PhysicalIdentityDocumentIssued == null)
                errors.Add(new DbValidationError("PhysicalIdentityDocumentIssued", "Кем выдано удостоверение личности"));
            if (!Model.PhysicalIdentityDocumentIssueDate.HasValue)
                errors.Add(new DbValidationError("PhysicalIdentityDocumentIssueDate", "Дата выдачи удостоверения личности"));

            return resultValidateTab(errors);
        }

        #endregion

        #region IsValidateJuridicalTab

        /// <summary>
        /// Same collect-then-report pattern as the physical tab. Both the registered and the actual
        /// address regions must be set, and text fields are again checked only for null.
        /// </summary>
        private bool IsValidateJuridicalTab()
        {
            List<DbValidationError> errors = new List<DbValidationError>();
            if (!Model.JuridicalActivityType.HasValue)
                errors.Add(new DbValidationError("JuridicalActivityType", "Вид деятельности"));
            if (Model.JuridicalName == null)
                errors.Add(new DbValidationError("JuridicalName", "Наименование"));
            if (Model.JuridicalInn == null)
                errors.Add(new DbValidationError("JuridicalInn", "ИНН"));
            if (Model.JuridicalOgrn == null)
                errors.Add(new DbValidationError("JuridicalOgrn", "ОГРН"));
            if (Model.JuridicalRegion == null)
                errors.Add(new DbValidationError("JuridicalRegion", "Регион адреса"));
            if (Model.JuridicalRegionFact == null)
                errors.Add(new DbValidationError("JuridicalRegionFact", "Фактический регион адреса"));

            return resultValidateTab(errors);
        }

        #endregion

        #endregion
    }
}
