/*
 * Carries one statement-list row as settable properties with no logic. Being abstract, it is only
 * used through concrete subclasses. It implements IEpguStatus and IEPGUStatement, so renaming or
 * retyping a property can break those contracts. The row flattens several groups into one object:
 * statement identity, service, inspectorate, current status, payment, appointment slot, overdue
 * flags, and applicant data in either the Physical* or the Juridical* group.
 */
using System;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка списка заявлений на выдачу удостоверения или временного удостоверения: заявление с
    /// его текущим статусом, операцией, начислениями, записью на приём и просрочкой. Не таблица
    /// (абстрактный класс, его не берёт GTNExpertContext): строки строит
    /// AbstractEPGUCertificateStatementViewDAO.
    /// </summary>
    public abstract class EPGUCertificateStatementRow : DomainObject, IEpguStatus, IEPGUStatement
    {
        /// <summary>
        /// PguId and CustomPguId are two separate identifiers, and nothing here derives one from
        /// the other.
        /// </summary>
        public String PguId { get; set; }
        public String CustomPguId { get; set; }
        public String ServiceCode { get; set; }
        public String ServiceName { get; set; }
        public Int64? ServiceType_Id { get; set; }
        public String RequestId { get; set; }
        public Int32? TypePGU { get; set; }
        public Boolean? NotFromPortal { get; set; }
        public Int32? Inspectorate { get; set; }
        public String InspectorateName { get; set; }
        public DateTime? StatementDate { get; set; }
        public Int64? StatusCode { get; set; }
        public String StatusName { get; set; }
        public String StatusNote { get; set; }
        public DateTime? StatusChangeDate { get; set; }
        public Int32? OrderNumber { get; set; }
        public Boolean? HasOperation { get; set; }
        /// <summary>
        /// Charges and PaymentSum are strings, not numbers, so they hold whatever text was assigned
        /// and must be parsed before any arithmetic.
        /// </summary>
        public String Charges { get; set; }
        public DateTime? SlotDateTime { get; set; }
        /// <summary>
        /// The Missed* flags are nullable, so null (never set) stays distinct from false.
        /// </summary>
        public Boolean? MissedConsideration { get; set; }
        public Boolean? MissedImplementation { get; set; }
        public Boolean? MissedWarning { get; set; }
        public Int32? PaymentType { get; set; }
        public String PaymentSum { get; set; }
        public DateTime? PaymentDate { get; set; }
        public String PaymentNumber { get; set; }
        public Int64? PhysicalPersonGroup { get; set; }
        public String PhysicalSurname { get; set; }
        public String PhysicalFirstname { get; set; }
        public String PhysicalMiddlename { get; set; }
        public DateTime? PhysicalBirthDate { get; set; }
        public Int32? PhysicalIdentityDocumentType { get; set; }
        public String PhysicalIdentityDocumentNumber { get; set; }
        public String PhysicalInn { get; set; }
        public String PhysicalOgrn { get; set; }
        public DateTime? PhysicalIdentityDocumentIssueDate { get; set; }
        /// <summary>
        /// IsPhysical is the only non-nullable flag here, so a row that never sets it reads as
        /// non-physical (false).
        /// </summary>
        public Boolean IsPhysical { get; set; }
        public String JuridicalName { get; set; }
        public String JuridicalInn { get; set; }
        public String JuridicalOgrn { get; set; }
    }
}
