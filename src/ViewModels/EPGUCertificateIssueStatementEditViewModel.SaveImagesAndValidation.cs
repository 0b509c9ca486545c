/*
 * Maps the statement model's flat applicant fields to Address objects and a comma-joined
 * birthplace string, and back. It also prints a certificate blank from these values, adjusts the
 * applicant identifier by region, and coordinates image saving and clearing for education
 * documents. It validates the form in stages: physical tab, statement, then region 76 rules. The
 * image methods walk EPGUEducationDocumentCollection and pick image controls whose CurrentObjectId
 * equals minus the document's DocIndex, so both collections must be assigned before any of them
 * runs. Validation stops at the first stage that fails and reports it through _view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using System.Data.Entity.Validation;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.DAL.Common;
using System.Windows.Input;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель представления для работы с формой редактирования заявления на выдачу удостоверения.
    /// </summary>
    public partial class EPGUCertificateIssueStatementEditViewModel :
        AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        #region Поля связанные с адресами

        /// <summary>
        /// Адрес, привязанный к основной модели.
        /// </summary>
        public Address PhysicalAddress
        {
            get
            {
                // A new Address is built on every read, so edits to the returned object do not
                // reach Model until the object is assigned back through the setter.
                // PhysicalCityArea is carried as CityDistrict, which only this address maps.
                return new Address
                {
                    ZipCode = Model.PhysicalIndex,
                    RegionDistrict = Model.PhysicalRegionDistrict,
                    City = Model.PhysicalCity,
                    Village = Model.PhysicalVillage,
                    Street = Model.PhysicalStreet,
                    HouseNumber = Model.PhysicalHouseNumber,
                    Building = Model.PhysicalBuilding,
                    ApartmentNumber = Model.PhysicalApartmentNumber,
                    RegionName = Model.PhysicalRegion,
                    CityDistrict = Model.PhysicalCityArea
                };
            }
            set
            {
                // Assigning null clears all ten physical address fields, so the address is erased
                // rather than left stale.
                if (value != null)
                {
                    Model.PhysicalIndex = value.ZipCode;
                    Model.PhysicalRegionDistrict = value.RegionDistrict;
                    Model.PhysicalCity = value.City;
                    Model.PhysicalVillage = value.Village;
                    Model.PhysicalStreet = value.Street;
                    Model.PhysicalHouseNumber = value.HouseNumber;
                    Model.PhysicalBuilding = value.Building;
                    Model.PhysicalApartmentNumber = value.ApartmentNumber;
                    Model.PhysicalRegion = value.RegionName;
                    Model.PhysicalCityArea = value.CityDistrict;
                }
                else
                {
                    Model.PhysicalIndex = null;
                    Model.PhysicalRegionDistrict = null;
                    Model.PhysicalCity = null;
                    Model.PhysicalVillage = null;
                    Model.PhysicalStreet = null;
                    Model.PhysicalHouseNumber = null;
                    Model.PhysicalBuilding = null;
                    Model.PhysicalApartmentNumber = null;
                    Model.PhysicalRegion = null;
                    Model.PhysicalCityArea = null;
                }
            }
        }

        public void PrintStatementBelgorod()
        {
            // Passes the composed address and birthplace string along with the current inspector
            // and inspectorate. The identity document type is read with Value and cast to long, so
            // it must already be set before printing; IsValidatePhysicalTab requires it only when
            // validation runs.
            EPGUBlankWordManager.PrintCertificateBelgorod(ClientOptionManager.TemplatesType,
                                      Model,
                                      Current.Inspector,
                                      Current.Inspectorate,
                                      PhysicalAddress,
                                      PhysicalBirthplace,
                                      GetDAO<IdentityDocumentTypeDAO>().GetById((long)Model.PhysicalIdentityDocumentType.Value));
        }

        /// <summary>
        /// Фактический адрес, привязанный к основной модели.
        /// </summary>
        public Address PhysicalFactAddress
        {
            get
            {
                // Unlike PhysicalAddress, CityDistrict is not mapped here, so it is always left at
                // its default on read. Any CityDistrict on an assigned Address is dropped.
                return new Address
                {
                    ZipCode = Model.PhysicalIndexFact,
                    RegionDistrict = Model.PhysicalRegionDistrictFact,
                    City = Model.PhysicalCityFact,
                    Village = Model.PhysicalVillageFact,
                    Street = Model.PhysicalStreetFact,
                    HouseNumber = Model.PhysicalHouseNumberFact,
                    Building = Model.PhysicalBuildingFact,
                    ApartmentNumber = Model.PhysicalApartmentNumberFact,
                    RegionName = Model.PhysicalRegionFact
                };
            }
            set
            {
                // Assigning null clears the nine fact-address fields.
                if (value != null)
                {
                    Model.PhysicalIndexFact = value.ZipCode;
                    Model.PhysicalRegionDistrictFact = value.RegionDistrict;
                    Model.PhysicalCityFact = value.City;
                    Model.PhysicalVillageFact = value.Village;
                    Model.PhysicalStreetFact = value.Street;
                    Model.PhysicalHouseNumberFact = value.HouseNumber;
                    Model.PhysicalBuildingFact = value.Building;
                    Model.PhysicalApartmentNumberFact = value.ApartmentNumber;
                    Model.PhysicalRegionFact = value.RegionName;
                }
                else
                {
                    Model.PhysicalIndexFact = null;
                    Model.PhysicalRegionDistrictFact = null;
                    Model.PhysicalCityFact = null;
                    Model.PhysicalVillageFact = null;
                    Model.PhysicalStreetFact = null;
                    Model.PhysicalHouseNumberFact = null;
                    Model.PhysicalBuildingFact = null;
                    Model.PhysicalApartmentNumberFact = null;
                    Model.PhysicalRegionFact = null;
                }
            }
        }

        /// <summary>
        /// Рабочий адрес, привязанный к основной модели.
        /// </summary>
        public Address PhysicalWorkAddress
        {
            get
            {
                // As with the fact address, CityDistrict is neither filled on read nor stored on
                // write.
                return new Address
                {
                    ZipCode = Model.PhysicalIndexWork,
                    RegionDistrict = Model.PhysicalRegionDistrictWork,
                    City = Model.PhysicalCityWork,
                    Village = Model.PhysicalVillageWork,
                    Street = Model.PhysicalStreetWork,
                    HouseNumber = Model.PhysicalHouseNumberWork,
                    Building = Model.PhysicalBuildingWork,
                    ApartmentNumber = Model.PhysicalApartmentNumberWork,
                    RegionName = Model.PhysicalRegionWork
                };
            }
            set
            {
                // Assigning null clears the nine work-address fields.
                if (value != null)
                {
                    Model.PhysicalIndexWork = value.ZipCode;
                    Model.PhysicalRegionDistrictWork = value.RegionDistrict;
                    Model.PhysicalCityWork = value.City;
                    Model.PhysicalVillageWork = value.Village;
                    Model.PhysicalStreetWork = value.Street;
                    Model.PhysicalHouseNumberWork = value.HouseNumber;
                    Model.PhysicalBuildingWork = value.Building;
                    Model.PhysicalApartmentNumberWork = value.ApartmentNumber;
                    Model.PhysicalRegionWork = value.RegionName;
                }
                else
                {
                    Model.PhysicalIndexWork = null;
                    Model.PhysicalRegionDistrictWork = null;
                    Model.PhysicalCityWork = null;
                    Model.PhysicalVillageWork = null;
                    Model.PhysicalStreetWork = null;
                    Model.PhysicalHouseNumberWork = null;
                    Model.PhysicalBuildingWork = null;
                    Model.PhysicalApartmentNumberWork = null;
                    Model.PhysicalRegionWork = null;
                }
            }
        }

        /// <summary>
        /// Место рождения физ.лица, привязанный к основной модели.
        /// </summary>
        public string PhysicalBirthplace
        {
            get
            {
                // The five parts are joined with bare commas, and null parts become empty. For
                // example, country X and region Y with the rest null gives "X,Y,,,". The output
                // therefore always holds four separators unless a part itself contains a comma.
                return string.Format("{0},{1},{2},{3},{4}",
                                     Model.PhysicalBirthCountry,
                                     Model.PhysicalBirthRegion,
                                     Model.PhysicalBirthRegionDistrict,
                                     Model.PhysicalBirthCity,
                                     Model.PhysicalBirthVillage);
            }
            set
            {
                // The number of comma-separated parts decides how many fields are written, and
                // fields beyond that count keep their old values rather than being cleared. For
                // example, "X,Y" sets country X and region Y but leaves district, city and village
                // unchanged. An empty string yields one empty part, so only the country becomes
                // empty.
                if (value != null)
                {
                    // Each branch repeats the split only to count parts. The later split with a
                    // limit then yields exactly that many elements.
                    if (value.Split(',').Count() == 1)
                    {
                        var data = value.Split(new[] { ',' }, 1);
                        Model.PhysicalBirthCountry = data[0];
                    }
                    else if (value.Split(',').Count() == 2)
                    {
                        var data = value.Split(new[] { ',' }, 2);
                        Model.PhysicalBirthCountry = data[0];
                        Model.PhysicalBirthRegion = data[1];
                    }
                    else if (value.Split(',').Count() == 3)
                    {
                        var data = value.Split(new[] { ',' }, 3);
                        Model.PhysicalBirthCountry = data[0];
                        Model.PhysicalBirthRegion = data[1];
                        Model.PhysicalBirthRegionDistrict = data[2];
                    }
                    else if (value.Split(',').Count() == 4)
                    {
                        var data = value.Split(new[] { ',' }, 4);
                        Model.PhysicalBirthCountry = data[0];
                        Model.PhysicalBirthRegion = data[1];
                        Model.PhysicalBirthRegionDistrict = data[2];
                        Model.PhysicalBirthCity = data[3];
                    }
                    else if (value.Split(',').Count() >= 5)
                    {
                        // With five or more parts, the split is capped at five, so the last
                        // element keeps the remainder. For example, "a,b,c,d,e,f" sets the village
                        // to "e,f". A comma inside a part read back from the getter therefore
                        // shifts the later fields.
                        var data = value.Split(new[] { ',' }, 5);
                        Model.PhysicalBirthCountry = data[0];
                        Model.PhysicalBirthRegion = data[1];
                        Model.PhysicalBirthRegionDistrict = data[2];
                        Model.PhysicalBirthCity = data[3];
                        Model.PhysicalBirthVillage = data[4];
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
        #endregion Поля связанные с адресами

        /// <summary>
        /// Идентификатор заявителя.
        /// </summary>
        public string PguId
        {
            get
            {
                // In region 50 the identifier shown is CustomClaimNumber, while the setter still
                // writes PguId. In that region the shown value and the stored one can differ.
                if (Current.RegionCode == 50) //при работе с Мос.обл. отображаем ID из заявитель на вкладке ОС
                {
                    return Model.CustomClaimNumber;
                }
                return Model.PguId;
            }
            set
            {
                // Outside region 76, the value gets EPGUConsts.PguIdLiteralCertificate prepended
                // unless its first three characters already equal it. Null or whitespace input
                // therefore becomes the prefix (plus the whitespace), and input shorter than three
                // characters is always prefixed.
                if (Current.RegionCode != 76)
                {
                    if (string.IsNullOrWhiteSpace(value) || value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralCertificate)
                    {
                        value = EPGUConsts.PguIdLiteralCertificate + value;
                    }
                }
                Model.PguId = value;
                // Change notification is raised first; then the view, if attached, receives the
                // stored value, which may be prefixed and so differ from what was typed.
                OnPropertyChanged(() => PguId);
                if (_view != null)
                {
                    _view.SetPguId(Model.PguId);
                }
            }
        }

        public string EducationalInstitutionName
        {
            get
            {
                // An unsaved statement (Id 0) has no stored row, so null is returned. Otherwise
                // every read queries the view DAO through a fresh unit of work.
                if (Model.Id != 0)
                {
                    return
                        new EPGUCertificateIssueStatementViewDAO(new UnitOfWork(false)).GetById(Model.Id)
                            .EducationalInstitutionName;
                }
                return null;
            }
        }

        public override ICommand CancelCommand
        {
            get
            {
                // Pending image deletions of all matched controls are discarded whenever this
                // property is read, not only when the command executes, and before the base
                // command is returned.
                TotalClearListImagesForDeleteEPGU();
                return base.CancelCommand;
            }
        }

        /// <summary>
        /// Documents whose DocIndex links them to image controls; control keys are the negated
        /// DocIndex, for example DocIndex 2 maps to key -2.
        /// </summary>
        public List<EPGUEducationDocument> EPGUEducationDocumentCollection { get; set; }

        /// <summary>
        /// Image controls matched to documents by CurrentObjectId; a control whose key matches no
        /// document is ignored by the methods below.
        /// </summary>
        public List<ImageControlViewModel> ImageControlViewModelCollection { get; set; }

        public List<EPGUPhotocopy> TotalGetImagesEPGU()
        {
            // Images are gathered in document order, then control order. Two documents sharing a
            // DocIndex would add the same control's images twice.
            var SaveCollection = new List<EPGUPhotocopy>();
            foreach (var epgu in EPGUEducationDocumentCollection)
            {
                foreach (var ctrl in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-epgu.DocIndex)))
                {
                    SaveCollection.AddRange(ctrl.ImagesEPGU);
                }
            }
            return SaveCollection;
        }

        public void TotalClearListImagesForDeleteEPGU()
        {
            foreach (var epgu in EPGUEducationDocumentCollection)
            {
                foreach (var ctrl in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-epgu.DocIndex)))
                {
                    // Only the deletion list is emptied; the images themselves stay in the
                    // control.
                    ctrl.ListImagesToDeleteEPGU.Clear();
                }
            }
        }

        /// <summary>
        /// Controls are saved in document order, and controls whose key matches no document are
        /// never saved.
        /// </summary>
        public void TotalSave()
        {
            foreach (var epgu in EPGUEducationDocumentCollection)
            {
                foreach (var ctrl in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-epgu.DocIndex)))
                {
                    // The control is rebound from the temporary negative key to the document Id
                    // while its images are saved. This means the document must already have its
                    // Id; the negative key is restored afterwards, so a second pass finds the
                    // control again.
                    ctrl.CurrentObjectId = epgu.Id;
                    ctrl.SaveImages();
                    ctrl.CurrentObjectId = Convert.ToInt64(-epgu.DocIndex);
                }
            }
        }
        /// <summary>
        /// Метод, отвечающий за осуществление проверки правильности заполнения формы.
        /// </summary>
        /// <returns>Результат проверки.</returns>
        protected override bool IsValidate()
        {
            // The physical tab is checked first and reports all its missing fields in one message.
            // Statement checks and the region 76 rules run only after it passes.
            if (!IsValidatePhysicalTab())
            {
                return false;
            }
            if (!IsValidateStatement())
            {
                return false;
            }

            // For region 76, an empty or null UnitNumber blocks saving before any date rule is
            // checked.
            if (Current.RegionCode == 76 && string.IsNullOrEmpty(UnitNumber))
            {
                _view.ShowMessage("Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            //если код региона 76, то экзаменационная дата может быть не больше чем StatementDate + 5 рабочих дней
            if (Current.RegionCode == 76 && Model.ExamDate != null)
            {
                // Five weekdays are counted after the statement date, skipping only Saturdays and
                // Sundays. For example, a statement on a Friday steps through Saturday and Sunday
                // (skipped) and then Monday to Friday, so the limit is the next Friday.
                // StatementDate must have a value here, since Value is read.
                int workDayCount = 5;
                // The time is set to 23:59:59 so that an exam at any hour on the last allowed day
                // still passes the comparison.
                DateTime ExamMaxDate = new DateTime(Model.StatementDate.Value.Year, Model.StatementDate.Value.Month, Model.StatementDate.Value.Day, 23, 59, 59);
                while (workDayCount > 0)
                {
                    ExamMaxDate = ExamMaxDate.AddDays(1);
                    if (!(ExamMaxDate.DayOfWeek == DayOfWeek.Saturday || ExamMaxDate.DayOfWeek == DayOfWeek.Sunday))
                    {
                        workDayCount--;
                    }
                }

                if (Model.ExamDate > ExamMaxDate)
                {
                    // The limit is shown as day.month.year, for example 17.05.2024 style
                    // dd.MM.yyyy, without the time.
                    _view.ShowMessage("Дата не может быть установлена позднее чем " + string.Format("{0:dd.MM.yyyy}", ExamMaxDate), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }
            // Applies only to saved statements in region 76. The stored view row is read, and when
            // its OrderNumber is 4 the exam date may not be left empty.
            if (Current.RegionCode==76 && Model != null && Model.Id != 0)
            {
                using (var unitOfWork = new UnitOfWork(false))
                {
                    var statement = new EPGUCertificateIssueStatementViewDAO(unitOfWork);
                    var stat = statement.GetById(Model.Id);
                    if (stat.OrderNumber == 4 && Model.ExamDate == null)
                    {
                        _view.ShowMessage("Нельзя удалить дату экзамена в данном статусе!", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// Builds one message from a header line plus each error's ErrorMessage (the field label
        /// given as the second constructor argument) on its own line. It returns false for any
        /// non-empty list, even when no view is attached to show the message.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                string message = "Не заполнены обязательные поля формы:";
                foreach (DbValidationError err in errors)
                {
                    message += Environment.NewLine + err.ErrorMessage;
                }
                if (_view != null)
                {
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Метод проверяет обязательные поля вкладки Физлицо.
        /// </summary>
        /// <returns>
        /// true - данные верны
        /// </returns>
        private bool IsValidatePhysicalTab()
        {
            // Every check below tests only for null, so empty strings pass. Only the main address
            // region is required; fact and work addresses are not checked here.
            var validationErrors = new List<DbValidationError>();

            if (Model.PhysicalPersonGroup == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalPersonGroup", "Группа"));
            }
            if (Model.PhysicalSurname == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalSurname", "Фамилия"));
            }
            if (Model.PhysicalFirstname == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalFirstname", "Имя"));
            }
            if (Model.PhysicalBirthDate == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalBirthDate", "Дата рождения"));
            }
            if (Model.PhysicalCitizenship == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalCitizenship", "Гражданство"));
            }

            if (Model.PhysicalRegion == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalRegion", "Регион адреса"));
            }
            if (Model.PhysicalIdentityDocumentType == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalIdentityDocumentType", "Тип удостоверения личности"));
            }
            if (Model.PhysicalIdentityDocumentNumber == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalIdentityDocumentNumber", "№ удостоверения личности"));
            }
            if (Model.PhysicalIdentityDocumentIssued == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalIdentityDocumentIssued", "Кем выдано удостоверение личности"));
            }
            if (Model.PhysicalIdentityDocumentIssueDate == null)
            {
                validationErrors.Add(new DbValidationError("PhysicalIdentityDocumentIssueDate", "Дата выдачи удостоверения личности"));
            }
            // Returns true only when no required field was missing; otherwise the warning lists
            // every missing field together.
            return resultValidateTab(validationErrors);
        }
    }
}
