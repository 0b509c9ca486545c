using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу временного удостоверения тракториста-машиниста (через ЕПГУ или введённое вручную), with its education documents.
    /// </summary>
    public class EPGUTempCertificateIssueStatement : DomainObject, IEPGUStatementForGISGMP
    {
        private String _pguId;
        private String _serviceCode;
        private String _requestId;
        private String _userId;
        private String _typeDeclarant;
        private String _personType;
        private String _mFCCode;
        private String _mFCNote;
        private String _issueReason;
        private String _licenseSupplyMethod;
        private String _initiallyAgain;
        private String _specialNotes;
        private String _specialNotesAI;
        private String _specialNotesAII;
        private String _specialNotesAIII;
        private String _specialNotesAIV;
        private String _specialNotesB;
        private String _specialNotesC;
        private String _specialNotesD;
        private String _specialNotesE;
        private String _specialNotesF;
        private String _physicalSurname;
        private String _physicalFirstname;
        private String _physicalMiddlename;
        private String _physicalIdentityDocumentNumber;
        private String _physicalIdentityDocumentIssued;
        private String _identityDocumentUnitCode;
        private String _physicalInn;
        private String _physicalOgrn;
        private String _physicalSnils;
        private String _physicalPhone;
        private String _physicalEmail;
        private String _physicalBirthCountry;
        private String _physicalBirthRegion;
        private String _physicalBirthRegionDistrict;
        private String _physicalBirthCity;
        private String _physicalBirthVillage;
        private String _physicalBirthplace;
        private String _physicalAddressString;
        private String _physicalIndex;
        private String _physicalRegion;
        private String _physicalRegionDistrict;
        private String _physicalCity;
        private String _physicalVillage;
        private String _physicalStreet;
        private String _physicalHouseNumber;
        private String _physicalBuilding;
        private String _physicalApartmentNumber;
        private String _physicalIndexFact;
        private String _physicalRegionFact;
        private String _physicalRegionDistrictFact;
        private String _physicalCityFact;
        private String _physicalVillageFact;
        private String _physicalStreetFact;
        private String _physicalHouseNumberFact;
        private String _physicalBuildingFact;
        private String _physicalApartmentNumberFact;
        private String _empoweredSurname;
        private String _empoweredFirstname;
        private String _empoweredMiddlename;
        private String _empoweredIdentityDocumentNumber;
        private String _empoweredIdentityDocumentIssued;
        private String _serieCertificateBefore;
        private String _numberCertificateBefore;
        private String _issuedCertificateBefore;
        private String _categoryCertificateBefore;
        private String _qualificationsCertificateBefore;
        private String _serieDriversLicense;
        private String _numberDriversLicense;
        private String _issuedDriversLicense;
        private String _categoryDriversLicense;
        private String _educationName;
        private String _educationAddress;
        private String _medicalCertificateNumber;
        private String _medicalCertificateIssued;
        private String _paymentNumber;
        private String _paymentSum;
        private String _gostaxInfo;
        private String _taxInfo;
        private String _juridicalInn;
        private Boolean _aI;
        private Boolean _aII;
        private Boolean _aIII;
        private Boolean _aIV;
        private Boolean _b;
        private Boolean _c;
        private Boolean _d;
        private Boolean _e;
        private Boolean _f;
        private Boolean _examPractice;
        private Boolean _examTheory;
        private Boolean _isPhysical;
        private Boolean _driversLicenseA;
        private Boolean _driversLicenseB;
        private Boolean _driversLicenseC;
        private Boolean _driversLicenseD;
        private Boolean _driversLicenseE;
        private Boolean _driversLicenseF;
        private Boolean? _notFromPortal;
        private Boolean? _mFCCorrect;
        private DateTime? _statementDate;
        private DateTime? _physicalBirthDate;
        private DateTime? _physicalIdentityDocumentIssueDate;
        private DateTime? _empoweredBirthDate;
        private DateTime? _empoweredIdentityDocumentIssueDate;
        private DateTime? _issueDateCertificateBefore;
        private DateTime? _issueDateDriversLicense;
        private DateTime? _educationDateFrom;
        private DateTime? _educationDateTo;
        private DateTime? _examDate;
        private DateTime? _medicalCertificateIssueDate;
        private DateTime? _paymentDate;
        private DateTime? _slotDatetime;
        private Int64? _physicalPersonGroup;
        private Int32? _physicalIdentityDocumentType;
        private Int32? _empoweredIdentityDocumentType;
        private Int64? _physicalActivityType;
        private Int64? _physicalCitizenship;
        private Int64? _typeCertificateBefore;
        private Int32? _paymentType;
        private Int32? _inspectorate;
        private Int32? _createdInspectorate;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
        }

        public String UserId
        {
            get { return _userId; }
            set { Set(ref _userId, value); }
        }

        public String TypeDeclarant
        {
            get { return _typeDeclarant; }
            set { Set(ref _typeDeclarant, value); }
        }

        public String PersonType
        {
            get { return _personType; }
            set { Set(ref _personType, value); }
        }

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
        }

        public String MFCNote
        {
            get { return _mFCNote; }
            set { Set(ref _mFCNote, value); }
        }

        public String IssueReason
        {
            get { return _issueReason; }
            set { Set(ref _issueReason, value); }
        }

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public String InitiallyAgain
        {
            get { return _initiallyAgain; }
            set { Set(ref _initiallyAgain, value); }
        }

        public String SpecialNotes
        {
            get { return _specialNotes; }
            set { Set(ref _specialNotes, value); }
        }

        public String SpecialNotesAI
        {
            get { return _specialNotesAI; }
            set { Set(ref _specialNotesAI, value); }
        }

        public String SpecialNotesAII
        {
            get { return _specialNotesAII; }
            set { Set(ref _specialNotesAII, value); }
        }

        public String SpecialNotesAIII
        {
            get { return _specialNotesAIII; }
            set { Set(ref _specialNotesAIII, value); }
        }

        public String SpecialNotesAIV
        {
            get { return _specialNotesAIV; }
            set { Set(ref _specialNotesAIV, value); }
        }

        public String SpecialNotesB
        {
            get { return _specialNotesB; }
            set { Set(ref _specialNotesB, value); }
        }

        public String SpecialNotesC
        {
            get { return _specialNotesC; }
            set { Set(ref _specialNotesC, value); }
        }

        public String SpecialNotesD
        {
            get { return _specialNotesD; }
            set { Set(ref _specialNotesD, value); }
        }

        public String SpecialNotesE
        {
            get { return _specialNotesE; }
            set { Set(ref _specialNotesE, value); }
        }

        public String SpecialNotesF
        {
            get { return _specialNotesF; }
            set { Set(ref _specialNotesF, value); }
        }

        public String PhysicalSurname
        {
            get { return _physicalSurname; }
            set { Set(ref _physicalSurname, value); }
        }

        public String PhysicalFirstname
        {
            get { return _physicalFirstname; }
            set { Set(ref _physicalFirstname, value); }
        }

        public String PhysicalMiddlename
        {
            get { return _physicalMiddlename; }
            set { Set(ref _physicalMiddlename, value); }
        }

        public String PhysicalIdentityDocumentNumber
        {
            get { return _physicalIdentityDocumentNumber; }
            set { Set(ref _physicalIdentityDocumentNumber, value); }
        }

        public String PhysicalIdentityDocumentIssued
        {
            get { return _physicalIdentityDocumentIssued; }
            set { Set(ref _physicalIdentityDocumentIssued, value); }
        }

        public String IdentityDocumentUnitCode
        {
            get { return _identityDocumentUnitCode; }
            set { Set(ref _identityDocumentUnitCode, value); }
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

        public String PhysicalSnils
        {
            get { return _physicalSnils; }
            set { Set(ref _physicalSnils, value); }
        }

        public String PhysicalPhone
        {
            get { return _physicalPhone; }
            set { Set(ref _physicalPhone, value); }
        }

        public String PhysicalEmail
        {
            get { return _physicalEmail; }
            set { Set(ref _physicalEmail, value); }
        }

        public String PhysicalBirthCountry
        {
            get { return _physicalBirthCountry; }
            set { Set(ref _physicalBirthCountry, value); }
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

        public String PhysicalBirthCity
        {
            get { return _physicalBirthCity; }
            set { Set(ref _physicalBirthCity, value); }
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

        public String PhysicalAddressString
        {
            get { return _physicalAddressString; }
            set { Set(ref _physicalAddressString, value); }
        }

        public String PhysicalIndex
        {
            get { return _physicalIndex; }
            set { Set(ref _physicalIndex, value); }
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

        public String PhysicalCity
        {
            get { return _physicalCity; }
            set { Set(ref _physicalCity, value); }
        }

        public String PhysicalVillage
        {
            get { return _physicalVillage; }
            set { Set(ref _physicalVillage, value); }
        }

        public String PhysicalStreet
        {
            get { return _physicalStreet; }
            set { Set(ref _physicalStreet, value); }
        }

        public String PhysicalHouseNumber
        {
            get { return _physicalHouseNumber; }
            set { Set(ref _physicalHouseNumber, value); }
        }

        public String PhysicalBuilding
        {
            get { return _physicalBuilding; }
            set { Set(ref _physicalBuilding, value); }
        }

        public String PhysicalApartmentNumber
        {
            get { return _physicalApartmentNumber; }
            set { Set(ref _physicalApartmentNumber, value); }
        }

        public String PhysicalIndexFact
        {
            get { return _physicalIndexFact; }
            set { Set(ref _physicalIndexFact, value); }
        }

        public String PhysicalRegionFact
        {
            get { return _physicalRegionFact; }
            set { Set(ref _physicalRegionFact, value); }
        }

        public String PhysicalRegionDistrictFact
        {
            get { return _physicalRegionDistrictFact; }
            set { Set(ref _physicalRegionDistrictFact, value); }
        }

        public String PhysicalCityFact
        {
            get { return _physicalCityFact; }
            set { Set(ref _physicalCityFact, value); }
        }

        public String PhysicalVillageFact
        {
            get { return _physicalVillageFact; }
            set { Set(ref _physicalVillageFact, value); }
        }

        public String PhysicalStreetFact
        {
            get { return _physicalStreetFact; }
            set { Set(ref _physicalStreetFact, value); }
        }

        public String PhysicalHouseNumberFact
        {
            get { return _physicalHouseNumberFact; }
            set { Set(ref _physicalHouseNumberFact, value); }
        }

        public String PhysicalBuildingFact
        {
            get { return _physicalBuildingFact; }
            set { Set(ref _physicalBuildingFact, value); }
        }

        public String PhysicalApartmentNumberFact
        {
            get { return _physicalApartmentNumberFact; }
            set { Set(ref _physicalApartmentNumberFact, value); }
        }

        public String EmpoweredSurname
        {
            get { return _empoweredSurname; }
            set { Set(ref _empoweredSurname, value); }
        }

        public String EmpoweredFirstname
        {
            get { return _empoweredFirstname; }
            set { Set(ref _empoweredFirstname, value); }
        }

        public String EmpoweredMiddlename
        {
            get { return _empoweredMiddlename; }
            set { Set(ref _empoweredMiddlename, value); }
        }

        public String EmpoweredIdentityDocumentNumber
        {
            get { return _empoweredIdentityDocumentNumber; }
            set { Set(ref _empoweredIdentityDocumentNumber, value); }
        }

        public String EmpoweredIdentityDocumentIssued
        {
            get { return _empoweredIdentityDocumentIssued; }
            set { Set(ref _empoweredIdentityDocumentIssued, value); }
        }

        public String SerieCertificateBefore
        {
            get { return _serieCertificateBefore; }
            set { Set(ref _serieCertificateBefore, value); }
        }

        public String NumberCertificateBefore
        {
            get { return _numberCertificateBefore; }
            set { Set(ref _numberCertificateBefore, value); }
        }

        public String IssuedCertificateBefore
        {
            get { return _issuedCertificateBefore; }
            set { Set(ref _issuedCertificateBefore, value); }
        }

        public String CategoryCertificateBefore
        {
            get { return _categoryCertificateBefore; }
            set { Set(ref _categoryCertificateBefore, value); }
        }

        public String QualificationsCertificateBefore
        {
            get { return _qualificationsCertificateBefore; }
            set { Set(ref _qualificationsCertificateBefore, value); }
        }

        public String SerieDriversLicense
        {
            get { return _serieDriversLicense; }
            set { Set(ref _serieDriversLicense, value); }
        }

        public String NumberDriversLicense
        {
            get { return _numberDriversLicense; }
            set { Set(ref _numberDriversLicense, value); }
        }

        public String IssuedDriversLicense
        {
            get { return _issuedDriversLicense; }
            set { Set(ref _issuedDriversLicense, value); }
        }

        public String CategoryDriversLicense
        {
            get { return _categoryDriversLicense; }
            set { Set(ref _categoryDriversLicense, value); }
        }

        public String EducationName
        {
            get { return _educationName; }
            set { Set(ref _educationName, value); }
        }

        public String EducationAddress
        {
            get { return _educationAddress; }
            set { Set(ref _educationAddress, value); }
        }

        public String MedicalCertificateNumber
        {
            get { return _medicalCertificateNumber; }
            set { Set(ref _medicalCertificateNumber, value); }
        }

        public String MedicalCertificateIssued
        {
            get { return _medicalCertificateIssued; }
            set { Set(ref _medicalCertificateIssued, value); }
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

        public String GostaxInfo
        {
            get { return _gostaxInfo; }
            set { Set(ref _gostaxInfo, value); }
        }

        public String TaxInfo
        {
            get { return _taxInfo; }
            set { Set(ref _taxInfo, value); }
        }

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }

        public Boolean AI
        {
            get { return _aI; }
            set { Set(ref _aI, value); }
        }

        public Boolean AII
        {
            get { return _aII; }
            set { Set(ref _aII, value); }
        }

        public Boolean AIII
        {
            get { return _aIII; }
            set { Set(ref _aIII, value); }
        }

        public Boolean AIV
        {
            get { return _aIV; }
            set { Set(ref _aIV, value); }
        }

        public Boolean B
        {
            get { return _b; }
            set { Set(ref _b, value); }
        }

        public Boolean C
        {
            get { return _c; }
            set { Set(ref _c, value); }
        }

        public Boolean D
        {
            get { return _d; }
            set { Set(ref _d, value); }
        }

        public Boolean E
        {
            get { return _e; }
            set { Set(ref _e, value); }
        }

        public Boolean F
        {
            get { return _f; }
            set { Set(ref _f, value); }
        }

        public Boolean ExamPractice
        {
            get { return _examPractice; }
            set { Set(ref _examPractice, value); }
        }

        public Boolean ExamTheory
        {
            get { return _examTheory; }
            set { Set(ref _examTheory, value); }
        }

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
        }

        public Boolean DriversLicenseA
        {
            get { return _driversLicenseA; }
            set { Set(ref _driversLicenseA, value); }
        }

        public Boolean DriversLicenseB
        {
            get { return _driversLicenseB; }
            set { Set(ref _driversLicenseB, value); }
        }

        public Boolean DriversLicenseC
        {
            get { return _driversLicenseC; }
            set { Set(ref _driversLicenseC, value); }
        }

        public Boolean DriversLicenseD
        {
            get { return _driversLicenseD; }
            set { Set(ref _driversLicenseD, value); }
        }

        public Boolean DriversLicenseE
        {
            get { return _driversLicenseE; }
            set { Set(ref _driversLicenseE, value); }
        }

        public Boolean DriversLicenseF
        {
            get { return _driversLicenseF; }
            set { Set(ref _driversLicenseF, value); }
        }

        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        public Boolean? MFCCorrect
        {
            get { return _mFCCorrect; }
            set { Set(ref _mFCCorrect, value); }
        }

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
        }

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        public DateTime? PhysicalIdentityDocumentIssueDate
        {
            get { return _physicalIdentityDocumentIssueDate; }
            set { Set(ref _physicalIdentityDocumentIssueDate, value); }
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

        public DateTime? IssueDateCertificateBefore
        {
            get { return _issueDateCertificateBefore; }
            set { Set(ref _issueDateCertificateBefore, value); }
        }

        public DateTime? IssueDateDriversLicense
        {
            get { return _issueDateDriversLicense; }
            set { Set(ref _issueDateDriversLicense, value); }
        }

        public DateTime? EducationDateFrom
        {
            get { return _educationDateFrom; }
            set { Set(ref _educationDateFrom, value); }
        }

        public DateTime? EducationDateTo
        {
            get { return _educationDateTo; }
            set { Set(ref _educationDateTo, value); }
        }

        public DateTime? ExamDate
        {
            get { return _examDate; }
            set { Set(ref _examDate, value); }
        }

        public DateTime? MedicalCertificateIssueDate
        {
            get { return _medicalCertificateIssueDate; }
            set { Set(ref _medicalCertificateIssueDate, value); }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        public DateTime? SlotDatetime
        {
            get { return _slotDatetime; }
            set { Set(ref _slotDatetime, value); }
        }

        public Int64? PhysicalPersonGroup
        {
            get { return _physicalPersonGroup; }
            set { Set(ref _physicalPersonGroup, value); }
        }

        public Int32? PhysicalIdentityDocumentType
        {
            get { return _physicalIdentityDocumentType; }
            set { Set(ref _physicalIdentityDocumentType, value); }
        }

        public Int32? EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { Set(ref _empoweredIdentityDocumentType, value); }
        }

        public Int64? PhysicalActivityType
        {
            get { return _physicalActivityType; }
            set { Set(ref _physicalActivityType, value); }
        }

        public Int64? PhysicalCitizenship
        {
            get { return _physicalCitizenship; }
            set { Set(ref _physicalCitizenship, value); }
        }

        public Int64? TypeCertificateBefore
        {
            get { return _typeCertificateBefore; }
            set { Set(ref _typeCertificateBefore, value); }
        }

        /// <summary>
        /// 1 — наличный, 2 — безналичный расчёт.
        /// </summary>
        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        /// <summary>
        /// Код инспекции, которой адресовано заявление.
        /// </summary>
        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        /// <summary>
        /// Код инспекции, создавшей заявление.
        /// </summary>
        public Int32? CreatedInspectorate
        {
            get { return _createdInspectorate; }
            set { Set(ref _createdInspectorate, value); }
        }

        public virtual ICollection<EPGUTempEducationDocument> EPGUTempEducationDocument { get; set; } = new List<EPGUTempEducationDocument>();
    }
}
