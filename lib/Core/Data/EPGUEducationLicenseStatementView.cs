/*
 * Carries one row of the licence statements register as flat values: identifiers and dates,
 * service, applicant, payment, current status, operation, slot, charges and three Missed* flags.
 * The properties up to MissedWarning write their backing fields through the inherited Set, while
 * the applicant fields at the end are auto-properties. A single row satisfies three interfaces,
 * IEpguStatus, IEPGUStatementForGISGMP and IEPGUStatement, so code written against any one of them
 * can take it.
 */
using System;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений на лицензию: the statement with its current status, operation, slot and charges; not a table, EPGUEducationLicenseStatementViewDAO builds it from the tables.
    /// </summary>
    public class EPGUEducationLicenseStatementView : DomainObject, IEpguStatus, IEPGUStatementForGISGMP, IEPGUStatement
    {
        /// <summary>
        /// PguId and CustomPguId are separate string identifiers, so either can be filled without
        /// the other.
        /// </summary>
        private String _pguId;
        private String _customPguId;
        private String _serviceCode;
        private Int64? _serviceType_Id;
        private String _serviceName;
        private DateTime? _statementDate;
        /// <summary>
        /// NotFromPortal is nullable, so null and false are different values. For example, a row
        /// holding null is matched by NotFromPortal != true but not by NotFromPortal == false.
        /// </summary>
        private Boolean? _notFromPortal;
        /// <summary>
        /// IsPhysical is a plain Boolean here, so it satisfies IEPGUStatement.IsPhysical directly
        /// and a row always reads as physical or not. The issue-blank view needs an explicit
        /// mapping instead because its flag is nullable.
        /// </summary>
        private Boolean _isPhysical;
        private String _requestId;
        private Int32? _inspectorate;
        private String _juridicalName;
        /// <summary>
        /// Inn and JuridicalInn are separate columns, so a row can carry one of them, both or
        /// neither.
        /// </summary>
        private String _inn;
        private String _juridicalInn;
        private Int32? _paymentType;
        /// <summary>
        /// PaymentSum is a string, not a number, so sorting by it is textual: "100" comes before
        /// "20". Any arithmetic on the sum needs a parse first.
        /// </summary>
        private String _paymentSum;
        private String _paymentNumber;
        private DateTime? _paymentDate;
        /// <summary>
        /// StatusCode, StatusName and StatusNote describe the current status together with
        /// StatusChangeDate. The code is Int64? and may be null.
        /// </summary>
        private Int64? _statusCode;
        private String _statusName;
        private String _statusNote;
        private DateTime? _statusChangeDate;
        private Int32? _orderNumber;
        private Boolean? _hasOperation;
        private DateTime? _slotDateTime;
        /// <summary>
        /// Charges is one string rather than a collection, so this class cannot count or sum the
        /// charges it lists.
        /// </summary>
        private String _charges;
        private Int32? _typePGU;
        /// <summary>
        /// Each Missed* flag is Boolean?, so a check like MissedWarning == true leaves out both
        /// false rows and null rows.
        /// </summary>
        private Boolean? _missedConsideration;
        private Boolean? _missedImplementation;
        private Boolean? _missedWarning;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public String CustomPguId
        {
            get { return _customPguId; }
            set { Set(ref _customPguId, value); }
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

        public DateTime? StatementDate
        {
            get { return _statementDate; }
            set { Set(ref _statementDate, value); }
        }

        public Boolean? NotFromPortal
        {
            get { return _notFromPortal; }
            set { Set(ref _notFromPortal, value); }
        }

        public Boolean IsPhysical
        {
            get { return _isPhysical; }
            set { Set(ref _isPhysical, value); }
        }

        public String RequestId
        {
            get { return _requestId; }
            set { Set(ref _requestId, value); }
        }

        public Int32? Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public String JuridicalName
        {
            get { return _juridicalName; }
            set { Set(ref _juridicalName, value); }
        }

        public String Inn
        {
            get { return _inn; }
            set { Set(ref _inn, value); }
        }

        public String JuridicalInn
        {
            get { return _juridicalInn; }
            set { Set(ref _juridicalInn, value); }
        }

        public Int32? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        public String PaymentSum
        {
            get { return _paymentSum; }
            set { Set(ref _paymentSum, value); }
        }

        public String PaymentNumber
        {
            get { return _paymentNumber; }
            set { Set(ref _paymentNumber, value); }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { Set(ref _paymentDate, value); }
        }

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

        public DateTime? StatusChangeDate
        {
            get { return _statusChangeDate; }
            set { Set(ref _statusChangeDate, value); }
        }

        public Int32? OrderNumber
        {
            get { return _orderNumber; }
            set { Set(ref _orderNumber, value); }
        }

        public Boolean? HasOperation
        {
            get { return _hasOperation; }
            set { Set(ref _hasOperation, value); }
        }

        public DateTime? SlotDateTime
        {
            get { return _slotDateTime; }
            set { Set(ref _slotDateTime, value); }
        }

        public String Charges
        {
            get { return _charges; }
            set { Set(ref _charges, value); }
        }

        public Int32? TypePGU
        {
            get { return _typePGU; }
            set { Set(ref _typePGU, value); }
        }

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

        // The applicant as the answers printed for an application (IEPGUStatement) read it.
        public Int64? PhysicalPersonGroup { get; set; }
        public String PhysicalSurname { get; set; }
        public String PhysicalFirstname { get; set; }
        public String PhysicalMiddlename { get; set; }
        public Int32? PhysicalIdentityDocumentType { get; set; }
        public String PhysicalIdentityDocumentNumber { get; set; }
        public DateTime? PhysicalIdentityDocumentIssueDate { get; set; }
        public String PhysicalInn { get; set; }
        public String PhysicalOgrn { get; set; }
        /// <summary>
        /// JuridicalOgrn is kept apart from JuridicalName and JuridicalInn above and, like the
        /// other auto-properties in this group, does not go through Set.
        /// </summary>
        public String JuridicalOgrn { get; set; }
    }
}
