/*
 * Holds the fields every statement kind shares: the service code, the addressed and creating
 * inspectorates, the applicant as a physical or juridical person, an empowered representative, MFC
 * handling and payment details. Each private field is exposed through a property whose setter
 * calls the DomainObject Set helper, and subclasses and new properties should use the same route.
 * Nearly every value is nullable or a string, so a partly filled statement can be held; IsPhysical
 * is the only plain boolean. Payment values and identifiers stay as text and are never parsed
 * here.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление с ЕПГУ (или введённое вручную): поля, общие для заявлений всех видов, — услуга,
    /// инспекция, заявитель, уполномоченное лицо, МФЦ и оплата. Не таблица (абстрактный класс, его
    /// не берёт GTNExpertContext): его свойства — столбцы таблицы каждого вида.
    /// </summary>
    public abstract class EPGUApplicantStatement : DomainObject
    {
        /// <summary>
        /// The backing fields sit together at the top, and each is read and written only through
        /// its property below.
        /// </summary>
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
        /// <summary>
        /// Non-nullable, so a new statement starts as false until a caller sets it. Unlike the
        /// other fields here, it has no null state to mean not yet known.
        /// </summary>
        private Boolean _isPhysical;
        private String _juridicalInn;
        private String _mFCCode;
        private Boolean? _mFCCorrect;
        private String _mFCNote;
        private Boolean? _notFromPortal;
        private DateTime? _paymentDate;
        private String _paymentNumber;
        private String _paymentSum;
        private String _pguId;
        private DateTime? _physicalBirthDate;
        private String _physicalFirstname;
        private String _physicalIdentityDocumentNumber;
        private Int32? _physicalIdentityDocumentType;
        private String _physicalInn;
        private String _physicalMiddlename;
        private Int64? _physicalPersonGroup;
        private String _physicalSurname;
        private String _requestId;
        private String _serviceCode;
        private DateTime? _statementDate;
        private String _typeDeclarant;
        private String _userId;

        /// <summary>
        /// Код инспекции, создавшей заявление.
        /// </summary>
        public Int32? CreatedInspectorate
        {
            get { return _createdInspectorate; }
            set { Set(ref _createdInspectorate, value); }
        }

        /// <summary>
        /// The Empowered* properties hold the representative's name, birth date and identity
        /// document. All are nullable or strings, so a statement without a representative just
        /// leaves them empty.
        /// </summary>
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

        /// <summary>
        /// Код инспекции, которой адресовано заявление.
        /// </summary>
        public Int32? Inspectorate
        {
            // Kept separate from CreatedInspectorate, so a statement can be addressed to one
            // inspectorate code and created by another.
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
        }

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }

        public String MFCCode
        {
            get { return _mFCCode; }
            set { Set(ref _mFCCode, value); }
        }

        /// <summary>
        /// Null is a distinct state from false here, so code reading this value must decide what
        /// null means rather than collapse it into false.
        /// </summary>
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

        /// <summary>
        /// Nullable, so a check such as == true treats null the same as false, while == false does
        /// not match null.
        /// </summary>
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

        /// <summary>
        /// The amount is kept as text, so any sum or comparison requires the caller to parse it. An
        /// empty or malformed value is not rejected here.
        /// </summary>
        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        /// <summary>
        /// PguId, RequestId and UserId are all free strings with no format check, and this class
        /// does not require any of them to be present.
        /// </summary>
        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        public String PhysicalFirstname
        {
            get { return _physicalFirstname; }
            set { Set(ref _physicalFirstname, value); }
        }

        public String PhysicalIdentityDocumentNumber
        {
            get { return _physicalIdentityDocumentNumber; }
            set { Set(ref _physicalIdentityDocumentNumber, value); }
        }

        /// <summary>
        /// Numeric type code that goes with PhysicalIdentityDocumentNumber. Unlike the empowered
        /// person's document, the physical applicant's document has no issue date or issuer
        /// property here.
        /// </summary>
        public Int32? PhysicalIdentityDocumentType
        {
            get { return _physicalIdentityDocumentType; }
            set { Set(ref _physicalIdentityDocumentType, value); }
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

        /// <summary>
        /// Группа физического лица (PhysicalPersonTypeConsts).
        /// </summary>
        public Int64? PhysicalPersonGroup
        {
            // Int64, unlike the Int32 codes used for the inspectorates and document types.
            get { return _physicalPersonGroup; }
            set { Set(ref _physicalPersonGroup, value); }
        }

        public String PhysicalSurname
        {
            get { return _physicalSurname; }
            set { Set(ref _physicalSurname, value); }
        }

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
        }

        /// <summary>
        /// EPGUServiceType.ServiceCode.
        /// </summary>
        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        /// <summary>
        /// Nullable, so a stored statement may have no date, and sorting or filtering by it has to
        /// place nulls explicitly.
        /// </summary>
        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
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
    }
}
