using System;
using IS.GTNExpert.Platform.Core.Data;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу удостоверения тракториста-машиниста, filed on the portal (PguId) or entered by hand.
    /// </summary>
    public class EPGUCertificateIssueStatement : DomainObject, IEPGUEmpoweredTarget, IEPGUPhysicalTarget
    {
        private Int32? _inspectorate;
        private Int32? _createdInspectorate;
        private Boolean? _notFromPortal;
        private String _requestId;
        private DateTime? _slotDatetime;
        private String _paymentSum;
        private Int64? _physicalPersonGroup;
        private String _physicalInn;
        private String _physicalOgrn;
        private String _juridicalInn;
        private String _pguId;
        private String _serviceCode;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        /// <summary>
        /// EPGUServiceType.ServiceCode.
        /// </summary>
        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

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

        private String _empoweredSurname;

        public String EmpoweredSurname
        {
            get { return _empoweredSurname; }
            set { Set(ref _empoweredSurname, value); }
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

        private Boolean _isPhysical;

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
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

        private String _mFCCode;

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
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

        private DateTime? _physicalBirthDate;

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        private String _physicalEmail;

        public String PhysicalEmail
        {
            get { return _physicalEmail; }
            set { Set(ref _physicalEmail, value); }
        }

        private String _physicalFirstname;

        public String PhysicalFirstname
        {
            get { return _physicalFirstname; }
            set { Set(ref _physicalFirstname, value); }
        }

        private DateTime? _physicalIdentityDocumentIssueDate;

        public DateTime? PhysicalIdentityDocumentIssueDate
        {
            get { return _physicalIdentityDocumentIssueDate; }
            set { Set(ref _physicalIdentityDocumentIssueDate, value); }
        }

        private String _physicalIdentityDocumentIssued;

        public String PhysicalIdentityDocumentIssued
        {
            get { return _physicalIdentityDocumentIssued; }
            set { Set(ref _physicalIdentityDocumentIssued, value); }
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

        private String _physicalMiddlename;

        public String PhysicalMiddlename
        {
            get { return _physicalMiddlename; }
            set { Set(ref _physicalMiddlename, value); }
        }

        private String _physicalPhone;

        public String PhysicalPhone
        {
            get { return _physicalPhone; }
            set { Set(ref _physicalPhone, value); }
        }

        private String _physicalSurname;

        public String PhysicalSurname
        {
            get { return _physicalSurname; }
            set { Set(ref _physicalSurname, value); }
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

        private DateTime? _statementDate;

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
        }

        private String _empoweredIdentityDocumentNumber;

        public String EmpoweredIdentityDocumentNumber
        {
            get { return _empoweredIdentityDocumentNumber; }
            set { Set(ref _empoweredIdentityDocumentNumber, value); }
        }

        private String _empoweredIdentityDocumentIssued;

        public String EmpoweredIdentityDocumentIssued
        {
            get { return _empoweredIdentityDocumentIssued; }
            set { Set(ref _empoweredIdentityDocumentIssued, value); }
        }

        private DateTime? _empoweredIdentityDocumentIssueDate;

        public DateTime? EmpoweredIdentityDocumentIssueDate
        {
            get { return _empoweredIdentityDocumentIssueDate; }
            set { Set(ref _empoweredIdentityDocumentIssueDate, value); }
        }

        private Int32? _empoweredIdentityDocumentType;

        public Int32? EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { Set(ref _empoweredIdentityDocumentType, value); }
        }

        private String _physicalIndex;

        public String PhysicalIndex
        {
            get { return _physicalIndex; }
            set { Set(ref _physicalIndex, value); }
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

        private String _physicalCity;

        public String PhysicalCity
        {
            get { return _physicalCity; }
            set { Set(ref _physicalCity, value); }
        }

        private String _physicalVillage;

        public String PhysicalVillage
        {
            get { return _physicalVillage; }
            set { Set(ref _physicalVillage, value); }
        }

        private String _physicalStreet;

        public String PhysicalStreet
        {
            get { return _physicalStreet; }
            set { Set(ref _physicalStreet, value); }
        }

        private String _physicalHouseNumber;

        public String PhysicalHouseNumber
        {
            get { return _physicalHouseNumber; }
            set { Set(ref _physicalHouseNumber, value); }
        }

        private String _physicalBuilding;

        public String PhysicalBuilding
        {
            get { return _physicalBuilding; }
            set { Set(ref _physicalBuilding, value); }
        }

        private String _physicalApartmentNumber;

        public String PhysicalApartmentNumber
        {
            get { return _physicalApartmentNumber; }
            set { Set(ref _physicalApartmentNumber, value); }
        }

        Boolean? IEPGUEmpoweredTarget.IsPhysical
        {
            get { return IsPhysical; }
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

        public DateTime? SlotDatetime
        {
            get { return _slotDatetime; }
            set { Set(ref _slotDatetime, value); }
        }

        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        public Int64? PhysicalPersonGroup
        {
            get { return _physicalPersonGroup; }
            set { Set(ref _physicalPersonGroup, value); }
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

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }
    }
}
