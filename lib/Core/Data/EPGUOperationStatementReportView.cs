using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A line of the report of operations by applications: an application and the operation made
    /// on it. Built by EPGUReportDAO.
    /// </summary>
    public class EPGUOperationStatementReportView : DomainObject
    {
        public Int64? Operation_Id { get; set; }
        public String OperationTypeName { get; set; }
        public Boolean HasOperation { get; set; }
        public DateTime? OperationDate { get; set; }
        public String Note { get; set; }
        public String Name { get; set; }
        public String PersonNumber { get; set; }
        public String InspectorName { get; set; }
        public Int64? Inspectorate_Id { get; set; }
        public String CustomClaimNumber { get; set; }
        public DateTime? StatementDate { get; set; }
        public String FullName { get; set; }
        public String ServiceCodeName { get; set; }
        public String Information { get; set; }
    }
}
