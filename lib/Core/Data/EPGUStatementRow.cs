/*
 * Serves as the common base for register rows of applications, holding the application, its
 * status, service, operation flag, charges, appointment slot, applicant and payment as flat
 * nullable properties. One row is read through three interfaces. Public properties such as
 * JuridicalName or PhysicalOgrn answer the interface members of the same names directly, while the
 * nullable IsPhysical is narrowed to Boolean by two explicit implementations.
 */
using System;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений одного вида: заявление с его текущим статусом, видом услуги,
    /// операцией, начислениями и записью на приём. Не таблица (абстрактный класс, его не берёт
    /// GTNExpertContext): строки строит AbstractEPGUStatementViewDAO.
    /// </summary>
    public abstract class EPGUStatementRow : DomainObject, IEpguStatus, IEPGUStatementForGISGMP, IEPGUStatement
    {
        public String PguId { get; set; }
        public DateTime? StatementDate { get; set; }
        public String ServiceCode { get; set; }
        public Int64? ServiceType_Id { get; set; }
        public String ServiceName { get; set; }
        public Boolean? IsPhysical { get; set; }
        public String Applicant { get; set; }
        public Boolean? NotFromPortal { get; set; }
        public Int32? Inspectorate { get; set; }
        public String InspectorateName { get; set; }
        public Int64? StatusCode { get; set; }
        public String StatusName { get; set; }
        public Int32? OrderNumber { get; set; }
        public String StatusNote { get; set; }
        public DateTime? StatusChangeDate { get; set; }
        public Boolean? HasOperation { get; set; }
        public String Charges { get; set; }
        public DateTime? SlotDateTime { get; set; }
        public String RequestId { get; set; }
        public String PhysicalSurname { get; set; }
        public String PhysicalFirstname { get; set; }
        public String PhysicalMiddlename { get; set; }
        public DateTime? PhysicalBirthDate { get; set; }
        public String PhysicalInn { get; set; }
        public Int64? PhysicalPersonGroup { get; set; }
        public Int32? PhysicalIdentityDocumentType { get; set; }
        public String PhysicalIdentityDocumentNumber { get; set; }
        public String JuridicalName { get; set; }
        public String JuridicalInn { get; set; }
        public String JuridicalKpp { get; set; }
        public String Inn { get; set; }
        /// <summary>
        /// PaymentSum is text, not a number, so any code that adds or compares sums has to parse it
        /// first.
        /// </summary>
        public String PaymentSum { get; set; }
        public DateTime? PaymentDate { get; set; }
        public String PaymentNumber { get; set; }
        /// <summary>
        /// The Missed flags are nullable, so null is kept apart from false and means the value was
        /// not set.
        /// </summary>
        public Boolean? MissedConsideration { get; set; }
        public Boolean? MissedImplementation { get; set; }
        public Boolean? MissedWarning { get; set; }

        /// <summary>
        /// Only true yields true; false and null both yield false, so a row whose applicant kind is
        /// unknown reads as not a person to IEPGUStatementForGISGMP.
        /// </summary>
        Boolean IEPGUStatementForGISGMP.IsPhysical
        {
            get { return IsPhysical == true; }
        }

        // The applicant as the answers printed for an application (IEPGUStatement) read it.
        public DateTime? PhysicalIdentityDocumentIssueDate { get; set; }
        /// <summary>
        /// With the issue date above, these answer the IEPGUStatement members of the same names
        /// without explicit code.
        /// </summary>
        public String PhysicalOgrn { get; set; }
        public String JuridicalOgrn { get; set; }

        /// <summary>
        /// This is the same narrowing as above, and the two must stay in step, or a row could count
        /// as a person for one interface and not for the other.
        /// </summary>
        Boolean IEPGUStatement.IsPhysical
        {
            get { return IsPhysical == true; }
        }
    }
}
