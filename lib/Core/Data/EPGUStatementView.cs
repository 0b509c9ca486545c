using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// An application of any kind, as the combined list and the registers show it: the kind's row
    /// (Id is the Id in the kind's own table), its service, its current status and its deadlines.
    /// Built by EPGUStatementViewDAO from the kinds' tables.
    /// </summary>
    public class EPGUStatementView : DomainObject, IEpguStatus, IEPGUStatementRegisterPrinted
    {
        public String PguId { get; set; }
        public String ServiceCode { get; set; }
        public String ServiceName { get; set; }
        /// <summary>
        /// The service's name as the register prints it.
        /// </summary>
        public String ServiceCodeName { get; set; }
        /// <summary>
        /// EPGUServiceGroup.Code of the service: the kind of the application.
        /// </summary>
        public Int64? ServiceGroup { get; set; }
        public Int64 ServiceTypeId { get; set; }
        public DateTime? StatementDate { get; set; }
        public Int64? Inspectorate_Id { get; set; }
        /// <summary>
        /// Код инспекции, которой адресовано заявление (for the kinds that keep the code).
        /// </summary>
        public Int32? Inspectorate { get; set; }
        public String InspectorateName { get; set; }
        public String FullName { get; set; }
        /// <summary>
        /// The representative's name, when the application was filed by one.
        /// </summary>
        public String EmpoweredFullName { get; set; }
        /// <summary>
        /// The applicant's address: the person's or the organisation's.
        /// </summary>
        public String FullAddress { get; set; }
        public Boolean IsPhysical { get; set; }
        public Boolean? NotFromPortal { get; set; }
        public String RequestId { get; set; }
        public Boolean HasOperation { get; set; }
        /// <summary>
        /// The MFC the application was filed through, if any.
        /// </summary>
        public String MFC { get; set; }
        public Int64? StatusCode { get; set; }
        public String StatusName { get; set; }
        /// <summary>
        /// The inspector who set the current status.
        /// </summary>
        public String InspectorName { get; set; }
        public DateTime? StatusChangeDate { get; set; }
        public Int32? OrderNumber { get; set; }
        public Boolean? MissedConsideration { get; set; }
        public Boolean? MissedImplementation { get; set; }
        public Boolean? MissedWarning { get; set; }
        /// <summary>
        /// Отметка строки в реестре (not stored).
        /// </summary>
        public Boolean IsSelection { get; set; }
    }
}
