/*
 * Carries one row of the manufacturers' blank-issue list as auto-properties only, none of them
 * going through Set. The row holds identifiers, dates, service, status, the applicant both as a
 * summary string and as separate fields, payment and the Missed* flags. It satisfies IEpguStatus
 * and IEPGUStatement. Because its own IsPhysical is nullable, the IEPGUStatement member is
 * implemented explicitly to turn it into a plain Boolean.
 */
using System;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the list of applications to issue PSM blanks to manufacturers: the application with
    /// its current status, service and applicant. Built by EPGUIssueBlankToManufacturerViewDAO.
    /// </summary>
    public class EPGUIssueBlankToManufacturerView : DomainObject, IEpguStatus, IEPGUStatement
    {
        public String PguId { get; set; }
        public String CustomPguId { get; set; }
        public DateTime? StatementDate { get; set; }
        public String ServiceCode { get; set; }
        public Int64? ServiceType_Id { get; set; }
        public String ServiceName { get; set; }
        public String Applicant { get; set; }
        public Int64? StatusCode { get; set; }
        public String StatusName { get; set; }
        public String StatusNote { get; set; }
        public Int32? OrderNumber { get; set; }
        public DateTime? StatusChangeDate { get; set; }
        public Int32? BlankNumber { get; set; }
        public Int32? Inspectorate { get; set; }
        public Boolean? NotFromPortal { get; set; }
        public Boolean? HasOperation { get; set; }
        public String Charges { get; set; }
        public DateTime? SlotDateTime { get; set; }
        public String RequestId { get; set; }
        /// <summary>
        /// On the class itself, IsPhysical keeps null apart from false; only when read through
        /// IEPGUStatement does null collapse to false.
        /// </summary>
        public Boolean? IsPhysical { get; set; }
        public String Inn { get; set; }
        public String JuridicalInn { get; set; }
        public String JuridicalName { get; set; }
        public String PhysicalSurname { get; set; }
        public String PhysicalFirstname { get; set; }
        public String PhysicalMiddlename { get; set; }
        public DateTime? PhysicalBirthDate { get; set; }
        public Int64? PhysicalPersonGroup { get; set; }
        public String PhysicalInn { get; set; }
        public Int32? PhysicalIdentityDocumentType { get; set; }
        public String PhysicalIdentityDocumentTypeName { get; set; }
        public String PhysicalIdentityDocumentNumber { get; set; }
        public String PhysicalIdentityDocumentIssued { get; set; }
        public DateTime? PhysicalIdentityDocumentIssueDate { get; set; }
        /// <summary>
        /// The Empowered* fields give the empowered person's name and identity document as display
        /// strings, with the document type given as a name rather than a code.
        /// </summary>
        public String EmpoweredFullName { get; set; }
        public String EmpoweredIdentityDocumentTypeName { get; set; }
        public String EmpoweredIdentityDocumentNumber { get; set; }
        public String EmpoweredIdentityDocumentIssued { get; set; }
        public DateTime? EmpoweredIdentityDocumentIssueDate { get; set; }
        public Int32? PaymentType { get; set; }
        public String PaymentSum { get; set; }
        public String PaymentNumber { get; set; }
        public DateTime? PaymentDate { get; set; }
        public Boolean? MissedConsideration { get; set; }
        public Boolean? MissedImplementation { get; set; }
        public Boolean? MissedWarning { get; set; }

        // The applicant as the answers printed for an application (IEPGUStatement) read it.
        public String PhysicalOgrn { get; set; }
        public String JuridicalOgrn { get; set; }

        /// <summary>
        /// Only true gives true through the interface. For example, a row with IsPhysical null
        /// makes IsPhysical == true false, so it reads as not physical, the same as a row holding
        /// false.
        /// </summary>
        Boolean IEPGUStatement.IsPhysical
        {
            get { return IsPhysical == true; }
        }
    }
}
