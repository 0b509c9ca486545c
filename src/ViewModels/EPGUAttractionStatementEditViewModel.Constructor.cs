/*
 * Sets up the edit form for an attraction statement according to how it is opened: a new blank
 * statement, a new copy of an existing one, an edit, or a read-only view. It loads the
 * inspectorate's office list and picks a unit number, fills or copies the model's fields, sets
 * defaults and visibility flags, and checks stored registration-sign, certificate and SNILS values
 * against fixed patterns to choose masks and flags. It then starts a 10-second timer that polls
 * query results until the form closes, and sets the status links and images on the view. Event
 * handlers are attached only after the model is filled, and the readiness flag is raised near the
 * very end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.ActConclusion;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.GISGMP;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.CommandHelpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.Views;
using IS.GTNExpert.UI.EPGU.Views;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows;
using System.Drawing;
using IS.GTNExpert.UI.EPGU.Properties;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUAttractionStatementEditViewModel :
        AbstractEditViewModel<EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
    {
        #region Constructors

        /// <summary>
        /// The meaning of properties depends on executeType: for Create, a single element is a
        /// statement view to copy, while two or three elements are a service type id, an IsPhysical
        /// flag and an optional PersonView. For other execute types properties is ignored. The base
        /// constructor runs first, so Model, _view and the lookup collections used below are
        /// already available.
        /// </summary>
        public EPGUAttractionStatementEditViewModel(ExecuteType executeType, EPGUAttractionStatement item,
                                                    IEPGUAttractionStatementEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // None of the three patterns is anchored, so IsMatch is true when the shape appears
            // anywhere in the text. For example, "77 1234" and "A77 12345" both match the first
            // pattern because each contains two digits, a space and four digits.
            rgx = new Regex("[0-9][0-9] [0-9][0-9][0-9][0-9]");
            // Two capital Cyrillic letters, a space and six digits; "АБ 123456" matches.
            rgx2 = new Regex("[А-Я][А-Я] [0-9][0-9][0-9][0-9][0-9][0-9]");
            // SNILS layout of three digit groups joined by hyphens, then a space and two check
            // digits, as in "123-456-789 01".
            rgxSnils = new Regex("[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]");
            // The two request methods are stored as delegates so other parts of the class can
            // start them later.
            _myAsyncSMEVQuestionDelegateFNS = DoSmevRequestFNS;
            _myAsyncGISGMPPaymentDelegate = DoGISGMPPaymentRequest;

            // The relationship-type choices are built only when the region code is 63. Other
            // regions leave both collections untouched here.
            if (Current.RegionCode == 63)
            {
                #region Режим работы полей - только для региона 63

                var EPGULegalRelationshipTypeList = new List<EPGULegalRelationshipType>();
                // The stored ids are 1 for owner and 0 for tenant, so a bound value of 0 means
                // tenant.
                EPGULegalRelationshipTypeList.Add(new EPGULegalRelationshipType() { Id = 1, Name = "ЯВЛЯЮСЬ СОБСТВЕННИКОМ АТТРАКЦИОНА" });
                EPGULegalRelationshipTypeList.Add(new EPGULegalRelationshipType() { Id = 0, Name = "ЯВЛЯЮСЬ АРЕНДАТОРОМ АТТРАКЦИОНА" });

                EPGULegalRelationshipTypeCollection = new ListCollectionView(EPGULegalRelationshipTypeList);

                var EPGUPhysicalLegalRelationshipTypeList = new List<EPGUPhysicalLegalRelationshipType>();
                // In this list the ids are 0 for representative and 1 for operator.
                EPGUPhysicalLegalRelationshipTypeList.Add(new EPGUPhysicalLegalRelationshipType() { Id = 0, Name = "ЯВЛЯЮСЬ ПРЕДСТАВИТЕЛЕМ" });
                EPGUPhysicalLegalRelationshipTypeList.Add(new EPGUPhysicalLegalRelationshipType() { Id = 1, Name = "ЯВЛЯЮСЬ ЭКСПЛУАТАНТОМ" });
                
                EPGUPhysicalLegalRelationshipTypeCollection = new ListCollectionView(EPGUPhysicalLegalRelationshipTypeList);

                #endregion
            }            
            // Any exception while loading offices or choosing a unit number is absorbed, for
            // example a missing inspectorate or a malformed PguId. The rest of this block is then
            // skipped and the constructor carries on, so UnitNumber may stay unset.
            try
            {
                // The office list comes from the statement's own inspectorate when it has one; the
                // code is resolved to an id first. Otherwise the current user's inspectorate id is
                // used. In the two-argument Create path, Model.Inspectorate is only assigned
                // further down, so a new blank statement uses the current user's inspectorate
                // here.
                if (Model.Inspectorate != null)
                {
                    EPGUOfficeWorkCollection =
                        new ListCollectionView(
                            GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate).Id).
                                OrderBy(x => x.UnitNumber).
                                ToList());
                }
                else
                {
                    EPGUOfficeWorkCollection =
                        new ListCollectionView(
                            GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(Current.Inspectorate_Id).OrderBy(x => x.UnitNumber).
                                ToList());
                }

                // The office list is passed to the view before a unit number is chosen.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);

                if (executeType == ExecuteType.Create)
                {
                    // On create, the office flagged IsMain supplies the unit number. If there is
                    // no main office, or its UnitNumber is null, the first office in the list is
                    // used. The Count check guarantees that FirstOrDefault() finds an item.
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var workMain =
                            EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(
                                x => x.IsMain == true);
                        if (workMain != null)
                        {
                            UnitNumber = workMain.UnitNumber;
                        }

                        if (UnitNumber == null)
                        {
                            UnitNumber =
                                EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().
                                    UnitNumber;
                        }
                    }
                }
                else
                {
                    // An existing statement without a creating inspectorate gets its current
                    // inspectorate as the creating one.
                    if (Model.CreatedInspectorate == null)
                    {
                        Model.CreatedInspectorate = Model.Inspectorate;
                    }
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // The office part of PguId is the text between the first and the last
                        // hyphen. For "1-234-567", IndexOf gives 1 and LastIndexOf gives 5, so
                        // Substring(2, 3) yields "234". With fewer than two hyphens the length is
                        // negative and Substring throws, which the catch below absorbs. Two
                        // adjacent hyphens give an empty string, which Contains accepts for every
                        // office with a non-null UnitNumber.
                        var modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1,
                                                                    Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") -
                                                                    1);
                        // Matching uses Contains, not equality, so "234" also matches an office
                        // numbered "12345". The first office in the list that matches wins.
                        var workMain =
                            EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(
                                x => x.UnitNumber != null && x.UnitNumber.Contains(modelUnitNumber));
                        if (workMain != null)
                        {
                            UnitNumber = workMain.UnitNumber;
                        }
                    }
                }
            }
            catch
            {
            }
            if (properties != null)
            {
                // This branch is for a new blank statement and needs at least two elements in
                // properties.
                if ((executeType == ExecuteType.Create) && (properties.Count() != 1))
                {
                    Model.PguId = string.Empty;
                    // properties[0] is unboxed straight to long, so the caller must pass a boxed
                    // long; a boxed int would throw InvalidCastException. The service code is
                    // taken from that service type record.
                    Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long) properties[0]).ServiceCode;
                    Model.IsPhysical = (bool) properties[1];
                    // A blank statement belongs to the current user's inspectorate both as owner
                    // and as creator. It is marked as not from the portal and given the fixed user
                    // and declarant literals.
                    Model.Inspectorate = Current.InspectorateCode;
                    Model.CreatedInspectorate = Current.InspectorateCode;
                    Model.StatementDate = DateTime.Now;
                    Model.NotFromPortal = true;
                    Model.UserId = EPGUConsts.UserIdLiteral;
                    Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;
                    // For region code 76 only, the licence supply method is preset to a fixed
                    // wording about delivery directly at the issuing body.
                    if (Current.RegionCode == 76)
                    {
                        Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                    }
                    // SMEV requests start disabled for a new blank statement. The change
                    // notification is raised at once so bound controls reflect the value.
                    AllowSmev = false;

                    OnPropertyChanged(() => AllowSmev);
                    MFCCorrect = false;

                    // A third element, when present, is a PersonView whose data prefills the
                    // applicant fields. This runs before the defaults below, so the ?? operators
                    // keep whatever the prefill set.
                    if (properties.Count() == 3)
                        FillByPersonView((PersonView) properties[2]);
                }
            }
            if (executeType == ExecuteType.Create)
            {
                // New physical-person statements default to a Russian passport, Russian
                // citizenship, the private-person group and the other-organization activity type
                // where the person prefill left these empty.
                // SingleOrDefault returning null on a missing reference entry makes the property
                // access throw, so these entries must be present in the lookup collections.
                if (Model.IsPhysical)
                {
                    Model.PhysicalIdentityDocumentType = Model.PhysicalIdentityDocumentType ??
                        IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().
                            SingleOrDefault(
                                x =>
                                x.Id == IdentityDocumentTypeConsts.PassportRF).Code;
                    Model.PhysicalCitizenship = Model.PhysicalCitizenship ??
                        CountryCollection.SourceCollection.OfType<Country>().SingleOrDefault(
                            x =>
                            x.Id == CitizenshipConst.RussianFederation).CountryCode;
                    Model.PhysicalPersonGroup = Model.PhysicalPersonGroup ??
                        PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>().
                            SingleOrDefault(
                                x =>
                                x.Id == PhysicalPersonTypeConsts.PrivatePerson).Id;

                    Model.PhysicalActivityType = Model.PhysicalActivityType ??
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().SingleOrDefault(
                            x =>
                            x.Id ==
                            ActivityTypeConsts.OtherOrganization)
                            .Id;
                }
            }
            // The image lists start empty for every execute type.
            AttractionPlacementMethodList = AttractionPlacementMethodConsts.PlacementMethodList;
            InputImages = new List<EPGUPhotocopy>();
            OutputImages = new List<EPGUPhotocopy>();
            // Exactly one of the physical and juridical panels is made visible, based on the
            // statement type as it stands at this point.
            if (Model.IsPhysical)
            {
                VisiblePhysical = true;
                VisibleJuridical = false;
            }
            else
            {
                VisiblePhysical = false;
                VisibleJuridical = true;
            }

            // With photocopies enabled, the image control is keyed by the statement type name plus
            // the Total photocopy type and by the model id, and it follows the base read-only
            // state. Otherwise the bool-argument constructor is used. Either way the control is
            // marked as EPGU. It must exist before ClonePhoto below, which fills it.
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelTotal =
                    new ImageControlViewModel("EPGUAttractionStatement" +
                                              EPGUPhotocopyTypeConsts.Total, Model.Id, base.IsReadOnly);
            }
            else
            {
                ImageControlModelTotal = new ImageControlViewModel(true);
            }
            ImageControlModelTotal.IsEPGU = true;

            if (properties != null)
            {
                // Copy mode: a single element is the list view row of an existing statement, and
                // the full source record is loaded by its id. The physical defaults above have
                // already run against the new item's own IsPhysical value. The copied fields below
                // overwrite those defaults, including document type, citizenship, person group and
                // activity type.
                if ((executeType == ExecuteType.Create) && (properties.Count() == 1))
                {
                    var viewArg = (EPGUAttractionStatementView) properties[0];
                    var attractionStatement = Client.GetById(viewArg.Id);
                    // The copy starts with an empty PguId and the current date, is marked as not
                    // from the portal, and records the current user's inspectorate as creator.
                    // Inspectorate, user id and declarant type come from the source.
                    Model.PguId = string.Empty;
                    Model.ServiceCode = attractionStatement.ServiceCode;
                    Model.IsPhysical = attractionStatement.IsPhysical;
                    Model.Inspectorate = attractionStatement.Inspectorate;
                    Model.CreatedInspectorate = Current.InspectorateCode;
                    Model.StatementDate = DateTime.Now;
                    Model.NotFromPortal = true;
                    Model.UserId = attractionStatement.UserId;
                    Model.TypeDeclarant = attractionStatement.TypeDeclarant;
                    // Fields are copied one by one, so a property added to the statement entity is
                    // not carried into copies until a line is added here.
                    Model.DateRevisionNumbers = attractionStatement.DateRevisionNumbers;
                    Model.EmpoweredApartmentNumber = attractionStatement.EmpoweredApartmentNumber;
                    Model.EmpoweredBirthDate = attractionStatement.EmpoweredBirthDate;
                    Model.EmpoweredBuilding = attractionStatement.EmpoweredBuilding;
                    Model.EmpoweredCity = attractionStatement.EmpoweredCity;
                    Model.EmpoweredFirstname = attractionStatement.EmpoweredFirstname;
                    Model.EmpoweredHouseNumber = attractionStatement.EmpoweredHouseNumber;
                    Model.EmpoweredIdentityDocumentIssued = attractionStatement.EmpoweredIdentityDocumentIssued;
                    Model.EmpoweredIdentityDocumentIssueDate = attractionStatement.EmpoweredIdentityDocumentIssueDate;
                    Model.EmpoweredIdentityDocumentNumber = attractionStatement.EmpoweredIdentityDocumentNumber;
                    Model.EmpoweredIdentityDocumentType = attractionStatement.EmpoweredIdentityDocumentType;
                    Model.EmpoweredIndex = attractionStatement.EmpoweredIndex;
                    Model.EmpoweredJuridicalApartmentNumber = attractionStatement.EmpoweredJuridicalApartmentNumber;
                    Model.EmpoweredJuridicalBuilding = attractionStatement.EmpoweredJuridicalBuilding;
                    Model.EmpoweredJuridicalCity = attractionStatement.EmpoweredJuridicalCity;
                    Model.EmpoweredJuridicalEmail = attractionStatement.EmpoweredJuridicalEmail;
                    Model.EmpoweredJuridicalEmpoweredApartmentNumber =
                        attractionStatement.EmpoweredJuridicalEmpoweredApartmentNumber;
                    Model.EmpoweredJuridicalEmpoweredBirthDate =
                        attractionStatement.EmpoweredJuridicalEmpoweredBirthDate;
                    Model.EmpoweredJuridicalEmpoweredBuilding = attractionStatement.EmpoweredJuridicalEmpoweredBuilding;
                    Model.EmpoweredJuridicalEmpoweredCity = attractionStatement.EmpoweredJuridicalEmpoweredCity;
                    Model.EmpoweredJuridicalEmpoweredFirstname =
                        attractionStatement.EmpoweredJuridicalEmpoweredFirstname;
                    Model.EmpoweredJuridicalEmpoweredHouseNumber =
                        attractionStatement.EmpoweredJuridicalEmpoweredHouseNumber;
                    Model.EmpoweredJuridicalEmpoweredIdentityDocumentIssued =
                        attractionStatement.EmpoweredJuridicalEmpoweredIdentityDocumentIssued;
                    Model.EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate =
                        attractionStatement.EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate;
                    Model.EmpoweredJuridicalEmpoweredIdentityDocumentNumber =
                        attractionStatement.EmpoweredJuridicalEmpoweredIdentityDocumentNumber;
                    Model.EmpoweredJuridicalEmpoweredIdentityDocumentType =
                        attractionStatement.EmpoweredJuridicalEmpoweredIdentityDocumentType;
                    Model.EmpoweredJuridicalEmpoweredIndex = attractionStatement.EmpoweredJuridicalEmpoweredIndex;
                    Model.EmpoweredJuridicalEmpoweredMiddlename =
                        attractionStatement.EmpoweredJuridicalEmpoweredMiddlename;
                    Model.EmpoweredJuridicalEmpoweredPhone = attractionStatement.EmpoweredJuridicalEmpoweredPhone;
                    Model.EmpoweredJuridicalEmpoweredPost = attractionStatement.EmpoweredJuridicalEmpoweredPost;
                    Model.EmpoweredJuridicalEmpoweredRegion = attractionStatement.EmpoweredJuridicalEmpoweredRegion;
                    Model.EmpoweredJuridicalEmpoweredRegionDistrict =
                        attractionStatement.EmpoweredJuridicalEmpoweredRegionDistrict;
                    Model.EmpoweredJuridicalEmpoweredStreet = attractionStatement.EmpoweredJuridicalEmpoweredStreet;
                    Model.EmpoweredJuridicalEmpoweredSurname = attractionStatement.EmpoweredJuridicalEmpoweredSurname;
                    Model.EmpoweredJuridicalEmpoweredVillage = attractionStatement.EmpoweredJuridicalEmpoweredVillage;
                    Model.EmpoweredJuridicalFax = attractionStatement.EmpoweredJuridicalFax;
                    Model.EmpoweredJuridicalHouseNumber = attractionStatement.EmpoweredJuridicalHouseNumber;
                    Model.EmpoweredJuridicalIndex = attractionStatement.EmpoweredJuridicalIndex;
                    Model.EmpoweredJuridicalName = attractionStatement.EmpoweredJuridicalName;
                    Model.EmpoweredJuridicalPhone = attractionStatement.EmpoweredJuridicalPhone;
                    Model.EmpoweredJuridicalRegion = attractionStatement.EmpoweredJuridicalRegion;
                    Model.EmpoweredJuridicalRegionDistrict = attractionStatement.EmpoweredJuridicalRegionDistrict;
                    Model.EmpoweredJuridicalStreet = attractionStatement.EmpoweredJuridicalStreet;
                    Model.EmpoweredJuridicalVillage = attractionStatement.EmpoweredJuridicalVillage;
                    Model.EmpoweredMiddlename = attractionStatement.EmpoweredMiddlename;
                    Model.EmpoweredPhone = attractionStatement.EmpoweredPhone;
                    Model.EmpoweredRegion = attractionStatement.EmpoweredRegion;
                    Model.EmpoweredRegionDistrict = attractionStatement.EmpoweredRegionDistrict;
                    Model.EmpoweredStreet = attractionStatement.EmpoweredStreet;
                    Model.EmpoweredSurname = attractionStatement.EmpoweredSurname;
                    Model.EmpoweredVillage = attractionStatement.EmpoweredVillage;
                    Model.JuridicalActivityType = attractionStatement.JuridicalActivityType;
                    Model.JuridicalApartmentNumber = attractionStatement.JuridicalApartmentNumber;
                    Model.JuridicalApartmentNumberFact = attractionStatement.JuridicalApartmentNumberFact;
                    Model.JuridicalCityArea = attractionStatement.JuridicalCityArea;
                    Model.JuridicalBuilding = attractionStatement.JuridicalBuilding;
                    Model.JuridicalBuildingFact = attractionStatement.JuridicalBuildingFact;
                    Model.JuridicalCity = attractionStatement.JuridicalCity;
                    Model.JuridicalCityFact = attractionStatement.JuridicalCityFact;
                    Model.JuridicalDirectorName = attractionStatement.JuridicalDirectorName;
                    Model.JuridicalDirectorPost = attractionStatement.JuridicalDirectorPost;
                    Model.JuridicalEmail = attractionStatement.JuridicalEmail;
                    Model.JuridicalHouseNumber = attractionStatement.JuridicalHouseNumber;
                    Model.JuridicalHouseNumberFact = attractionStatement.JuridicalHouseNumberFact;
                    Model.JuridicalIndex = attractionStatement.JuridicalIndex;
                    Model.JuridicalIndexFact = attractionStatement.JuridicalIndexFact;
                    Model.JuridicalInn = attractionStatement.JuridicalInn;
                    Model.JuridicalKpp = attractionStatement.JuridicalKpp;
                    Model.JuridicalName = attractionStatement.JuridicalName;
                    Model.JuridicalOgrn = attractionStatement.JuridicalOgrn;
                    Model.JuridicalPhone = attractionStatement.JuridicalPhone;
                    Model.JuridicalRegion = attractionStatement.JuridicalRegion;
                    Model.JuridicalRegionDistrict = attractionStatement.JuridicalRegionDistrict;
                    Model.JuridicalRegionDistrictFact = attractionStatement.JuridicalRegionDistrictFact;
                    Model.JuridicalRegionFact = attractionStatement.JuridicalRegionFact;
                    Model.JuridicalResponsibleName = attractionStatement.JuridicalResponsibleName;
                    Model.JuridicalResponsiblePhone = attractionStatement.JuridicalResponsiblePhone;
                    Model.JuridicalStreet = attractionStatement.JuridicalStreet;
                    Model.JuridicalStreetFact = attractionStatement.JuridicalStreetFact;
                    Model.JuridicalVillage = attractionStatement.JuridicalVillage;
                    Model.JuridicalVillageFact = attractionStatement.JuridicalVillageFact;
                    Model.LicenseSupplyMethod = attractionStatement.LicenseSupplyMethod;
                    Model.MFCCode = attractionStatement.MFCCode;
                    Model.MFCCorrect = attractionStatement.MFCCorrect;
                    Model.MFCNote = attractionStatement.MFCNote;
                    Model.PaymentDate = attractionStatement.PaymentDate;
                    Model.PaymentNumber = attractionStatement.PaymentNumber;
                    Model.PaymentSum = attractionStatement.PaymentSum;
                    Model.PaymentType = attractionStatement.PaymentType;
                    Model.PhysicalActivityType = attractionStatement.PhysicalActivityType;
                    Model.PhysicalApartmentNumber = attractionStatement.PhysicalApartmentNumber;
                    Model.PhysicalBirthCity = attractionStatement.PhysicalBirthCity;
                    Model.PhysicalBirthCountry = attractionStatement.PhysicalBirthCountry;
                    Model.PhysicalBirthDate = attractionStatement.PhysicalBirthDate;
                    Model.PhysicalBirthplace = attractionStatement.PhysicalBirthplace;
                    Model.PhysicalBirthRegion = attractionStatement.PhysicalBirthRegion;
                    Model.PhysicalBirthRegionDistrict = attractionStatement.PhysicalBirthRegionDistrict;
                    Model.PhysicalBirthVillage = attractionStatement.PhysicalBirthVillage;
                    Model.PhysicalCityArea = attractionStatement.PhysicalCityArea;
                    Model.PhysicalBuilding = attractionStatement.PhysicalBuilding;
                    Model.PhysicalCitizenship = attractionStatement.PhysicalCitizenship;
                    Model.PhysicalCity = attractionStatement.PhysicalCity;
                    Model.PhysicalEmail = attractionStatement.PhysicalEmail;
                    Model.PhysicalFirstname = attractionStatement.PhysicalFirstname;
                    Model.PhysicalHouseNumber = attractionStatement.PhysicalHouseNumber;
                    Model.PhysicalIdentityDocumentIssued = attractionStatement.PhysicalIdentityDocumentIssued;
                    Model.PhysicalIdentityDocumentIssueDate = attractionStatement.PhysicalIdentityDocumentIssueDate;
                    Model.PhysicalIdentityDocumentNumber = attractionStatement.PhysicalIdentityDocumentNumber;
                    Model.PhysicalIdentityDocumentType = attractionStatement.PhysicalIdentityDocumentType;
                    Model.PhysicalIndex = attractionStatement.PhysicalIndex;
                    Model.PhysicalInn = attractionStatement.PhysicalInn;
                    Model.PhysicalMiddlename = attractionStatement.PhysicalMiddlename;
                    Model.PhysicalOgrn = attractionStatement.PhysicalOgrn;
                    Model.PhysicalPersonGroup = attractionStatement.PhysicalPersonGroup;
                    Model.PhysicalPhone = attractionStatement.PhysicalPhone;
                    Model.PhysicalRegion = attractionStatement.PhysicalRegion;
                    Model.PhysicalRegionDistrict = attractionStatement.PhysicalRegionDistrict;
                    Model.PhysicalSnils = attractionStatement.PhysicalSnils;
                    Model.PhysicalStreet = attractionStatement.PhysicalStreet;
                    Model.PhysicalSurname = attractionStatement.PhysicalSurname;
                    Model.PhysicalVillage = attractionStatement.PhysicalVillage;
                    Model.RequestId = attractionStatement.RequestId;

                    Model.AttractionMark = attractionStatement.AttractionMark;
                    Model.AttractionMarkGroup = attractionStatement.AttractionMarkGroup;
                    Model.AttractionOriginFactory = attractionStatement.AttractionOriginFactory;
                    Model.AttractionCertificate = attractionStatement.AttractionCertificate;
                    Model.ContractOfSaleNumber = attractionStatement.ContractOfSaleNumber;
                    Model.ContractOfSaleDate = attractionStatement.ContractOfSaleDate;
                    Model.LeaseContractNumber = attractionStatement.LeaseContractNumber;
                    Model.WorkNumber = attractionStatement.WorkNumber;
                    Model.InventoryNumber = attractionStatement.InventoryNumber;
                    Model.ExpiryDate = attractionStatement.ExpiryDate;
                    Model.PassportSerie = attractionStatement.PassportSerie;
                    Model.PassportNumber = attractionStatement.PassportNumber;
                    Model.PassportIssueDate = attractionStatement.PassportIssueDate;

                    Model.ManufacturerCountry = attractionStatement.ManufacturerCountry;
                    Model.PotentialBiomechanicalRisk = attractionStatement.PotentialBiomechanicalRisk;
                    Model.Grz = attractionStatement.Grz;
                    Model.Svr = attractionStatement.Svr;
                    Model.DeregistrationReason = attractionStatement.DeregistrationReason;
                    Model.DateEndRegistration = attractionStatement.DateEndRegistration;
                    Model.DateEndPlacement = attractionStatement.DateEndPlacement;
                    Model.IssueYear = attractionStatement.IssueYear;
                    Model.RegistrationNumber = attractionStatement.RegistrationNumber;
                    Model.AttractionSupplier = attractionStatement.AttractionSupplier;
                    Model.Tenant = attractionStatement.Tenant;
                    Model.AttractionInstallationPositionName = attractionStatement.AttractionInstallationPositionName;
                    Model.AttractionInstallationPositionAddress =
                        attractionStatement.AttractionInstallationPositionAddress;

                    Model.CheckupSerieNumber = attractionStatement.CheckupSerieNumber;
                    Model.CheckupIssueOrganization = attractionStatement.CheckupIssueOrganization;
                    Model.CheckupDate = attractionStatement.CheckupDate;
                    Model.CheckupEndDate = attractionStatement.CheckupEndDate;

                    Model.Note = attractionStatement.Note;
                    // The source statement's photos are copied into the image control created
                    // above, under the same key name used for this statement type.
                    ClonePhoto(attractionStatement.Id,
                               "EPGUAttractionStatement" + EPGUPhotocopyTypeConsts.Total,
                               ImageControlModelTotal);

                    // The unit number is taken from the source statement's PguId in the same way
                    // as for an opened statement: the text between the first and last hyphen,
                    // matched by Contains. A PguId that cannot be split is absorbed by the catch,
                    // and UnitNumber keeps the value chosen earlier for Create.
                    try
                    {
                        if (EPGUOfficeWorkCollection.Count > 0)
                        {
                            var modelUnitNumber = attractionStatement.PguId.Substring(attractionStatement.PguId.IndexOf("-") + 1,
                                                                attractionStatement.PguId.LastIndexOf("-") - attractionStatement.PguId.IndexOf("-") -
                                                                1);
                            var workMain =
                                EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(
                                    x => x.UnitNumber != null && x.UnitNumber.Contains(modelUnitNumber));
                            if (workMain != null)
                            {
                                UnitNumber = workMain.UnitNumber;
                            }
                        }

                    }
                    catch
                    {
                    }

                    // Visibility is worked out again because IsPhysical was replaced from the
                    // source after the first visibility check ran.
                    if (Model.IsPhysical)
                    {
                        VisiblePhysical = true;
                        VisibleJuridical = false;
                    }
                    else
                    {
                        VisiblePhysical = false;
                        VisibleJuridical = true;
                    }
                    AllowSmev = false;
                }
            }
            // When editing, the stored registration sign and certificate are checked against the
            // two patterns. A null or non-matching value sets the NotStandart flag through its
            // property, for example "7712 34" gives NotStandartGrz = true.
            if (executeType == ExecuteType.Update)
            {
                if ((Model.Grz != null) && (rgx.IsMatch(Model.Grz)))
                {
                    NotStandartGrz = false;
                }
                else
                {
                    NotStandartGrz = true;
                }
                if ((Model.Svr != null) && (rgx2.IsMatch(Model.Svr)))
                {
                    NotStandartSvr = false;
                }
                else
                {
                    NotStandartSvr = true;
                }
                // The SNILS mask is removed only for a stored value that does not fit the mask
                // layout, for example "12345678901" without separators. A null SNILS keeps the
                // mask.
                if ((Model.PhysicalSnils != null) && (!rgxSnils.IsMatch(Model.PhysicalSnils)))
                {
                    _view.DeleteMaskFromSnils();
                }
                // Change notifications for both identity document numbers are raised when a value
                // is present, so any logic bound to these properties runs for the loaded values.
                if (Model.EmpoweredIdentityDocumentNumber != null)
                {
                    OnPropertyChanged(() => Model.EmpoweredIdentityDocumentNumber);
                }
                if (Model.PhysicalIdentityDocumentNumber != null)
                {
                    OnPropertyChanged(() => Model.PhysicalIdentityDocumentNumber);
                }

                // For statements that came from the portal, the year and payment sum masks are
                // removed so the received values are shown as they are.
                if (Model.NotFromPortal == false)
                {
                    _view.DeleteMaskFromYear();
                    _view.DeleteMaskFromPaymentSum();
                }

                AllowSmev = true;
                OnPropertyChanged(() => AllowSmev);
                // The PguId as loaded is kept in _oldPguId before any edit can change it.
                _oldPguId = Model.PguId;
                // The attraction mark is looked up by its name and the current user's
                // inspectorate, and the result, which may be whatever the lookup returns for an
                // unknown name, is passed to FillCollections.
                var markFromStatement =
                    GetDAO<AttractionMarkDAO>().GetMarkByNameAndInspectorate(Model.AttractionMark,
                                                                                   Current.Inspectorate_Id);
                FillCollections(markFromStatement);
            }
            else if (executeType == ExecuteType.Read)
            {
                // In read-only mode every mask is removed first so that stored values show
                // unformatted. The two flags are written to their backing fields with manual
                // notifications, so the property setters do not run here.
                _view.DeleteMaskFromGrz();
                if ((Model.Grz != null) && (rgx.IsMatch(Model.Grz)))
                {
                    _notStandartGrz = false;
                }
                else
                {
                    _notStandartGrz = true;
                }
                OnPropertyChanged(() => NotStandartGrz);
                _view.DeleteMaskFromSvr();
                if ((Model.Svr != null) && (rgx2.IsMatch(Model.Svr)))
                {
                    _notStandartSvr = false;
                }
                else
                {
                    _notStandartSvr = true;
                }
                OnPropertyChanged(() => NotStandartSvr);
                _view.DeleteMaskFromSnils();
                _view.DeleteMaskFromYear();
                _view.DeleteMaskFromPaymentSum();
                AllowSmev = true;
                OnPropertyChanged(() => AllowSmev);
            }
            // The timer is created without a due time, so it stays idle until Change starts it
            // with a 10-second delay and a 10-second period. The callback runs on a thread-pool
            // thread. The empty catch keeps an exception in LoadResultQueries from escaping that
            // thread, which would otherwise end the process.
            _timer = new System.Threading.Timer(o =>
            {
                try
                {
                    LoadResultQueries(false);
                }
                catch 
                { }
            });
            _timer.Change(10000, 10000);
            ((System.Windows.Forms.Form)_view).FormClosed += (s, e) => _timer.Dispose();
            // Both handlers are attached only after all of the model setup above, so none of the
            // constructor's own assignments reach them.
            Model.PropertyChanged += Model_PropertyChanged;
            PropertyChanged += PropertyChangedVM;
            if ((executeType == ExecuteType.Update) || (executeType == ExecuteType.Read))
            {
                // Saved statements first show the request-status wording on both links with the
                // SandyBrown colour and the first status image. The block below may replace this
                // for the first link.
                using (new UnitOfWork(false))
                {
                    _view.GetControlByName("linkLabel1").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                    _view.GetControlByName("linkLabel2").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.SandyBrown;
                    ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status1;
                    // For person group 1 or 3, the first link and status image switch to the "not
                    // provided for" state. The matching FNS result text and status code 4 are
                    // stored as well.
                    if (Model.PhysicalPersonGroup == 1 || Model.PhysicalPersonGroup == 3)
                    {
                        _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.LightGray;
                        ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status4;
                        // With a PguId, the FNS result is written to a separate copy of the record
                        // loaded through this view model's context and saved right away, so
                        // Model's own FNS fields are not changed in this branch. Without a PguId,
                        // only Model is updated and nothing is saved here.
                        if (!string.IsNullOrEmpty(Model.PguId))
                        {
                            var attractionStatement = new EPGUAttractionStatementDAO(_context).GetByPguId(Model.PguId);
                            attractionStatement.RequestResultFNS = "Не предусмотрен";
                            attractionStatement.RequestStatusCodeFNS = 4;
                            _context.SaveChangesWithoutCheck();
                        }
                        else
                        {
                            Model.RequestResultFNS = "Не предусмотрен";
                            Model.RequestStatusCodeFNS = 4;
                        }
                    }
                }
            }
            else
            {
                // A new statement shows the "data not requested" wording in black with the first
                // status image set to status0.
                _view.GetControlByName("linkLabel1").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Black;
                _view.GetControlByName("linkLabel2").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Black;
                ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status0;
            }
            // The creation time of this view model is recorded after all setup except the GIS GMP
            // option lookup.
            dateTimeCreateViewModel = DateTime.Now;
            // The readiness flag is set only after every earlier step, including the event
            // subscriptions, has run.
            _initialized = true;

            // The GIS GMP version is read from region option 221 on each form open. If the lookup
            // returns null, the ValueData access throws out of the constructor.
            GisGmpVersion = GetDAO<RegionOptionDAO>().Get(221).ValueData;
        }
        #endregion
    }
}
