using System.Collections.Generic;
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на технический осмотр машины, filed on the portal (PguId) or entered by hand.
    /// </summary>
    public class EPGUCarCheckupStatement : EPGUJuridicalApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        private String _actualLocationOfCars;
        private String _checkupType;
        private DateTime? _desiredDateAndTimeOfCheckup;
        private DateTime? _documentConfirmingAuthorityEndData;
        private String _documentConfirmingAuthorityIssued;
        private String _iPAddress;
        private String _iPName;
        private DateTime? _iPRegistrationDate;
        private String _infoForInforming;
        private String _legalForm;
        private Int32 _physicalSex;
        private String _serviceLocation;
        private String _wayOfInforming;





        private String _documentConfirmingAuthority;

        private DateTime? _documentConfirmingAuthorityData;

        private String _documentConfirmingAuthorityNumber;

        private String _empoweredEmail;


        private String _requestResultFnsDivisionRegistration;
        private Int32? _requestStatusCodeFnsDivisionRegistration;
        private String _requestResultFnsDivisionDeregistration;
        private Int32? _requestStatusCodeFnsDivisionDeregistration;
        private String _checkupAddress;
        private DateTime? _checkupDate;
        private String _competencesIssued;
        private DateTime? _competencesIssueDate;
        private String _competencesNumber;
        private String _competencesSerie;
        private String _competencesType;
        private String _consentPersonalDataIssued;
        private DateTime? _consentPersonalDataIssueDate;
        private String _consentPersonalDataNumber;
        private String _consentPersonalDataSerie;
        private DateTime? _egrulScanDateRequest;
        private String _egrulScanDocReceived;
        private String _egrulScanIsExecuted;
        private String _egrulScanIssued;
        private DateTime? _egrulScanIssueDate;
        private String _egrulScanNumber;
        private String _egrulScanNumberRequest;
        private String _egrulScanSerie;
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
        private String _empoweredJuridicalEmpoweredIdentityDocumentType;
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
        private DateTime? _extractFromRegisterDateRequest;
        private String _extractFromRegisterDocReceived;
        private String _extractFromRegisterIsExecuted;
        private String _extractFromRegisterIssued;
        private DateTime? _extractFromRegisterIssueDate;
        private String _extractFromRegisterNumber;
        private String _extractFromRegisterNumberRequest;
        private String _extractFromRegisterSerie;
        private String _juridicalCityAreaFact;
        private String _juridicalDirectorPost;
        private String _juridicalResponsibleName;
        private String _juridicalResponsiblePhone;
        private DateTime? _paymentDateRequest;
        private String _paymentDocReceived;
        private String _paymentIsExecuted;
        private String _paymentNumberRequest;
        private String _requestResultFNS;
        private Int32? _requestStatusCodeFNS;
        private Int32? _requestStatusCodeStealing;
        private String _requestResultStealing;
        private Int32? _requestStatusCodeStealingPsm;
        private String _requestResultStealingPsm;
        private Int32? _requestStatusCodeStealingSvr;
        private String _requestResultStealingSvr;
        private String _requestResultGISGMP;
        private Int32? _requestStatusCodeGISGMP;

        private String _personType;
        private DateTime? _slotDatetime;


        private String _empoweredJuridicalName;

        private String _juridicalDirectorName;
        private String _juridicalCityArea;
        private String _licenseSupplyMethod;
        private String _physicalCityArea;

        private String _customClaimNumber;

        public String CustomClaimNumber
        {
            get { return _customClaimNumber; }
            set { Set(ref _customClaimNumber, value); }
        }

        private ICollection<EPGUCheckupCar> _ePGUCheckupCar = new List<EPGUCheckupCar>();

        public virtual ICollection<EPGUCheckupCar> EPGUCheckupCar
        {
            get { return _ePGUCheckupCar; }
            set { Set(ref _ePGUCheckupCar, value); }
        }

        private String _empoweredJuridicalApartmentNumber;

        public String EmpoweredJuridicalApartmentNumber
        {
            get { return _empoweredJuridicalApartmentNumber; }
            set { Set(ref _empoweredJuridicalApartmentNumber, value); }
        }

        private String _empoweredJuridicalBuilding;

        public String EmpoweredJuridicalBuilding
        {
            get { return _empoweredJuridicalBuilding; }
            set { Set(ref _empoweredJuridicalBuilding, value); }
        }

        private String _empoweredJuridicalCity;

        public String EmpoweredJuridicalCity
        {
            get { return _empoweredJuridicalCity; }
            set { Set(ref _empoweredJuridicalCity, value); }
        }

        private String _empoweredJuridicalEmail;

        public String EmpoweredJuridicalEmail
        {
            get { return _empoweredJuridicalEmail; }
            set { Set(ref _empoweredJuridicalEmail, value); }
        }

        private String _empoweredJuridicalEmpoweredFirstname;

        public String EmpoweredJuridicalEmpoweredFirstname
        {
            get { return _empoweredJuridicalEmpoweredFirstname; }
            set { Set(ref _empoweredJuridicalEmpoweredFirstname, value); }
        }

        private String _empoweredJuridicalEmpoweredMiddlename;

        public String EmpoweredJuridicalEmpoweredMiddlename
        {
            get { return _empoweredJuridicalEmpoweredMiddlename; }
            set { Set(ref _empoweredJuridicalEmpoweredMiddlename, value); }
        }

        private String _empoweredJuridicalEmpoweredSurname;

        public String EmpoweredJuridicalEmpoweredSurname
        {
            get { return _empoweredJuridicalEmpoweredSurname; }
            set { Set(ref _empoweredJuridicalEmpoweredSurname, value); }
        }

        private String _empoweredJuridicalHouseNumber;

        public String EmpoweredJuridicalHouseNumber
        {
            get { return _empoweredJuridicalHouseNumber; }
            set { Set(ref _empoweredJuridicalHouseNumber, value); }
        }

        private String _empoweredJuridicalPhone;

        public String EmpoweredJuridicalPhone
        {
            get { return _empoweredJuridicalPhone; }
            set { Set(ref _empoweredJuridicalPhone, value); }
        }

        private String _empoweredJuridicalRegion;

        public String EmpoweredJuridicalRegion
        {
            get { return _empoweredJuridicalRegion; }
            set { Set(ref _empoweredJuridicalRegion, value); }
        }

        private String _empoweredJuridicalRegionDistrict;

        public String EmpoweredJuridicalRegionDistrict
        {
            get { return _empoweredJuridicalRegionDistrict; }
            set { Set(ref _empoweredJuridicalRegionDistrict, value); }
        }

        private String _empoweredJuridicalStreet;

        public String EmpoweredJuridicalStreet
        {
            get { return _empoweredJuridicalStreet; }
            set { Set(ref _empoweredJuridicalStreet, value); }
        }

        private String _empoweredJuridicalVillage;

        public String EmpoweredJuridicalVillage
        {
            get { return _empoweredJuridicalVillage; }
            set { Set(ref _empoweredJuridicalVillage, value); }
        }

        private String _empoweredPhone;

        public String EmpoweredPhone
        {
            get { return _empoweredPhone; }
            set { Set(ref _empoweredPhone, value); }
        }

        private String _gostaxInfo;

        public String GostaxInfo
        {
            get { return _gostaxInfo; }
            set { Set(ref _gostaxInfo, value); }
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

        private String _physicalDistrict;

        public String PhysicalDistrict
        {
            get { return _physicalDistrict; }
            set { Set(ref _physicalDistrict, value); }
        }

        private String _taxInfo;

        public String TaxInfo
        {
            get { return _taxInfo; }
            set { Set(ref _taxInfo, value); }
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

        public String EmpoweredJuridicalName
        {
            get { return _empoweredJuridicalName; }
            set { Set(ref _empoweredJuridicalName, value); }
        }

        public String JuridicalDirectorName
        {
            get { return _juridicalDirectorName; }
            set { Set(ref _juridicalDirectorName, value); }
        }

        public String PersonType
        {
            get { return _personType; }
            set { Set(ref _personType, value); }
        }

        public DateTime? SlotDatetime
        {
            get { return _slotDatetime; }
            set { Set(ref _slotDatetime, value); }
        }
        public String RequestResultFnsDivisionRegistration
        {
            get { return _requestResultFnsDivisionRegistration; }
            set { Set(ref _requestResultFnsDivisionRegistration, value); }
        }

        public Int32? RequestStatusCodeFnsDivisionRegistration
        {
            get { return _requestStatusCodeFnsDivisionRegistration; }
            set { Set(ref _requestStatusCodeFnsDivisionRegistration, value); }
        }

        public String RequestResultFnsDivisionDeregistration
        {
            get { return _requestResultFnsDivisionDeregistration; }
            set { Set(ref _requestResultFnsDivisionDeregistration, value); }
        }

        public Int32? RequestStatusCodeFnsDivisionDeregistration
        {
            get { return _requestStatusCodeFnsDivisionDeregistration; }
            set { Set(ref _requestStatusCodeFnsDivisionDeregistration, value); }
        }

        public virtual ICollection<EPGUCheckupTrakMash> EPGUCheckupTrakMash { get; set; } = new List<EPGUCheckupTrakMash>();

        public String CheckupAddress
        {
            get { return _checkupAddress; }
            set { Set(ref _checkupAddress, value); }
        }

        public DateTime? CheckupDate
        {
            get { return _checkupDate; }
            set { Set(ref _checkupDate, value); }
        }

        public String CompetencesIssued
        {
            get { return _competencesIssued; }
            set { Set(ref _competencesIssued, value); }
        }

        public DateTime? CompetencesIssueDate
        {
            get { return _competencesIssueDate; }
            set { Set(ref _competencesIssueDate, value); }
        }

        public String CompetencesNumber
        {
            get { return _competencesNumber; }
            set { Set(ref _competencesNumber, value); }
        }

        public String CompetencesSerie
        {
            get { return _competencesSerie; }
            set { Set(ref _competencesSerie, value); }
        }

        public String CompetencesType
        {
            get { return _competencesType; }
            set { Set(ref _competencesType, value); }
        }

        public String ConsentPersonalDataIssued
        {
            get { return _consentPersonalDataIssued; }
            set { Set(ref _consentPersonalDataIssued, value); }
        }

        public DateTime? ConsentPersonalDataIssueDate
        {
            get { return _consentPersonalDataIssueDate; }
            set { Set(ref _consentPersonalDataIssueDate, value); }
        }

        public String ConsentPersonalDataNumber
        {
            get { return _consentPersonalDataNumber; }
            set { Set(ref _consentPersonalDataNumber, value); }
        }

        public String ConsentPersonalDataSerie
        {
            get { return _consentPersonalDataSerie; }
            set { Set(ref _consentPersonalDataSerie, value); }
        }

        public DateTime? EgrulScanDateRequest
        {
            get { return _egrulScanDateRequest; }
            set { Set(ref _egrulScanDateRequest, value); }
        }

        public String EgrulScanDocReceived
        {
            get { return _egrulScanDocReceived; }
            set { Set(ref _egrulScanDocReceived, value); }
        }

        public String EgrulScanIsExecuted
        {
            get { return _egrulScanIsExecuted; }
            set { Set(ref _egrulScanIsExecuted, value); }
        }

        public String EgrulScanIssued
        {
            get { return _egrulScanIssued; }
            set { Set(ref _egrulScanIssued, value); }
        }

        public DateTime? EgrulScanIssueDate
        {
            get { return _egrulScanIssueDate; }
            set { Set(ref _egrulScanIssueDate, value); }
        }

        public String EgrulScanNumber
        {
            get { return _egrulScanNumber; }
            set { Set(ref _egrulScanNumber, value); }
        }

        public String EgrulScanNumberRequest
        {
            get { return _egrulScanNumberRequest; }
            set { Set(ref _egrulScanNumberRequest, value); }
        }

        public String EgrulScanSerie
        {
            get { return _egrulScanSerie; }
            set { Set(ref _egrulScanSerie, value); }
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

        public String EmpoweredJuridicalEmpoweredIdentityDocumentType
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

        public DateTime? ExtractFromRegisterDateRequest
        {
            get { return _extractFromRegisterDateRequest; }
            set { Set(ref _extractFromRegisterDateRequest, value); }
        }

        public String ExtractFromRegisterDocReceived
        {
            get { return _extractFromRegisterDocReceived; }
            set { Set(ref _extractFromRegisterDocReceived, value); }
        }

        public String ExtractFromRegisterIsExecuted
        {
            get { return _extractFromRegisterIsExecuted; }
            set { Set(ref _extractFromRegisterIsExecuted, value); }
        }

        public String ExtractFromRegisterIssued
        {
            get { return _extractFromRegisterIssued; }
            set { Set(ref _extractFromRegisterIssued, value); }
        }

        public DateTime? ExtractFromRegisterIssueDate
        {
            get { return _extractFromRegisterIssueDate; }
            set { Set(ref _extractFromRegisterIssueDate, value); }
        }

        public String ExtractFromRegisterNumber
        {
            get { return _extractFromRegisterNumber; }
            set { Set(ref _extractFromRegisterNumber, value); }
        }

        public String ExtractFromRegisterNumberRequest
        {
            get { return _extractFromRegisterNumberRequest; }
            set { Set(ref _extractFromRegisterNumberRequest, value); }
        }

        public String ExtractFromRegisterSerie
        {
            get { return _extractFromRegisterSerie; }
            set { Set(ref _extractFromRegisterSerie, value); }
        }

        public String JuridicalCityAreaFact
        {
            get { return _juridicalCityAreaFact; }
            set { Set(ref _juridicalCityAreaFact, value); }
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

        public DateTime? PaymentDateRequest
        {
            get { return _paymentDateRequest; }
            set { Set(ref _paymentDateRequest, value); }
        }

        public String PaymentDocReceived
        {
            get { return _paymentDocReceived; }
            set { Set(ref _paymentDocReceived, value); }
        }

        public String PaymentIsExecuted
        {
            get { return _paymentIsExecuted; }
            set { Set(ref _paymentIsExecuted, value); }
        }

        public String PaymentNumberRequest
        {
            get { return _paymentNumberRequest; }
            set { Set(ref _paymentNumberRequest, value); }
        }

        public String RequestResultFNS
        {
            get { return _requestResultFNS; }
            set { Set(ref _requestResultFNS, value); }
        }

        public Int32? RequestStatusCodeFNS
        {
            get { return _requestStatusCodeFNS; }
            set { Set(ref _requestStatusCodeFNS, value); }
        }

        public Int32? RequestStatusCodeStealing
        {
            get { return _requestStatusCodeStealing; }
            set { Set(ref _requestStatusCodeStealing, value); }
        }

        public String RequestResultStealing
        {
            get { return _requestResultStealing; }
            set { Set(ref _requestResultStealing, value); }
        }

        public Int32? RequestStatusCodeStealingPsm
        {
            get { return _requestStatusCodeStealingPsm; }
            set { Set(ref _requestStatusCodeStealingPsm, value); }
        }

        public String RequestResultStealingPsm
        {
            get { return _requestResultStealingPsm; }
            set { Set(ref _requestResultStealingPsm, value); }
        }

        public Int32? RequestStatusCodeStealingSvr
        {
            get { return _requestStatusCodeStealingSvr; }
            set { Set(ref _requestStatusCodeStealingSvr, value); }
        }

        public String RequestResultStealingSvr
        {
            get { return _requestResultStealingSvr; }
            set { Set(ref _requestResultStealingSvr, value); }
        }

        public String RequestResultGISGMP
        {
            get { return _requestResultGISGMP; }
            set { Set(ref _requestResultGISGMP, value); }
        }

        public Int32? RequestStatusCodeGISGMP
        {
            get { return _requestStatusCodeGISGMP; }
            set { Set(ref _requestStatusCodeGISGMP, value); }
        }

        public String DocumentConfirmingAuthority
        {
            get { return _documentConfirmingAuthority; }
            set { Set(ref _documentConfirmingAuthority, value); }
        }

        public DateTime? DocumentConfirmingAuthorityData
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
        public String ActualLocationOfCars
        {
            get { return _actualLocationOfCars; }
            set { Set(ref _actualLocationOfCars, value); }
        }

        public String CheckupType
        {
            get { return _checkupType; }
            set { Set(ref _checkupType, value); }
        }

        public DateTime? DesiredDateAndTimeOfCheckup
        {
            get { return _desiredDateAndTimeOfCheckup; }
            set { Set(ref _desiredDateAndTimeOfCheckup, value); }
        }

        public DateTime? DocumentConfirmingAuthorityEndData
        {
            get { return _documentConfirmingAuthorityEndData; }
            set { Set(ref _documentConfirmingAuthorityEndData, value); }
        }

        public String DocumentConfirmingAuthorityIssued
        {
            get { return _documentConfirmingAuthorityIssued; }
            set { Set(ref _documentConfirmingAuthorityIssued, value); }
        }

        public String IPAddress
        {
            get { return _iPAddress; }
            set { Set(ref _iPAddress, value); }
        }

        public String IPName
        {
            get { return _iPName; }
            set { Set(ref _iPName, value); }
        }

        public DateTime? IPRegistrationDate
        {
            get { return _iPRegistrationDate; }
            set { Set(ref _iPRegistrationDate, value); }
        }

        public String InfoForInforming
        {
            get { return _infoForInforming; }
            set { Set(ref _infoForInforming, value); }
        }

        public String LegalForm
        {
            get { return _legalForm; }
            set { Set(ref _legalForm, value); }
        }

        public Int32 PhysicalSex
        {
            get { return _physicalSex; }
            set { Set(ref _physicalSex, value); }
        }

        public String ServiceLocation
        {
            get { return _serviceLocation; }
            set { Set(ref _serviceLocation, value); }
        }

        public String WayOfInforming
        {
            get { return _wayOfInforming; }
            set { Set(ref _wayOfInforming, value); }
        }
    }
}
