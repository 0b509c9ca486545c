using IS.GTNExpert.Platform.Core.Data;
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на регистрацию аттракциона.
    /// </summary>
    public class EPGUAttractionStatement : EPGUJuridicalApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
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


        private String _issueYear;
        private String _juridicalCityArea;
        private String _licenseSupplyMethod;
        private String _physicalCityArea;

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

        private String _empoweredPhone;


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

        private String _juridicalDistrict;

        public String JuridicalDistrict
        {
            get { return _juridicalDistrict; }
            set { Set(ref _juridicalDistrict, value); }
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

        private String _physicalDistrict;

        public String PhysicalDistrict
        {
            get { return _physicalDistrict; }
            set { Set(ref _physicalDistrict, value); }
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

        public String EmpoweredPhone
        {
            get { return _empoweredPhone; }
            set { Set(ref _empoweredPhone, value); }
        }

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        public String JuridicalCityArea
        {
            get { return _juridicalCityArea; }
            set { Set(ref _juridicalCityArea, value); }
        }

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public String PhysicalCityArea
        {
            get { return _physicalCityArea; }
            set { Set(ref _physicalCityArea, value); }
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
