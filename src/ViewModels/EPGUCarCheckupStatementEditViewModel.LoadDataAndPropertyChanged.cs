/*
 * Loads the sorted reference lists behind the statement form, reacts to changes in the model, and
 * maps flat model fields to and from Address objects. Model_PropertyChanged keeps dependent values
 * in step: a new inspectorate rebuilds the office-work list and picks a UnitNumber, and a new
 * person group sets the activity type. Changes to document fields reapply input masks, and a birth
 * date under 18 years brings up a warning. The _initialized flag is cleared while the office-work
 * list is rebuilt, and DoGISGMPPaymentRequest sends nothing while it is false. Person-group
 * handling searches the lists filled by LoadData, so LoadData must run before such changes arrive.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using IS.Core.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель отображения документа «Заявление на получение необходимых документов, выдаваемых после проведения государственного технического осмотра автомототранспортного средства» для ЕПГУ
    /// </summary>
    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, Views.IEPGUCarCheckupStatementEditView>
    {
        /// <summary>
        /// Запрос начислений в ГИС ГМП
        /// </summary>
        /// <param name="statement">Заявление на начисление госпошлины для ЕПГУ</param>
        /// <param name="result">Результат выполнения запроса</param>
        public ListGISGMPPaymentWithMessage DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement, out SMEVQuestion result)
        {
            // result stays null until RequestPayments sets it, so callers get null whenever the
            // request is skipped.
            result = null;
            // _initialized is false while Model_PropertyChanged rebuilds the office-work list
            // after an inspectorate change. In that state no request is sent, and both List and
            // ResultMessage come back null.
            if (_initialized)
            {
                // The identity is built from the statement, the fixed arguments shown and
                // GisGmpVersion. The physical-person flag and Model.PguId go with the request, and
                // the returned list is the one saved below.
                List<GISGMPPayment> list = new SMEVAgent().RequestPayments(GISGMPHelper.GetEPGUStatementIdentity(statement, null, 643, GisGmpVersion), null, null, statement.IsPhysical, Model.PguId, out result);
                foreach (var payment in list)
                {
                    // Each payment is stored in its own unit of work and saved at once. A failure
                    // on a later payment leaves the earlier ones already saved.
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        var resultPayment = (new GISGMPPaymentDAO(unitOfWork)).CreateGISGMPPayment(unitOfWork, payment);
                        unitOfWork.SaveChanges();
                        // The stored Id is copied back onto the returned object, so the list
                        // handed to the caller carries the saved ids.
                        payment.Id = resultPayment.Id;
                    }
                }
                // ResultMessage takes the short result text of the answer returned through result.
                return new ListGISGMPPaymentWithMessage() { List = list, ResultMessage = result.ShortResultText };
            }
            else
                return new ListGISGMPPaymentWithMessage() { List = null, ResultMessage = null };
        }

        /// <summary>
        /// Загрузить списочные справочники
        /// </summary>
        protected override void LoadData()
        {
            // Service types are limited to group 2 and the current region code, then sorted by
            // description.
            EPGUServiceTypeCollection = new ListCollectionView(GetDAO<EPGUServiceTypeDAO>().GetByGroupAndRegion(2L, (int)Current.RegionCode).OrderBy(x => x.Description).ToList());
            // Model_PropertyChanged searches this collection with Single, so it must hold exactly
            // one entry for each activity id used there.
            PhysicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            // Physical and juridical activity types get separate lists and views, so moving the
            // current item in one view leaves the other unchanged. The same holds for the two
            // identity-document type views.
            JuridicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            CountryCollection = new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());
            IdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            EmpoweredIdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            // Model.Inspectorate holds a code that Model_PropertyChanged resolves back to an
            // inspectorate through the same DAO.
            InspectorateCollection = new ListCollectionView(GetDAO<Platform.DAL.Common.InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());
            PhysicalPersonTypeCollection = new ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
        }

        /// <summary>
        /// Индивидуальный предприниматель или КФХ (не частное лицо)
        /// </summary>
        public bool IsIPorKFH
        {
            get
            {
                // Any group other than PrivatePerson gives true, so IP and KFH both count.
                // Model_PropertyChanged raises change notices for this and IsIP after each group
                // change.
                return Model.PhysicalPersonGroup != PhysicalPersonTypeConsts.PrivatePerson;
            }
        }

        /// <summary>
        /// Индивидуальный предприниматель
        /// </summary>
        public bool IsIP
        {
            get
            {
                return (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP);
            }
        }

        /// <summary>
        /// Обработать событие изменения в модели
        /// </summary>
        /// <param name="sender">отправитель события</param>
        /// <param name="e">данные о событии</param>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GetPropertyName(x => x.Inspectorate) && Model != null)
            {
                // An unknown code gives no inspectorate, and the office-work list becomes empty.
                // With an empty list, both the create branch and the edit branch leave UnitNumber
                // as it was.
                var inspectorate = GetDAO<Platform.DAL.Common.InspectorateDAO>().GetByCode(Model.Inspectorate);
                // Units are sorted by UnitNumber, which decides which unit counts as first below.
                EPGUOfficeWorkCollection = new ListCollectionView(inspectorate != null ? GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(inspectorate.Id).OrderBy(x => x.UnitNumber).ToList() : new List<EPGUOfficeWork>());
                // The flag is cleared here and set again once UnitNumber is chosen, so
                // DoGISGMPPaymentRequest sends nothing in between.
                _initialized = false;
                // When a new statement is created, the main unit of the inspectorate is preferred.
                // If no unit is marked main and UnitNumber is empty or not in the list, the first
                // unit in number order is used. An existing statement keeps the unit encoded in its PguId
                // instead.
                if (_executeType == ExecuteType.Create)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // If several units are marked main, the one that comes first in UnitNumber
                        // order wins.
                        var founded = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                        if (founded != null)
                            UnitNumber = founded.UnitNumber;
                        // This fallback runs when UnitNumber has no value or holds a unit that is
                        // not in the list of the current inspectorate.
                        if (UnitNumber == null || !EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().Any(x => x.UnitNumber == UnitNumber))
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                    }
                }
                else
                {
                    // LastIndexOf greater than IndexOf means PguId holds at least two hyphens. A
                    // null PguId skips the lookup.
                    if (EPGUOfficeWorkCollection.Count > 0 && Model.PguId != null && Model.PguId.LastIndexOf("-") > Model.PguId.IndexOf("-"))
                    {
                        // The unit number is the text between the first and the last hyphen of
                        // PguId; for example, "12-345-678" gives "345", and "1-2-3-4" gives "2-3".
                        // A PguId with fewer than two hyphens has no unit number and keeps the
                        // unit.
                        var modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);
                        // Matching uses Contains, not equality, so the first unit in UnitNumber
                        // order whose number includes the extracted text is chosen. With no match,
                        // UnitNumber keeps its value.
                        var founded = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber != null && x.UnitNumber.Contains(modelUnitNumber));
                        if (founded != null)
                            UnitNumber = founded.UnitNumber;
                    }
                }
                _initialized = true;
                // The new list reaches the view, which is also refreshed directly, before
                // UnitNumber is raised. So the selected unit is already among the shown items when
                // its notice arrives.
                OnPropertyChanged<ListCollectionView>(() => EPGUOfficeWorkCollection);
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                OnPropertyChanged<string>(() => UnitNumber);
            }
            if (e.PropertyName == GetPropertyName(x => x.PhysicalPersonGroup) && Model != null)
            {
                // A private person always gets the OtherOrganization activity type. KFH gets APK,
                // and any other group, such as IP, gets OtherOrganization.
                if (!IsIPorKFH)
                {
                    // Single throws if the id is missing from the loaded list or appears more than
                    // once. The value stored is the Id of the item found.
                    Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.Cast<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                }
                else
                {
                    if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
                        Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.Cast<ActivityType>().Single(x => x.Id == ActivityTypeConsts.APK).Id;
                    else
                        Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.Cast<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                }
                // Both flags are computed from PhysicalPersonGroup, so they are raised here after
                // the group changes.
                OnPropertyChanged<bool>(() => IsIPorKFH);
                OnPropertyChanged<bool>(() => IsIP);
            }
            //Установить маску ввода для Документа, удостоверяющего личность
            if (e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentType) ||
                e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssued) ||
                e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssueDate) ||
                e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentNumber))
            {
                // With no document type chosen, the mask is left as it is.
                if (Model != null && _view != null && Model.PhysicalIdentityDocumentType.HasValue)
                {
                    // Any change of type, issuer, date or number reapplies the mask, once the
                    // document type has a value.
                    _view.UpdateMaskIdentityDocument((int)Model.PhysicalIdentityDocumentType);
                }
            }
            //Установить маску ввода для Документа уполномоченного представителя, удостоверяющего личность
            if (e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentType) ||
                e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentIssued) ||
                e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentIssueDate) ||
                e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentNumber))
            {
                if (Model != null && _view != null)
                {
                    // Unlike the physical-person document, no type check is made here, and the
                    // view method takes no type argument.
                    _view.UpdateMaskEmpoweredIdentityDocument();
                }
            }
            //проверяем введенную дату: меньше 18
            if (e.PropertyName == GetPropertyName(x => x.PhysicalBirthDate))
            {
                if (Model.PhysicalBirthDate.HasValue)
                {
                    // The person is under 18 while the birth date plus 18 years is still later
                    // than now. If the birth date has no time of day, the warning stops from the
                    // midnight that starts the 18th birthday. The message only warns, and the
                    // entered date stays in the model.
                    if (Model.PhysicalBirthDate.Value.AddYears(18) > System.DateTime.Now)
                    {
                        _view.ShowMessage("Возраст лица меньше 18 лет.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// обработчик события "Свойство изменилось"
        /// </summary>
        /// <param name="sender">отправитель сообщения</param>
        /// <param name="e">параметры события</param>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            // The cast expects the view to be EPGUCarCheckupStatementEditWinForm and throws for
            // any other view type. Both branches take the same step, so the button is shown once
            // AllowSmev turns true, whether or not the form's handle exists yet.
            if (_view != null && ((EPGUCarCheckupStatementEditWinForm)(object)_view).IsHandleCreated)
            {
                // Only a change to true is handled. The button is shown here but is not hidden
                // when AllowSmev turns false.
                if (e.PropertyName == "AllowSmev" && AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
            else if (_view != null && e.PropertyName == "AllowSmev" && AllowSmev)
            {
                _view.GetControlByName("btnFinish").Visible = AllowSmev;
            }
        }

        /// <summary>
        /// Установить инцилизацию</summary>
        public void SetInitialize()
        {
            object obj = _view;
        }

        /// <summary>
        /// Признак корректности заполнения МФЦ
        /// </summary>
        public bool? MFCCorrect
        {
            get
            {
                return Model.MFCCorrect;
            }
            set
            {
                Model.MFCCorrect = value;
                // MFCNotNull is computed from the same model value, so it is raised together with
                // MFCCorrect.
                OnPropertyChanged<bool?>(() => MFCCorrect);
                OnPropertyChanged<bool>(() => MFCNotNull);
            }
        }

        /// <summary>
        /// признак проставки МФЦ хотябы одного значения
        /// </summary>
        public bool MFCNotNull
        {
            get
            {
                // Despite its name, this is true only when MFCCorrect is true; null and false both
                // give false.
                if (Model.MFCCorrect != null)
                {
                    return !(Model.MFCCorrect == false);
                }
                return false;
            }
        }

        /// <summary>
        /// Регистрация
        /// </summary>
        public Address PhysicalAddress
        {
            // The setter copies each field of the Address into the flat physical fields of the
            // model. The getter builds a fresh Address on each call, so editing the returned
            // object changes nothing until it is assigned back.
            set
            {
                // A null address clears every registration field. RegionDistrict fills the
                // district field and CityDistrict the city-area field of the model.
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
            get
            {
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
        }

        /// <summary>
        /// Фактическое проживание
        /// </summary>
        public Address PhysicalFactAddress
        {
            // Works like PhysicalAddress for the actual address, except that CityDistrict is
            // neither stored nor read. It is dropped on assignment and left unset in the returned
            // Address.
            set
            {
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
            get
            {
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
        }

        /// <summary>
        /// Юридический адрес
        /// </summary>
        public Address JuridicalAddress
        {
            set
            {
                // A null value clears every legal-address field. CityDistrict fills the
                // city-area field.
                if (value != null)
                {
                    Model.JuridicalIndex = value.ZipCode;
                    Model.JuridicalRegionDistrict = value.RegionDistrict;
                    Model.JuridicalCity = value.City;
                    Model.JuridicalVillage = value.Village;
                    Model.JuridicalStreet = value.Street;
                    Model.JuridicalHouseNumber = value.HouseNumber;
                    Model.JuridicalBuilding = value.Building;
                    Model.JuridicalApartmentNumber = value.ApartmentNumber;
                    Model.JuridicalRegion = value.RegionName;
                    Model.JuridicalCityArea = value.CityDistrict;
                }
                else
                {
                    Model.JuridicalIndex = null;
                    Model.JuridicalRegionDistrict = null;
                    Model.JuridicalCity = null;
                    Model.JuridicalVillage = null;
                    Model.JuridicalStreet = null;
                    Model.JuridicalHouseNumber = null;
                    Model.JuridicalBuilding = null;
                    Model.JuridicalApartmentNumber = null;
                    Model.JuridicalRegion = null;
                    Model.JuridicalCityArea = null;
                }
            }
            get
            {
                // Like the other address getters, this returns a new object holding copies of the
                // model fields. Changes made to that object reach the model only through the
                // setter.
                return new Address
                {
                    ZipCode = Model.JuridicalIndex,
                    RegionDistrict = Model.JuridicalRegionDistrict,
                    City = Model.JuridicalCity,
                    Village = Model.JuridicalVillage,
                    Street = Model.JuridicalStreet,
                    HouseNumber = Model.JuridicalHouseNumber,
                    Building = Model.JuridicalBuilding,
                    ApartmentNumber = Model.JuridicalApartmentNumber,
                    RegionName = Model.JuridicalRegion,
                    CityDistrict = Model.JuridicalCityArea
                };
            }
        }

        /// <summary>
        /// Фактическийдрес
        /// </summary>
        public Address JuridicalFactAddress
        {
            set
            {
                // A null value clears every actual legal-address field. CityDistrict fills
                // the city-area field.
                if (value != null)
                {
                    Model.JuridicalIndexFact = value.ZipCode;
                    Model.JuridicalRegionDistrictFact = value.RegionDistrict;
                    Model.JuridicalCityFact = value.City;
                    Model.JuridicalVillageFact = value.Village;
                    Model.JuridicalStreetFact = value.Street;
                    Model.JuridicalHouseNumberFact = value.HouseNumber;
                    Model.JuridicalBuildingFact = value.Building;
                    Model.JuridicalApartmentNumberFact = value.ApartmentNumber;
                    Model.JuridicalRegionFact = value.RegionName;
                    Model.JuridicalCityAreaFact = value.CityDistrict;
                }
                else
                {
                    Model.JuridicalIndexFact = null;
                    Model.JuridicalRegionDistrictFact = null;
                    Model.JuridicalCityFact = null;
                    Model.JuridicalVillageFact = null;
                    Model.JuridicalStreetFact = null;
                    Model.JuridicalHouseNumberFact = null;
                    Model.JuridicalBuildingFact = null;
                    Model.JuridicalApartmentNumberFact = null;
                    Model.JuridicalRegionFact = null;
                    Model.JuridicalCityAreaFact = null;
                }
            }
            get
            {
                // A new Address is built from the actual legal-address fields on each read,
                // including the city-area field that PhysicalFactAddress leaves out.
                return new Address
                {
                    ZipCode = Model.JuridicalIndexFact,
                    RegionDistrict = Model.JuridicalRegionDistrictFact,
                    City = Model.JuridicalCityFact,
                    Village = Model.JuridicalVillageFact,
                    Street = Model.JuridicalStreetFact,
                    HouseNumber = Model.JuridicalHouseNumberFact,
                    Building = Model.JuridicalBuildingFact,
                    ApartmentNumber = Model.JuridicalApartmentNumberFact,
                    RegionName = Model.JuridicalRegionFact,
                    CityDistrict = Model.JuridicalCityAreaFact
                };
            }
        }
    }
}
