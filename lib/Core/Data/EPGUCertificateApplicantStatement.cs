/*
 * Gathers an applicant's data for a certificate request into one abstract base, on top of the
 * physical-applicant fields it inherits. It covers the basis for issue, an earlier certificate and
 * a driver's licence, training, a medical certificate, exams, letter-suffixed flags with matching
 * note strings, payment and a slot date and time. Every property is a thin wrapper over a private
 * field, and every setter passes that field by reference to the inherited Set(ref field, value),
 * so whatever Set does on assignment happens the same way for all of them. No property reads
 * another and no order of assignment is required. Because the class is abstract, only a concrete
 * subclass such as the issue statement is ever instantiated.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу удостоверения тракториста-машиниста (постоянного или временного):
    /// основание выдачи, прежние удостоверение и водительское удостоверение, обучение, медицинская
    /// справка, экзамены, категории и особые отметки. Не таблица, как EPGUApplicantStatement.
    /// </summary>
    public abstract class EPGUCertificateApplicantStatement : EPGUPhysicalApplicantStatement
    {
        /// <summary>
        /// These flag fields are plain Boolean, so a new object reports false for every one of them
        /// and cannot tell "not answered" from "no". The derived issue statement uses Boolean? for
        /// its exam results, and there null keeps that distinction.
        /// </summary>
        private Boolean _aI;
        private Boolean _aII;
        private Boolean _aIII;
        private Boolean _aIV;
        private Boolean _b;
        private Boolean _c;
        /// <summary>
        /// Facts about an earlier certificate are spread over the fields ending in
        /// CertificateBefore (category, number, series, issuer, issue date, qualifications, type).
        /// They are stored independently, so nothing keeps them consistent or clears the rest when
        /// one of them is emptied.
        /// </summary>
        private String _categoryCertificateBefore;
        private String _categoryDriversLicense;
        private Boolean _d;
        /// <summary>
        /// DriversLicenseA to DriversLicenseF are six independent flags, kept apart from
        /// CategoryDriversLicense, which is free text. Setting a flag does not update that string,
        /// and setting the string does not update the flags.
        /// </summary>
        private Boolean _driversLicenseA;
        private Boolean _driversLicenseB;
        private Boolean _driversLicenseC;
        private Boolean _driversLicenseD;
        private Boolean _driversLicenseE;
        private Boolean _driversLicenseF;
        private Boolean _e;
        private String _educationAddress;
        /// <summary>
        /// The education period is two independent nullable dates. Nothing here checks that
        /// EducationDateFrom comes before EducationDateTo, so a reversed or half-filled range is
        /// stored as given.
        /// </summary>
        private DateTime? _educationDateFrom;
        private DateTime? _educationDateTo;
        private String _educationName;
        private DateTime? _examDate;
        private Boolean _examPractice;
        private Boolean _examTheory;
        private Boolean _f;
        private String _gostaxInfo;
        private String _identityDocumentUnitCode;
        private String _initiallyAgain;
        private DateTime? _issueDateCertificateBefore;
        private DateTime? _issueDateDriversLicense;
        private String _issueReason;
        private String _issuedCertificateBefore;
        private String _issuedDriversLicense;
        private String _licenseSupplyMethod;
        private DateTime? _medicalCertificateIssueDate;
        private String _medicalCertificateIssued;
        private String _medicalCertificateNumber;
        private String _numberCertificateBefore;
        private String _numberDriversLicense;
        private Int32? _paymentType;
        private String _personType;
        private String _physicalAddressString;
        private String _qualificationsCertificateBefore;
        private String _serieCertificateBefore;
        private String _serieDriversLicense;
        private DateTime? _slotDatetime;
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
        private String _taxInfo;
        private Int64? _typeCertificateBefore;

        /// <summary>
        /// Like every property here, the getter returns the field and the setter hands the field by
        /// reference to Set, so the stored value changes only through Set. A new property added to
        /// this class should follow the same pattern to behave like the rest.
        /// </summary>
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

        /// <summary>
        /// The earlier certificate's category is stored as free text, while the letter flags above
        /// are booleans. The class keeps no link between this string and those flags.
        /// </summary>
        public String CategoryCertificateBefore
        {
            get { return _categoryCertificateBefore; }
            set { Set(ref _categoryCertificateBefore, value); }
        }

        public String CategoryDriversLicense
        {
            get { return _categoryDriversLicense; }
            set { Set(ref _categoryDriversLicense, value); }
        }

        public Boolean D
        {
            get { return _d; }
            set { Set(ref _d, value); }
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

        public Boolean E
        {
            get { return _e; }
            set { Set(ref _e, value); }
        }

        /// <summary>
        /// The education group (name, address, dates) is plain data. The setter passes the value to
        /// Set without trimming or checking it, so an empty string and null are each passed on as
        /// given.
        /// </summary>
        public String EducationAddress
        {
            get { return _educationAddress; }
            set { Set(ref _educationAddress, value); }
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

        public String EducationName
        {
            get { return _educationName; }
            set { Set(ref _educationName, value); }
        }

        /// <summary>
        /// ExamDate is nullable, while ExamTheory and ExamPractice are non-nullable flags. Clearing
        /// the date leaves both flags as they were, and a flag set to true does not require a date.
        /// </summary>
        public DateTime? ExamDate
        {
            get { return _examDate; }
            set { Set(ref _examDate, value); }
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

        public Boolean F
        {
            get { return _f; }
            set { Set(ref _f, value); }
        }

        public String GostaxInfo
        {
            get { return _gostaxInfo; }
            set { Set(ref _gostaxInfo, value); }
        }

        public String IdentityDocumentUnitCode
        {
            get { return _identityDocumentUnitCode; }
            set { Set(ref _identityDocumentUnitCode, value); }
        }

        /// <summary>
        /// InitiallyAgain is a string rather than a Boolean, so it keeps whatever text is assigned
        /// instead of being reduced to a yes/no value.
        /// </summary>
        public String InitiallyAgain
        {
            get { return _initiallyAgain; }
            set { Set(ref _initiallyAgain, value); }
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

        public String IssueReason
        {
            get { return _issueReason; }
            set { Set(ref _issueReason, value); }
        }

        public String IssuedCertificateBefore
        {
            get { return _issuedCertificateBefore; }
            set { Set(ref _issuedCertificateBefore, value); }
        }

        public String IssuedDriversLicense
        {
            get { return _issuedDriversLicense; }
            set { Set(ref _issuedDriversLicense, value); }
        }

        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        /// <summary>
        /// The medical certificate is described by three independent properties: number, issuer and
        /// issue date. This class requires none of them and accepts any mix of null and filled
        /// values.
        /// </summary>
        public DateTime? MedicalCertificateIssueDate
        {
            get { return _medicalCertificateIssueDate; }
            set { Set(ref _medicalCertificateIssueDate, value); }
        }

        public String MedicalCertificateIssued
        {
            get { return _medicalCertificateIssued; }
            set { Set(ref _medicalCertificateIssued, value); }
        }

        public String MedicalCertificateNumber
        {
            get { return _medicalCertificateNumber; }
            set { Set(ref _medicalCertificateNumber, value); }
        }

        public String NumberCertificateBefore
        {
            get { return _numberCertificateBefore; }
            set { Set(ref _numberCertificateBefore, value); }
        }

        public String NumberDriversLicense
        {
            get { return _numberDriversLicense; }
            set { Set(ref _numberDriversLicense, value); }
        }

        /// <summary>
        /// 1 — наличный, 2 — безналичный расчёт.
        /// </summary>
        public Int32? PaymentType
        {
            // PaymentType is nullable, so null means no payment type is recorded. The setter does
            // not limit the value to 1 or 2, so any other integer is stored unchanged.
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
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

        public String QualificationsCertificateBefore
        {
            get { return _qualificationsCertificateBefore; }
            set { Set(ref _qualificationsCertificateBefore, value); }
        }

        public String SerieCertificateBefore
        {
            get { return _serieCertificateBefore; }
            set { Set(ref _serieCertificateBefore, value); }
        }

        public String SerieDriversLicense
        {
            get { return _serieDriversLicense; }
            set { Set(ref _serieDriversLicense, value); }
        }

        /// <summary>
        /// SlotDatetime is a single nullable DateTime carrying both date and time. Its Kind is
        /// whatever the assigning code supplies, because nothing here converts it.
        /// </summary>
        public DateTime? SlotDatetime
        {
            get { return _slotDatetime; }
            set { Set(ref _slotDatetime, value); }
        }

        /// <summary>
        /// SpecialNotes is a general note. SpecialNotesAI through SpecialNotesF each sit beside the
        /// flag with the same suffix, and each note is stored whether or not its matching flag is
        /// true.
        /// </summary>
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

        /// <summary>
        /// TaxInfo and GostaxInfo are two separate strings. This class neither copies one into the
        /// other nor prefers either when both are set.
        /// </summary>
        public String TaxInfo
        {
            get { return _taxInfo; }
            set { Set(ref _taxInfo, value); }
        }

        /// <summary>
        /// Unlike the other earlier-certificate fields, this one is an Int64? rather than a string,
        /// so it holds a number, or null when none is set.
        /// </summary>
        public Int64? TypeCertificateBefore
        {
            get { return _typeCertificateBefore; }
            set { Set(ref _typeCertificateBefore, value); }
        }
    }
}
