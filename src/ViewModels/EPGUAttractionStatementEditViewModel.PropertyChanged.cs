/*
 * Reacts to edits of the statement model and exposes flag and address properties that wrap its
 * flat fields. Model_PropertyChanged is the model's PropertyChanged handler. Each of its
 * independent branches matches one or more property names, then reloads dependent lists, sets
 * derived fields, updates input masks on the view or warns the user. A change to Grz or Svr can
 * copy a whole registered attraction into the model, with the handler detached meanwhile.
 * PropertyChangedVM shows the finish button when AllowSmev becomes true, and the four Address
 * properties translate between an Address object and the model's separate fields.
 */
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using IS.GTNExpert.Platform.DAL.Common;
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.UI.Common.ViewModels;
    using System.Windows;
    using IS.GTNExpert.Platform.Core.Data.Enum;
    using Xceed.Wpf.Toolkit;
    using IS.GTNExpert.Core.Data.Consts;
    using IS.GTNExpert.UI.EPGU.Views;
    using System.Linq.Expressions;
    using IS.GTNExpert.Platform.Core.Data;
    using IS.GTNExpert.UI.Common;
    using IS.GTNExpert.DAL.EPGU;
    using IS.GTNExpert.DAL.NSI;
    using IS.GTNExpert.BLL.Attraction;
    using IS.GTNExpert.UI.Common.Views;
    using System.Windows.Data;
    using IS.GTNExpert.DAL.Attraction;
    using IS.GTNExpert.UI.EPGU.WinForms;

    public partial class EPGUAttractionStatementEditViewModel : AbstractEditViewModel<EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
    {
        /// <summary>
        /// Runs on every model property change. The branches are separate ifs tested in order, so
        /// one event runs every branch whose property list contains its name.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // GetPropertyName turns the lambda into the model property's name, so the comparison
            // follows a rename of Inspectorate. The inspectorate code decides which office-work
            // units are offered.
            if (e.PropertyName == GetPropertyName<int?>(x => x.Inspectorate) && Model != null)
            {
                IS.GTNExpert.Platform.Core.Data.Inspectorate inspector = GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate);
                // An unknown inspectorate code gives an empty list rather than null, so Count
                // below is zero instead of throwing. Units are sorted by UnitNumber, and that
                // order also decides which unit each FirstOrDefault below returns.
                EPGUOfficeWorkCollection = new ListCollectionView(inspector != null ? GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(inspector.Id).OrderBy(x => x.UnitNumber).ToList() : new List<EPGUOfficeWork>());
                // _initialized stays false while UnitNumber is reassigned below and is set back to
                // true before any notification is raised.
                _initialized = false;
                // A new statement gets a default unit: the main unit if it has a number, otherwise
                // the first unit in UnitNumber order. An existing statement recovers its unit from
                // PguId instead.
                if (_executeType == ExecuteType.Insert)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        EPGUOfficeWork epgu = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                        if (epgu != null)
                        {
                            UnitNumber = epgu.UnitNumber;
                        }

                        // Falls back when no unit is flagged main or the main unit has no number.
                        // Count > 0 above means FirstOrDefault finds an item here, because the
                        // freshly built view has no filter.
                        if (epgu == null || epgu.UnitNumber == null)
                        {
                            UnitNumber = ((EPGUOfficeWork)(EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault())).UnitNumber;
                        }
                    }
                }
                else
                {
                    // PguId needs at least two dashes, the last after the first. With one dash or
                    // none, UnitNumber keeps its current value.
                    if (EPGUOfficeWorkCollection.Count > 0 && Model.PguId != null && Model.PguId.LastIndexOf("-") > Model.PguId.IndexOf("-"))
                    {
                        // Takes the text between the first and last dash. Example: for
                        // "12-345-6789", IndexOf gives 2 and LastIndexOf gives 6, so Substring(3,
                        // 6 - 2 - 1) yields "345".
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, (Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1));
                        // Matches by containment, not equality, so "345" also matches a unit
                        // numbered "1345". The first match in UnitNumber order wins, and no match
                        // leaves UnitNumber unchanged.
                        EPGUOfficeWork epgu = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber != null && x.UnitNumber.Contains(modelUnitNumber));
                        if (epgu != null)
                        {
                            UnitNumber = epgu.UnitNumber;
                        }
                    }
                }
                
                _initialized = true;
                // The list notification and the view refresh come before the UnitNumber
                // notification, so the new unit is announced only after the office list it belongs
                // to has been replaced.
                OnPropertyChanged(() => EPGUOfficeWorkCollection);
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                OnPropertyChanged(() => UnitNumber);
            }

            // The activity type follows the person group: OtherOrganization when IsIPorKFH is
            // false, APK for KFH, and OtherOrganization for the remaining case.
            if (e.PropertyName == GetPropertyName<long?>(x => x.PhysicalPersonGroup) && Model != null)
            {
                if (!IsIPorKFH)
                {
                    // The cast needs the view's source to be a List<ActivityType>. Single throws
                    // unless exactly one entry has the wanted Id, so both constants must be
                    // present in that list.
                    Model.PhysicalActivityType = ((List<ActivityType>)PhysicalActivityTypeCollection.SourceCollection).Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                }
                else if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
                {
                    Model.PhysicalActivityType = ((List<ActivityType>)PhysicalActivityTypeCollection.SourceCollection).Single(x => x.Id == ActivityTypeConsts.APK).Id;
                }
                else
                {
                    Model.PhysicalActivityType = ((List<ActivityType>)PhysicalActivityTypeCollection.SourceCollection).Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                }

                // IsIPorKFH and IsIP are announced after the activity type is set, so bindings on
                // them read the new group.
                OnPropertyChanged(() => IsIPorKFH);
                OnPropertyChanged(() => IsIP);
            }

            // A change to the document type, issuer, issue date or number reapplies the mask. It
            // runs only when a type is chosen, because the type value is passed to the view.
            if (e.PropertyName == GetPropertyName<int?>(x => x.PhysicalIdentityDocumentType)
                || e.PropertyName == GetPropertyName<string>(x => x.PhysicalIdentityDocumentIssued)
                || e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalIdentityDocumentIssueDate)
                || e.PropertyName == GetPropertyName<string>(x => x.PhysicalIdentityDocumentNumber))
            {
                if (Model != null && _view != null && Model.PhysicalIdentityDocumentType.HasValue)
                    _view.UpdateMaskIdentityDocument(Model.PhysicalIdentityDocumentType.Value);
            }

            if (e.PropertyName == GetPropertyName<int?>(x => x.EmpoweredIdentityDocumentType)
                || e.PropertyName == GetPropertyName<string>(x => x.EmpoweredIdentityDocumentIssued)
                || e.PropertyName == GetPropertyName<DateTime?>(x => x.EmpoweredIdentityDocumentIssueDate)
                || e.PropertyName == GetPropertyName<string>(x => x.EmpoweredIdentityDocumentNumber))
            {
                // Unlike the physical-person case, this mask update takes no document type and
                // runs even when none is chosen.
                if (Model != null && _view != null)
                {
                    _view.UpdateMaskEmpoweredIdentityDocument();
                }
            }

            // A change to Grz or Svr looks up a registered attraction by either value, with the
            // two other search criteria passed as null.
            if (e.PropertyName == GetPropertyName<string>(x => x.Grz) || e.PropertyName == GetPropertyName<string>(x => x.Svr) &&
                Model != null)
            {
                // A fresh BLL is built for each lookup from the current user's rights and this
                // view model's context.
                var bll = new AttractionViewBLL(Current.UserRights, _context);
                var atraction = bll.GetAttractionByGrzOrWorkNumberOrSvr(Model.Grz, null, Model.Svr, null);
                if (atraction != null)
                {
                    // Nothing is copied unless the user answers Yes. An empty Grz or Svr is shown
                    // as a dash in the prompt.
                    if (MdiManager.ShowMessage(String.Format("По гос. рег. знаку {0} или свидетельству о регистрации {1} найден 1 аттракцион. Для заполнения реквизитов заявления его данными нажмите ДА",
                        !String.IsNullOrEmpty(Model.Grz) ? Model.Grz : "-", !String.IsNullOrEmpty(Model.Svr) ? Model.Svr : "-"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // The handler is detached while registry values are copied in. Otherwise,
                        // setting AttractionOriginFactory would rerun the certificate lookup below
                        // and overwrite the AttractionCertificate just taken from the ride. It
                        // is reattached at the end, also when the fill throws.
                        Model.PropertyChanged -= Model_PropertyChanged;
                        try
                        {

                        Model.AttractionMark = atraction.AttractionMark;
                        Model.AttractionMarkGroup = atraction.AttractionMarkGroup;
                        Model.AttractionOriginFactory = atraction.CurrentOriginFactory;
                        Model.AttractionCertificate = atraction.CurrentCertificate;
                        Model.ManufacturerCountry = atraction.ManufacturerCountry;
                        Model.ContractOfSaleNumber = atraction.ContractOfSaleNumber;
                        Model.ContractOfSaleDate = atraction.ContractOfSaleDate;
                        Model.LeaseContractNumber = atraction.LeaseContractNumber;
                        Model.WorkNumber = atraction.WorkNumber;
                        Model.InventoryNumber = atraction.InventoryNumber.ToString();
                        Model.ExpiryDate = atraction.ExpiryDate;
                        Model.PassportSerie = atraction.PassportSerie;
                        Model.PassportNumber = atraction.PassportNumber;
                        Model.PassportIssueDate = atraction.PassportIssueDate;
                        // Keeps only the text after the last space. With no space, LastIndexOf is
                        // -1, so Substring(0) keeps the whole string. Example: "A B" becomes "B".
                        Model.PotentialBiomechanicalRisk = atraction.PotentialBiomechanicalRisk != null ? atraction.PotentialBiomechanicalRisk.Substring(atraction.PotentialBiomechanicalRisk.LastIndexOf(" ") + 1) : null;
                        Model.DateEndRegistration = atraction.DateEndRegistration;
                        Model.DateEndPlacement = atraction.DateEndPlacement;
                        Model.IssueYear = atraction.IssueYear.ToString();
                        Model.RegistrationNumber = atraction.RegistrationNumber;
                        Model.AttractionSupplier = atraction.AttractionSupplierName;
                        Model.Tenant = atraction.TenantName;
                        Model.AttractionInstallationPositionName = atraction.InstallationPositionName;
                        Model.AttractionInstallationPositionAddress = atraction.InstallationPositionAddress;
                        Model.CheckupSerieNumber = atraction.TechnicalCheckupSerieNumber;
                        Model.CheckupIssueOrganization = atraction.TechnicalCheckupIssueOrganization;
                        Model.CheckupDate = atraction.TechnicalCheckupDate;
                        Model.CheckupEndDate = atraction.TechnicalEndCheckupDate;
                        Model.Note = atraction.Note;

                        // For the deregistration service, the applicant is also filled from the
                        // attraction's owner. The person number resolves to a PersonView, whose
                        // IsPhysical flag picks the physical or juridical loader and whose Id
                        // loads that person.
                        if (Model.ServiceCode == "AttractionDeregistration")
                        {
                            PersonView personView = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon(atraction.PersonNumber);

                            if (personView.IsPhysical)
                            {
                                FillPhysicalByPerson(GetDAO<PhysicalPersonDAO>().GetById(personView.Id));
                            }
                            else
                            {
                                FillJuridicalByPerson(GetDAO<JuridicalPersonDAO>().GetById(personView.Id));
                            }
                        }

                        }
                        finally
                        {
                        // This reattaches the handler detached above, also when the fill throws.
                        Model.PropertyChanged += Model_PropertyChanged;
                        }
                    }
                }
            }

            // Looks up the mark and the factory by name within the current user's inspectorate,
            // then their pairing, to offer that pairing's certificates.
            if (e.PropertyName == GetPropertyName<string>(x => x.AttractionOriginFactory))
            {
                AttractionMark mark = GetDAO<AttractionMarkDAO>().GetMarkByNameAndInspectorate(Model.AttractionMark, Current.Inspectorate_Id);
                AttractionOriginFactory factory = GetDAO<AttractionOriginFactoryDAO>().GetMarkByNameAndInspectorate(Model.AttractionOriginFactory, Current.Inspectorate_Id);

                // If either name is unknown, the certificate and its list are cleared. If both
                // exist but are not paired, neither the certificate nor the list is touched.
                if (factory != null && mark != null)
                {
                    AttractionMarkOriginFactory attMarkOriginFactory = GetDAO<AttractionMarkOriginFactoryDAO>().GetOnAttractionOriginFactoryAndAttractionMark(factory.Id, mark.Id);

                    if (attMarkOriginFactory != null)
                    {

                        List<AttractionMarkOriginFactoryCertificate> attractionMarkOriginFactoryCertificates = GetDAO<AttractionMarkOriginFactoryCertificateDAO>().Get(attMarkOriginFactory);

                        // A null result and an empty list are treated the same: both clear the
                        // certificate and empty the list.
                        if (attractionMarkOriginFactoryCertificates != null && attractionMarkOriginFactoryCertificates.Count > 0)
                        {
                            // The first linked certificate becomes the value, and the list is
                            // refilled with all linked certificates.
                            Model.AttractionCertificate = attractionMarkOriginFactoryCertificates.First().AttractionCertificate.Name;
                            CollectionHelper.Refresh(AttractionMarkCertificateCollection, attractionMarkOriginFactoryCertificates);
                        }
                        else
                        {
                            Model.AttractionCertificate = null;
                            CollectionHelper.Refresh(AttractionMarkCertificateCollection, new List<AttractionMarkOriginFactoryCertificate>());
                        }

                    }
                }
                else
                {
                    Model.AttractionCertificate = null;
                    CollectionHelper.Refresh(AttractionMarkCertificateCollection, new List<AttractionMarkOriginFactoryCertificate>());
                }
            }

            // Warns but does not block. Example: a person whose 18th birthday is tomorrow gets the
            // warning. For a date-only birth date exactly eighteen years back, AddYears(18) gives
            // midnight today, which is not later than Now, so no warning appears.
            if (e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalBirthDate))
            {
                if (Model.PhysicalBirthDate.HasValue)
                {
                    if (Model.PhysicalBirthDate.Value.AddYears(18) > DateTime.Now)
                    {
                        _view.ShowMessage("Возраст лица меньше 18 лет.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the view model's own property changes. Only a change of AllowSmev to true sets
        /// the finish button visible; a change to false leaves the button as it is.
        /// </summary>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            // The cast requires _view to be an EPGUAttractionStatementEditWinForm; any other view
            // type throws InvalidCastException here.
            if (_view != null && ((EPGUAttractionStatementEditWinForm)_view).IsHandleCreated)                
            {
                if (((e.PropertyName == "AllowSmev") && AllowSmev))
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
            else if (_view != null)
            {
                if (((e.PropertyName == "AllowSmev") && AllowSmev))
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
        }

        public void SetInitialize()
        {
        }

        /// <summary>
        /// Writes straight through to the model and raises a notification for MFCNotNull as well,
        /// because that value is derived from this one.
        /// </summary>
        public bool? MFCCorrect
        {
            get { return Model.MFCCorrect; }
            set
            {
                Model.MFCCorrect = value;
                this.OnPropertyChanged(() => MFCCorrect);
                this.OnPropertyChanged(() => MFCNotNull);
            }
        }

        public bool MFCNotNull
        {
            // True only for true; both null and false give false.
            get { return Model.MFCCorrect != null && Model.MFCCorrect != false; }
        }

        /// <summary>
        /// Each read returns a new Address built from the model, so editing the returned object
        /// does not change the model; assign the property to write the values back.
        /// </summary>
        public Address PhysicalAddress
        {
            get
            {
                Address address = new Address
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

                return address;
            }
            set
            {
                // A null address clears every mapped field instead of throwing.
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

        /// <summary>
        /// Maps nine fields: CityDistrict is left unset on read and ignored on write, unlike the
        /// other three address properties.
        /// </summary>
        public Address PhysicalFactAddress
        {
            get
            {
                Address address = new Address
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

                return address;
            }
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
        }

        /// <summary>
        /// Same ten-field mapping as PhysicalAddress, applied to the Juridical fields.
        /// </summary>
        public Address JuridicalAddress
        {
            get
            {
                Address address = new Address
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

                return address;
            }
            set
            {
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
        }

        /// <summary>
        /// Same ten-field mapping as JuridicalAddress, applied to the Juridical Fact fields.
        /// </summary>
        public Address JuridicalFactAddress
        {
            get
            {
                Address address = new Address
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

                return address;
            }
            set
            {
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
        }
    }
}
