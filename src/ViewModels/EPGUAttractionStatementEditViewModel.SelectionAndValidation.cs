/*
 * Maps flat fields on the edited statement model into address and birthplace values and back,
 * switches input masks on the view for two registration fields, and keeps a prefix on the portal
 * identifier. Selection commands open the view's lookup forms and, in callbacks, copy the picked
 * item's name and related lookups into the model. Before saving, IsValidate checks either the
 * physical or the juridical applicant fields, then rules that depend on Current.RegionCode, then
 * the attraction fields, stopping at the first failure. Each group of field checks collects its
 * errors into a list that resultValidateTab turns into a single warning message. All members share
 * Model, _view and Current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUAttractionStatementEditViewModel : AbstractEditViewModel<EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
    {
        #region Properties
        /// <summary>
        /// The getter builds a new Address from nine Empowered* model fields on every read, so
        /// changing a property of the returned object does not reach Model. Only assigning a whole
        /// Address through the setter writes back, and the setter raises no change notification.
        /// </summary>
        public Address EmpoweredAddress
        {
            get
            {
                return new Address
                {
                    ZipCode = Model.EmpoweredIndex,
                    RegionDistrict = Model.EmpoweredRegionDistrict,
                    City = Model.EmpoweredCity,
                    Village = Model.EmpoweredVillage,
                    Street = Model.EmpoweredStreet,
                    HouseNumber = Model.EmpoweredHouseNumber,
                    Building = Model.EmpoweredBuilding,
                    ApartmentNumber = Model.EmpoweredApartmentNumber,
                    RegionName = Model.EmpoweredRegion,
                };
            }
            set
            {
                // A null Address clears all nine fields, so the whole address is wiped rather than
                // left half-filled.
                if (value != null)
                {
                    Model.EmpoweredIndex = value.ZipCode;
                    Model.EmpoweredRegionDistrict = value.RegionDistrict;
                    Model.EmpoweredCity = value.City;
                    Model.EmpoweredVillage = value.Village;
                    Model.EmpoweredStreet = value.Street;
                    Model.EmpoweredHouseNumber = value.HouseNumber;
                    Model.EmpoweredBuilding = value.Building;
                    Model.EmpoweredApartmentNumber = value.ApartmentNumber;
                    Model.EmpoweredRegion = value.RegionName;
                }
                else
                {
                    Model.EmpoweredIndex = null;
                    Model.EmpoweredRegionDistrict = null;
                    Model.EmpoweredCity = null;
                    Model.EmpoweredVillage = null;
                    Model.EmpoweredStreet = null;
                    Model.EmpoweredHouseNumber = null;
                    Model.EmpoweredBuilding = null;
                    Model.EmpoweredApartmentNumber = null;
                    Model.EmpoweredRegion = null;
                }
            }
        }

        /// <summary>
        /// Works like EmpoweredAddress, but over the EmpoweredJuridical* fields: each read gives a
        /// fresh copy, and only assigning a whole Address writes back.
        /// </summary>
        public Address EmpoweredJuridicalAddress
        {
            get
            {
                return new Address
                {
                    ZipCode = Model.EmpoweredJuridicalIndex,
                    RegionDistrict = Model.EmpoweredJuridicalRegionDistrict,
                    City = Model.EmpoweredJuridicalCity,
                    Village = Model.EmpoweredJuridicalVillage,
                    Street = Model.EmpoweredJuridicalStreet,
                    HouseNumber = Model.EmpoweredJuridicalHouseNumber,
                    Building = Model.EmpoweredJuridicalBuilding,
                    ApartmentNumber = Model.EmpoweredJuridicalApartmentNumber,
                    RegionName = Model.EmpoweredJuridicalRegion,
                };

            }
            set
            {
                // A null Address clears every EmpoweredJuridical* address field.
                if (value != null)
                {
                    Model.EmpoweredJuridicalIndex = value.ZipCode;
                    Model.EmpoweredJuridicalRegionDistrict = value.RegionDistrict;
                    Model.EmpoweredJuridicalCity = value.City;
                    Model.EmpoweredJuridicalVillage = value.Village;
                    Model.EmpoweredJuridicalStreet = value.Street;
                    Model.EmpoweredJuridicalHouseNumber = value.HouseNumber;
                    Model.EmpoweredJuridicalBuilding = value.Building;
                    Model.EmpoweredJuridicalApartmentNumber = value.ApartmentNumber;
                    Model.EmpoweredJuridicalRegion = value.RegionName;
                }
                else
                {
                    Model.EmpoweredJuridicalIndex = null;
                    Model.EmpoweredJuridicalRegionDistrict = null;
                    Model.EmpoweredJuridicalCity = null;
                    Model.EmpoweredJuridicalVillage = null;
                    Model.EmpoweredJuridicalStreet = null;
                    Model.EmpoweredJuridicalHouseNumber = null;
                    Model.EmpoweredJuridicalBuilding = null;
                    Model.EmpoweredJuridicalApartmentNumber = null;
                    Model.EmpoweredJuridicalRegion = null;
                }
            }
        }

        /// <summary>
        /// Works like EmpoweredAddress, but over the EmpoweredJuridicalEmpowered* fields. Each read
        /// gives a fresh copy, and null on set clears all nine fields.
        /// </summary>
        public Address EmpoweredJuridicalEmpoweredAddress
        {
            get
            {
                return new Address()
                {
                    ZipCode = Model.EmpoweredJuridicalEmpoweredIndex,
                    RegionDistrict = Model.EmpoweredJuridicalEmpoweredRegionDistrict,
                    City = Model.EmpoweredJuridicalEmpoweredCity,
                    Village = Model.EmpoweredJuridicalEmpoweredVillage,
                    Street = Model.EmpoweredJuridicalEmpoweredStreet,
                    HouseNumber = Model.EmpoweredJuridicalEmpoweredHouseNumber,
                    Building = Model.EmpoweredJuridicalEmpoweredBuilding,
                    ApartmentNumber = Model.EmpoweredJuridicalEmpoweredApartmentNumber,
                    RegionName = Model.EmpoweredJuridicalEmpoweredRegion,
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
        /// The getter joins country, region, district, city and village with bare commas. Null
        /// parts become empty, so country "A" with the other parts null reads as "A,,,,".
        /// </summary>
        public string PhysicalBirthplace
        {
            get { return String.Format("{0},{1},{2},{3},{4}", Model.PhysicalBirthCountry, Model.PhysicalBirthRegion, Model.PhysicalBirthRegionDistrict, Model.PhysicalBirthCity, Model.PhysicalBirthVillage); }
            set
            {
                if (value != null)
                {
                    // The setter counts the comma-separated parts and fills that many fields in
                    // order: country, region, district, city, village. Fields past the count keep
                    // their old values. For example "A,B" sets country A and region B, while
                    // district, city and village stay as they were. An empty string gives one
                    // empty part, so country becomes "".
                    if (value.Split(',').Count() == 1)
                    {
                        var res = value.Split(new char[] { ',' }, 1);
                        Model.PhysicalBirthCountry = res[0];
                    }
                    else if (value.Split(',').Count() == 2)
                    {
                        var res = value.Split(new char[] { ',' }, 2);
                        Model.PhysicalBirthCountry = res[0];
                        Model.PhysicalBirthRegion = res[1];
                    }
                    else if (value.Split(',').Count() == 3)
                    {
                        var res = value.Split(new char[] { ',' }, 3);
                        Model.PhysicalBirthCountry = res[0];
                        Model.PhysicalBirthRegion = res[1];
                        Model.PhysicalBirthRegionDistrict = res[2];
                    }
                    else if (value.Split(',').Count() == 4)
                    {
                        var res = value.Split(new char[] { ',' }, 4);
                        Model.PhysicalBirthCountry = res[0];
                        Model.PhysicalBirthRegion = res[1];
                        Model.PhysicalBirthRegionDistrict = res[2];
                        Model.PhysicalBirthCity = res[3];
                    }
                    else if (value.Split(',').Count() >= 5)
                    {
                        // With five or more parts, the split stops at five pieces, so everything
                        // after the fourth comma lands in the village. For example "A,B,C,D,E,F"
                        // gives village "E,F".
                        var res = value.Split(new char[] { ',' }, 5);
                        Model.PhysicalBirthCountry = res[0];
                        Model.PhysicalBirthRegion = res[1];
                        Model.PhysicalBirthRegionDistrict = res[2];
                        Model.PhysicalBirthCity = res[3];
                        Model.PhysicalBirthVillage = res[4];
                    }
                }
                else
                {
                    // Only a null value clears all five birthplace fields.
                    Model.PhysicalBirthCountry = null;
                    Model.PhysicalBirthRegion = null;
                    Model.PhysicalBirthRegionDistrict = null;
                    Model.PhysicalBirthCity = null;
                    Model.PhysicalBirthVillage = null;
                }
            }
        }

        /// <summary>
        /// The setter works only while a view is attached. Without _view the flag is not stored and
        /// no notification is raised, so the getter keeps returning the old value.
        /// </summary>
        public bool NotStandartGrz
        {
            get
            {
                return _notStandartGrz;
            }
            set
            {
                if (_view != null)
                {
                    // True removes the input mask from the Grz field so free text can be typed,
                    // and false puts the mask back.
                    if (value)
                    {
                        _view.DeleteMaskFromGrz();
                    }
                    else
                    {
                        _view.SetMaskToGrz();
                    }
                    // The flag is stored after the mask change, and listeners are notified after
                    // that.
                    _notStandartGrz = value;
                    OnPropertyChanged(() => NotStandartGrz);
                }
            }
        }

        /// <summary>
        /// Same pattern as NotStandartGrz, for the Svr field. Without a view the assignment is
        /// ignored entirely.
        /// </summary>
        public bool NotStandartSvr
        {
            get
            {
                return _notStandartSvr;
            }
            set
            {
                if (_view != null)
                {
                    if (value)
                    {
                        _view.DeleteMaskFromSvr();
                    }
                    else
                    {
                        _view.SetMaskToSvr();
                    }
                    _notStandartSvr = value;
                    OnPropertyChanged(() => NotStandartSvr);
                }
            }
        }

        /// <summary>
        /// In region 50 the getter reads CustomClaimNumber. The setter writes Model.PguId in every
        /// region, so in region 50 the value read back does not come from the field that was just
        /// set.
        /// </summary>
        public string PguId
        {
            get
            {
                return Current.RegionCode == 50
                   ? Model.CustomClaimNumber
                   : Model.PguId;
            }
            set
            {

                // Outside region 76 the stored value must start with
                // EPGUConsts.PguIdLiteralAttraction. A value shorter than three characters, or
                // starting with other characters, gets the prefix added in front, and a value that
                // already has it is kept as is. Value must not be null here, because Length is
                // read.
                if (Current.RegionCode != 76)
                {
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralAttraction)
                    {
                        value = EPGUConsts.PguIdLiteralAttraction + value;
                    }
                }

                Model.PguId = value;
                OnPropertyChanged(() => PguId);

                // Sends the stored value to the view after the notification, so the view shows the
                // possibly prefixed text rather than what was typed.
                if (_view != null)
                {
                    _view.SetPguId(Model.PguId);
                }
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Adds nothing to the base command. The override only returns base.CancelCommand.
        /// </summary>
        public override System.Windows.Input.ICommand CancelCommand
        {
            get
            {
                return base.CancelCommand;
            }
        }

        /// <summary>
        /// Opens the mark lookup. In the callback it stores the mark name and looks up its group
        /// for the current inspectorate. It then picks an origin factory: ordering by IsDefault
        /// descending puts true first, and ties fall back to Fullname order. FirstOrDefault gives
        /// null when the mark has no linked factories.
        /// </summary>
        public void SelectMark()
        {
            if (_view != null)
            {
                _view.SelectAttractionMarkDataForm.Execute(DataFormExecuteType.SelectData, delegate(AttractionMark item)
                {
                    Model.AttractionMark = item.Name;
                    // The lookup result is used without a null check, so a mark with this name
                    // must exist for Current.Inspectorate_Id.
                    AttractionMark markGroup = GetDAO<AttractionMarkDAO>().GetMarkByNameAndInspectorate(Model.AttractionMark, Current.Inspectorate_Id);
                    Model.AttractionMarkGroup = markGroup.AttractionMarkGroupText;
                    AttractionMarkOriginFactory markOriginFactory = GetDAO<AttractionMarkOriginFactoryDAO>()
                                        .Get(item)
                                        .OrderByDescending(x => x.IsDefault)
                                        .ThenBy(x => x.Fullname)
                                        .FirstOrDefault();
                    // A factory was found: its name is loaded without child items, and its
                    // certificates are read. The certificate collection is refreshed and the first
                    // certificate in the list is selected.
                    if (markOriginFactory != null)
                    {
                        //выбираем первую запись из списка
                        Model.AttractionOriginFactory = GetDAO<AttractionOriginFactoryDAO>().GetByIdWithoutItems(markOriginFactory.AttractionOriginFactory.Id).Name;
                        List<AttractionMarkOriginFactoryCertificate> malist = GetDAO<AttractionMarkOriginFactoryCertificateDAO>().Get(markOriginFactory);
                        if (malist != null && malist.Count > 0)
                        {
                            CollectionHelper.Refresh(AttractionMarkCertificateCollection, malist, null);
                            Model.AttractionCertificate = malist.First().AttractionCertificate.Name; //выбираем детальку первую в списке
                        }
                        else
                        {
                            // With no certificates, the certificate field is cleared and the
                            // collection emptied, so no certificate from an earlier mark stays
                            // selected.
                            Model.AttractionCertificate = null;
                            CollectionHelper.Refresh(AttractionMarkCertificateCollection, new List<AttractionMarkOriginFactoryCertificate>(), null);
                        }
                    }
                    else
                    {
                        // With no factory, the factory name and factory collection are cleared.
                        // The certificate field and certificate collection are not touched in this
                        // branch.
                        Model.AttractionOriginFactory = null;
                        CollectionHelper.Refresh(AttractionMarkOriginFactoryCollection, new List<AttractionMarkOriginFactory>(), null);
                    }
                    // Runs after either branch, with the picked mark item.
                    FillCollections(item);
                });
            }
        }

        /// <summary>
        /// Copies only the name of the picked supplier into the model. Nothing happens without a
        /// view.
        /// </summary>
        public void SelectAttractionSupplier()
        {
            if (_view != null)
            {
                _view.SelectAttractionSupplierForm.Execute(DataFormExecuteType.SelectData, delegate(AttractionSupplier item)
                {
                    Model.AttractionSupplier = item.Name;
                });
            }
        }

        /// <summary>
        /// Copies only the name of the picked tenant into the model.
        /// </summary>
        public void SelectTenant()
        {
            if (_view != null)
            {
                _view.SelectTenantForm.Execute(DataFormExecuteType.SelectData, delegate(Tenant item)
                {
                    Model.Tenant = item.Name;
                });
            }
        }

        public void SelectAttractionInstallationPosition()
        {
            if (_view != null)
            {
                // Installation position is the one lookup here that copies two values, name and
                // address, from the same item.
                _view.SelectAttractionInstallationPositionForm.Execute(DataFormExecuteType.SelectData, delegate(AttractionInstallationPosition item)
                {
                    Model.AttractionInstallationPositionName = item.Name;
                    Model.AttractionInstallationPositionAddress = item.Address;
                });
            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Проверка общей информации для сохранения
        /// </summary>
        protected override bool IsValidate()
        {
            #region Проверка верхней части формы

            // Only one applicant group is checked, chosen by IsPhysical. Every check below returns
            // on its first failure, so the user sees one warning at a time, in this order.
            if (Model.IsPhysical)
            {
                if (!IsValidatePhysicalTab())
                    return false;
            }
            else
            {
                if (!IsValidateJuridicalTab())
                    return false;
            }

            // Region 76 also requires UnitNumber to be filled.
            if (Current.RegionCode == 76)
            {
                if (string.IsNullOrEmpty(UnitNumber))
                {
                    _view.ShowMessage("Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            if (Current.RegionCode == 76)
            {
                if (Model.DateRevisionNumbers.HasValue)
                {
                    // Finds the latest allowed revision date: start at the end of the statement
                    // day (23:59:59), then step forward one day at a time, counting only Monday to
                    // Friday, until five days are counted. For a Wednesday statement: Thu, Fri,
                    // then Sat and Sun are skipped, then Mon, Tue, Wed, giving next Wednesday
                    // 23:59:59. Holidays are not considered. StatementDate must have a value
                    // whenever a revision date is set.
                    var i = 5;
                    var dt = new DateTime(Model.StatementDate.Value.Year, Model.StatementDate.Value.Month, Model.StatementDate.Value.Day, 23, 59, 59);
                    while (i != 0)
                    {
                        dt = dt.AddDays(1);

                        if (dt.DayOfWeek != DayOfWeek.Saturday && dt.DayOfWeek != DayOfWeek.Sunday)
                            i--;
                    }

                    // A revision date later than that deadline is rejected. The message shows the
                    // deadline as dd.MM.yyyy.
                    if (Model.DateRevisionNumbers > dt)
                    {
                        _view.ShowMessage("Дата не может быть установлена позднее чем " + string.Format("{0:dd.MM.yyyy}", dt), MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
            }

            if (Current.RegionCode == 76)
            {
                // For an already saved record in region 76, the stored status is read through a
                // separate UnitOfWork, which the using block disposes. While the stored record has
                // OrderNumber 4, the revision date cannot be cleared.
                if (Model != null && Model.Id != 0)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {
                        if (new EPGUAttractionStatementViewDAO(unitOfWork).GetById(Model.Id).OrderNumber == 4)
                        {
                            if (Model.DateRevisionNumbers == null)
                            {
                                _view.ShowMessage("Нельзя удалить дату сверки номеров агрегатов в данном статусе!", MessageBoxButton.OK, MessageBoxImage.Warning);
                                return false;
                            }
                        }
                    }
                }
            }
            #endregion

            // For deregistration, at least one of Grz and Svr is needed. The check tests only for
            // null, so empty strings pass.
            if (Model.ServiceCode == "AttractionDeregistration")
            {
                if (Model.Grz == null && Model.Svr == null)
                {
                    _view.ShowMessage("Не заполнены свидетельство о регистрации и гос. рег. знак. Заполните хотя бы один реквизит!", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            // Attraction fields are checked last, after all applicant and regional rules have
            // passed.
            if (!IsValidateStatement())
                return false;
            
            return true;
        }

        /// <summary>
        /// Turns the errors into one warning: a heading line, then one ErrorMessage per line.
        /// Returns false whenever the list is not empty, even without a view, in which case no
        /// message is shown. The property name in each error is not displayed.
        /// </summary>
        private bool resultValidateTab(List<System.Data.Entity.Validation.DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                string str = "Не заполнены обязательные поля формы:";
                foreach (var s in errors)
                {
                    str += Environment.NewLine + s.ErrorMessage;
                }
                if (_view != null)
                {
                    _view.ShowMessage(str, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Проверка вкладки
        /// </summary>
        private bool IsValidatePhysicalTab()
        {
            // Every missing field is collected before returning, so one message lists all gaps.
            // The checks test only for null, so empty strings pass.
            List<System.Data.Entity.Validation.DbValidationError> errors = new List<System.Data.Entity.Validation.DbValidationError>();

            if (Model.PhysicalPersonGroup == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalPersonGroup", "Группа"));
            if (Model.PhysicalSurname == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalSurname", "Фамилия"));
            if (Model.PhysicalFirstname == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalFirstname", "Имя"));
            if (Model.PhysicalBirthDate == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalBirthDate", "Дата рождения"));
            if (Model.PhysicalCitizenship == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalCitizenship", "Гражданство"));
            if (Model.PhysicalRegion == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalRegion", "Регион адреса"));
            if (Model.PhysicalIdentityDocumentType == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalIdentityDocumentType", "Тип удостоверения личности"));
            if (Model.PhysicalIdentityDocumentNumber == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalIdentityDocumentNumber", "№ удостоверения личности"));
            if (Model.PhysicalIdentityDocumentIssued == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalIdentityDocumentIssued", "Кем выдано удостоверение личности"));
            if (Model.PhysicalIdentityDocumentIssueDate == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalIdentityDocumentIssueDate", "Дата выдачи удостоверения личности"));

            return resultValidateTab(errors);
        }
        /// <summary>
        /// Проверка вкладки
        /// </summary>
        private bool IsValidateJuridicalTab()
        {
            List<System.Data.Entity.Validation.DbValidationError> errors = new List<System.Data.Entity.Validation.DbValidationError>();

            // Region 59 does not require activity type or actual address region. Name, INN, OGRN
            // and address region are required everywhere.
            if (Current.RegionCode != 59)
            {
                if (Model.JuridicalActivityType == null)
                    errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalActivityType", "Вид деятельности"));
                if (Model.JuridicalRegionFact == null)
                    errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalRegionFact", "Фактический регион адреса"));
            }
            if (Model.JuridicalName == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalName", "Наименование"));
            if (Model.JuridicalInn == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalInn", "ИНН"));
            if (Model.JuridicalOgrn == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalOgrn", "ОГРН"));
            if (Model.JuridicalRegion == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalRegion", "Регион адреса"));

            return resultValidateTab(errors);
        }

        /// <summary>
        /// Проверка вкладки
        /// </summary>
        private bool IsValidateStatement()
        {
            // Mark, issue year, work number and biomechanical risk are required in every region.
            List<System.Data.Entity.Validation.DbValidationError> errors = new List<System.Data.Entity.Validation.DbValidationError>();

            if (Model.AttractionMark == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("Mark", "Марка"));
            if (Model.IssueYear == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("IssueYear", "Год выпуска"));
            if (Model.WorkNumber == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("WorkNumber", "Заводской номер"));
            if (Model.PotentialBiomechanicalRisk == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PotentialBiomechanicalRisk", "Степень потенциального биомеханического риска"));

            // Regions 63 and 59 skip the registration number, installation place and all four
            // technical inspection fields.
            if (Current.RegionCode != 63 && Current.RegionCode != 59)
            {
                if (Model.RegistrationNumber == null) errors.Add(new System.Data.Entity.Validation.DbValidationError("RegistrationNumber", "Регистрационный номер"));
                if (Model.AttractionInstallationPositionName == null) errors.Add(new System.Data.Entity.Validation.DbValidationError("AttractionInstallationPositionName", "Место установки"));

                if (Model.CheckupSerieNumber == null) errors.Add(new System.Data.Entity.Validation.DbValidationError("CheckupSerieNumber", "Технический осмотр. Серия и номер"));
                if (Model.CheckupIssueOrganization == null) errors.Add(new System.Data.Entity.Validation.DbValidationError("CheckupIssueOrganization", "Технический осмотр. Организация"));
                if (Model.CheckupDate == null) errors.Add(new System.Data.Entity.Validation.DbValidationError("CheckupDate", "Технический осмотр. Дата проведения"));
                if (Model.CheckupEndDate == null) errors.Add(new System.Data.Entity.Validation.DbValidationError("CheckupEndDate", "Технический осмотр. Дата окончания"));
            }

            // Deregistration needs a reason, except in region 59.
            if (Model.ServiceCode == "AttractionDeregistration")
            {
                if (Current.RegionCode != 59)
                {
                    if (Model.DeregistrationReason == null)
                        errors.Add(new System.Data.Entity.Validation.DbValidationError("DeregistrationReason", "Причина снятия"));
                    }
            }

            return resultValidateTab(errors);
        }

        #endregion

        #region Events
        #region BarButtons
        /// <summary>
        /// Команда печати
        /// </summary>
        public System.Windows.Input.ICommand PrintCommand
        {
            // Each read creates a new RelayCommand wrapping Print, so bindings do not share one
            // command instance.
            get
            {
                return new RelayCommand(Print);
            }
        }
        #endregion
        #endregion
    }
}
