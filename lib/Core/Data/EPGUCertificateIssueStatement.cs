using System;
using IS.GTNExpert.Platform.Core.Data;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу удостоверения тракториста-машиниста, filed on the portal (PguId) or entered by hand.
    /// </summary>
    public class EPGUCertificateIssueStatement : EPGUPhysicalApplicantStatement, IEPGUEmpoweredTarget, IEPGUPhysicalTarget, IEPGUStatementForGISGMP
    {
        private String _physicalBirthplaceAddressString;
        private Boolean? _individualCardIsIssued;
        private String _serieCertificateBeforeNational;
        private String _basisForCertificate;
        private String _certificateIsLost;
        private String _haveCertificate;
        private String _infoForInforming;
        private Boolean? _isDriversLicense;
        private Boolean? _isEditFio;
        private Boolean? _isEducation;
        private Boolean? _isEndTerm;
        private Boolean? _isLost;
        private Boolean? _isPassportInPayment;
        private DateTime? _issueDateCertificateBeforeNational;
        private DateTime? _issueDateResolution;
        private String _issuedCertificateBeforeNational;
        private String _numberCertificateBeforeNational;
        private String _numberResolution;
        private String _serviceLocation;
        private String _stateOfExtradition;
        private String _stateOfExtraditionNational;
        private String _tempRegistrationAddress;
        private String _wayOfInforming;


        private String _empoweredEmail;

        private String _empoweredPhone;

        private Int32? _physicalSex;

        private String _identityDocumentUnitCode;
        private String _qualificationsCertificateBefore;
        private String _requestResultDeprivation;
        private Int32? _requestStatusCodeDeprivation;
        private String _requestResultEducationLicense;
        private Int32? _requestStatusCodeEducationLicense;
        private String _requestResultCertificate;
        private Int32? _requestStatusCodeCertificate;
        private Boolean? _theoryAI;
        private Boolean? _practiceAI;
        private Boolean? _theoryAII;
        private Boolean? _practiceAII;
        private Boolean? _theoryAIII;
        private Boolean? _practiceAIII;
        private Boolean? _theoryAIV;
        private Boolean? _practiceAIV;
        private Boolean? _theoryBOperationOfCar;
        private Boolean? _theoryBSafeExploitation;
        private Boolean? _practiceB;
        private Boolean? _theoryCOperationOfCar;
        private Boolean? _theoryCSafeExploitation;
        private Boolean? _practiceC;
        private Boolean? _theoryDOperationOfCar;
        private Boolean? _theoryDSafeExploitation;
        private Boolean? _practiceD;
        private Boolean? _theoryEOperationOfCar;
        private Boolean? _theoryESafeExploitation;
        private Boolean? _practiceE;
        private Boolean? _theoryFOperationOfCar;
        private Boolean? _theoryFSafeExploitation;
        private Boolean? _practiceF;
        private Boolean? _theoryPDD;
        private Boolean? _theoryElectricDrive;
        private Boolean? _practiceElectricDrive;
        private String _requestResultAdministration;
        private Int32? _requestStatusCodeAdministration;
        private String _requestResultGibdd;
        private Int32? _requestStatusCodeGibdd;
        private String _requestResultGISGMP;
        private Int32? _requestStatusCodeGISGMP;
        private String _requestResultUSMT;
        private Int32? _requestStatusCodeUSMT;
        private DateTime? _examProtocolDate;
        private String _examProtocolNumber;
        private String _physicalIndexWork;
        private String _physicalRegionDistrictWork;
        private String _physicalCityWork;
        private String _physicalVillageWork;
        private String _physicalStreetWork;
        private String _physicalHouseNumberWork;
        private String _physicalBuildingWork;
        private String _physicalApartmentNumberWork;
        private String _physicalRegionWork;
        private String _trainingType;
        private String _individKartaIssued;
        private DateTime? _individKartaIssueDate;
        private String _individKartaNumber;
        private String _individKartaSerie;
        private String _infoAboutCertificateBefore;
        private DateTime? _licenseEducationDateRequest;
        private String _licenseEducationDocReceived;
        private String _licenseEducationIsExecuted;
        private String _licenseEducationIssued;
        private DateTime? _licenseEducationIssueDate;
        private String _licenseEducationNumber;
        private String _licenseEducationNumberRequest;
        private String _licenseEducationSerie;
        private DateTime? _netpravaDateRequest;
        private String _netpravaDocReceived;
        private String _netpravaIsExecuted;
        private String _netpravaIssued;
        private DateTime? _netpravaIssueDate;
        private String _netpravaNumber;
        private String _netpravaNumberRequest;
        private String _netpravaSerie;
        private String _notesIssued;
        private DateTime? _notesIssueDate;
        private String _notesNumber;
        private String _notesProvide;
        private String _notesSerie;
        private DateTime? _paymentDateRequest;
        private String _paymentDocReceived;
        private String _paymentIsExecuted;
        private String _paymentNumberRequest;

        private String _physicalCityArea;



        private String _juridicalKpp;

        private String _categoryDriversLicense;
        private Boolean _driversLicenseA;
        private Boolean _driversLicenseB;
        private Boolean _driversLicenseC;
        private Boolean _driversLicenseD;
        private Boolean _driversLicenseE;
        private Boolean _driversLicenseF;
        private DateTime? _educationDateFrom;
        private DateTime? _educationDateTo;
        private String _gostaxInfo;
        private String _licenseSupplyMethod;
        private String _personType;
        private String _physicalAddressString;
        private String _specialNotesAI;
        private String _specialNotesAII;
        private String _specialNotesAIII;
        private String _specialNotesAIV;
        private String _specialNotesB;
        private String _specialNotesC;
        private String _specialNotesD;
        private String _specialNotesE;
        private String _specialNotesF;
        private String _taxInfo;
        private Int64? _typeCertificateBefore;
        private DateTime? _slotDatetime;

        private Boolean _aI;

        public Boolean AI
        {
            get { return _aI; }
            set { Set(ref _aI, value); }
        }

        private Boolean _aII;

        public Boolean AII
        {
            get { return _aII; }
            set { Set(ref _aII, value); }
        }

        private Boolean _aIII;

        public Boolean AIII
        {
            get { return _aIII; }
            set { Set(ref _aIII, value); }
        }

        private Boolean _aIV;

        public Boolean AIV
        {
            get { return _aIV; }
            set { Set(ref _aIV, value); }
        }

        private Boolean _b;

        public Boolean B
        {
            get { return _b; }
            set { Set(ref _b, value); }
        }

        private Boolean _c;

        public Boolean C
        {
            get { return _c; }
            set { Set(ref _c, value); }
        }

        private String _categoryCertificateBefore;

        public String CategoryCertificateBefore
        {
            get { return _categoryCertificateBefore; }
            set { Set(ref _categoryCertificateBefore, value); }
        }

        private String _customClaimNumber;

        public String CustomClaimNumber
        {
            get { return _customClaimNumber; }
            set { Set(ref _customClaimNumber, value); }
        }

        private Boolean _d;

        public Boolean D
        {
            get { return _d; }
            set { Set(ref _d, value); }
        }

        private Boolean _e;

        public Boolean E
        {
            get { return _e; }
            set { Set(ref _e, value); }
        }

        private ICollection<EPGUEducationDocument> _ePGUEducationDocument = new List<EPGUEducationDocument>();

        public virtual ICollection<EPGUEducationDocument> EPGUEducationDocument
        {
            get { return _ePGUEducationDocument; }
            set { Set(ref _ePGUEducationDocument, value); }
        }

        private String _educationAddress;

        public String EducationAddress
        {
            get { return _educationAddress; }
            set { Set(ref _educationAddress, value); }
        }

        private String _educationName;

        public String EducationName
        {
            get { return _educationName; }
            set { Set(ref _educationName, value); }
        }

        private DateTime? _examDate;

        public DateTime? ExamDate
        {
            get { return _examDate; }
            set { Set(ref _examDate, value); }
        }

        private Boolean _examPractice;

        public Boolean ExamPractice
        {
            get { return _examPractice; }
            set { Set(ref _examPractice, value); }
        }

        private Boolean _examTheory;

        public Boolean ExamTheory
        {
            get { return _examTheory; }
            set { Set(ref _examTheory, value); }
        }

        private Boolean _f;

        public Boolean F
        {
            get { return _f; }
            set { Set(ref _f, value); }
        }

        private String _initiallyAgain;

        public String InitiallyAgain
        {
            get { return _initiallyAgain; }
            set { Set(ref _initiallyAgain, value); }
        }

        private DateTime? _issueDateCertificateBefore;

        public DateTime? IssueDateCertificateBefore
        {
            get { return _issueDateCertificateBefore; }
            set { Set(ref _issueDateCertificateBefore, value); }
        }

        private DateTime? _issueDateDriversLicense;

        public DateTime? IssueDateDriversLicense
        {
            get { return _issueDateDriversLicense; }
            set { Set(ref _issueDateDriversLicense, value); }
        }

        private String _issueReason;

        public String IssueReason
        {
            get { return _issueReason; }
            set { Set(ref _issueReason, value); }
        }

        private String _issuedCertificateBefore;

        public String IssuedCertificateBefore
        {
            get { return _issuedCertificateBefore; }
            set { Set(ref _issuedCertificateBefore, value); }
        }

        private String _issuedDriversLicense;

        public String IssuedDriversLicense
        {
            get { return _issuedDriversLicense; }
            set { Set(ref _issuedDriversLicense, value); }
        }

        private String _mfc;

        private DateTime? _medicalCertificateIssueDate;

        public DateTime? MedicalCertificateIssueDate
        {
            get { return _medicalCertificateIssueDate; }
            set { Set(ref _medicalCertificateIssueDate, value); }
        }

        private String _medicalCertificateIssued;

        public String MedicalCertificateIssued
        {
            get { return _medicalCertificateIssued; }
            set { Set(ref _medicalCertificateIssued, value); }
        }

        private String _medicalCertificateNumber;

        public String MedicalCertificateNumber
        {
            get { return _medicalCertificateNumber; }
            set { Set(ref _medicalCertificateNumber, value); }
        }

        private String _numberCertificateBefore;

        public String NumberCertificateBefore
        {
            get { return _numberCertificateBefore; }
            set { Set(ref _numberCertificateBefore, value); }
        }

        private String _numberDriversLicense;

        public String NumberDriversLicense
        {
            get { return _numberDriversLicense; }
            set { Set(ref _numberDriversLicense, value); }
        }

        private Int32? _paymentType;

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        private String _resale;

        public String Resale
        {
            get { return _resale; }
            set { Set(ref _resale, value); }
        }

        private String _serieCertificateBefore;

        public String SerieCertificateBefore
        {
            get { return _serieCertificateBefore; }
            set { Set(ref _serieCertificateBefore, value); }
        }

        private String _serieDriversLicense;

        public String SerieDriversLicense
        {
            get { return _serieDriversLicense; }
            set { Set(ref _serieDriversLicense, value); }
        }

        private String _specialNotes;

        public String SpecialNotes
        {
            get { return _specialNotes; }
            set { Set(ref _specialNotes, value); }
        }

        Boolean? IEPGUEmpoweredTarget.IsPhysical
        {
            get { return IsPhysical; }
        }

        public DateTime? SlotDatetime
        {
            get { return _slotDatetime; }
            set { Set(ref _slotDatetime, value); }
        }

        public String CategoryDriversLicense
        {
            get { return _categoryDriversLicense; }
            set { Set(ref _categoryDriversLicense, value); }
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

        public String GostaxInfo
        {
            get { return _gostaxInfo; }
            set { Set(ref _gostaxInfo, value); }
        }

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public String PersonType
        {
            get { return _personType; }
            set { Set(ref _personType, value); }
        }

        public String PhysicalAddressString
        {
            get { return _physicalAddressString; }
            set { Set(ref _physicalAddressString, value); }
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

        public String TaxInfo
        {
            get { return _taxInfo; }
            set { Set(ref _taxInfo, value); }
        }

        public Int64? TypeCertificateBefore
        {
            get { return _typeCertificateBefore; }
            set { Set(ref _typeCertificateBefore, value); }
        }

        public String JuridicalKpp
        {
            get { return _juridicalKpp; }
            set { Set(ref _juridicalKpp, value); }
        }

        public String PhysicalCityArea
        {
            get { return _physicalCityArea; }
            set { Set(ref _physicalCityArea, value); }
        }
        public String RequestResultDeprivation
        {
            get { return _requestResultDeprivation; }
            set { Set(ref _requestResultDeprivation, value); }
        }

        public Int32? RequestStatusCodeDeprivation
        {
            get { return _requestStatusCodeDeprivation; }
            set { Set(ref _requestStatusCodeDeprivation, value); }
        }

        public String RequestResultEducationLicense
        {
            get { return _requestResultEducationLicense; }
            set { Set(ref _requestResultEducationLicense, value); }
        }

        public Int32? RequestStatusCodeEducationLicense
        {
            get { return _requestStatusCodeEducationLicense; }
            set { Set(ref _requestStatusCodeEducationLicense, value); }
        }

        public String RequestResultCertificate
        {
            get { return _requestResultCertificate; }
            set { Set(ref _requestResultCertificate, value); }
        }

        public Int32? RequestStatusCodeCertificate
        {
            get { return _requestStatusCodeCertificate; }
            set { Set(ref _requestStatusCodeCertificate, value); }
        }

        public Boolean? TheoryAI
        {
            get { return _theoryAI; }
            set { Set(ref _theoryAI, value); }
        }

        public Boolean? PracticeAI
        {
            get { return _practiceAI; }
            set { Set(ref _practiceAI, value); }
        }

        public Boolean? TheoryAII
        {
            get { return _theoryAII; }
            set { Set(ref _theoryAII, value); }
        }

        public Boolean? PracticeAII
        {
            get { return _practiceAII; }
            set { Set(ref _practiceAII, value); }
        }

        public Boolean? TheoryAIII
        {
            get { return _theoryAIII; }
            set { Set(ref _theoryAIII, value); }
        }

        public Boolean? PracticeAIII
        {
            get { return _practiceAIII; }
            set { Set(ref _practiceAIII, value); }
        }

        public Boolean? TheoryAIV
        {
            get { return _theoryAIV; }
            set { Set(ref _theoryAIV, value); }
        }

        public Boolean? PracticeAIV
        {
            get { return _practiceAIV; }
            set { Set(ref _practiceAIV, value); }
        }

        public Boolean? TheoryBOperationOfCar
        {
            get { return _theoryBOperationOfCar; }
            set { Set(ref _theoryBOperationOfCar, value); }
        }

        public Boolean? TheoryBSafeExploitation
        {
            get { return _theoryBSafeExploitation; }
            set { Set(ref _theoryBSafeExploitation, value); }
        }

        public Boolean? PracticeB
        {
            get { return _practiceB; }
            set { Set(ref _practiceB, value); }
        }

        public Boolean? TheoryCOperationOfCar
        {
            get { return _theoryCOperationOfCar; }
            set { Set(ref _theoryCOperationOfCar, value); }
        }

        public Boolean? TheoryCSafeExploitation
        {
            get { return _theoryCSafeExploitation; }
            set { Set(ref _theoryCSafeExploitation, value); }
        }

        public Boolean? PracticeC
        {
            get { return _practiceC; }
            set { Set(ref _practiceC, value); }
        }

        public Boolean? TheoryDOperationOfCar
        {
            get { return _theoryDOperationOfCar; }
            set { Set(ref _theoryDOperationOfCar, value); }
        }

        public Boolean? TheoryDSafeExploitation
        {
            get { return _theoryDSafeExploitation; }
            set { Set(ref _theoryDSafeExploitation, value); }
        }

        public Boolean? PracticeD
        {
            get { return _practiceD; }
            set { Set(ref _practiceD, value); }
        }

        public Boolean? TheoryEOperationOfCar
        {
            get { return _theoryEOperationOfCar; }
            set { Set(ref _theoryEOperationOfCar, value); }
        }

        public Boolean? TheoryESafeExploitation
        {
            get { return _theoryESafeExploitation; }
            set { Set(ref _theoryESafeExploitation, value); }
        }

        public Boolean? PracticeE
        {
            get { return _practiceE; }
            set { Set(ref _practiceE, value); }
        }

        public Boolean? TheoryFOperationOfCar
        {
            get { return _theoryFOperationOfCar; }
            set { Set(ref _theoryFOperationOfCar, value); }
        }

        public Boolean? TheoryFSafeExploitation
        {
            get { return _theoryFSafeExploitation; }
            set { Set(ref _theoryFSafeExploitation, value); }
        }

        public Boolean? PracticeF
        {
            get { return _practiceF; }
            set { Set(ref _practiceF, value); }
        }

        public Boolean? TheoryPDD
        {
            get { return _theoryPDD; }
            set { Set(ref _theoryPDD, value); }
        }

        public Boolean? TheoryElectricDrive
        {
            get { return _theoryElectricDrive; }
            set { Set(ref _theoryElectricDrive, value); }
        }

        public Boolean? PracticeElectricDrive
        {
            get { return _practiceElectricDrive; }
            set { Set(ref _practiceElectricDrive, value); }
        }

        public String RequestResultAdministration
        {
            get { return _requestResultAdministration; }
            set { Set(ref _requestResultAdministration, value); }
        }

        public Int32? RequestStatusCodeAdministration
        {
            get { return _requestStatusCodeAdministration; }
            set { Set(ref _requestStatusCodeAdministration, value); }
        }

        public String RequestResultGibdd
        {
            get { return _requestResultGibdd; }
            set { Set(ref _requestResultGibdd, value); }
        }

        public Int32? RequestStatusCodeGibdd
        {
            get { return _requestStatusCodeGibdd; }
            set { Set(ref _requestStatusCodeGibdd, value); }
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

        public DateTime? ExamProtocolDate
        {
            get { return _examProtocolDate; }
            set { Set(ref _examProtocolDate, value); }
        }

        public String ExamProtocolNumber
        {
            get { return _examProtocolNumber; }
            set { Set(ref _examProtocolNumber, value); }
        }

        public String PhysicalIndexWork
        {
            get { return _physicalIndexWork; }
            set { Set(ref _physicalIndexWork, value); }
        }

        public String PhysicalRegionDistrictWork
        {
            get { return _physicalRegionDistrictWork; }
            set { Set(ref _physicalRegionDistrictWork, value); }
        }

        public String PhysicalCityWork
        {
            get { return _physicalCityWork; }
            set { Set(ref _physicalCityWork, value); }
        }

        public String PhysicalVillageWork
        {
            get { return _physicalVillageWork; }
            set { Set(ref _physicalVillageWork, value); }
        }

        public String PhysicalStreetWork
        {
            get { return _physicalStreetWork; }
            set { Set(ref _physicalStreetWork, value); }
        }

        public String PhysicalHouseNumberWork
        {
            get { return _physicalHouseNumberWork; }
            set { Set(ref _physicalHouseNumberWork, value); }
        }

        public String PhysicalBuildingWork
        {
            get { return _physicalBuildingWork; }
            set { Set(ref _physicalBuildingWork, value); }
        }

        public String PhysicalApartmentNumberWork
        {
            get { return _physicalApartmentNumberWork; }
            set { Set(ref _physicalApartmentNumberWork, value); }
        }

        public String PhysicalRegionWork
        {
            get { return _physicalRegionWork; }
            set { Set(ref _physicalRegionWork, value); }
        }

        public String TrainingType
        {
            get { return _trainingType; }
            set { Set(ref _trainingType, value); }
        }

        public String IndividKartaIssued
        {
            get { return _individKartaIssued; }
            set { Set(ref _individKartaIssued, value); }
        }

        public DateTime? IndividKartaIssueDate
        {
            get { return _individKartaIssueDate; }
            set { Set(ref _individKartaIssueDate, value); }
        }

        public String IndividKartaNumber
        {
            get { return _individKartaNumber; }
            set { Set(ref _individKartaNumber, value); }
        }

        public String IndividKartaSerie
        {
            get { return _individKartaSerie; }
            set { Set(ref _individKartaSerie, value); }
        }

        public String InfoAboutCertificateBefore
        {
            get { return _infoAboutCertificateBefore; }
            set { Set(ref _infoAboutCertificateBefore, value); }
        }

        public DateTime? LicenseEducationDateRequest
        {
            get { return _licenseEducationDateRequest; }
            set { Set(ref _licenseEducationDateRequest, value); }
        }

        public String LicenseEducationDocReceived
        {
            get { return _licenseEducationDocReceived; }
            set { Set(ref _licenseEducationDocReceived, value); }
        }

        public String LicenseEducationIsExecuted
        {
            get { return _licenseEducationIsExecuted; }
            set { Set(ref _licenseEducationIsExecuted, value); }
        }

        public String LicenseEducationIssued
        {
            get { return _licenseEducationIssued; }
            set { Set(ref _licenseEducationIssued, value); }
        }

        public DateTime? LicenseEducationIssueDate
        {
            get { return _licenseEducationIssueDate; }
            set { Set(ref _licenseEducationIssueDate, value); }
        }

        public String LicenseEducationNumber
        {
            get { return _licenseEducationNumber; }
            set { Set(ref _licenseEducationNumber, value); }
        }

        public String LicenseEducationNumberRequest
        {
            get { return _licenseEducationNumberRequest; }
            set { Set(ref _licenseEducationNumberRequest, value); }
        }

        public String LicenseEducationSerie
        {
            get { return _licenseEducationSerie; }
            set { Set(ref _licenseEducationSerie, value); }
        }

        public DateTime? NetpravaDateRequest
        {
            get { return _netpravaDateRequest; }
            set { Set(ref _netpravaDateRequest, value); }
        }

        public String NetpravaDocReceived
        {
            get { return _netpravaDocReceived; }
            set { Set(ref _netpravaDocReceived, value); }
        }

        public String NetpravaIsExecuted
        {
            get { return _netpravaIsExecuted; }
            set { Set(ref _netpravaIsExecuted, value); }
        }

        public String NetpravaIssued
        {
            get { return _netpravaIssued; }
            set { Set(ref _netpravaIssued, value); }
        }

        public DateTime? NetpravaIssueDate
        {
            get { return _netpravaIssueDate; }
            set { Set(ref _netpravaIssueDate, value); }
        }

        public String NetpravaNumber
        {
            get { return _netpravaNumber; }
            set { Set(ref _netpravaNumber, value); }
        }

        public String NetpravaNumberRequest
        {
            get { return _netpravaNumberRequest; }
            set { Set(ref _netpravaNumberRequest, value); }
        }

        public String NetpravaSerie
        {
            get { return _netpravaSerie; }
            set { Set(ref _netpravaSerie, value); }
        }

        public String NotesIssued
        {
            get { return _notesIssued; }
            set { Set(ref _notesIssued, value); }
        }

        public DateTime? NotesIssueDate
        {
            get { return _notesIssueDate; }
            set { Set(ref _notesIssueDate, value); }
        }

        public String NotesNumber
        {
            get { return _notesNumber; }
            set { Set(ref _notesNumber, value); }
        }

        public String NotesProvide
        {
            get { return _notesProvide; }
            set { Set(ref _notesProvide, value); }
        }

        public String NotesSerie
        {
            get { return _notesSerie; }
            set { Set(ref _notesSerie, value); }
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

        public String IdentityDocumentUnitCode
        {
            get { return _identityDocumentUnitCode; }
            set { Set(ref _identityDocumentUnitCode, value); }
        }

        public String QualificationsCertificateBefore
        {
            get { return _qualificationsCertificateBefore; }
            set { Set(ref _qualificationsCertificateBefore, value); }
        }

        public String EmpoweredEmail
        {
            get { return _empoweredEmail; }
            set { Set(ref _empoweredEmail, value); }
        }

        public String EmpoweredPhone
        {
            get { return _empoweredPhone; }
            set { Set(ref _empoweredPhone, value); }
        }

        /// <summary>
        /// МФЦ, через который подано заявление.
        /// </summary>
        public String MFC
        {
            get { return _mfc; }
            set { Set(ref _mfc, value); }
        }

        /// <summary>
        /// Пол заявителя — физического лица (0 — мужской, 1 — женский).
        /// </summary>
        public Int32? PhysicalSex
        {
            get { return _physicalSex; }
            set { Set(ref _physicalSex, value); }
        }
        public String BasisForCertificate
        {
            get { return _basisForCertificate; }
            set { Set(ref _basisForCertificate, value); }
        }

        public String CertificateIsLost
        {
            get { return _certificateIsLost; }
            set { Set(ref _certificateIsLost, value); }
        }

        public String HaveCertificate
        {
            get { return _haveCertificate; }
            set { Set(ref _haveCertificate, value); }
        }

        public String InfoForInforming
        {
            get { return _infoForInforming; }
            set { Set(ref _infoForInforming, value); }
        }

        public Boolean? IsDriversLicense
        {
            get { return _isDriversLicense; }
            set { Set(ref _isDriversLicense, value); }
        }

        public Boolean? IsEditFio
        {
            get { return _isEditFio; }
            set { Set(ref _isEditFio, value); }
        }

        public Boolean? IsEducation
        {
            get { return _isEducation; }
            set { Set(ref _isEducation, value); }
        }

        public Boolean? IsEndTerm
        {
            get { return _isEndTerm; }
            set { Set(ref _isEndTerm, value); }
        }

        public Boolean? IsLost
        {
            get { return _isLost; }
            set { Set(ref _isLost, value); }
        }

        public Boolean? IsPassportInPayment
        {
            get { return _isPassportInPayment; }
            set { Set(ref _isPassportInPayment, value); }
        }

        public DateTime? IssueDateCertificateBeforeNational
        {
            get { return _issueDateCertificateBeforeNational; }
            set { Set(ref _issueDateCertificateBeforeNational, value); }
        }

        public DateTime? IssueDateResolution
        {
            get { return _issueDateResolution; }
            set { Set(ref _issueDateResolution, value); }
        }

        public String IssuedCertificateBeforeNational
        {
            get { return _issuedCertificateBeforeNational; }
            set { Set(ref _issuedCertificateBeforeNational, value); }
        }

        public String NumberCertificateBeforeNational
        {
            get { return _numberCertificateBeforeNational; }
            set { Set(ref _numberCertificateBeforeNational, value); }
        }

        public String NumberResolution
        {
            get { return _numberResolution; }
            set { Set(ref _numberResolution, value); }
        }

        public String ServiceLocation
        {
            get { return _serviceLocation; }
            set { Set(ref _serviceLocation, value); }
        }

        public String StateOfExtradition
        {
            get { return _stateOfExtradition; }
            set { Set(ref _stateOfExtradition, value); }
        }

        public String StateOfExtraditionNational
        {
            get { return _stateOfExtraditionNational; }
            set { Set(ref _stateOfExtraditionNational, value); }
        }

        public String TempRegistrationAddress
        {
            get { return _tempRegistrationAddress; }
            set { Set(ref _tempRegistrationAddress, value); }
        }

        public String WayOfInforming
        {
            get { return _wayOfInforming; }
            set { Set(ref _wayOfInforming, value); }
        }
        public String SerieCertificateBeforeNational
        {
            get { return _serieCertificateBeforeNational; }
            set { Set(ref _serieCertificateBeforeNational, value); }
        }
        public String PhysicalBirthplaceAddressString
        {
            get { return _physicalBirthplaceAddressString; }
            set { Set(ref _physicalBirthplaceAddressString, value); }
        }

        public Boolean? IndividualCardIsIssued
        {
            get { return _individualCardIsIssued; }
            set { Set(ref _individualCardIsIssued, value); }
        }
    }
}
