using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the register of the kind: an application of the period with what its handling recorded. Built by the kind's ViewDAO (GetReport).
    /// </summary>
    public class EPGUAttractionStatementReportView : DomainObject
    {
        public String AttractionMark { get; set; }
        public String CurrentGrz { get; set; }
        public String CurrentSvr { get; set; }
        public DateTime? DateRevisionNumbers { get; set; }
        public String Email { get; set; }
        public DateTime? FnsQueryDate { get; set; }
        public DateTime? FnsResponseDate { get; set; }
        public String Grz { get; set; }
        public String InspectorName1 { get; set; }
        public String InspectorName4 { get; set; }
        public String InspectorName6 { get; set; }
        public DateTime? OperationDate { get; set; }
        public String OperationType { get; set; }
        public String PersonAddress { get; set; }
        public String PersonName { get; set; }
        public String PguId { get; set; }
        public String Phone { get; set; }
        public String ServiceCodeName { get; set; }
        public DateTime? StatementDate { get; set; }
        public String WorkNumber { get; set; }
    }
}
