/*
 * Extends the certificate application with what handling records, organised into several groups.
 * It stores letter-suffixed theory and practice exam results, and request outcomes kept as pairs
 * of a result text and a numeric status code. It also holds the applicant's work address split
 * into parts, an earlier national certificate, and details of related documents grouped by prefix
 * (IndividKarta, LicenseEducation, Netprava, Notes, Payment). It implements IEPGUEmpoweredTarget,
 * IEPGUPhysicalTarget and IEPGUStatementForGISGMP through public members declared here or
 * inherited; only IsPhysical is implemented explicitly. Every setter, including the one that
 * replaces the education document collection, goes through the inherited Set(ref field, value). No
 * property derives from another, and no order of assignment is required.
 */
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу удостоверения тракториста-машиниста, filed on the portal (PguId) or entered by hand.
    /// </summary>
    public class EPGUCertificateIssueStatement : EPGUCertificateApplicantStatement, IEPGUEmpoweredTarget, IEPGUPhysicalTarget, IEPGUStatementForGISGMP
    {
        private String _physicalBirthplaceAddressString;
        private Boolean? _individualCardIsIssued;
        private String _serieCertificateBeforeNational;
        private String _basisForCertificate;
        private String _certificateIsLost;
        private String _haveCertificate;
        private String _infoForInforming;
        /// <summary>
        /// These flags are Boolean?, unlike the plain Boolean flags of the base class, so null
        /// stays distinct from false. A fresh object reports null for each, meaning nothing has
        /// been recorded yet.
        /// </summary>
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


        /// <summary>
        /// The empowered representative's email and phone are stored in their own fields. Nothing
        /// here copies them to or from any applicant contact fields the base classes hold.
        /// </summary>
        private String _empoweredEmail;

        private String _empoweredPhone;

        private Int32? _physicalSex;

        /// <summary>
        /// Request outcomes come in pairs: a RequestResult string and a RequestStatusCode Int32?
        /// with the same suffix (Deprivation, EducationLicense, Certificate, Administration, Gibdd,
        /// GISGMP, USMT). The two halves are set independently, so code that updates one must
        /// update its partner itself. A null status code means no status has been stored.
        /// </summary>
        private String _requestResultDeprivation;
        private Int32? _requestStatusCodeDeprivation;
        private String _requestResultEducationLicense;
        private Int32? _requestStatusCodeEducationLicense;
        private String _requestResultCertificate;
        private Int32? _requestStatusCodeCertificate;
        /// <summary>
        /// The exam result flags are grouped by letter suffix. AI to AIV each have one theory and
        /// one practice flag, while B to F split theory into OperationOfCar and SafeExploitation
        /// plus a practice flag; PDD and ElectricDrive stand apart. All are Boolean?, so null, true
        /// and false are three distinct states.
        /// </summary>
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
        /// <summary>
        /// Each related-document group (LicenseEducation, Netprava, Payment) keeps a request number
        /// and date plus received and executed texts. IsExecuted is a String, not a Boolean, so any
        /// text is accepted and no check for a yes/no value happens here.
        /// </summary>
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

        private String _customClaimNumber;

        public String CustomClaimNumber
        {
            get { return _customClaimNumber; }
            set { Set(ref _customClaimNumber, value); }
        }

        /// <summary>
        /// The collection starts as an empty List, so a new statement can be read and appended to
        /// before anything is assigned. The setter replaces the whole collection through Set, so if
        /// null is assigned there, later readers must allow for it.
        /// </summary>
        private ICollection<EPGUEducationDocument> _ePGUEducationDocument = new List<EPGUEducationDocument>();

        /// <summary>
        /// The property is declared virtual, so a subclass can override it. An override that
        /// bypasses base keeps its own storage and leaves _ePGUEducationDocument untouched.
        /// </summary>
        public virtual ICollection<EPGUEducationDocument> EPGUEducationDocument
        {
            get { return _ePGUEducationDocument; }
            set { Set(ref _ePGUEducationDocument, value); }
        }

        private String _mfc;

        private String _resale;

        public String Resale
        {
            get { return _resale; }
            set { Set(ref _resale, value); }
        }

        /// <summary>
        /// This explicit interface implementation is visible only through an IEPGUEmpoweredTarget
        /// reference and forwards to the inherited IsPhysical. It has no setter, so callers holding
        /// the interface can read the value but cannot change it.
        /// </summary>
        Boolean? IEPGUEmpoweredTarget.IsPhysical
        {
            get { return IsPhysical; }
        }

        /// <summary>
        /// JuridicalKpp is stored like any other string; nothing here ties whether it is filled to
        /// the value of IsPhysical.
        /// </summary>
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

        /// <summary>
        /// Each Theory/Practice pair is independent: setting one does not set or clear the other.
        /// Nothing here checks these values against the ExamTheory and ExamPractice flags inherited
        /// from the base.
        /// </summary>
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

        /// <summary>
        /// From B on, theory is split into OperationOfCar and SafeExploitation. A caller deciding
        /// whether theory as a whole was passed has to combine both, because this class offers no
        /// derived value.
        /// </summary>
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

        /// <summary>
        /// TheoryPDD belongs to no letter and is stored independently of all the per-letter
        /// results.
        /// </summary>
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

        /// <summary>
        /// The result and the code are written by separate setters. Between the two assignments, an
        /// observer can see a new result next to the old code.
        /// </summary>
        public Int32? RequestStatusCodeUSMT
        {
            get { return _requestStatusCodeUSMT; }
            set { Set(ref _requestStatusCodeUSMT, value); }
        }

        /// <summary>
        /// The protocol number and date are independent: either can be null while the other is
        /// filled. Neither is compared with the inherited ExamDate.
        /// </summary>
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

        /// <summary>
        /// The work address is kept as separate parts with the Work suffix (index, region,
        /// district, city, village, street, house, building, apartment). No combined string is
        /// built here, unlike the inherited PhysicalAddressString, so any display form must be
        /// assembled by the caller.
        /// </summary>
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

        /// <summary>
        /// PhysicalRegionWork and PhysicalRegionDistrictWork are separate strings; setting one
        /// leaves the other untouched.
        /// </summary>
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

        /// <summary>
        /// The IndividKarta group records the issuer, date, number and series of a document. It is
        /// independent of IndividualCardIsIssued, a Boolean? further down, and setting one does not
        /// update the other.
        /// </summary>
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

        /// <summary>
        /// The request date and the issue date of the LicenseEducation document are separate
        /// values, and either can be null while the other is set.
        /// </summary>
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

        /// <summary>
        /// Netprava mirrors the LicenseEducation layout field for field: request number and date,
        /// received and executed texts, then the issuer, date, number and series of the resulting
        /// document.
        /// </summary>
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

        /// <summary>
        /// The Notes group adds NotesProvide but has no request fields. Every value in it is plain
        /// text except NotesIssueDate.
        /// </summary>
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

        /// <summary>
        /// The Payment group has only request-side fields; the payment method itself is held by the
        /// inherited PaymentType.
        /// </summary>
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

        /// <summary>
        /// The setter passes the value to Set unchanged, so no format check happens here.
        /// </summary>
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
            // Null means no value is recorded, and the setter does not check the text against any
            // list.
            get { return _mfc; }
            set { Set(ref _mfc, value); }
        }

        /// <summary>
        /// Пол заявителя — физического лица (0 — мужской, 1 — женский).
        /// </summary>
        public Int32? PhysicalSex
        {
            // PhysicalSex is nullable, so null means not recorded. The setter accepts any Int32,
            // so values other than 0 and 1 are stored unchanged.
            get { return _physicalSex; }
            set { Set(ref _physicalSex, value); }
        }
        public String BasisForCertificate
        {
            get { return _basisForCertificate; }
            set { Set(ref _basisForCertificate, value); }
        }

        /// <summary>
        /// CertificateIsLost and HaveCertificate are strings, while IsLost is a Boolean?. The class
        /// keeps all three independently, so code reading one of them must not assume the others
        /// match.
        /// </summary>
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

        /// <summary>
        /// IsDriversLicense is kept apart from the inherited DriversLicenseA to DriversLicenseF
        /// flags and the licence number fields. Setting it neither clears nor fills them.
        /// </summary>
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

        /// <summary>
        /// The National set (series, number, issuer, issue date, state of extradition) parallels
        /// the inherited CertificateBefore fields without sharing storage. Writing one set leaves
        /// the other as it was.
        /// </summary>
        public DateTime? IssueDateCertificateBeforeNational
        {
            get { return _issueDateCertificateBeforeNational; }
            set { Set(ref _issueDateCertificateBeforeNational, value); }
        }

        /// <summary>
        /// NumberResolution and IssueDateResolution are separate values, and either may be null on
        /// its own.
        /// </summary>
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

        /// <summary>
        /// The temporary registration address is a single string, unlike the split work address
        /// above, so no parts are kept for it.
        /// </summary>
        public String TempRegistrationAddress
        {
            get { return _tempRegistrationAddress; }
            set { Set(ref _tempRegistrationAddress, value); }
        }

        /// <summary>
        /// WayOfInforming and InfoForInforming are stored independently; nothing here checks that
        /// the info suits the chosen way.
        /// </summary>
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
        /// <summary>
        /// The birthplace address is held whole in one string, beside the inherited
        /// PhysicalAddressString and not derived from it.
        /// </summary>
        public String PhysicalBirthplaceAddressString
        {
            get { return _physicalBirthplaceAddressString; }
            set { Set(ref _physicalBirthplaceAddressString, value); }
        }

        /// <summary>
        /// Null, true and false are distinct here, and a fresh statement reports null.
        /// </summary>
        public Boolean? IndividualCardIsIssued
        {
            get { return _individualCardIsIssued; }
            set { Set(ref _individualCardIsIssued, value); }
        }
    }
}
