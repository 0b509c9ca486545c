using IS.GTNExpert.Platform.Core.Data;
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию аттракциона.
    /// </summary>
    public class EPGUAttractionStatement : DomainObject, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {



        private String _documentConfirmingAuthority;

        private Int64? _documentConfirmingAuthorityData;

        private String _documentConfirmingAuthorityNumber;

        private String _empoweredEmail;

        private DateTime? _vicariousIssueDate;

        private String _vicariousNumber;

        private String _identityDocumentUnitCode;
        private String _personType;


        private DateTime? _svrIssueDate;
        private String _svrIssued;

        private String _requestResultFNS;
        private DateTime? _dateRevisionNumbers;
        private String _empoweredApartmentNumber;
        private String _empoweredBuilding;
        private String _empoweredCity;
        private String _empoweredHouseNumber;
        private String _empoweredIndex;
        private String _empoweredJuridicalEmpoweredApartmentNumber;
        private DateTime? _empoweredJuridicalEmpoweredBirthDate;
        private String _empoweredJuridicalEmpoweredBuilding;
        private String _empoweredJuridicalEmpoweredCity;
        private String _empoweredJuridicalEmpoweredHouseNumber;
        private String _empoweredJuridicalEmpoweredIdentityDocumentIssued;
        private DateTime? _empoweredJuridicalEmpoweredIdentityDocumentIssueDate;
        private String _empoweredJuridicalEmpoweredIdentityDocumentNumber;
        private Int32? _empoweredJuridicalEmpoweredIdentityDocumentType;
        private String _empoweredJuridicalEmpoweredIndex;
        private String _empoweredJuridicalEmpoweredPhone;
        private String _empoweredJuridicalEmpoweredPost;
        private String _empoweredJuridicalEmpoweredRegion;
        private String _empoweredJuridicalEmpoweredRegionDistrict;
        private String _empoweredJuridicalEmpoweredStreet;
        private String _empoweredJuridicalEmpoweredVillage;
        private String _empoweredJuridicalFax;
        private String _empoweredJuridicalIndex;
        private String _empoweredRegion;
        private String _empoweredRegionDistrict;
        private String _empoweredStreet;
        private String _empoweredVillage;
        private String _juridicalDirectorPost;
        private String _juridicalResponsibleName;
        private String _juridicalResponsiblePhone;
        private String _attractionOriginFactory;
        private String _attractionCertificate;
        private String _contractOfSaleNumber;
        private DateTime? _contractOfSaleDate;
        private String _leaseContractNumber;
        private String _inventoryNumber;
        private DateTime? _expiryDate;
        private String _passportSerie;
        private String _passportNumber;
        private DateTime? _passportIssueDate;
        private Int32? _manufacturerCountry;
        private String _potentialBiomechanicalRisk;
        private String _svr;
        private String _deregistrationReason;
        private DateTime? _dateEndRegistration;
        private DateTime? _dateEndPlacement;
        private String _registrationNumber;
        private String _attractionSupplier;
        private String _tenant;
        private String _checkupSerieNumber;
        private String _checkupIssueOrganization;
        private DateTime? _checkupDate;
        private DateTime? _checkupEndDate;
        private String _note;
        private Int32? _requestStatusCodeFNS;
        private Int32? _requestStatusCodeGISGMP;
        private String _requestResultGISGMP;
        private String _juridicalCityAreaFact;
        private String _iPName;
        private String _attractionType;
        private Inspector _responsibleInspector;
        private Boolean? _isApplicantWithoutEmpowered;
        private String _empoweredJuridicalOgrn;
        private String _empoweredJuridicalInn;
        private String _physicalLegalRelationship;
        private String _longitude;


        private String _empoweredJuridicalAddressString;

        private String _empoweredJuridicalName;

        private String _juridicalAddressString;

        private String _juridicalDirectorName;

        private String _physicalAddressString;
        private DateTime? _slotDatetime;


        private Int32? _createdInspectorate;
        private DateTime? _empoweredBirthDate;
        private Int32? _empoweredIdentityDocumentType;

        private String _issueYear;
        private Int64? _juridicalActivityType;
        private String _juridicalCityArea;
        private String _juridicalEmail;
        private String _juridicalIndexFact;
        private String _licenseSupplyMethod;
        private Int64? _physicalActivityType;
        private String _physicalBirthCountry;
        private String _physicalBirthplace;
        private Int64? _physicalCitizenship;
        private String _physicalCityArea;
        private String _physicalEmail;
        private String _physicalIndexFact;
        private String _physicalSnils;
        private String _typeDeclarant;
        private String _userId;

        private String _empoweredFirstname;

        private DateTime? _empoweredIdentityDocumentIssueDate;

        private String _empoweredIdentityDocumentIssued;

        private String _empoweredIdentityDocumentNumber;

        private String _empoweredJuridicalApartmentNumber;

        private String _empoweredJuridicalBuilding;

        private String _empoweredJuridicalCity;

        private String _empoweredJuridicalEmail;

        private String _empoweredJuridicalEmpoweredFirstname;

        private String _empoweredJuridicalEmpoweredMiddlename;

        private String _empoweredJuridicalEmpoweredSurname;

        private String _empoweredJuridicalHouseNumber;

        private String _empoweredJuridicalPhone;

        private String _empoweredJuridicalRegion;

        private String _empoweredJuridicalRegionDistrict;

        private String _empoweredJuridicalStreet;

        private String _empoweredJuridicalVillage;

        private String _empoweredMiddlename;

        private String _empoweredPhone;

        private String _empoweredSurname;

        private String _juridicalApartmentNumberFact;

        private String _juridicalBuildingFact;

        private String _juridicalCityFact;

        private String _juridicalHouseNumberFact;

        private String _juridicalPhone;

        private String _juridicalRegion;

        private String _juridicalRegionDistrictFact;

        private String _juridicalRegionFact;

        private String _juridicalStreetFact;

        private String _juridicalVillageFact;

        private String _physicalApartmentNumberFact;

        private String _physicalBirthCity;

        private String _physicalBirthRegion;

        private String _physicalBirthRegionDistrict;

        private String _physicalBirthVillage;

        private String _physicalBuildingFact;

        private String _physicalCityFact;

        private String _physicalHouseNumberFact;

        private String _physicalIdentityDocumentIssued;

        private String _physicalRegionDistrictFact;

        private String _physicalRegionFact;

        private String _physicalStreetFact;

        private String _physicalVillageFact;


        private Int32? _inspectorate;
        private Boolean? _notFromPortal;
        private String _requestId;

        private DateTime? _physicalBirthDate;

        private String _juridicalKpp;
        private String _paymentSum;

        private String _mFCCode;

        private ICollection<EPGUAttractionDocument> _ePGUAttractionDocument = new List<EPGUAttractionDocument>();

        /// <summary>
        /// Документы заявления.
        /// </summary>
        public virtual ICollection<EPGUAttractionDocument> EPGUAttractionDocument
        {
            get { return _ePGUAttractionDocument; }
            set { Set(ref _ePGUAttractionDocument, value); }
        }

        private String _attractionInstallationPositionAddress;

        public String AttractionInstallationPositionAddress
        {
            get { return _attractionInstallationPositionAddress; }
            set { Set(ref _attractionInstallationPositionAddress, value); }
        }

        private String _attractionInstallationPositionName;

        public String AttractionInstallationPositionName
        {
            get { return _attractionInstallationPositionName; }
            set { Set(ref _attractionInstallationPositionName, value); }
        }

        private String _attractionMark;

        public String AttractionMark
        {
            get { return _attractionMark; }
            set { Set(ref _attractionMark, value); }
        }

        private String _attractionMarkGroup;

        public String AttractionMarkGroup
        {
            get { return _attractionMarkGroup; }
            set { Set(ref _attractionMarkGroup, value); }
        }

        private String _customClaimNumber;

        public String CustomClaimNumber
        {
            get { return _customClaimNumber; }
            set { Set(ref _customClaimNumber, value); }
        }

        private String _grz;

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        private Boolean _isPhysical;

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
        }

        private String _juridicalApartmentNumber;

        public String JuridicalApartmentNumber
        {
            get { return _juridicalApartmentNumber; }
            set { Set(ref _juridicalApartmentNumber, value); }
        }

        private String _juridicalBuilding;

        public String JuridicalBuilding
        {
            get { return _juridicalBuilding; }
            set { Set(ref _juridicalBuilding, value); }
        }

        private String _juridicalCity;

        public String JuridicalCity
        {
            get { return _juridicalCity; }
            set { Set(ref _juridicalCity, value); }
        }

        private String _juridicalDistrict;

        public String JuridicalDistrict
        {
            get { return _juridicalDistrict; }
            set { Set(ref _juridicalDistrict, value); }
        }

        private String _juridicalHouseNumber;

        public String JuridicalHouseNumber
        {
            get { return _juridicalHouseNumber; }
            set { Set(ref _juridicalHouseNumber, value); }
        }

        private String _juridicalIndex;

        public String JuridicalIndex
        {
            get { return _juridicalIndex; }
            set { Set(ref _juridicalIndex, value); }
        }

        private String _juridicalInn;

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }

        private String _juridicalName;

        public String JuridicalName
        {
            get { return _juridicalName; }
            set { Set(ref _juridicalName, value); }
        }

        private String _juridicalOgrn;

        public String JuridicalOgrn
        {
            get { return _juridicalOgrn; }
            set { Set(ref _juridicalOgrn, value); }
        }

        private String _juridicalRegionDistrict;

        public String JuridicalRegionDistrict
        {
            get { return _juridicalRegionDistrict; }
            set { Set(ref _juridicalRegionDistrict, value); }
        }

        private String _juridicalStreet;

        public String JuridicalStreet
        {
            get { return _juridicalStreet; }
            set { Set(ref _juridicalStreet, value); }
        }

        private String _juridicalVillage;

        public String JuridicalVillage
        {
            get { return _juridicalVillage; }
            set { Set(ref _juridicalVillage, value); }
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

        private DateTime? _paymentDate;

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        private String _paymentNumber;

        public String PaymentNumber
        {
            get { return _paymentNumber; }
            set { Set(ref _paymentNumber, value); }
        }

        private Int32? _paymentType;

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        private Int32? _physicalSex;

        /// <summary>
        /// Пол заявителя (индекс в списке формы).
        /// </summary>
        public Int32? PhysicalSex
        {
            get { return _physicalSex; }
            set { Set(ref _physicalSex, value); }
        }

        private String _pguId;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        private String _physicalApartmentNumber;

        public String PhysicalApartmentNumber
        {
            get { return _physicalApartmentNumber; }
            set { Set(ref _physicalApartmentNumber, value); }
        }

        private String _physicalBuilding;

        public String PhysicalBuilding
        {
            get { return _physicalBuilding; }
            set { Set(ref _physicalBuilding, value); }
        }

        private String _physicalCity;

        public String PhysicalCity
        {
            get { return _physicalCity; }
            set { Set(ref _physicalCity, value); }
        }

        private String _physicalDistrict;

        public String PhysicalDistrict
        {
            get { return _physicalDistrict; }
            set { Set(ref _physicalDistrict, value); }
        }

        private String _physicalFirstname;

        public String PhysicalFirstname
        {
            get { return _physicalFirstname; }
            set { Set(ref _physicalFirstname, value); }
        }

        private String _physicalHouseNumber;

        public String PhysicalHouseNumber
        {
            get { return _physicalHouseNumber; }
            set { Set(ref _physicalHouseNumber, value); }
        }

        private DateTime? _physicalIdentityDocumentIssueDate;

        public DateTime? PhysicalIdentityDocumentIssueDate
        {
            get { return _physicalIdentityDocumentIssueDate; }
            set { Set(ref _physicalIdentityDocumentIssueDate, value); }
        }

        private String _physicalIdentityDocumentNumber;

        public String PhysicalIdentityDocumentNumber
        {
            get { return _physicalIdentityDocumentNumber; }
            set { Set(ref _physicalIdentityDocumentNumber, value); }
        }

        private Int32? _physicalIdentityDocumentType;

        public Int32? PhysicalIdentityDocumentType
        {
            get { return _physicalIdentityDocumentType; }
            set { Set(ref _physicalIdentityDocumentType, value); }
        }

        private String _physicalIndex;

        public String PhysicalIndex
        {
            get { return _physicalIndex; }
            set { Set(ref _physicalIndex, value); }
        }

        private String _physicalInn;

        public String PhysicalInn
        {
            get { return _physicalInn; }
            set { Set(ref _physicalInn, value); }
        }

        private String _physicalMiddlename;

        public String PhysicalMiddlename
        {
            get { return _physicalMiddlename; }
            set { Set(ref _physicalMiddlename, value); }
        }

        private String _physicalOgrn;

        public String PhysicalOgrn
        {
            get { return _physicalOgrn; }
            set { Set(ref _physicalOgrn, value); }
        }

        private Int64? _physicalPersonGroup;

        public Int64? PhysicalPersonGroup
        {
            get { return _physicalPersonGroup; }
            set { Set(ref _physicalPersonGroup, value); }
        }

        private String _physicalPhone;

        public String PhysicalPhone
        {
            get { return _physicalPhone; }
            set { Set(ref _physicalPhone, value); }
        }

        private String _physicalRegion;

        public String PhysicalRegion
        {
            get { return _physicalRegion; }
            set { Set(ref _physicalRegion, value); }
        }

        private String _physicalRegionDistrict;

        public String PhysicalRegionDistrict
        {
            get { return _physicalRegionDistrict; }
            set { Set(ref _physicalRegionDistrict, value); }
        }

        private String _physicalStreet;

        public String PhysicalStreet
        {
            get { return _physicalStreet; }
            set { Set(ref _physicalStreet, value); }
        }

        private String _physicalSurname;

        public String PhysicalSurname
        {
            get { return _physicalSurname; }
            set { Set(ref _physicalSurname, value); }
        }

        private String _physicalVillage;

        public String PhysicalVillage
        {
            get { return _physicalVillage; }
            set { Set(ref _physicalVillage, value); }
        }

        private String _serviceCode;

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        private DateTime? _statementDate;

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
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

        private String _workNumber;

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }

        /// <summary>
        /// The code (Inspectorate.Code) of the inspectorate that handles the application.
        /// </summary>
        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
        }

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        public String JuridicalKpp
        {
            get { return _juridicalKpp; }
            set { Set(ref _juridicalKpp, value); }
        }

        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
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

        public String EmpoweredJuridicalApartmentNumber
        {
            get { return _empoweredJuridicalApartmentNumber; }
            set { Set(ref _empoweredJuridicalApartmentNumber, value); }
        }

        public String EmpoweredJuridicalBuilding
        {
            get { return _empoweredJuridicalBuilding; }
            set { Set(ref _empoweredJuridicalBuilding, value); }
        }

        public String EmpoweredJuridicalCity
        {
            get { return _empoweredJuridicalCity; }
            set { Set(ref _empoweredJuridicalCity, value); }
        }

        public String EmpoweredJuridicalEmail
        {
            get { return _empoweredJuridicalEmail; }
            set { Set(ref _empoweredJuridicalEmail, value); }
        }

        public String EmpoweredJuridicalEmpoweredFirstname
        {
            get { return _empoweredJuridicalEmpoweredFirstname; }
            set { Set(ref _empoweredJuridicalEmpoweredFirstname, value); }
        }

        public String EmpoweredJuridicalEmpoweredMiddlename
        {
            get { return _empoweredJuridicalEmpoweredMiddlename; }
            set { Set(ref _empoweredJuridicalEmpoweredMiddlename, value); }
        }

        public String EmpoweredJuridicalEmpoweredSurname
        {
            get { return _empoweredJuridicalEmpoweredSurname; }
            set { Set(ref _empoweredJuridicalEmpoweredSurname, value); }
        }

        public String EmpoweredJuridicalHouseNumber
        {
            get { return _empoweredJuridicalHouseNumber; }
            set { Set(ref _empoweredJuridicalHouseNumber, value); }
        }

        public String EmpoweredJuridicalPhone
        {
            get { return _empoweredJuridicalPhone; }
            set { Set(ref _empoweredJuridicalPhone, value); }
        }

        public String EmpoweredJuridicalRegion
        {
            get { return _empoweredJuridicalRegion; }
            set { Set(ref _empoweredJuridicalRegion, value); }
        }

        public String EmpoweredJuridicalRegionDistrict
        {
            get { return _empoweredJuridicalRegionDistrict; }
            set { Set(ref _empoweredJuridicalRegionDistrict, value); }
        }

        public String EmpoweredJuridicalStreet
        {
            get { return _empoweredJuridicalStreet; }
            set { Set(ref _empoweredJuridicalStreet, value); }
        }

        public String EmpoweredJuridicalVillage
        {
            get { return _empoweredJuridicalVillage; }
            set { Set(ref _empoweredJuridicalVillage, value); }
        }

        public String EmpoweredMiddlename
        {
            get { return _empoweredMiddlename; }
            set { Set(ref _empoweredMiddlename, value); }
        }

        public String EmpoweredPhone
        {
            get { return _empoweredPhone; }
            set { Set(ref _empoweredPhone, value); }
        }

        public String EmpoweredSurname
        {
            get { return _empoweredSurname; }
            set { Set(ref _empoweredSurname, value); }
        }

        public String JuridicalApartmentNumberFact
        {
            get { return _juridicalApartmentNumberFact; }
            set { Set(ref _juridicalApartmentNumberFact, value); }
        }

        public String JuridicalBuildingFact
        {
            get { return _juridicalBuildingFact; }
            set { Set(ref _juridicalBuildingFact, value); }
        }

        public String JuridicalCityFact
        {
            get { return _juridicalCityFact; }
            set { Set(ref _juridicalCityFact, value); }
        }

        public String JuridicalHouseNumberFact
        {
            get { return _juridicalHouseNumberFact; }
            set { Set(ref _juridicalHouseNumberFact, value); }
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

        public String JuridicalStreetFact
        {
            get { return _juridicalStreetFact; }
            set { Set(ref _juridicalStreetFact, value); }
        }

        public String JuridicalVillageFact
        {
            get { return _juridicalVillageFact; }
            set { Set(ref _juridicalVillageFact, value); }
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

        public String PhysicalBuildingFact
        {
            get { return _physicalBuildingFact; }
            set { Set(ref _physicalBuildingFact, value); }
        }

        public String PhysicalCityFact
        {
            get { return _physicalCityFact; }
            set { Set(ref _physicalCityFact, value); }
        }

        public String PhysicalHouseNumberFact
        {
            get { return _physicalHouseNumberFact; }
            set { Set(ref _physicalHouseNumberFact, value); }
        }

        public String PhysicalIdentityDocumentIssued
        {
            get { return _physicalIdentityDocumentIssued; }
            set { Set(ref _physicalIdentityDocumentIssued, value); }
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

        public String PhysicalStreetFact
        {
            get { return _physicalStreetFact; }
            set { Set(ref _physicalStreetFact, value); }
        }

        public String PhysicalVillageFact
        {
            get { return _physicalVillageFact; }
            set { Set(ref _physicalVillageFact, value); }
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

        public Int32? EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { Set(ref _empoweredIdentityDocumentType, value); }
        }

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        public Int64? JuridicalActivityType
        {
            get { return _juridicalActivityType; }
            set { Set(ref _juridicalActivityType, value); }
        }

        public String JuridicalCityArea
        {
            get { return _juridicalCityArea; }
            set { Set(ref _juridicalCityArea, value); }
        }

        public String JuridicalEmail
        {
            get { return _juridicalEmail; }
            set { Set(ref _juridicalEmail, value); }
        }

        public String JuridicalIndexFact
        {
            get { return _juridicalIndexFact; }
            set { Set(ref _juridicalIndexFact, value); }
        }

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public Int64? PhysicalActivityType
        {
            get { return _physicalActivityType; }
            set { Set(ref _physicalActivityType, value); }
        }

        public String PhysicalBirthCountry
        {
            get { return _physicalBirthCountry; }
            set { Set(ref _physicalBirthCountry, value); }
        }

        public String PhysicalBirthplace
        {
            get { return _physicalBirthplace; }
            set { Set(ref _physicalBirthplace, value); }
        }

        public Int64? PhysicalCitizenship
        {
            get { return _physicalCitizenship; }
            set { Set(ref _physicalCitizenship, value); }
        }

        public String PhysicalCityArea
        {
            get { return _physicalCityArea; }
            set { Set(ref _physicalCityArea, value); }
        }

        public String PhysicalEmail
        {
            get { return _physicalEmail; }
            set { Set(ref _physicalEmail, value); }
        }

        public String PhysicalIndexFact
        {
            get { return _physicalIndexFact; }
            set { Set(ref _physicalIndexFact, value); }
        }

        public String PhysicalSnils
        {
            get { return _physicalSnils; }
            set { Set(ref _physicalSnils, value); }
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

        public String PhysicalAddressString
        {
            get { return _physicalAddressString; }
            set { Set(ref _physicalAddressString, value); }
        }

        public DateTime? SlotDatetime
        {
            get { return _slotDatetime; }
            set { Set(ref _slotDatetime, value); }
        }

        public String EmpoweredJuridicalAddressString
        {
            get { return _empoweredJuridicalAddressString; }
            set { Set(ref _empoweredJuridicalAddressString, value); }
        }

        public String EmpoweredJuridicalName
        {
            get { return _empoweredJuridicalName; }
            set { Set(ref _empoweredJuridicalName, value); }
        }

        public String JuridicalAddressString
        {
            get { return _juridicalAddressString; }
            set { Set(ref _juridicalAddressString, value); }
        }

        public String JuridicalDirectorName
        {
            get { return _juridicalDirectorName; }
            set { Set(ref _juridicalDirectorName, value); }
        }
        public String RequestResultFNS
        {
            get { return _requestResultFNS; }
            set { Set(ref _requestResultFNS, value); }
        }

        public DateTime? DateRevisionNumbers
        {
            get { return _dateRevisionNumbers; }
            set { Set(ref _dateRevisionNumbers, value); }
        }

        public String EmpoweredApartmentNumber
        {
            get { return _empoweredApartmentNumber; }
            set { Set(ref _empoweredApartmentNumber, value); }
        }

        public String EmpoweredBuilding
        {
            get { return _empoweredBuilding; }
            set { Set(ref _empoweredBuilding, value); }
        }

        public String EmpoweredCity
        {
            get { return _empoweredCity; }
            set { Set(ref _empoweredCity, value); }
        }

        public String EmpoweredHouseNumber
        {
            get { return _empoweredHouseNumber; }
            set { Set(ref _empoweredHouseNumber, value); }
        }

        public String EmpoweredIndex
        {
            get { return _empoweredIndex; }
            set { Set(ref _empoweredIndex, value); }
        }

        public String EmpoweredJuridicalEmpoweredApartmentNumber
        {
            get { return _empoweredJuridicalEmpoweredApartmentNumber; }
            set { Set(ref _empoweredJuridicalEmpoweredApartmentNumber, value); }
        }

        public DateTime? EmpoweredJuridicalEmpoweredBirthDate
        {
            get { return _empoweredJuridicalEmpoweredBirthDate; }
            set { Set(ref _empoweredJuridicalEmpoweredBirthDate, value); }
        }

        public String EmpoweredJuridicalEmpoweredBuilding
        {
            get { return _empoweredJuridicalEmpoweredBuilding; }
            set { Set(ref _empoweredJuridicalEmpoweredBuilding, value); }
        }

        public String EmpoweredJuridicalEmpoweredCity
        {
            get { return _empoweredJuridicalEmpoweredCity; }
            set { Set(ref _empoweredJuridicalEmpoweredCity, value); }
        }

        public String EmpoweredJuridicalEmpoweredHouseNumber
        {
            get { return _empoweredJuridicalEmpoweredHouseNumber; }
            set { Set(ref _empoweredJuridicalEmpoweredHouseNumber, value); }
        }

        public String EmpoweredJuridicalEmpoweredIdentityDocumentIssued
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentIssued; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentIssued, value); }
        }

        public DateTime? EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentIssueDate; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentIssueDate, value); }
        }

        public String EmpoweredJuridicalEmpoweredIdentityDocumentNumber
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentNumber; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentNumber, value); }
        }

        public Int32? EmpoweredJuridicalEmpoweredIdentityDocumentType
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentType; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentType, value); }
        }

        public String EmpoweredJuridicalEmpoweredIndex
        {
            get { return _empoweredJuridicalEmpoweredIndex; }
            set { Set(ref _empoweredJuridicalEmpoweredIndex, value); }
        }

        public String EmpoweredJuridicalEmpoweredPhone
        {
            get { return _empoweredJuridicalEmpoweredPhone; }
            set { Set(ref _empoweredJuridicalEmpoweredPhone, value); }
        }

        public String EmpoweredJuridicalEmpoweredPost
        {
            get { return _empoweredJuridicalEmpoweredPost; }
            set { Set(ref _empoweredJuridicalEmpoweredPost, value); }
        }

        public String EmpoweredJuridicalEmpoweredRegion
        {
            get { return _empoweredJuridicalEmpoweredRegion; }
            set { Set(ref _empoweredJuridicalEmpoweredRegion, value); }
        }

        public String EmpoweredJuridicalEmpoweredRegionDistrict
        {
            get { return _empoweredJuridicalEmpoweredRegionDistrict; }
            set { Set(ref _empoweredJuridicalEmpoweredRegionDistrict, value); }
        }

        public String EmpoweredJuridicalEmpoweredStreet
        {
            get { return _empoweredJuridicalEmpoweredStreet; }
            set { Set(ref _empoweredJuridicalEmpoweredStreet, value); }
        }

        public String EmpoweredJuridicalEmpoweredVillage
        {
            get { return _empoweredJuridicalEmpoweredVillage; }
            set { Set(ref _empoweredJuridicalEmpoweredVillage, value); }
        }

        public String EmpoweredJuridicalFax
        {
            get { return _empoweredJuridicalFax; }
            set { Set(ref _empoweredJuridicalFax, value); }
        }

        public String EmpoweredJuridicalIndex
        {
            get { return _empoweredJuridicalIndex; }
            set { Set(ref _empoweredJuridicalIndex, value); }
        }

        public String EmpoweredRegion
        {
            get { return _empoweredRegion; }
            set { Set(ref _empoweredRegion, value); }
        }

        public String EmpoweredRegionDistrict
        {
            get { return _empoweredRegionDistrict; }
            set { Set(ref _empoweredRegionDistrict, value); }
        }

        public String EmpoweredStreet
        {
            get { return _empoweredStreet; }
            set { Set(ref _empoweredStreet, value); }
        }

        public String EmpoweredVillage
        {
            get { return _empoweredVillage; }
            set { Set(ref _empoweredVillage, value); }
        }

        public String JuridicalDirectorPost
        {
            get { return _juridicalDirectorPost; }
            set { Set(ref _juridicalDirectorPost, value); }
        }

        public String JuridicalResponsibleName
        {
            get { return _juridicalResponsibleName; }
            set { Set(ref _juridicalResponsibleName, value); }
        }

        public String JuridicalResponsiblePhone
        {
            get { return _juridicalResponsiblePhone; }
            set { Set(ref _juridicalResponsiblePhone, value); }
        }

        public String AttractionOriginFactory
        {
            get { return _attractionOriginFactory; }
            set { Set(ref _attractionOriginFactory, value); }
        }

        public String AttractionCertificate
        {
            get { return _attractionCertificate; }
            set { Set(ref _attractionCertificate, value); }
        }

        public String ContractOfSaleNumber
        {
            get { return _contractOfSaleNumber; }
            set { Set(ref _contractOfSaleNumber, value); }
        }

        public DateTime? ContractOfSaleDate
        {
            get { return _contractOfSaleDate; }
            set { Set(ref _contractOfSaleDate, value); }
        }

        public String LeaseContractNumber
        {
            get { return _leaseContractNumber; }
            set { Set(ref _leaseContractNumber, value); }
        }

        public String InventoryNumber
        {
            get { return _inventoryNumber; }
            set { Set(ref _inventoryNumber, value); }
        }

        public DateTime? ExpiryDate
        {
            get { return _expiryDate; }
            set { Set(ref _expiryDate, value); }
        }

        public String PassportSerie
        {
            get { return _passportSerie; }
            set { Set(ref _passportSerie, value); }
        }

        public String PassportNumber
        {
            get { return _passportNumber; }
            set { Set(ref _passportNumber, value); }
        }

        public DateTime? PassportIssueDate
        {
            get { return _passportIssueDate; }
            set { Set(ref _passportIssueDate, value); }
        }

        public Int32? ManufacturerCountry
        {
            get { return _manufacturerCountry; }
            set { Set(ref _manufacturerCountry, value); }
        }

        public String PotentialBiomechanicalRisk
        {
            get { return _potentialBiomechanicalRisk; }
            set { Set(ref _potentialBiomechanicalRisk, value); }
        }

        public String Svr
        {
            get { return _svr; }
            set { Set(ref _svr, value); }
        }

        public String DeregistrationReason
        {
            get { return _deregistrationReason; }
            set { Set(ref _deregistrationReason, value); }
        }

        public DateTime? DateEndRegistration
        {
            get { return _dateEndRegistration; }
            set { Set(ref _dateEndRegistration, value); }
        }

        public DateTime? DateEndPlacement
        {
            get { return _dateEndPlacement; }
            set { Set(ref _dateEndPlacement, value); }
        }

        public String RegistrationNumber
        {
            get { return _registrationNumber; }
            set { Set(ref _registrationNumber, value); }
        }

        public String AttractionSupplier
        {
            get { return _attractionSupplier; }
            set { Set(ref _attractionSupplier, value); }
        }

        public String Tenant
        {
            get { return _tenant; }
            set { Set(ref _tenant, value); }
        }

        public String CheckupSerieNumber
        {
            get { return _checkupSerieNumber; }
            set { Set(ref _checkupSerieNumber, value); }
        }

        public String CheckupIssueOrganization
        {
            get { return _checkupIssueOrganization; }
            set { Set(ref _checkupIssueOrganization, value); }
        }

        public DateTime? CheckupDate
        {
            get { return _checkupDate; }
            set { Set(ref _checkupDate, value); }
        }

        public DateTime? CheckupEndDate
        {
            get { return _checkupEndDate; }
            set { Set(ref _checkupEndDate, value); }
        }

        public String Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        public Int32? RequestStatusCodeFNS
        {
            get { return _requestStatusCodeFNS; }
            set { Set(ref _requestStatusCodeFNS, value); }
        }

        public Int32? RequestStatusCodeGISGMP
        {
            get { return _requestStatusCodeGISGMP; }
            set { Set(ref _requestStatusCodeGISGMP, value); }
        }

        public String RequestResultGISGMP
        {
            get { return _requestResultGISGMP; }
            set { Set(ref _requestResultGISGMP, value); }
        }

        public String JuridicalCityAreaFact
        {
            get { return _juridicalCityAreaFact; }
            set { Set(ref _juridicalCityAreaFact, value); }
        }

        public String IPName
        {
            get { return _iPName; }
            set { Set(ref _iPName, value); }
        }

        public String AttractionType
        {
            get { return _attractionType; }
            set { Set(ref _attractionType, value); }
        }

        public virtual Inspector ResponsibleInspector
        {
            get { return _responsibleInspector; }
            set { Set(ref _responsibleInspector, value); }
        }

        public Boolean? IsApplicantWithoutEmpowered
        {
            get { return _isApplicantWithoutEmpowered; }
            set { Set(ref _isApplicantWithoutEmpowered, value); }
        }

        public String EmpoweredJuridicalOgrn
        {
            get { return _empoweredJuridicalOgrn; }
            set { Set(ref _empoweredJuridicalOgrn, value); }
        }

        public String EmpoweredJuridicalInn
        {
            get { return _empoweredJuridicalInn; }
            set { Set(ref _empoweredJuridicalInn, value); }
        }

        public String PhysicalLegalRelationship
        {
            get { return _physicalLegalRelationship; }
            set { Set(ref _physicalLegalRelationship, value); }
        }

        public String Longitude
        {
            get { return _longitude; }
            set { Set(ref _longitude, value); }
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

        public String IdentityDocumentUnitCode
        {
            get { return _identityDocumentUnitCode; }
            set { Set(ref _identityDocumentUnitCode, value); }
        }

        public String PersonType
        {
            get { return _personType; }
            set { Set(ref _personType, value); }
        }

        public String DocumentConfirmingAuthority
        {
            get { return _documentConfirmingAuthority; }
            set { Set(ref _documentConfirmingAuthority, value); }
        }

        public Int64? DocumentConfirmingAuthorityData
        {
            get { return _documentConfirmingAuthorityData; }
            set { Set(ref _documentConfirmingAuthorityData, value); }
        }

        public String DocumentConfirmingAuthorityNumber
        {
            get { return _documentConfirmingAuthorityNumber; }
            set { Set(ref _documentConfirmingAuthorityNumber, value); }
        }

        public String EmpoweredEmail
        {
            get { return _empoweredEmail; }
            set { Set(ref _empoweredEmail, value); }
        }

        public DateTime? VicariousIssueDate
        {
            get { return _vicariousIssueDate; }
            set { Set(ref _vicariousIssueDate, value); }
        }

        public String VicariousNumber
        {
            get { return _vicariousNumber; }
            set { Set(ref _vicariousNumber, value); }
        }

        private Int32? _attractionStationaryType;

        public Int32? AttractionStationaryType
        {
            get { return _attractionStationaryType; }
            set { Set(ref _attractionStationaryType, value); }
        }

        private DateTime? _declarationOfConformityIssueDate;

        public DateTime? DeclarationOfConformityIssueDate
        {
            get { return _declarationOfConformityIssueDate; }
            set { Set(ref _declarationOfConformityIssueDate, value); }
        }

        private String _declarationOfConformityNumber;

        public String DeclarationOfConformityNumber
        {
            get { return _declarationOfConformityNumber; }
            set { Set(ref _declarationOfConformityNumber, value); }
        }

        private String _emailContactDetails;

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

        public String EmpoweredIdentityDocumentUnitCode
        {
            get { return _empoweredIdentityDocumentUnitCode; }
            set { Set(ref _empoweredIdentityDocumentUnitCode, value); }
        }

        private Int32? _empoweredSex;

        public Int32? EmpoweredSex
        {
            get { return _empoweredSex; }
            set { Set(ref _empoweredSex, value); }
        }

        private String _empoweredSnils;

        public String EmpoweredSnils
        {
            get { return _empoweredSnils; }
            set { Set(ref _empoweredSnils, value); }
        }

        private String _goalText;

        public String GoalText
        {
            get { return _goalText; }
            set { Set(ref _goalText, value); }
        }

        private Int32? _isEmpowered;

        public Int32? IsEmpowered
        {
            get { return _isEmpowered; }
            set { Set(ref _isEmpowered, value); }
        }

        private String _latitude;

        public String Latitude
        {
            get { return _latitude; }
            set { Set(ref _latitude, value); }
        }

        private Int64? _legalRelationship;

        public Int64? LegalRelationship
        {
            get { return _legalRelationship; }
            set { Set(ref _legalRelationship, value); }
        }

        private String _ownerAddress;

        public String OwnerAddress
        {
            get { return _ownerAddress; }
            set { Set(ref _ownerAddress, value); }
        }

        private String _ownerEmail;

        public String OwnerEmail
        {
            get { return _ownerEmail; }
            set { Set(ref _ownerEmail, value); }
        }

        private String _ownerInn;

        public String OwnerInn
        {
            get { return _ownerInn; }
            set { Set(ref _ownerInn, value); }
        }

        private String _ownerName;

        public String OwnerName
        {
            get { return _ownerName; }
            set { Set(ref _ownerName, value); }
        }

        private String _ownerPhone;

        public String OwnerPhone
        {
            get { return _ownerPhone; }
            set { Set(ref _ownerPhone, value); }
        }

        private String _phoneContactDetails;

        public String PhoneContactDetails
        {
            get { return _phoneContactDetails; }
            set { Set(ref _phoneContactDetails, value); }
        }

        private String _typeDeclarer;

        public String TypeDeclarer
        {
            get { return _typeDeclarer; }
            set { Set(ref _typeDeclarer, value); }
        }

        private String _vicariousSerie;

        public String VicariousSerie
        {
            get { return _vicariousSerie; }
            set { Set(ref _vicariousSerie, value); }
        }
    }
}
