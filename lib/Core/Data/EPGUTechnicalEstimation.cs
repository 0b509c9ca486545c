using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу экспертного заключения о техническом состоянии машины (через ЕПГУ).
    /// </summary>
    public class EPGUTechnicalEstimation : DomainObject, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        private ICollection<EPGUOwnershipLegalityDocument> _ePGUOwnershipLegalityDocument = new List<EPGUOwnershipLegalityDocument>();
        private Int32? _createdInspectorate;
        private DateTime? _empoweredBirthDate;
        private String _empoweredFirstname;
        private DateTime? _empoweredIdentityDocumentIssueDate;
        private String _empoweredIdentityDocumentIssued;
        private String _empoweredIdentityDocumentNumber;
        private Int32? _empoweredIdentityDocumentType;
        private String _empoweredMiddlename;
        private String _empoweredSurname;
        private Int32? _inspectorate;
        private Boolean _isPhysical;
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
        private String _juridicalName;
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
        private String _mFCCode;
        private Boolean? _mFCCorrect;
        private String _mFCNote;
        private Boolean? _notFromPortal;
        private DateTime? _paymentDate;
        private String _paymentNumber;
        private String _paymentSum;
        private Int64? _paymentType;
        private String _pguId;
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
        private String _physicalFirstname;
        private String _physicalHouseNumber;
        private String _physicalHouseNumberFact;
        private DateTime? _physicalIdentityDocumentIssueDate;
        private String _physicalIdentityDocumentIssued;
        private String _physicalIdentityDocumentNumber;
        private Int32? _physicalIdentityDocumentType;
        private String _physicalIndex;
        private String _physicalIndexFact;
        private String _physicalInn;
        private String _physicalMiddlename;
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
        private String _physicalSurname;
        private String _physicalVillage;
        private String _physicalVillageFact;
        private DateTime? _psmIssueDate;
        private String _psmIssued;
        private String _psmNumber;
        private String _psmSerie;
        private String _requestId;
        private Boolean? _requiresRegistration;
        private String _serviceCode;
        private Boolean? _speedMoreThan20;
        private DateTime? _statementDate;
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
        private String _vIN;
        private String _workConditions;
        private String _workNumber;
        private String _workPeriod;
        private DateTime? _workStartDate;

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

        public String EmpoweredFirstname
        {
            get { return _empoweredFirstname; }
            set { Set(ref _empoweredFirstname, value); }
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

        public String EmpoweredMiddlename
        {
            get { return _empoweredMiddlename; }
            set { Set(ref _empoweredMiddlename, value); }
        }

        public String EmpoweredSurname
        {
            get { return _empoweredSurname; }
            set { Set(ref _empoweredSurname, value); }
        }

        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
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

        public String JuridicalName
        {
            get { return _juridicalName; }
            set { Set(ref _juridicalName, value); }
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

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
        }

        public Boolean? MFCCorrect
        {
            get { return _mFCCorrect; }
            set { Set(ref _mFCCorrect, value); }
        }

        public String MFCNote
        {
            get { return _mFCNote; }
            set { Set(ref _mFCNote, value); }
        }

        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        public String PaymentNumber
        {
            get { return _paymentNumber; }
            set { Set(ref _paymentNumber, value); }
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

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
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

        public String PhysicalFirstname
        {
            get { return _physicalFirstname; }
            set { Set(ref _physicalFirstname, value); }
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

        public String PhysicalMiddlename
        {
            get { return _physicalMiddlename; }
            set { Set(ref _physicalMiddlename, value); }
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

        public String PhysicalSurname
        {
            get { return _physicalSurname; }
            set { Set(ref _physicalSurname, value); }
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

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        public Boolean? SpeedMoreThan20
        {
            get { return _speedMoreThan20; }
            set { Set(ref _speedMoreThan20, value); }
        }

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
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

        public String VIN
        {
            get { return _vIN; }
            set { Set(ref _vIN, value); }
        }

        public String WorkConditions
        {
            get { return _workConditions; }
            set { Set(ref _workConditions, value); }
        }

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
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
        /// Документы о законности владения машиной.
        /// </summary>
        public virtual ICollection<EPGUOwnershipLegalityDocument> EPGUOwnershipLegalityDocument
        {
            get { return _ePGUOwnershipLegalityDocument; }
            set { Set(ref _ePGUOwnershipLegalityDocument, value); }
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

        private String _engineNumber;

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        private String _estimationPurpose;

        public String EstimationPurpose
        {
            get { return _estimationPurpose; }
            set { Set(ref _estimationPurpose, value); }
        }

        private String _grz;

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        private String _issueYear;

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        private String _mainAxleNumber;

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

        private String _otherAxleNumbers;

        public String OtherAxleNumbers
        {
            get { return _otherAxleNumbers; }
            set { Set(ref _otherAxleNumbers, value); }
        }

        private String _transmissionNumber;

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }
        private String _licenseSupplyMethod;
        private String _originFactory;
        private DateTime? _osagoEndDate;
        private String _osagoInsuranceCompany;
        private String _osagoNumber;
        private String _osagoSerie;
        private DateTime? _osagoStartDate;
        private DateTime? _estimationDate;
        private String _physicalCityArea;
        private String _juridicalCityArea;
        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public String OriginFactory
        {
            get { return _originFactory; }
            set { Set(ref _originFactory, value); }
        }

        public DateTime? OsagoEndDate
        {
            get { return _osagoEndDate; }
            set { Set(ref _osagoEndDate, value); }
        }

        public String OsagoInsuranceCompany
        {
            get { return _osagoInsuranceCompany; }
            set { Set(ref _osagoInsuranceCompany, value); }
        }

        public String OsagoNumber
        {
            get { return _osagoNumber; }
            set { Set(ref _osagoNumber, value); }
        }

        public String OsagoSerie
        {
            get { return _osagoSerie; }
            set { Set(ref _osagoSerie, value); }
        }

        public DateTime? OsagoStartDate
        {
            get { return _osagoStartDate; }
            set { Set(ref _osagoStartDate, value); }
        }

        public DateTime? EstimationDate
        {
            get { return _estimationDate; }
            set { Set(ref _estimationDate, value); }
        }

        public String PhysicalCityArea
        {
            get { return _physicalCityArea; }
            set { Set(ref _physicalCityArea, value); }
        }

        public String JuridicalCityArea
        {
            get { return _juridicalCityArea; }
            set { Set(ref _juridicalCityArea, value); }
        }
    }
}
