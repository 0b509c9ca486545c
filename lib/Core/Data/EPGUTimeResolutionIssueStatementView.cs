/*
 * Holds one row of the register of temporary permit applications, combining the application, its
 * service, inspectorate, current status, appointment slot, operation flag, charges, the applicant
 * person, the permit and the payment. Each property wraps a private field through the base Set
 * helper. It mirrors EPGUStatementRow in many names and types but does not derive from it: it adds
 * CustomPguId, TypePGU, the permit series and number and PaymentType, and it has no organisation
 * fields. For IEPGUStatement it answers the organisation and extra person members with fixed
 * values, because every applicant here is a person.
 */
using System;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений на временное разрешение; not a table, EPGUTimeResolutionIssueStatementViewDAO builds it from the statements and their statuses.
    /// </summary>
    public class EPGUTimeResolutionIssueStatementView : DomainObject, IEpguStatus, IEPGUStatement
    {
        /// <summary>
        /// Backing fields match the public properties one to one; adding a property means a field
        /// plus a getter and a Set-based setter, like the rest.
        /// </summary>
        private String _pguId;
        private String _customPguId;
        private DateTime? _statementDate;
        private String _serviceCode;
        private Int64? _serviceType_Id;
        private String _serviceName;
        private Int32? _inspectorate;
        private String _inspectorateName;
        private Boolean? _notFromPortal;
        private Int32? _typePGU;
        private String _requestId;
        private Int64? _statusCode;
        private String _statusName;
        private String _statusNote;
        private Int32? _orderNumber;
        private DateTime? _statusChangeDate;
        private DateTime? _slotDateTime;
        private Boolean? _hasOperation;
        private String _charges;
        private Int64? _physicalPersonGroup;
        private String _physicalSurname;
        private String _physicalFirstname;
        private String _physicalMiddlename;
        private DateTime? _physicalBirthDate;
        private String _physicalInn;
        private Int32? _physicalIdentityDocumentType;
        private String _physicalIdentityDocumentNumber;
        private String _certificateSerie;
        private String _certificateNumber;
        private Int32? _paymentType;
        private String _paymentNumber;
        private String _paymentSum;
        private DateTime? _paymentDate;
        private Boolean? _missedConsideration;
        private Boolean? _missedImplementation;
        private Boolean? _missedWarning;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        /// <summary>
        /// Kept beside PguId with nothing here linking the two, so each is filled on its own.
        /// </summary>
        public String CustomPguId
        {
            get { return _customPguId; }
            set { Set(ref _customPguId, value); }
        }

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
        }

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        public Int64? ServiceType_Id
        {
            get { return _serviceType_Id; }
            set { Set(ref _serviceType_Id, value); }
        }

        public String ServiceName
        {
            get { return _serviceName; }
            set { Set(ref _serviceName, value); }
        }

        /// <summary>
        /// Inspectorate is a nullable number and InspectorateName its text, held side by side so
        /// the name is at hand without a lookup.
        /// </summary>
        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public String InspectorateName
        {
            get { return _inspectorateName; }
            set { Set(ref _inspectorateName, value); }
        }

        /// <summary>
        /// Null, false and true are three distinct states; this flag is not narrowed to Boolean
        /// here.
        /// </summary>
        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        /// <summary>
        /// TypePGU is a nullable integer code not found on EPGUStatementRow; its values are not
        /// defined in this class.
        /// </summary>
        public Int32? TypePGU
        {
            get { return _typePGU; }
            set { Set(ref _typePGU, value); }
        }

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
        }

        /// <summary>
        /// The status fields match those of EPGUStatementRow in name and type, and both classes
        /// implement IEpguStatus.
        /// </summary>
        public Int64? StatusCode
        {
            get { return _statusCode; }
            set { Set(ref _statusCode, value); }
        }

        public String StatusName
        {
            get { return _statusName; }
            set { Set(ref _statusName, value); }
        }

        public String StatusNote
        {
            get { return _statusNote; }
            set { Set(ref _statusNote, value); }
        }

        public Int32? OrderNumber
        {
            get { return _orderNumber; }
            set { Set(ref _orderNumber, value); }
        }

        public DateTime? StatusChangeDate
        {
            get { return _statusChangeDate; }
            set { Set(ref _statusChangeDate, value); }
        }

        /// <summary>
        /// Null when no appointment slot is set for the application.
        /// </summary>
        public DateTime? SlotDateTime
        {
            get { return _slotDateTime; }
            set { Set(ref _slotDateTime, value); }
        }

        public Boolean? HasOperation
        {
            get { return _hasOperation; }
            set { Set(ref _hasOperation, value); }
        }

        /// <summary>
        /// Charges and PaymentSum are text, so amounts must be parsed before any sum or comparison.
        /// </summary>
        public String Charges
        {
            get { return _charges; }
            set { Set(ref _charges, value); }
        }

        public Int64? PhysicalPersonGroup
        {
            get { return _physicalPersonGroup; }
            set { Set(ref _physicalPersonGroup, value); }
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

        public DateTime? PhysicalBirthDate
        {
            get { return _physicalBirthDate; }
            set { Set(ref _physicalBirthDate, value); }
        }

        public String PhysicalInn
        {
            get { return _physicalInn; }
            set { Set(ref _physicalInn, value); }
        }

        public Int32? PhysicalIdentityDocumentType
        {
            get { return _physicalIdentityDocumentType; }
            set { Set(ref _physicalIdentityDocumentType, value); }
        }

        public String PhysicalIdentityDocumentNumber
        {
            get { return _physicalIdentityDocumentNumber; }
            set { Set(ref _physicalIdentityDocumentNumber, value); }
        }

        /// <summary>
        /// These have the same names and types as on EPGUTimeResolutionIssueStatement, so the row
        /// can show the issued permit without loading that entity.
        /// </summary>
        public String CertificateSerie
        {
            get { return _certificateSerie; }
            set { Set(ref _certificateSerie, value); }
        }

        public String CertificateNumber
        {
            get { return _certificateNumber; }
            set { Set(ref _certificateNumber, value); }
        }

        /// <summary>
        /// A nullable integer code of the same type as PaymentType on the application; null means
        /// none is recorded.
        /// </summary>
        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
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

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

        /// <summary>
        /// The three Missed flags are nullable, so null is kept apart from false.
        /// </summary>
        public Boolean? MissedConsideration
        {
            get { return _missedConsideration; }
            set { Set(ref _missedConsideration, value); }
        }

        public Boolean? MissedImplementation
        {
            get { return _missedImplementation; }
            set { Set(ref _missedImplementation, value); }
        }

        public Boolean? MissedWarning
        {
            get { return _missedWarning; }
            set { Set(ref _missedWarning, value); }
        }

        // A time resolution is issued to a person only.
        Boolean IEPGUStatement.IsPhysical { get { return true; } }
        /// <summary>
        /// This row holds no identity document issue date, so the interface always gets null here.
        /// </summary>
        DateTime? IEPGUStatement.PhysicalIdentityDocumentIssueDate { get { return null; } }
        /// <summary>
        /// This row holds no OGRN, so the interface always gets null.
        /// </summary>
        String IEPGUStatement.PhysicalOgrn { get { return null; } }
        /// <summary>
        /// Organisation members always return null because IsPhysical above is always true; a
        /// consumer that checks IsPhysical first need not read them.
        /// </summary>
        String IEPGUStatement.JuridicalName { get { return null; } }
        /// <summary>
        /// Always null for the same reason; the person's INN is in PhysicalInn instead.
        /// </summary>
        String IEPGUStatement.JuridicalInn { get { return null; } }
        /// <summary>
        /// Always null, like the other organisation members.
        /// </summary>
        String IEPGUStatement.JuridicalOgrn { get { return null; } }
    }
}
