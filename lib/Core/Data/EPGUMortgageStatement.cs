using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию залога машины (через ЕПГУ или введённое вручную).
    /// </summary>
    public class EPGUMortgageStatement : DomainObject, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        private Int32? _mortgageeEmpoweredIdentityDocumentType;
        private String _mortgageeEmpoweredIdentityDocumentIssued;
        private DateTime? _mortgageeEmpoweredIdentityDocumentIssueDate;
        private String _mortgageeEmpoweredIdentityDocumentNumber;
        private String _mortgageeIndex;
        private String _mortgageeRegionDistrict;
        private String _mortgageeCity;
        private String _mortgageeVillage;
        private String _mortgageeStreet;
        private String _mortgageeHouseNumber;
        private String _mortgageeBuilding;
        private String _mortgageeApartmentNumber;
        private String _mortgageeRegion;
        private String _mortgageeName;
        private DateTime? _agreementDate;
        private String _agreementNumber;
        private String _mortgageCertificateIssued;
        private DateTime? _mortgageCertificateIssueDate;
        private DateTime? _agreementEndDate;
        private String _agreementPeriod;
        private Boolean? _hasEmpoweredPerson;
        private Boolean? _hasOwners;
        private DateTime? _mortgageeEmpoweredBirthDate;
        private String _mortgageeEmpoweredFirstname;
        private String _mortgageeEmpoweredMiddlename;
        private String _mortgageeEmpoweredSurname;
        private String _owners;
        private ICollection<EPGUMortgagedCar> _ePGUMortgagedCar = new List<EPGUMortgagedCar>();
        private ICollection<EPGUMortgageStopDocument> _ePGUMortgageStopDocument = new List<EPGUMortgageStopDocument>();
        private String _mortgageCertificateNumber;
        private String _mortgageCertificateSerie;
        private Int32? _createdInspectorate;
        private DateTime? _empoweredBirthDate;
        private DateTime? _empoweredIdentityDocumentIssueDate;
        private String _empoweredIdentityDocumentIssued;
        private String _empoweredIdentityDocumentNumber;
        private Int32? _empoweredIdentityDocumentType;
        private Int32? _inspectorate;
        private Int64? _juridicalActivityType;
        private String _juridicalApartmentNumber;
        private String _juridicalApartmentNumberFact;
        private String _juridicalBuilding;
        private String _juridicalBuildingFact;
        private String _juridicalCity;
        private String _juridicalCityFact;
        private String _juridicalEmail;
        private String _juridicalHouseNumber;
        private String _juridicalHouseNumberFact;
        private String _juridicalIndex;
        private String _juridicalIndexFact;
        private String _juridicalInn;
        private String _juridicalKpp;
        private String _juridicalOgrn;
        private String _juridicalPhone;
        private String _juridicalRegion;
        private String _juridicalRegionDistrict;
        private String _juridicalRegionDistrictFact;
        private String _juridicalRegionFact;
        private String _juridicalStreet;
        private String _juridicalStreetFact;
        private String _juridicalVillage;
        private String _juridicalVillageFact;
        private Boolean? _notFromPortal;
        private String _paymentSum;
        private Int64? _paymentType;
        private Int64? _physicalActivityType;
        private String _physicalApartmentNumber;
        private String _physicalApartmentNumberFact;
        private String _physicalBirthCity;
        private String _physicalBirthCountry;
        private DateTime? _physicalBirthDate;
        private String _physicalBirthRegion;
        private String _physicalBirthRegionDistrict;
        private String _physicalBirthVillage;
        private String _physicalBirthplace;
        private String _physicalBuilding;
        private String _physicalBuildingFact;
        private Int64? _physicalCitizenship;
        private String _physicalCity;
        private String _physicalCityFact;
        private String _physicalEmail;
        private String _physicalHouseNumber;
        private String _physicalHouseNumberFact;
        private DateTime? _physicalIdentityDocumentIssueDate;
        private String _physicalIdentityDocumentIssued;
        private String _physicalIdentityDocumentNumber;
        private Int32? _physicalIdentityDocumentType;
        private String _physicalIndex;
        private String _physicalIndexFact;
        private String _physicalInn;
        private String _physicalOgrn;
        private Int64? _physicalPersonGroup;
        private String _physicalPhone;
        private String _physicalRegion;
        private String _physicalRegionDistrict;
        private String _physicalRegionDistrictFact;
        private String _physicalRegionFact;
        private String _physicalSnils;
        private String _physicalStreet;
        private String _physicalStreetFact;
        private String _physicalVillage;
        private String _physicalVillageFact;
        private DateTime? _psmIssueDate;
        private String _psmIssued;
        private String _psmNumber;
        private String _psmSerie;
        private String _requestId;
        private Boolean? _requiresRegistration;
        private Boolean? _speedMoreThan20;
        private DateTime? _svrIssueDate;
        private String _svrIssued;
        private String _svrNumber;
        private String _svrSerie;
        private DateTime? _trakMashIssueDate;
        private String _trakMashIssued;
        private String _trakMashNumber;
        private String _trakMashSerie;
        private String _typeDeclarant;
        private String _userId;
        private String _workConditions;
        private String _workPeriod;
        private DateTime? _workStartDate;
        private String _pguId;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        private String _serviceCode;

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        private String _mFCCode;

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
        }

        private DateTime? _statementDate;

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
        }

        private Boolean _isPhysical;

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
        }

        private String _physicalSurname;

        public String PhysicalSurname
        {
            get { return _physicalSurname; }
            set { Set(ref _physicalSurname, value); }
        }

        private String _physicalFirstname;

        public String PhysicalFirstname
        {
            get { return _physicalFirstname; }
            set { Set(ref _physicalFirstname, value); }
        }

        private String _physicalMiddlename;

        public String PhysicalMiddlename
        {
            get { return _physicalMiddlename; }
            set { Set(ref _physicalMiddlename, value); }
        }

        private String _juridicalName;

        public String JuridicalName
        {
            get { return _juridicalName; }
            set { Set(ref _juridicalName, value); }
        }

        private String _empoweredSurname;

        public String EmpoweredSurname
        {
            get { return _empoweredSurname; }
            set { Set(ref _empoweredSurname, value); }
        }

        private String _empoweredFirstname;

        public String EmpoweredFirstname
        {
            get { return _empoweredFirstname; }
            set { Set(ref _empoweredFirstname, value); }
        }

        private String _empoweredMiddlename;

        public String EmpoweredMiddlename
        {
            get { return _empoweredMiddlename; }
            set { Set(ref _empoweredMiddlename, value); }
        }

        private Boolean? _mFCCorrect;

        public Boolean? MFCCorrect
        {
            get { return _mFCCorrect; }
            set { Set(ref _mFCCorrect, value); }
        }

        private String _mFCNote;

        public String MFCNote
        {
            get { return _mFCNote; }
            set { Set(ref _mFCNote, value); }
        }

        private String _paymentNumber;

        public String PaymentNumber
        {
            get { return _paymentNumber; }
            set { Set(ref _paymentNumber, value); }
        }

        private DateTime? _paymentDate;

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        public Int32? CreatedInspectorate
        {
            get { return _createdInspectorate; }
            set { Set(ref _createdInspectorate, value); }
        }

        public DateTime? EmpoweredBirthDate
        {
            get { return _empoweredBirthDate; }
            set { Set(ref _empoweredBirthDate, value); }
        }

        public DateTime? EmpoweredIdentityDocumentIssueDate
        {
            get { return _empoweredIdentityDocumentIssueDate; }
            set { Set(ref _empoweredIdentityDocumentIssueDate, value); }
        }

        public String EmpoweredIdentityDocumentIssued
        {
            get { return _empoweredIdentityDocumentIssued; }
            set { Set(ref _empoweredIdentityDocumentIssued, value); }
        }

        public String EmpoweredIdentityDocumentNumber
        {
            get { return _empoweredIdentityDocumentNumber; }
            set { Set(ref _empoweredIdentityDocumentNumber, value); }
        }

        public Int32? EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { Set(ref _empoweredIdentityDocumentType, value); }
        }

        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public Int64? JuridicalActivityType
        {
            get { return _juridicalActivityType; }
            set { Set(ref _juridicalActivityType, value); }
        }

        public String JuridicalApartmentNumber
        {
            get { return _juridicalApartmentNumber; }
            set { Set(ref _juridicalApartmentNumber, value); }
        }

        public String JuridicalApartmentNumberFact
        {
            get { return _juridicalApartmentNumberFact; }
            set { Set(ref _juridicalApartmentNumberFact, value); }
        }

        public String JuridicalBuilding
        {
            get { return _juridicalBuilding; }
            set { Set(ref _juridicalBuilding, value); }
        }

        public String JuridicalBuildingFact
        {
            get { return _juridicalBuildingFact; }
            set { Set(ref _juridicalBuildingFact, value); }
        }

        public String JuridicalCity
        {
            get { return _juridicalCity; }
            set { Set(ref _juridicalCity, value); }
        }

        public String JuridicalCityFact
        {
            get { return _juridicalCityFact; }
            set { Set(ref _juridicalCityFact, value); }
        }

        public String JuridicalEmail
        {
            get { return _juridicalEmail; }
            set { Set(ref _juridicalEmail, value); }
        }

        public String JuridicalHouseNumber
        {
            get { return _juridicalHouseNumber; }
            set { Set(ref _juridicalHouseNumber, value); }
        }

        public String JuridicalHouseNumberFact
        {
            get { return _juridicalHouseNumberFact; }
            set { Set(ref _juridicalHouseNumberFact, value); }
        }

        public String JuridicalIndex
        {
            get { return _juridicalIndex; }
            set { Set(ref _juridicalIndex, value); }
        }

        public String JuridicalIndexFact
        {
            get { return _juridicalIndexFact; }
            set { Set(ref _juridicalIndexFact, value); }
        }

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }

        public String JuridicalKpp
        {
            get { return _juridicalKpp; }
            set { Set(ref _juridicalKpp, value); }
        }

        public String JuridicalOgrn
        {
            get { return _juridicalOgrn; }
            set { Set(ref _juridicalOgrn, value); }
        }

        public String JuridicalPhone
        {
            get { return _juridicalPhone; }
            set { Set(ref _juridicalPhone, value); }
        }

        public String JuridicalRegion
        {
            get { return _juridicalRegion; }
            set { Set(ref _juridicalRegion, value); }
        }

        public String JuridicalRegionDistrict
        {
            get { return _juridicalRegionDistrict; }
            set { Set(ref _juridicalRegionDistrict, value); }
        }

        public String JuridicalRegionDistrictFact
        {
            get { return _juridicalRegionDistrictFact; }
            set { Set(ref _juridicalRegionDistrictFact, value); }
        }

        public String JuridicalRegionFact
        {
            get { return _juridicalRegionFact; }
            set { Set(ref _juridicalRegionFact, value); }
        }

        public String JuridicalStreet
        {
            get { return _juridicalStreet; }
            set { Set(ref _juridicalStreet, value); }
        }

        public String JuridicalStreetFact
        {
            get { return _juridicalStreetFact; }
            set { Set(ref _juridicalStreetFact, value); }
        }

        public String JuridicalVillage
        {
            get { return _juridicalVillage; }
            set { Set(ref _juridicalVillage, value); }
        }

        public String JuridicalVillageFact
        {
            get { return _juridicalVillageFact; }
            set { Set(ref _juridicalVillageFact, value); }
        }

        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        public Int64? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        public Int64? PhysicalActivityType
        {
            get { return _physicalActivityType; }
            set { Set(ref _physicalActivityType, value); }
        }

        public String PhysicalApartmentNumber
        {
            get { return _physicalApartmentNumber; }
            set { Set(ref _physicalApartmentNumber, value); }
        }

        public String PhysicalApartmentNumberFact
        {
            get { return _physicalApartmentNumberFact; }
            set { Set(ref _physicalApartmentNumberFact, value); }
        }

        public String PhysicalBirthCity
        {
            get { return _physicalBirthCity; }
            set { Set(ref _physicalBirthCity, value); }
        }

        public String PhysicalBirthCountry
        {
            get { return _physicalBirthCountry; }
            set { Set(ref _physicalBirthCountry, value); }
        }

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        public String PhysicalBirthRegion
        {
            get { return _physicalBirthRegion; }
            set { Set(ref _physicalBirthRegion, value); }
        }

        public String PhysicalBirthRegionDistrict
        {
            get { return _physicalBirthRegionDistrict; }
            set { Set(ref _physicalBirthRegionDistrict, value); }
        }

        public String PhysicalBirthVillage
        {
            get { return _physicalBirthVillage; }
            set { Set(ref _physicalBirthVillage, value); }
        }

        public String PhysicalBirthplace
        {
            get { return _physicalBirthplace; }
            set { Set(ref _physicalBirthplace, value); }
        }

        public String PhysicalBuilding
        {
            get { return _physicalBuilding; }
            set { Set(ref _physicalBuilding, value); }
        }

        public String PhysicalBuildingFact
        {
            get { return _physicalBuildingFact; }
            set { Set(ref _physicalBuildingFact, value); }
        }

        public Int64? PhysicalCitizenship
        {
            get { return _physicalCitizenship; }
            set { Set(ref _physicalCitizenship, value); }
        }

        public String PhysicalCity
        {
            get { return _physicalCity; }
            set { Set(ref _physicalCity, value); }
        }

        public String PhysicalCityFact
        {
            get { return _physicalCityFact; }
            set { Set(ref _physicalCityFact, value); }
        }

        public String PhysicalEmail
        {
            get { return _physicalEmail; }
            set { Set(ref _physicalEmail, value); }
        }

        public String PhysicalHouseNumber
        {
            get { return _physicalHouseNumber; }
            set { Set(ref _physicalHouseNumber, value); }
        }

        public String PhysicalHouseNumberFact
        {
            get { return _physicalHouseNumberFact; }
            set { Set(ref _physicalHouseNumberFact, value); }
        }

        public DateTime? PhysicalIdentityDocumentIssueDate
        {
            get { return _physicalIdentityDocumentIssueDate; }
            set { Set(ref _physicalIdentityDocumentIssueDate, value); }
        }

        public String PhysicalIdentityDocumentIssued
        {
            get { return _physicalIdentityDocumentIssued; }
            set { Set(ref _physicalIdentityDocumentIssued, value); }
        }

        public String PhysicalIdentityDocumentNumber
        {
            get { return _physicalIdentityDocumentNumber; }
            set { Set(ref _physicalIdentityDocumentNumber, value); }
        }

        public Int32? PhysicalIdentityDocumentType
        {
            get { return _physicalIdentityDocumentType; }
            set { Set(ref _physicalIdentityDocumentType, value); }
        }

        public String PhysicalIndex
        {
            get { return _physicalIndex; }
            set { Set(ref _physicalIndex, value); }
        }

        public String PhysicalIndexFact
        {
            get { return _physicalIndexFact; }
            set { Set(ref _physicalIndexFact, value); }
        }

        public String PhysicalInn
        {
            get { return _physicalInn; }
            set { Set(ref _physicalInn, value); }
        }

        public String PhysicalOgrn
        {
            get { return _physicalOgrn; }
            set { Set(ref _physicalOgrn, value); }
        }

        public Int64? PhysicalPersonGroup
        {
            get { return _physicalPersonGroup; }
            set { Set(ref _physicalPersonGroup, value); }
        }

        public String PhysicalPhone
        {
            get { return _physicalPhone; }
            set { Set(ref _physicalPhone, value); }
        }

        public String PhysicalRegion
        {
            get { return _physicalRegion; }
            set { Set(ref _physicalRegion, value); }
        }

        public String PhysicalRegionDistrict
        {
            get { return _physicalRegionDistrict; }
            set { Set(ref _physicalRegionDistrict, value); }
        }

        public String PhysicalRegionDistrictFact
        {
            get { return _physicalRegionDistrictFact; }
            set { Set(ref _physicalRegionDistrictFact, value); }
        }

        public String PhysicalRegionFact
        {
            get { return _physicalRegionFact; }
            set { Set(ref _physicalRegionFact, value); }
        }

        public String PhysicalSnils
        {
            get { return _physicalSnils; }
            set { Set(ref _physicalSnils, value); }
        }

        public String PhysicalStreet
        {
            get { return _physicalStreet; }
            set { Set(ref _physicalStreet, value); }
        }

        public String PhysicalStreetFact
        {
            get { return _physicalStreetFact; }
            set { Set(ref _physicalStreetFact, value); }
        }

        public String PhysicalVillage
        {
            get { return _physicalVillage; }
            set { Set(ref _physicalVillage, value); }
        }

        public String PhysicalVillageFact
        {
            get { return _physicalVillageFact; }
            set { Set(ref _physicalVillageFact, value); }
        }

        public DateTime? PsmIssueDate
        {
            get { return _psmIssueDate; }
            set { Set(ref _psmIssueDate, value); }
        }

        public String PsmIssued
        {
            get { return _psmIssued; }
            set { Set(ref _psmIssued, value); }
        }

        public String PsmNumber
        {
            get { return _psmNumber; }
            set { Set(ref _psmNumber, value); }
        }

        public String PsmSerie
        {
            get { return _psmSerie; }
            set { Set(ref _psmSerie, value); }
        }

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
        }

        public Boolean? RequiresRegistration
        {
            get { return _requiresRegistration; }
            set { Set(ref _requiresRegistration, value); }
        }

        public Boolean? SpeedMoreThan20
        {
            get { return _speedMoreThan20; }
            set { Set(ref _speedMoreThan20, value); }
        }

        public DateTime? SvrIssueDate
        {
            get { return _svrIssueDate; }
            set { Set(ref _svrIssueDate, value); }
        }

        public String SvrIssued
        {
            get { return _svrIssued; }
            set { Set(ref _svrIssued, value); }
        }

        public String SvrNumber
        {
            get { return _svrNumber; }
            set { Set(ref _svrNumber, value); }
        }

        public String SvrSerie
        {
            get { return _svrSerie; }
            set { Set(ref _svrSerie, value); }
        }

        public DateTime? TrakMashIssueDate
        {
            get { return _trakMashIssueDate; }
            set { Set(ref _trakMashIssueDate, value); }
        }

        public String TrakMashIssued
        {
            get { return _trakMashIssued; }
            set { Set(ref _trakMashIssued, value); }
        }

        public String TrakMashNumber
        {
            get { return _trakMashNumber; }
            set { Set(ref _trakMashNumber, value); }
        }

        public String TrakMashSerie
        {
            get { return _trakMashSerie; }
            set { Set(ref _trakMashSerie, value); }
        }

        public String TypeDeclarant
        {
            get { return _typeDeclarant; }
            set { Set(ref _typeDeclarant, value); }
        }

        public String UserId
        {
            get { return _userId; }
            set { Set(ref _userId, value); }
        }

        public String WorkConditions
        {
            get { return _workConditions; }
            set { Set(ref _workConditions, value); }
        }

        public String WorkPeriod
        {
            get { return _workPeriod; }
            set { Set(ref _workPeriod, value); }
        }

        public DateTime? WorkStartDate
        {
            get { return _workStartDate; }
            set { Set(ref _workStartDate, value); }
        }
        /// <summary>
        /// Машины, передаваемые в залог.
        /// </summary>
        public virtual ICollection<EPGUMortgagedCar> EPGUMortgagedCar
        {
            get { return _ePGUMortgagedCar; }
            set { Set(ref _ePGUMortgagedCar, value); }
        }

        public String MortgageCertificateNumber
        {
            get { return _mortgageCertificateNumber; }
            set { Set(ref _mortgageCertificateNumber, value); }
        }

        public String MortgageCertificateSerie
        {
            get { return _mortgageCertificateSerie; }
            set { Set(ref _mortgageCertificateSerie, value); }
        }

        /// <summary>
        /// Документы о прекращении залога.
        /// </summary>
        public virtual ICollection<EPGUMortgageStopDocument> EPGUMortgageStopDocument
        {
            get { return _ePGUMortgageStopDocument; }
            set { Set(ref _ePGUMortgageStopDocument, value); }
        }
        public Int32? MortgageeEmpoweredIdentityDocumentType
        {
            get { return _mortgageeEmpoweredIdentityDocumentType; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentType, value); }
        }

        public String MortgageeEmpoweredIdentityDocumentIssued
        {
            get { return _mortgageeEmpoweredIdentityDocumentIssued; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentIssued, value); }
        }

        public DateTime? MortgageeEmpoweredIdentityDocumentIssueDate
        {
            get { return _mortgageeEmpoweredIdentityDocumentIssueDate; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentIssueDate, value); }
        }

        public String MortgageeEmpoweredIdentityDocumentNumber
        {
            get { return _mortgageeEmpoweredIdentityDocumentNumber; }
            set { Set(ref _mortgageeEmpoweredIdentityDocumentNumber, value); }
        }

        public String MortgageeIndex
        {
            get { return _mortgageeIndex; }
            set { Set(ref _mortgageeIndex, value); }
        }

        public String MortgageeRegionDistrict
        {
            get { return _mortgageeRegionDistrict; }
            set { Set(ref _mortgageeRegionDistrict, value); }
        }

        public String MortgageeCity
        {
            get { return _mortgageeCity; }
            set { Set(ref _mortgageeCity, value); }
        }

        public String MortgageeVillage
        {
            get { return _mortgageeVillage; }
            set { Set(ref _mortgageeVillage, value); }
        }

        public String MortgageeStreet
        {
            get { return _mortgageeStreet; }
            set { Set(ref _mortgageeStreet, value); }
        }

        public String MortgageeHouseNumber
        {
            get { return _mortgageeHouseNumber; }
            set { Set(ref _mortgageeHouseNumber, value); }
        }

        public String MortgageeBuilding
        {
            get { return _mortgageeBuilding; }
            set { Set(ref _mortgageeBuilding, value); }
        }

        public String MortgageeApartmentNumber
        {
            get { return _mortgageeApartmentNumber; }
            set { Set(ref _mortgageeApartmentNumber, value); }
        }

        public String MortgageeRegion
        {
            get { return _mortgageeRegion; }
            set { Set(ref _mortgageeRegion, value); }
        }

        public String MortgageeName
        {
            get { return _mortgageeName; }
            set { Set(ref _mortgageeName, value); }
        }

        public DateTime? AgreementDate
        {
            get { return _agreementDate; }
            set { Set(ref _agreementDate, value); }
        }

        public String AgreementNumber
        {
            get { return _agreementNumber; }
            set { Set(ref _agreementNumber, value); }
        }

        public String MortgageCertificateIssued
        {
            get { return _mortgageCertificateIssued; }
            set { Set(ref _mortgageCertificateIssued, value); }
        }

        public DateTime? MortgageCertificateIssueDate
        {
            get { return _mortgageCertificateIssueDate; }
            set { Set(ref _mortgageCertificateIssueDate, value); }
        }

        public DateTime? AgreementEndDate
        {
            get { return _agreementEndDate; }
            set { Set(ref _agreementEndDate, value); }
        }

        public String AgreementPeriod
        {
            get { return _agreementPeriod; }
            set { Set(ref _agreementPeriod, value); }
        }

        public Boolean? HasEmpoweredPerson
        {
            get { return _hasEmpoweredPerson; }
            set { Set(ref _hasEmpoweredPerson, value); }
        }

        public Boolean? HasOwners
        {
            get { return _hasOwners; }
            set { Set(ref _hasOwners, value); }
        }

        public DateTime? MortgageeEmpoweredBirthDate
        {
            get { return _mortgageeEmpoweredBirthDate; }
            set { Set(ref _mortgageeEmpoweredBirthDate, value); }
        }

        public String MortgageeEmpoweredFirstname
        {
            get { return _mortgageeEmpoweredFirstname; }
            set { Set(ref _mortgageeEmpoweredFirstname, value); }
        }

        public String MortgageeEmpoweredMiddlename
        {
            get { return _mortgageeEmpoweredMiddlename; }
            set { Set(ref _mortgageeEmpoweredMiddlename, value); }
        }

        public String MortgageeEmpoweredSurname
        {
            get { return _mortgageeEmpoweredSurname; }
            set { Set(ref _mortgageeEmpoweredSurname, value); }
        }

        public String Owners
        {
            get { return _owners; }
            set { Set(ref _owners, value); }
        }
    }
}
