/*
 * Holds one application for registering a machine, keeping all values in private fields that every
 * setter passes to the inherited Set helper. It covers owner and empowered-person data, machine
 * and engine details, documents, leasing, service costs and the results of outside requests. A few
 * read-only properties are computed and marked [NotMapped], so they are kept out of the stored
 * columns: the rounded engine powers and IsLsDifferent. IsLsDifferent compares the stored
 * horsepower with the value GetLs derives from kilowatts through LsInKW. Child rows hang off
 * collections of aggregate, ownership, removed-aggregate and payment documents, and Category is
 * resolved through Category_Id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию машины, filed on the portal (PguId) or entered by hand.
    /// </summary>
    public class EPGUCarRegistrationStatement : EPGUSlotApplicantStatement, IEPGUEmpoweredTarget, IEPGUPhysicalTarget, IEPGUStatementForGISGMP, IEPGURegisterStatement, ICheckNumbers
    {
        /// <summary>
        /// Fields for the first group of properties are declared in this block; later properties
        /// declare their field right above themselves. Either way a property must pass its own
        /// field to Set.
        /// </summary>
        private Int32? _newOrNot;
        private String _leasingCompany;
        private String _leasingRegion;
        private String _empoweredCityArea;
        /// <summary>
        /// A nullable Int32 here, whereas the checkup statement types the same name as a string.
        /// </summary>
        private Int32? _empoweredJuridicalEmpoweredIdentityDocumentType;
        /// <summary>
        /// Each outside request keeps a result text and a status code in two fields. This covers
        /// Leasing, Constraint, Mortgage, Declaration, Accreditation, the three Stealing checks,
        /// Registration, USMT and the Fns division registration and deregistration. A null code
        /// means no code has been stored yet.
        /// </summary>
        private String _requestResultLeasing;
        private String _requestResultConstraint;
        private String _requestResultMortgage;
        private Int32? _requestStatusCodeLeasing;
        private Int32? _requestStatusCodeConstraint;
        private Int32? _requestStatusCodeMortgage;
        private String _requestResultDeclaration;
        private Int32? _requestStatusCodeDeclaration;
        private String _requestResultAccreditation;
        private Int32? _requestStatusCodeAccreditation;
        private String _requestResultStealing;
        private Int32? _requestStatusCodeStealing;
        private String _requestResultStealingPsm;
        private Int32? _requestStatusCodeStealingPsm;
        private String _requestResultStealingSvr;
        private Int32? _requestStatusCodeStealingSvr;
        private String _requestResultRegistration;
        private Int32? _requestStatusCodeRegistration;
        private String _requestResultUSMT;
        private Int32? _requestStatusCodeUSMT;
        private Int32? _requestStatusCodeFnsDivisionRegistration;
        private String _requestResultFnsDivisionRegistration;
        private Int32? _requestStatusCodeFnsDivisionDeregistration;
        private String _requestResultFnsDivisionDeregistration;
        /// <summary>
        /// Each service has a nullable flag and a cost kept as text (GZR, PSMChanges, PSM, SVNA,
        /// SVR, TO, Transit). No code here ties a cost to its flag or adds the costs up.
        /// </summary>
        private Boolean? _isGZR;
        private String _gZRCost;
        private Boolean? _isPSMChanges;
        private String _pSMChangesCost;
        private Boolean? _isPSM;
        private String _pSMCost;
        private Boolean? _isSVNA;
        private String _sVNACost;
        private Boolean? _isSVR;
        private String _sVRCost;
        private Boolean? _isTO;
        private String _tOCost;
        private Boolean? _isTransit;
        private String _transitCost;
        /// <summary>
        /// Discont is a nullable decimal while the costs above are strings, so combining them needs
        /// the costs parsed first.
        /// </summary>
        private Decimal? _discont;
        /// <summary>
        /// The leasing address is split into free-text parts: index, region district, city, city
        /// area, village, street, house, building and apartment. Any of them may be null.
        /// </summary>
        private String _leasingIndex;
        private String _leasingRegionDistrict;
        private String _leasingCity;
        private String _leasingCityArea;
        private String _leasingVillage;
        private String _leasingStreet;
        private String _leasingHouseNumber;
        private String _leasingBuilding;
        private String _leasingApartmentNumber;
        /// <summary>
        /// Power is stored twice, in kW and in LS, and the two are never synchronised on write.
        /// GetLs and GetKW convert between them, and IsLsDifferent reports when the stored LS
        /// differs from the value derived from kW.
        /// </summary>
        private Decimal? _enginePowerKW;
        private Decimal? _enginePowerLS;
        /// <summary>
        /// Foreign key value for the Category navigation property, whose
        /// [ForeignKey("Category_Id")] attribute names this property.
        /// </summary>
        private Int64? _category_Id;
        private String _leasingOrganization;
        private DateTime? _dateRevisionNumbers;
        private String _mfc;

        /// <summary>
        /// МФЦ, через который подано заявление.
        /// </summary>
        public String MFC
        {
            // Stored as free text, not as a reference to another record.
            get { return _mfc; }
            set { Set(ref _mfc, value); }
        }

        private Int32? _physicalSex;

        /// <summary>
        /// Пол заявителя — физического лица (0 — мужской, 1 — женский).
        /// </summary>
        public Int32? PhysicalSex
        {
            // Nullable, so null means not given and stays distinct from 0. The checkup statement
            // stores the same name as a non-nullable Int32.
            get { return _physicalSex; }
            set { Set(ref _physicalSex, value); }
        }

        private String _carName;

        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }

        private String _color;

        public String Color
        {
            get { return _color; }
            set { Set(ref _color, value); }
        }



        /// <summary>
        /// A nullable Int64 here, while the checkup statement types DocumentConfirmingAuthorityData
        /// as a nullable date.
        /// </summary>
        private Int64? _documentConfirmingAuthorityData;

        public Int64? DocumentConfirmingAuthorityData
        {
            get { return _documentConfirmingAuthorityData; }
            set { Set(ref _documentConfirmingAuthorityData, value); }
        }


        /// <summary>
        /// Starts empty so aggregate documents can be added to a new statement. Adding to the list
        /// changes it in place and does not pass through Set.
        /// </summary>
        private ICollection<EPGUAggregateDocument> _ePGUAggregateDocument = new List<EPGUAggregateDocument>();

        public virtual ICollection<EPGUAggregateDocument> EPGUAggregateDocument
        {
            get { return _ePGUAggregateDocument; }
            set { Set(ref _ePGUAggregateDocument, value); }
        }

        /// <summary>
        /// Starts as an empty list; replacing it goes through Set, but adding a payment does not.
        /// </summary>
        private ICollection<EPGUCarRegistrationPayment> _ePGUCarRegistrationPayment = new List<EPGUCarRegistrationPayment>();

        /// <summary>
        /// The attribute names EPGUCarRegistrationStatement_Id on EPGUCarRegistrationPayment as the
        /// key that ties each payment row back to this statement, so a payment belongs to this list
        /// through that value.
        /// </summary>
        [ForeignKey("EPGUCarRegistrationStatement_Id")]
        public virtual ICollection<EPGUCarRegistrationPayment> EPGUCarRegistrationPayment
        {
            get { return _ePGUCarRegistrationPayment; }
            set { Set(ref _ePGUCarRegistrationPayment, value); }
        }

        /// <summary>
        /// Ownership documents; like the other collections it is virtual and starts as an empty
        /// list.
        /// </summary>
        private ICollection<EPGUOwnershipDocument> _ePGUOwnershipDocument = new List<EPGUOwnershipDocument>();

        public virtual ICollection<EPGUOwnershipDocument> EPGUOwnershipDocument
        {
            get { return _ePGUOwnershipDocument; }
            set { Set(ref _ePGUOwnershipDocument, value); }
        }

        private ICollection<EPGURemovedAggregate> _ePGURemovedAggregate = new List<EPGURemovedAggregate>();

        /// <summary>
        /// The units removed from the machine (their documents).
        /// </summary>
        public virtual ICollection<EPGURemovedAggregate> EPGURemovedAggregate
        {
            get { return _ePGURemovedAggregate; }
            // Replacing the whole collection goes through Set, but Add and Remove on it do not.
            set { Set(ref _ePGURemovedAggregate, value); }
        }

        private String _empoweredAddressString;

        /// <summary>
        /// Addresses are kept as ready-made strings (empowered, empowered juridical, juridical,
        /// physical, physical fact). Nothing here builds them from parts, unlike the split leasing
        /// address.
        /// </summary>
        public String EmpoweredAddressString
        {
            get { return _empoweredAddressString; }
            set { Set(ref _empoweredAddressString, value); }
        }


        private String _empoweredJuridicalAddressString;

        public String EmpoweredJuridicalAddressString
        {
            get { return _empoweredJuridicalAddressString; }
            set { Set(ref _empoweredJuridicalAddressString, value); }
        }





        private String _engineModelName;

        /// <summary>
        /// Engine model, number and volume are strings, so a volume such as "2.5" stays exactly as
        /// entered and is never converted to a number.
        /// </summary>
        public String EngineModelName
        {
            get { return _engineModelName; }
            set { Set(ref _engineModelName, value); }
        }

        private String _engineNumber;

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        /// <summary>
        /// EnginePowerKW to three decimal places, as the form shows it.
        /// </summary>
        [NotMapped]
        public Decimal? EnginePowerKWRounded
        {
            // decimal.Round uses banker's rounding by default, so 74.5625 becomes 74.562 while
            // 74.5635 becomes 74.564. A null EnginePowerKW gives null, and the stored value is
            // never changed.
            get { return EnginePowerKW.HasValue ? decimal.Round(EnginePowerKW.Value, 3) : (Decimal?)null; }
        }

        /// <summary>
        /// EnginePowerLS to three decimal places, as the form shows it.
        /// </summary>
        [NotMapped]
        public Decimal? EnginePowerLSRounded
        {
            // Same rounding as EnginePowerKWRounded: 135.9625 reads as 135.962 and 135.9635 as
            // 135.964, and a null EnginePowerLS gives null.
            get { return EnginePowerLS.HasValue ? decimal.Round(EnginePowerLS.Value, 3) : (Decimal?)null; }
        }

        private String _engineVolume;

        public String EngineVolume
        {
            get { return _engineVolume; }
            set { Set(ref _engineVolume, value); }
        }

        private String _grz;

        /// <summary>
        /// Free text; no format or uniqueness is checked here.
        /// </summary>
        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        private String _issueYear;

        /// <summary>
        /// A string rather than a number, so nothing here checks that it holds a valid year or
        /// compares it numerically.
        /// </summary>
        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        private String _juridicalAddressString;

        public String JuridicalAddressString
        {
            get { return _juridicalAddressString; }
            set { Set(ref _juridicalAddressString, value); }
        }



        private String _mainAxleNumber;

        /// <summary>
        /// Only the main axle has its own field; the other axle numbers are held together in one
        /// string, OtherAxleNumbers, with no separator rule defined here.
        /// </summary>
        public String MainAxleNumber
        {
            get { return _mainAxleNumber; }
            set { Set(ref _mainAxleNumber, value); }
        }

        private String _mark;

        public String Mark
        {
            get { return _mark; }
            set { Set(ref _mark, value); }
        }

        private String _originFactory;

        public String OriginFactory
        {
            get { return _originFactory; }
            set { Set(ref _originFactory, value); }
        }

        private DateTime? _osagoEndDate;

        /// <summary>
        /// Osago policy group: serie, number, insurer and a start and end date. Nothing here checks
        /// that OsagoStartDate falls before OsagoEndDate.
        /// </summary>
        public DateTime? OsagoEndDate
        {
            get { return _osagoEndDate; }
            set { Set(ref _osagoEndDate, value); }
        }

        private String _osagoInsuranceCompany;

        public String OsagoInsuranceCompany
        {
            get { return _osagoInsuranceCompany; }
            set { Set(ref _osagoInsuranceCompany, value); }
        }

        private String _osagoNumber;

        public String OsagoNumber
        {
            get { return _osagoNumber; }
            set { Set(ref _osagoNumber, value); }
        }

        private String _osagoSerie;

        public String OsagoSerie
        {
            get { return _osagoSerie; }
            set { Set(ref _osagoSerie, value); }
        }

        private DateTime? _osagoStartDate;

        public DateTime? OsagoStartDate
        {
            get { return _osagoStartDate; }
            set { Set(ref _osagoStartDate, value); }
        }

        private String _otherAxleNumbers;

        public String OtherAxleNumbers
        {
            get { return _otherAxleNumbers; }
            set { Set(ref _otherAxleNumbers, value); }
        }

        private String _otherDocument;

        public String OtherDocument
        {
            get { return _otherDocument; }
            set { Set(ref _otherDocument, value); }
        }


        private String _physicalAddressString;

        public String PhysicalAddressString
        {
            get { return _physicalAddressString; }
            set { Set(ref _physicalAddressString, value); }
        }


        private String _physicalFactAddressString;

        public String PhysicalFactAddressString
        {
            get { return _physicalFactAddressString; }
            set { Set(ref _physicalFactAddressString, value); }
        }

        private DateTime? _psmIssueDate;

        /// <summary>
        /// The Psm, Svr and Vicarious documents each follow the same serie, number, issuer and
        /// issue-date pattern, with every part nullable and set on its own.
        /// </summary>
        public DateTime? PsmIssueDate
        {
            get { return _psmIssueDate; }
            set { Set(ref _psmIssueDate, value); }
        }

        private String _psmIssued;

        public String PsmIssued
        {
            get { return _psmIssued; }
            set { Set(ref _psmIssued, value); }
        }

        private String _psmNumber;

        public String PsmNumber
        {
            get { return _psmNumber; }
            set { Set(ref _psmNumber, value); }
        }

        private String _psmSerie;

        public String PsmSerie
        {
            get { return _psmSerie; }
            set { Set(ref _psmSerie, value); }
        }

        private String _reason;

        /// <summary>
        /// Reason, ReasonDuplicate, ReasonForDeregistration, ReasonForEdit, ReasonForRegistration
        /// and ReasonOfChange are separate free-text fields. Nothing here decides which one applies
        /// to a given statement.
        /// </summary>
        public String Reason
        {
            get { return _reason; }
            set { Set(ref _reason, value); }
        }

        private String _reasonDuplicate;

        public String ReasonDuplicate
        {
            get { return _reasonDuplicate; }
            set { Set(ref _reasonDuplicate, value); }
        }

        private String _reasonForDeregistration;

        public String ReasonForDeregistration
        {
            get { return _reasonForDeregistration; }
            set { Set(ref _reasonForDeregistration, value); }
        }

        private String _reasonForEdit;

        public String ReasonForEdit
        {
            get { return _reasonForEdit; }
            set { Set(ref _reasonForEdit, value); }
        }

        private String _reasonForRegistration;

        public String ReasonForRegistration
        {
            get { return _reasonForRegistration; }
            set { Set(ref _reasonForRegistration, value); }
        }

        private String _reasonOfChange;

        public String ReasonOfChange
        {
            get { return _reasonOfChange; }
            set { Set(ref _reasonOfChange, value); }
        }

        private DateTime? _svrIssueDate;

        /// <summary>
        /// Svr document date. The matching text properties are SvrIssued, SvrNumber and SvrSerie,
        /// which are not checked against IsExistSvr further down.
        /// </summary>
        public DateTime? SvrIssueDate
        {
            get { return _svrIssueDate; }
            set { Set(ref _svrIssueDate, value); }
        }

        private String _svrIssued;

        public String SvrIssued
        {
            get { return _svrIssued; }
            set { Set(ref _svrIssued, value); }
        }

        private String _svrNumber;

        public String SvrNumber
        {
            get { return _svrNumber; }
            set { Set(ref _svrNumber, value); }
        }

        private String _svrSerie;

        public String SvrSerie
        {
            get { return _svrSerie; }
            set { Set(ref _svrSerie, value); }
        }

        private Boolean _thereIsBeacon;

        /// <summary>
        /// A plain Boolean, so it reads false until set and has no unknown state, unlike the
        /// nullable flags elsewhere in this class.
        /// </summary>
        public Boolean ThereIsBeacon
        {
            get { return _thereIsBeacon; }
            set { Set(ref _thereIsBeacon, value); }
        }

        private String _transmissionNumber;

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }

        private String _tranzitNumber;

        public String TranzitNumber
        {
            get { return _tranzitNumber; }
            set { Set(ref _tranzitNumber, value); }
        }

        private String _vIN;

        /// <summary>
        /// Stored as entered; no length or character check happens here.
        /// </summary>
        public String VIN
        {
            get { return _vIN; }
            set { Set(ref _vIN, value); }
        }

        private DateTime? _vicariousIssueDate;

        /// <summary>
        /// Vicarious document group; it has issuer, number and date but no serie field.
        /// </summary>
        public DateTime? VicariousIssueDate
        {
            get { return _vicariousIssueDate; }
            set { Set(ref _vicariousIssueDate, value); }
        }

        private String _vicariousIssued;

        public String VicariousIssued
        {
            get { return _vicariousIssued; }
            set { Set(ref _vicariousIssued, value); }
        }

        private String _vicariousNumber;

        public String VicariousNumber
        {
            get { return _vicariousNumber; }
            set { Set(ref _vicariousNumber, value); }
        }

        private String _workNumber;

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }

        /// <summary>
        /// Explicit implementation, so the value is only reachable through an IEPGUEmpoweredTarget
        /// reference. It is read-only and forwards to the IsPhysical member inherited from the base
        /// type.
        /// </summary>
        Boolean? IEPGUEmpoweredTarget.IsPhysical
        {
            get { return IsPhysical; }
        }
        /// <summary>
        /// A nullable Int32 code rather than a Boolean, and this class defines no values for it.
        /// </summary>
        public Int32? NewOrNot
        {
            get { return _newOrNot; }
            set { Set(ref _newOrNot, value); }
        }

        /// <summary>
        /// LeasingCompany, LeasingOrganization and LeasingRegion are separate strings; the split
        /// leasing address fields follow further down.
        /// </summary>
        public String LeasingCompany
        {
            get { return _leasingCompany; }
            set { Set(ref _leasingCompany, value); }
        }

        public String LeasingRegion
        {
            get { return _leasingRegion; }
            set { Set(ref _leasingRegion, value); }
        }

        public String EmpoweredCityArea
        {
            get { return _empoweredCityArea; }
            set { Set(ref _empoweredCityArea, value); }
        }

        /// <summary>
        /// A nullable Int32 here, while the checkup statement keeps the same name as text, so
        /// values cannot be copied across directly.
        /// </summary>
        public Int32? EmpoweredJuridicalEmpoweredIdentityDocumentType
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentType; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentType, value); }
        }

        /// <summary>
        /// Text result of the Leasing request; its status code sits in RequestStatusCodeLeasing.
        /// Each later Request* property pairs the same way.
        /// </summary>
        public String RequestResultLeasing
        {
            get { return _requestResultLeasing; }
            set { Set(ref _requestResultLeasing, value); }
        }

        public String RequestResultConstraint
        {
            get { return _requestResultConstraint; }
            set { Set(ref _requestResultConstraint, value); }
        }

        public String RequestResultMortgage
        {
            get { return _requestResultMortgage; }
            set { Set(ref _requestResultMortgage, value); }
        }

        public Int32? RequestStatusCodeLeasing
        {
            get { return _requestStatusCodeLeasing; }
            set { Set(ref _requestStatusCodeLeasing, value); }
        }

        public Int32? RequestStatusCodeConstraint
        {
            get { return _requestStatusCodeConstraint; }
            set { Set(ref _requestStatusCodeConstraint, value); }
        }

        public Int32? RequestStatusCodeMortgage
        {
            get { return _requestStatusCodeMortgage; }
            set { Set(ref _requestStatusCodeMortgage, value); }
        }

        public String RequestResultDeclaration
        {
            get { return _requestResultDeclaration; }
            set { Set(ref _requestResultDeclaration, value); }
        }

        public Int32? RequestStatusCodeDeclaration
        {
            get { return _requestStatusCodeDeclaration; }
            set { Set(ref _requestStatusCodeDeclaration, value); }
        }

        public String RequestResultAccreditation
        {
            get { return _requestResultAccreditation; }
            set { Set(ref _requestResultAccreditation, value); }
        }

        public Int32? RequestStatusCodeAccreditation
        {
            get { return _requestStatusCodeAccreditation; }
            set { Set(ref _requestStatusCodeAccreditation, value); }
        }

        /// <summary>
        /// Three stealing checks are kept apart (plain, Psm, Svr), each with its own text and code,
        /// and a result in one never fills the others.
        /// </summary>
        public String RequestResultStealing
        {
            get { return _requestResultStealing; }
            set { Set(ref _requestResultStealing, value); }
        }

        public Int32? RequestStatusCodeStealing
        {
            get { return _requestStatusCodeStealing; }
            set { Set(ref _requestStatusCodeStealing, value); }
        }

        public String RequestResultStealingPsm
        {
            get { return _requestResultStealingPsm; }
            set { Set(ref _requestResultStealingPsm, value); }
        }

        public Int32? RequestStatusCodeStealingPsm
        {
            get { return _requestStatusCodeStealingPsm; }
            set { Set(ref _requestStatusCodeStealingPsm, value); }
        }

        public String RequestResultStealingSvr
        {
            get { return _requestResultStealingSvr; }
            set { Set(ref _requestResultStealingSvr, value); }
        }

        public Int32? RequestStatusCodeStealingSvr
        {
            get { return _requestStatusCodeStealingSvr; }
            set { Set(ref _requestStatusCodeStealingSvr, value); }
        }

        /// <summary>
        /// Registration and USMT request pairs follow the same pattern: free-text result and
        /// nullable status code, set independently.
        /// </summary>
        public String RequestResultRegistration
        {
            get { return _requestResultRegistration; }
            set { Set(ref _requestResultRegistration, value); }
        }

        public Int32? RequestStatusCodeRegistration
        {
            get { return _requestStatusCodeRegistration; }
            set { Set(ref _requestStatusCodeRegistration, value); }
        }

        public String RequestResultUSMT
        {
            get { return _requestResultUSMT; }
            set { Set(ref _requestResultUSMT, value); }
        }

        public Int32? RequestStatusCodeUSMT
        {
            get { return _requestStatusCodeUSMT; }
            set { Set(ref _requestStatusCodeUSMT, value); }
        }

        /// <summary>
        /// The Fns division registration and deregistration pairs have the same names and types as
        /// on the checkup statement.
        /// </summary>
        public Int32? RequestStatusCodeFnsDivisionRegistration
        {
            get { return _requestStatusCodeFnsDivisionRegistration; }
            set { Set(ref _requestStatusCodeFnsDivisionRegistration, value); }
        }

        public String RequestResultFnsDivisionRegistration
        {
            get { return _requestResultFnsDivisionRegistration; }
            set { Set(ref _requestResultFnsDivisionRegistration, value); }
        }

        public Int32? RequestStatusCodeFnsDivisionDeregistration
        {
            get { return _requestStatusCodeFnsDivisionDeregistration; }
            set { Set(ref _requestStatusCodeFnsDivisionDeregistration, value); }
        }

        public String RequestResultFnsDivisionDeregistration
        {
            get { return _requestResultFnsDivisionDeregistration; }
            set { Set(ref _requestResultFnsDivisionDeregistration, value); }
        }

        /// <summary>
        /// Nullable flag: null means not answered, and a test such as IsGZR == true treats null the
        /// same as false.
        /// </summary>
        public Boolean? IsGZR
        {
            get { return _isGZR; }
            set { Set(ref _isGZR, value); }
        }

        /// <summary>
        /// Cost as text; it is not cleared or required when IsGZR changes.
        /// </summary>
        public String GZRCost
        {
            get { return _gZRCost; }
            set { Set(ref _gZRCost, value); }
        }

        public Boolean? IsPSMChanges
        {
            get { return _isPSMChanges; }
            set { Set(ref _isPSMChanges, value); }
        }

        public String PSMChangesCost
        {
            get { return _pSMChangesCost; }
            set { Set(ref _pSMChangesCost, value); }
        }

        public Boolean? IsPSM
        {
            get { return _isPSM; }
            set { Set(ref _isPSM, value); }
        }

        public String PSMCost
        {
            get { return _pSMCost; }
            set { Set(ref _pSMCost, value); }
        }

        public Boolean? IsSVNA
        {
            get { return _isSVNA; }
            set { Set(ref _isSVNA, value); }
        }

        public String SVNACost
        {
            get { return _sVNACost; }
            set { Set(ref _sVNACost, value); }
        }

        public Boolean? IsSVR
        {
            get { return _isSVR; }
            set { Set(ref _isSVR, value); }
        }

        public String SVRCost
        {
            get { return _sVRCost; }
            set { Set(ref _sVRCost, value); }
        }

        public Boolean? IsTO
        {
            get { return _isTO; }
            set { Set(ref _isTO, value); }
        }

        public String TOCost
        {
            get { return _tOCost; }
            set { Set(ref _tOCost, value); }
        }

        public Boolean? IsTransit
        {
            get { return _isTransit; }
            set { Set(ref _isTransit, value); }
        }

        public String TransitCost
        {
            get { return _transitCost; }
            set { Set(ref _transitCost, value); }
        }

        /// <summary>
        /// Nullable decimal with no range enforced here; nothing in this class applies it to the
        /// text costs.
        /// </summary>
        public Decimal? Discont
        {
            get { return _discont; }
            set { Set(ref _discont, value); }
        }

        public String LeasingIndex
        {
            get { return _leasingIndex; }
            set { Set(ref _leasingIndex, value); }
        }

        public String LeasingRegionDistrict
        {
            get { return _leasingRegionDistrict; }
            set { Set(ref _leasingRegionDistrict, value); }
        }

        public String LeasingCity
        {
            get { return _leasingCity; }
            set { Set(ref _leasingCity, value); }
        }

        public String LeasingCityArea
        {
            get { return _leasingCityArea; }
            set { Set(ref _leasingCityArea, value); }
        }

        public String LeasingVillage
        {
            get { return _leasingVillage; }
            set { Set(ref _leasingVillage, value); }
        }

        public String LeasingStreet
        {
            get { return _leasingStreet; }
            set { Set(ref _leasingStreet, value); }
        }

        public String LeasingHouseNumber
        {
            get { return _leasingHouseNumber; }
            set { Set(ref _leasingHouseNumber, value); }
        }

        public String LeasingBuilding
        {
            get { return _leasingBuilding; }
            set { Set(ref _leasingBuilding, value); }
        }

        public String LeasingApartmentNumber
        {
            get { return _leasingApartmentNumber; }
            set { Set(ref _leasingApartmentNumber, value); }
        }

        /// <summary>
        /// Source for GetLs, EnginePowerKWRounded and the IsLsDifferent check. Setting it does not
        /// touch EnginePowerLS, since the two are stored independently and only compared on read.
        /// </summary>
        public Decimal? EnginePowerKW
        {
            get { return _enginePowerKW; }
            set { Set(ref _enginePowerKW, value); }
        }

        /// <summary>
        /// Backing field for the Category navigation. The numeric Category_Id is stored in its own
        /// field, so the two can be set independently.
        /// </summary>
        private Category _categoryItem;

        /// <summary>
        /// The machine's category (Category_Id).
        /// </summary>
        [ForeignKey("Category_Id")]
        public virtual Category Category
        {
            // The [ForeignKey] attribute ties this navigation to the Category_Id property below
            // rather than to a key inside Category.
            get { return _categoryItem; }
            set { Set(ref _categoryItem, value); }
        }

        /// <summary>
        /// Whether the horsepower is not what the power in kW gives; setting it tells the form
        /// to read it again.
        /// </summary>
        [NotMapped]
        public Boolean IsLsDifferent
        {
            // Compares two nullables: both null gives false, and exactly one null gives true.
            // Example: EnginePowerKW 100 gives GetLs 135.962, so an EnginePowerLS of 135.962 reads
            // false and 136 reads true.
            get { return EnginePowerLS != GetLs(); }
            // The assigned value is discarded and only OnPropertyChanged is called, so writing
            // true and writing false have the same effect.
            set { OnPropertyChanged(); }
        }

        /// <summary>
        /// Source for GetKW and EnginePowerLSRounded. IsLsDifferent compares this stored value with
        /// the one derived from EnginePowerKW.
        /// </summary>
        public Decimal? EnginePowerLS
        {
            get { return _enginePowerLS; }
            set { Set(ref _enginePowerLS, value); }
        }

        public Int64? Category_Id
        {
            get { return _category_Id; }
            set { Set(ref _category_Id, value); }
        }

        public String LeasingOrganization
        {
            get { return _leasingOrganization; }
            set { Set(ref _leasingOrganization, value); }
        }

        public DateTime? DateRevisionNumbers
        {
            get { return _dateRevisionNumbers; }
            set { Set(ref _dateRevisionNumbers, value); }
        }

            /// <summary>
        /// Metric horsepower of one kilowatt.
        /// </summary>
        private const Decimal LsInKW = 1.35962m;

        /// <summary>
        /// The power in kW that the horsepower gives.
        /// </summary>
        public Decimal? GetKW()
        {
            // Divides by LsInKW and rounds to three places with banker's rounding, returning null
            // when EnginePowerLS is null. Example: 100 / 1.35962 = 73.54996…, which rounds to
            // 73.550.
            return EnginePowerLS.HasValue ? decimal.Round(EnginePowerLS.Value / LsInKW, 3) : (Decimal?)null;
        }

        /// <summary>
        /// The horsepower that the power in kW gives.
        /// </summary>
        public Decimal? GetLs()
        {
            // Multiplies by LsInKW and rounds to three places, returning null when EnginePowerKW
            // is null. Example: 73.550 × 1.35962 = 100.00005, which rounds back to 100.000. Other
            // values may differ in the last place after two roundings.
            return EnginePowerKW.HasValue ? decimal.Round(EnginePowerKW.Value * LsInKW, 3) : (Decimal?)null;
        }

        private String _purchaseType;

        /// <summary>
        /// Purchase and import types are free text; nothing in this class limits them to a set of
        /// values.
        /// </summary>
        public String PurchaseType
        {
            get { return _purchaseType; }
            set { Set(ref _purchaseType, value); }
        }

        private String _importType;

        public String ImportType
        {
            get { return _importType; }
            set { Set(ref _importType, value); }
        }

        private DateTime? _leasingBeginDate;

        /// <summary>
        /// Leasing start, LeasingNumber and LeasingEndDate further down are independent fields; no
        /// check keeps the start before the end.
        /// </summary>
        public DateTime? LeasingBeginDate
        {
            get { return _leasingBeginDate; }
            set { Set(ref _leasingBeginDate, value); }
        }

        private String _leasingNumber;

        public String LeasingNumber
        {
            get { return _leasingNumber; }
            set { Set(ref _leasingNumber, value); }
        }

        private String _customAttributes;

        /// <summary>
        /// A single string; whatever structure it carries is not parsed or checked here.
        /// </summary>
        public String CustomAttributes
        {
            get { return _customAttributes; }
            set { Set(ref _customAttributes, value); }
        }

        private Int32? _placeForInspection;

        /// <summary>
        /// A nullable Int32 code beside the free-text AddressOfInspection. The two are set
        /// separately, and nothing here keeps them consistent.
        /// </summary>
        public Int32? PlaceForInspection
        {
            get { return _placeForInspection; }
            set { Set(ref _placeForInspection, value); }
        }

        private String _addressOfInspection;

        public String AddressOfInspection
        {
            get { return _addressOfInspection; }
            set { Set(ref _addressOfInspection, value); }
        }

        private Boolean? _isApplicantWithoutEmpowered;

        /// <summary>
        /// Three states: true, false, or null when not answered. It is stored apart from the Int32
        /// IsEmpowered further down, and neither is derived from the other.
        /// </summary>
        public Boolean? IsApplicantWithoutEmpowered
        {
            get { return _isApplicantWithoutEmpowered; }
            set { Set(ref _isApplicantWithoutEmpowered, value); }
        }

        private String _empoweredJuridicalInn;

        /// <summary>
        /// Identifiers are kept as strings so leading zeros survive; no length or digit check runs
        /// here.
        /// </summary>
        public String EmpoweredJuridicalInn
        {
            get { return _empoweredJuridicalInn; }
            set { Set(ref _empoweredJuridicalInn, value); }
        }

        private String _empoweredJuridicalOgrn;

        public String EmpoweredJuridicalOgrn
        {
            get { return _empoweredJuridicalOgrn; }
            set { Set(ref _empoweredJuridicalOgrn, value); }
        }

        private String _ownerIdentityDocumentNumber;

        /// <summary>
        /// Number only. The type code is OwnerIdentityDocumentType, and the issuer and date are in
        /// the OwnerIdentityDocumentIssue fields further down.
        /// </summary>
        public String OwnerIdentityDocumentNumber
        {
            get { return _ownerIdentityDocumentNumber; }
            set { Set(ref _ownerIdentityDocumentNumber, value); }
        }

        private String _accountantName;

        public String AccountantName
        {
            get { return _accountantName; }
            set { Set(ref _accountantName, value); }
        }

        private DateTime? _actBCIssueDate;

        /// <summary>
        /// ActBC document group: issue date, issuer and number, with no serie field unlike most
        /// document groups in this class.
        /// </summary>
        public DateTime? ActBCIssueDate
        {
            get { return _actBCIssueDate; }
            set { Set(ref _actBCIssueDate, value); }
        }

        private String _actBCIssued;

        public String ActBCIssued
        {
            get { return _actBCIssued; }
            set { Set(ref _actBCIssued, value); }
        }

        private String _actBCNumber;

        public String ActBCNumber
        {
            get { return _actBCNumber; }
            set { Set(ref _actBCNumber, value); }
        }

        private String _actualLocationOfEquipmentAddress;

        /// <summary>
        /// Equipment location is split only into an address string and a district string, each
        /// optional.
        /// </summary>
        public String ActualLocationOfEquipmentAddress
        {
            get { return _actualLocationOfEquipmentAddress; }
            set { Set(ref _actualLocationOfEquipmentAddress, value); }
        }

        private String _actualLocationOfEquipmentDistrict;

        public String ActualLocationOfEquipmentDistrict
        {
            get { return _actualLocationOfEquipmentDistrict; }
            set { Set(ref _actualLocationOfEquipmentDistrict, value); }
        }

        private DateTime? _bailiffRemoveIssueDate;

        /// <summary>
        /// Four-part document group (serie, number, issuer, issue date). The Judgment, Writ, Ticket
        /// and WrittenConsent groups below have the same shape.
        /// </summary>
        public DateTime? BailiffRemoveIssueDate
        {
            get { return _bailiffRemoveIssueDate; }
            set { Set(ref _bailiffRemoveIssueDate, value); }
        }

        private String _bailiffRemoveIssued;

        public String BailiffRemoveIssued
        {
            get { return _bailiffRemoveIssued; }
            set { Set(ref _bailiffRemoveIssued, value); }
        }

        private String _bailiffRemoveNumber;

        public String BailiffRemoveNumber
        {
            get { return _bailiffRemoveNumber; }
            set { Set(ref _bailiffRemoveNumber, value); }
        }

        private String _bailiffRemoveSerie;

        public String BailiffRemoveSerie
        {
            get { return _bailiffRemoveSerie; }
            set { Set(ref _bailiffRemoveSerie, value); }
        }

        private String _carInfo;

        public String CarInfo
        {
            get { return _carInfo; }
            set { Set(ref _carInfo, value); }
        }

        private DateTime? _certificateComplianceIssueDate;

        /// <summary>
        /// IsCertificateOnAgregat further down is a separate nullable Int32, and nothing links it
        /// to whether these fields are filled.
        /// </summary>
        public DateTime? CertificateComplianceIssueDate
        {
            get { return _certificateComplianceIssueDate; }
            set { Set(ref _certificateComplianceIssueDate, value); }
        }

        private String _certificateComplianceIssued;

        public String CertificateComplianceIssued
        {
            get { return _certificateComplianceIssued; }
            set { Set(ref _certificateComplianceIssued, value); }
        }

        private String _certificateComplianceNumber;

        public String CertificateComplianceNumber
        {
            get { return _certificateComplianceNumber; }
            set { Set(ref _certificateComplianceNumber, value); }
        }

        private String _certificateComplianceSerie;

        public String CertificateComplianceSerie
        {
            get { return _certificateComplianceSerie; }
            set { Set(ref _certificateComplianceSerie, value); }
        }

        private DateTime? _checkupActIssueDate;

        /// <summary>
        /// Checkup act fields. IsExistAct further down is a separate nullable Int32 and is not
        /// derived from them.
        /// </summary>
        public DateTime? CheckupActIssueDate
        {
            get { return _checkupActIssueDate; }
            set { Set(ref _checkupActIssueDate, value); }
        }

        private String _checkupActIssued;

        public String CheckupActIssued
        {
            get { return _checkupActIssued; }
            set { Set(ref _checkupActIssued, value); }
        }

        private String _checkupActNumber;

        public String CheckupActNumber
        {
            get { return _checkupActNumber; }
            set { Set(ref _checkupActNumber, value); }
        }

        private String _checkupActSerie;

        public String CheckupActSerie
        {
            get { return _checkupActSerie; }
            set { Set(ref _checkupActSerie, value); }
        }

        private String _checkupType;

        /// <summary>
        /// Same name and type as on the checkup statement, stored as free text.
        /// </summary>
        public String CheckupType
        {
            get { return _checkupType; }
            set { Set(ref _checkupType, value); }
        }

        private String _circumstancesOfLoss;

        public String CircumstancesOfLoss
        {
            get { return _circumstancesOfLoss; }
            set { Set(ref _circumstancesOfLoss, value); }
        }

        private DateTime? _competencesIssueDate;

        /// <summary>
        /// The same five Competences fields as on the checkup statement, with matching types.
        /// </summary>
        public DateTime? CompetencesIssueDate
        {
            get { return _competencesIssueDate; }
            set { Set(ref _competencesIssueDate, value); }
        }

        private String _competencesIssued;

        public String CompetencesIssued
        {
            get { return _competencesIssued; }
            set { Set(ref _competencesIssued, value); }
        }

        private String _competencesNumber;

        public String CompetencesNumber
        {
            get { return _competencesNumber; }
            set { Set(ref _competencesNumber, value); }
        }

        private String _competencesSerie;

        public String CompetencesSerie
        {
            get { return _competencesSerie; }
            set { Set(ref _competencesSerie, value); }
        }

        private String _competencesType;

        public String CompetencesType
        {
            get { return _competencesType; }
            set { Set(ref _competencesType, value); }
        }

        private DateTime? _consentPersonalDataIssueDate;

        /// <summary>
        /// Consent document group: serie, number, issuer and issue date, matching the checkup
        /// statement field for field.
        /// </summary>
        public DateTime? ConsentPersonalDataIssueDate
        {
            get { return _consentPersonalDataIssueDate; }
            set { Set(ref _consentPersonalDataIssueDate, value); }
        }

        private String _consentPersonalDataIssued;

        public String ConsentPersonalDataIssued
        {
            get { return _consentPersonalDataIssued; }
            set { Set(ref _consentPersonalDataIssued, value); }
        }

        private String _consentPersonalDataNumber;

        public String ConsentPersonalDataNumber
        {
            get { return _consentPersonalDataNumber; }
            set { Set(ref _consentPersonalDataNumber, value); }
        }

        private String _consentPersonalDataSerie;

        public String ConsentPersonalDataSerie
        {
            get { return _consentPersonalDataSerie; }
            set { Set(ref _consentPersonalDataSerie, value); }
        }

        private String _constructiveSpeed;

        /// <summary>
        /// Kept as text, so no numeric range or unit is enforced.
        /// </summary>
        public String ConstructiveSpeed
        {
            get { return _constructiveSpeed; }
            set { Set(ref _constructiveSpeed, value); }
        }

        private String _contactPersonTypeFIO;

        public String ContactPersonTypeFIO
        {
            get { return _contactPersonTypeFIO; }
            set { Set(ref _contactPersonTypeFIO, value); }
        }

        private String _dataNeedChange;

        public String DataNeedChange
        {
            get { return _dataNeedChange; }
            set { Set(ref _dataNeedChange, value); }
        }

        private DateTime? _dateAcquisition;

        /// <summary>
        /// Nullable; null means no acquisition date has been recorded.
        /// </summary>
        public DateTime? DateAcquisition
        {
            get { return _dateAcquisition; }
            set { Set(ref _dateAcquisition, value); }
        }

        private DateTime? _documentConfirmingAuthorityEndData;

        /// <summary>
        /// A nullable date here, as on the checkup statement, while DocumentConfirmingAuthorityData
        /// above is a nullable Int64.
        /// </summary>
        public DateTime? DocumentConfirmingAuthorityEndData
        {
            get { return _documentConfirmingAuthorityEndData; }
            set { Set(ref _documentConfirmingAuthorityEndData, value); }
        }

        private String _documentConfirmingAuthorityIssued;

        public String DocumentConfirmingAuthorityIssued
        {
            get { return _documentConfirmingAuthorityIssued; }
            set { Set(ref _documentConfirmingAuthorityIssued, value); }
        }

        private DateTime? _egrulScanDateRequest;

        /// <summary>
        /// The same EgrulScan fields as on the checkup statement, except that DocReceived and
        /// IsExecuted are nullable Booleans here and strings there.
        /// </summary>
        public DateTime? EgrulScanDateRequest
        {
            get { return _egrulScanDateRequest; }
            set { Set(ref _egrulScanDateRequest, value); }
        }

        private Boolean? _egrulScanDocReceived;

        /// <summary>
        /// Null means the state was never set, which stays distinct from false.
        /// </summary>
        public Boolean? EgrulScanDocReceived
        {
            get { return _egrulScanDocReceived; }
            set { Set(ref _egrulScanDocReceived, value); }
        }

        private Boolean? _egrulScanIsExecuted;

        public Boolean? EgrulScanIsExecuted
        {
            get { return _egrulScanIsExecuted; }
            set { Set(ref _egrulScanIsExecuted, value); }
        }

        private DateTime? _egrulScanIssueDate;

        public DateTime? EgrulScanIssueDate
        {
            get { return _egrulScanIssueDate; }
            set { Set(ref _egrulScanIssueDate, value); }
        }

        private String _egrulScanIssued;

        public String EgrulScanIssued
        {
            get { return _egrulScanIssued; }
            set { Set(ref _egrulScanIssued, value); }
        }

        private String _egrulScanNumber;

        public String EgrulScanNumber
        {
            get { return _egrulScanNumber; }
            set { Set(ref _egrulScanNumber, value); }
        }

        private String _egrulScanNumberRequest;

        public String EgrulScanNumberRequest
        {
            get { return _egrulScanNumberRequest; }
            set { Set(ref _egrulScanNumberRequest, value); }
        }

        private String _egrulScanSerie;

        public String EgrulScanSerie
        {
            get { return _egrulScanSerie; }
            set { Set(ref _egrulScanSerie, value); }
        }

        private String _emailContactDetails;

        /// <summary>
        /// Contact email and PhoneContactDetails are plain text; no format check happens here.
        /// </summary>
        public String EmailContactDetails
        {
            get { return _emailContactDetails; }
            set { Set(ref _emailContactDetails, value); }
        }

        private String _empoweredBirthAddress;

        public String EmpoweredBirthAddress
        {
            get { return _empoweredBirthAddress; }
            set { Set(ref _empoweredBirthAddress, value); }
        }

        private String _empoweredIdentityDocumentUnitCode;

        /// <summary>
        /// Kept apart from IdentityDocumentUnitCode further down, and each is set on its own.
        /// </summary>
        public String EmpoweredIdentityDocumentUnitCode
        {
            get { return _empoweredIdentityDocumentUnitCode; }
            set { Set(ref _empoweredIdentityDocumentUnitCode, value); }
        }











        private Int32? _empoweredSex;

        /// <summary>
        /// A nullable Int32 like PhysicalSex above; null means not given.
        /// </summary>
        public Int32? EmpoweredSex
        {
            get { return _empoweredSex; }
            set { Set(ref _empoweredSex, value); }
        }

        private String _empoweredSnils;

        /// <summary>
        /// Stored as text, so separators and leading zeros stay as entered.
        /// </summary>
        public String EmpoweredSnils
        {
            get { return _empoweredSnils; }
            set { Set(ref _empoweredSnils, value); }
        }

        private DateTime? _extractFromRegisterDateRequest;

        /// <summary>
        /// Same pattern as the EgrulScan group, with the two state values typed as nullable
        /// Booleans.
        /// </summary>
        public DateTime? ExtractFromRegisterDateRequest
        {
            get { return _extractFromRegisterDateRequest; }
            set { Set(ref _extractFromRegisterDateRequest, value); }
        }

        private Boolean? _extractFromRegisterDocReceived;

        /// <summary>
        /// Null, false and true are three distinct states; a test such as == true treats null like
        /// false.
        /// </summary>
        public Boolean? ExtractFromRegisterDocReceived
        {
            get { return _extractFromRegisterDocReceived; }
            set { Set(ref _extractFromRegisterDocReceived, value); }
        }

        private Boolean? _extractFromRegisterIsExecuted;

        public Boolean? ExtractFromRegisterIsExecuted
        {
            get { return _extractFromRegisterIsExecuted; }
            set { Set(ref _extractFromRegisterIsExecuted, value); }
        }

        private DateTime? _extractFromRegisterIssueDate;

        public DateTime? ExtractFromRegisterIssueDate
        {
            get { return _extractFromRegisterIssueDate; }
            set { Set(ref _extractFromRegisterIssueDate, value); }
        }

        private String _extractFromRegisterIssued;

        public String ExtractFromRegisterIssued
        {
            get { return _extractFromRegisterIssued; }
            set { Set(ref _extractFromRegisterIssued, value); }
        }

        private String _extractFromRegisterNumber;

        public String ExtractFromRegisterNumber
        {
            get { return _extractFromRegisterNumber; }
            set { Set(ref _extractFromRegisterNumber, value); }
        }

        private String _extractFromRegisterNumberRequest;

        public String ExtractFromRegisterNumberRequest
        {
            get { return _extractFromRegisterNumberRequest; }
            set { Set(ref _extractFromRegisterNumberRequest, value); }
        }

        private String _extractFromRegisterSerie;

        public String ExtractFromRegisterSerie
        {
            get { return _extractFromRegisterSerie; }
            set { Set(ref _extractFromRegisterSerie, value); }
        }

        private String _goalText;

        public String GoalText
        {
            get { return _goalText; }
            set { Set(ref _goalText, value); }
        }

        private String _gostaxInfo;

        /// <summary>
        /// GostaxInfo and TaxInfo are separate strings, as on the checkup statement.
        /// </summary>
        public String GostaxInfo
        {
            get { return _gostaxInfo; }
            set { Set(ref _gostaxInfo, value); }
        }

        private String _historyNote;

        public String HistoryNote
        {
            get { return _historyNote; }
            set { Set(ref _historyNote, value); }
        }

        private String _iPAddress;

        /// <summary>
        /// Plain text, with the same name and type as on the checkup statement and no format check.
        /// </summary>
        public String IPAddress
        {
            get { return _iPAddress; }
            set { Set(ref _iPAddress, value); }
        }


        private DateTime? _iPRegistrationDate;

        public DateTime? IPRegistrationDate
        {
            get { return _iPRegistrationDate; }
            set { Set(ref _iPRegistrationDate, value); }
        }

        private String _identityDocumentUnitCode;

        public String IdentityDocumentUnitCode
        {
            get { return _identityDocumentUnitCode; }
            set { Set(ref _identityDocumentUnitCode, value); }
        }

        private String _infoForInforming;

        public String InfoForInforming
        {
            get { return _infoForInforming; }
            set { Set(ref _infoForInforming, value); }
        }

        private DateTime? _inspectionMotorVehiclesIssueDate;

        public DateTime? InspectionMotorVehiclesIssueDate
        {
            get { return _inspectionMotorVehiclesIssueDate; }
            set { Set(ref _inspectionMotorVehiclesIssueDate, value); }
        }

        private String _inspectionMotorVehiclesIssued;

        public String InspectionMotorVehiclesIssued
        {
            get { return _inspectionMotorVehiclesIssued; }
            set { Set(ref _inspectionMotorVehiclesIssued, value); }
        }

        private String _inspectionMotorVehiclesNumber;

        public String InspectionMotorVehiclesNumber
        {
            get { return _inspectionMotorVehiclesNumber; }
            set { Set(ref _inspectionMotorVehiclesNumber, value); }
        }

        private String _inspectionMotorVehiclesSerie;

        public String InspectionMotorVehiclesSerie
        {
            get { return _inspectionMotorVehiclesSerie; }
            set { Set(ref _inspectionMotorVehiclesSerie, value); }
        }

        private Int32? _isCertificateOnAgregat;

        /// <summary>
        /// Several yes/no-looking fields here are nullable Int32 (IsCertificateOnAgregat,
        /// IsEmpowered, IsExistAct, IsExistSvr), so they cannot be tested as Booleans directly.
        /// This class defines no values for them.
        /// </summary>
        public Int32? IsCertificateOnAgregat
        {
            get { return _isCertificateOnAgregat; }
            set { Set(ref _isCertificateOnAgregat, value); }
        }

        private Int32? _isEmpowered;

        public Int32? IsEmpowered
        {
            get { return _isEmpowered; }
            set { Set(ref _isEmpowered, value); }
        }

        private Int32? _isExistAct;

        public Int32? IsExistAct
        {
            get { return _isExistAct; }
            set { Set(ref _isExistAct, value); }
        }

        private Int32? _isExistSvr;

        public Int32? IsExistSvr
        {
            get { return _isExistSvr; }
            set { Set(ref _isExistSvr, value); }
        }

        private Boolean? _isForeign;

        /// <summary>
        /// IsForeign, IsPassportInPayment and IsUtil are nullable Booleans, so null, false and true
        /// are three distinct states.
        /// </summary>
        public Boolean? IsForeign
        {
            get { return _isForeign; }
            set { Set(ref _isForeign, value); }
        }

        private Boolean? _isPassportInPayment;

        public Boolean? IsPassportInPayment
        {
            get { return _isPassportInPayment; }
            set { Set(ref _isPassportInPayment, value); }
        }

        private Boolean? _isUtil;

        public Boolean? IsUtil
        {
            get { return _isUtil; }
            set { Set(ref _isUtil, value); }
        }

        private String _issuedPSMPeriod;

        /// <summary>
        /// A string, not a date range, so the period is stored exactly as entered.
        /// </summary>
        public String IssuedPSMPeriod
        {
            get { return _issuedPSMPeriod; }
            set { Set(ref _issuedPSMPeriod, value); }
        }

        private DateTime? _judgmentIssueDate;

        /// <summary>
        /// Judgment document group; every part is nullable and set independently.
        /// </summary>
        public DateTime? JudgmentIssueDate
        {
            get { return _judgmentIssueDate; }
            set { Set(ref _judgmentIssueDate, value); }
        }

        private String _judgmentIssued;

        public String JudgmentIssued
        {
            get { return _judgmentIssued; }
            set { Set(ref _judgmentIssued, value); }
        }

        private String _judgmentNumber;

        public String JudgmentNumber
        {
            get { return _judgmentNumber; }
            set { Set(ref _judgmentNumber, value); }
        }

        private String _judgmentSerie;

        public String JudgmentSerie
        {
            get { return _judgmentSerie; }
            set { Set(ref _judgmentSerie, value); }
        }




        private DateTime? _leasingEndDate;

        /// <summary>
        /// Pairs with LeasingBeginDate by name only; no check orders the two dates.
        /// </summary>
        public DateTime? LeasingEndDate
        {
            get { return _leasingEndDate; }
            set { Set(ref _leasingEndDate, value); }
        }

        private String _legalForm;

        public String LegalForm
        {
            get { return _legalForm; }
            set { Set(ref _legalForm, value); }
        }


        private String _moverType;

        public String MoverType
        {
            get { return _moverType; }
            set { Set(ref _moverType, value); }
        }

        private String _nameOwner;

        /// <summary>
        /// A single name string stored alongside the split OwnerSurname, OwnerFirstname and
        /// OwnerMiddlename; nothing keeps the two forms in step.
        /// </summary>
        public String NameOwner
        {
            get { return _nameOwner; }
            set { Set(ref _nameOwner, value); }
        }

        private Boolean? _needGrzIssue;

        /// <summary>
        /// NeedGrzIssue, NeedPsmIssue and NeedSvrIssue are independent nullable flags, and none is
        /// derived from the IsGZR, IsPSM or IsSVR service flags above.
        /// </summary>
        public Boolean? NeedGrzIssue
        {
            get { return _needGrzIssue; }
            set { Set(ref _needGrzIssue, value); }
        }

        private Boolean? _needPsmIssue;

        public Boolean? NeedPsmIssue
        {
            get { return _needPsmIssue; }
            set { Set(ref _needPsmIssue, value); }
        }

        private Boolean? _needSvrIssue;

        public Boolean? NeedSvrIssue
        {
            get { return _needSvrIssue; }
            set { Set(ref _needSvrIssue, value); }
        }

        private String _newRegisteredData;

        public String NewRegisteredData
        {
            get { return _newRegisteredData; }
            set { Set(ref _newRegisteredData, value); }
        }

        private String _numberBridges;

        /// <summary>
        /// Text, so it is not checked against MainAxleNumber or OtherAxleNumbers.
        /// </summary>
        public String NumberBridges
        {
            get { return _numberBridges; }
            set { Set(ref _numberBridges, value); }
        }

        private String _numberNZA;

        public String NumberNZA
        {
            get { return _numberNZA; }
            set { Set(ref _numberNZA, value); }
        }

        private Boolean? _numberingUnitEngine;

        /// <summary>
        /// Five nullable flags, one per numbered unit (engine, extra axle, frame, Kpp, main axle).
        /// Each is set separately and is not tied to number fields such as EngineNumber.
        /// </summary>
        public Boolean? NumberingUnitEngine
        {
            get { return _numberingUnitEngine; }
            set { Set(ref _numberingUnitEngine, value); }
        }

        private Boolean? _numberingUnitExtrasAxle;

        public Boolean? NumberingUnitExtrasAxle
        {
            get { return _numberingUnitExtrasAxle; }
            set { Set(ref _numberingUnitExtrasAxle, value); }
        }

        private Boolean? _numberingUnitFrame;

        public Boolean? NumberingUnitFrame
        {
            get { return _numberingUnitFrame; }
            set { Set(ref _numberingUnitFrame, value); }
        }

        private Boolean? _numberingUnitKpp;

        public Boolean? NumberingUnitKpp
        {
            get { return _numberingUnitKpp; }
            set { Set(ref _numberingUnitKpp, value); }
        }

        private Boolean? _numberingUnitMainAxle;

        public Boolean? NumberingUnitMainAxle
        {
            get { return _numberingUnitMainAxle; }
            set { Set(ref _numberingUnitMainAxle, value); }
        }

        private String _ownerAddress;

        public String OwnerAddress
        {
            get { return _ownerAddress; }
            set { Set(ref _ownerAddress, value); }
        }

        private DateTime? _ownerBirthdate;

        /// <summary>
        /// Nullable; null means no birthdate was given.
        /// </summary>
        public DateTime? OwnerBirthdate
        {
            get { return _ownerBirthdate; }
            set { Set(ref _ownerBirthdate, value); }
        }

        private String _ownerFirstname;

        public String OwnerFirstname
        {
            get { return _ownerFirstname; }
            set { Set(ref _ownerFirstname, value); }
        }

        private DateTime? _ownerIdentityDocumentIssueDate;

        public DateTime? OwnerIdentityDocumentIssueDate
        {
            get { return _ownerIdentityDocumentIssueDate; }
            set { Set(ref _ownerIdentityDocumentIssueDate, value); }
        }

        private String _ownerIdentityDocumentIssued;

        public String OwnerIdentityDocumentIssued
        {
            get { return _ownerIdentityDocumentIssued; }
            set { Set(ref _ownerIdentityDocumentIssued, value); }
        }

        private Int32? _ownerIdentityDocumentType;

        /// <summary>
        /// A nullable Int32 type code; no code list is defined here.
        /// </summary>
        public Int32? OwnerIdentityDocumentType
        {
            get { return _ownerIdentityDocumentType; }
            set { Set(ref _ownerIdentityDocumentType, value); }
        }

        private String _ownerMiddlename;

        public String OwnerMiddlename
        {
            get { return _ownerMiddlename; }
            set { Set(ref _ownerMiddlename, value); }
        }

        private String _ownerSurname;

        public String OwnerSurname
        {
            get { return _ownerSurname; }
            set { Set(ref _ownerSurname, value); }
        }

        private DateTime? _paymentDateRequest;

        /// <summary>
        /// Payment request date, number and two nullable Boolean state values. The receipts
        /// themselves are the EPGUCarRegistrationPayment rows.
        /// </summary>
        public DateTime? PaymentDateRequest
        {
            get { return _paymentDateRequest; }
            set { Set(ref _paymentDateRequest, value); }
        }

        private Boolean? _paymentDocReceived;

        public Boolean? PaymentDocReceived
        {
            get { return _paymentDocReceived; }
            set { Set(ref _paymentDocReceived, value); }
        }

        private Boolean? _paymentIsExecuted;

        public Boolean? PaymentIsExecuted
        {
            get { return _paymentIsExecuted; }
            set { Set(ref _paymentIsExecuted, value); }
        }

        private String _paymentNumberRequest;

        public String PaymentNumberRequest
        {
            get { return _paymentNumberRequest; }
            set { Set(ref _paymentNumberRequest, value); }
        }


        private String _phoneContactDetails;

        public String PhoneContactDetails
        {
            get { return _phoneContactDetails; }
            set { Set(ref _phoneContactDetails, value); }
        }

        private String _reasonIssued;

        public String ReasonIssued
        {
            get { return _reasonIssued; }
            set { Set(ref _reasonIssued, value); }
        }

        private String _relationship;

        public String Relationship
        {
            get { return _relationship; }
            set { Set(ref _relationship, value); }
        }

        private String _releasedAggregateName;

        /// <summary>
        /// A single text field, separate from the EPGURemovedAggregate collection above.
        /// </summary>
        public String ReleasedAggregateName
        {
            get { return _releasedAggregateName; }
            set { Set(ref _releasedAggregateName, value); }
        }

        private String _serviceLocation;

        /// <summary>
        /// Same name and type as on the checkup statement.
        /// </summary>
        public String ServiceLocation
        {
            get { return _serviceLocation; }
            set { Set(ref _serviceLocation, value); }
        }


        private String _taxInfo;

        public String TaxInfo
        {
            get { return _taxInfo; }
            set { Set(ref _taxInfo, value); }
        }

        private String _technicAddress;

        public String TechnicAddress
        {
            get { return _technicAddress; }
            set { Set(ref _technicAddress, value); }
        }

        private DateTime? _ticketIssueDate;

        /// <summary>
        /// Ticket document group; every part is nullable and set independently.
        /// </summary>
        public DateTime? TicketIssueDate
        {
            get { return _ticketIssueDate; }
            set { Set(ref _ticketIssueDate, value); }
        }

        private String _ticketIssued;

        public String TicketIssued
        {
            get { return _ticketIssued; }
            set { Set(ref _ticketIssued, value); }
        }

        private String _ticketNumber;

        public String TicketNumber
        {
            get { return _ticketNumber; }
            set { Set(ref _ticketNumber, value); }
        }

        private String _ticketSerie;

        public String TicketSerie
        {
            get { return _ticketSerie; }
            set { Set(ref _ticketSerie, value); }
        }

        private String _totalOtherDocuments;

        /// <summary>
        /// Text rather than a number, so any count here is whatever was entered and is not checked
        /// against OtherDocument.
        /// </summary>
        public String TotalOtherDocuments
        {
            get { return _totalOtherDocuments; }
            set { Set(ref _totalOtherDocuments, value); }
        }

        private String _transitWasIssued;

        /// <summary>
        /// A string, not a flag. The transit number's issuer and date follow in TranzitNumberIssued
        /// and TranzitNumberIssueDate.
        /// </summary>
        public String TransitWasIssued
        {
            get { return _transitWasIssued; }
            set { Set(ref _transitWasIssued, value); }
        }

        private DateTime? _tranzitNumberIssueDate;

        public DateTime? TranzitNumberIssueDate
        {
            get { return _tranzitNumberIssueDate; }
            set { Set(ref _tranzitNumberIssueDate, value); }
        }

        private String _tranzitNumberIssued;

        public String TranzitNumberIssued
        {
            get { return _tranzitNumberIssued; }
            set { Set(ref _tranzitNumberIssued, value); }
        }

        private String _typeCar;

        public String TypeCar
        {
            get { return _typeCar; }
            set { Set(ref _typeCar, value); }
        }

        private String _typeDeclarer;

        /// <summary>
        /// Free text; nothing in this class branches on it.
        /// </summary>
        public String TypeDeclarer
        {
            get { return _typeDeclarer; }
            set { Set(ref _typeDeclarer, value); }
        }

        private String _wayOfInforming;

        /// <summary>
        /// Same name and type as on the checkup statement, independent of InfoForInforming.
        /// </summary>
        public String WayOfInforming
        {
            get { return _wayOfInforming; }
            set { Set(ref _wayOfInforming, value); }
        }

        private DateTime? _writIssueDate;

        /// <summary>
        /// Writ document group; every part is nullable and set independently.
        /// </summary>
        public DateTime? WritIssueDate
        {
            get { return _writIssueDate; }
            set { Set(ref _writIssueDate, value); }
        }

        private String _writIssued;

        public String WritIssued
        {
            get { return _writIssued; }
            set { Set(ref _writIssued, value); }
        }

        private String _writNumber;

        public String WritNumber
        {
            get { return _writNumber; }
            set { Set(ref _writNumber, value); }
        }

        private String _writSerie;

        public String WritSerie
        {
            get { return _writSerie; }
            set { Set(ref _writSerie, value); }
        }

        private DateTime? _writtenConsentIssueDate;

        /// <summary>
        /// The last document group; like the others, its serie, number, issuer and date are set
        /// independently and may each be null.
        /// </summary>
        public DateTime? WrittenConsentIssueDate
        {
            get { return _writtenConsentIssueDate; }
            set { Set(ref _writtenConsentIssueDate, value); }
        }

        private String _writtenConsentIssued;

        public String WrittenConsentIssued
        {
            get { return _writtenConsentIssued; }
            set { Set(ref _writtenConsentIssued, value); }
        }

        private String _writtenConsentNumber;

        public String WrittenConsentNumber
        {
            get { return _writtenConsentNumber; }
            set { Set(ref _writtenConsentNumber, value); }
        }

        private String _writtenConsentSerie;

        public String WrittenConsentSerie
        {
            get { return _writtenConsentSerie; }
            set { Set(ref _writtenConsentSerie, value); }
        }
    }
}
