/*
 * Carries one flat report row, and every property is an auto-property that skips the Set used by
 * the table classes. Each stage of handling appears as a pair of nullable dates, either begin and
 * end or query and response, with null meaning no date was recorded for that side.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the register of the kind: an application of the period with what its handling recorded. Built by the kind's ViewDAO (GetReport).
    /// </summary>
    public class EPGUEducationLicenseStatementReportView : DomainObject
    {
        /// <summary>
        /// DocAnalis, Final and Inspection each have a Begin and an End date, and Fns and Gisgmp
        /// each have a query and a response date. Either side of a pair may be set while the other
        /// is null, so a stage still in progress can show a begin date and no end date.
        /// </summary>
        public DateTime? DocAnalisBeginDate { get; set; }
        public DateTime? DocAnalisEndDate { get; set; }
        public String Email { get; set; }
        public DateTime? FinalBeginDate { get; set; }
        public DateTime? FinalEndDate { get; set; }
        public DateTime? FnsQueryDate { get; set; }
        public DateTime? FnsResponseDate { get; set; }
        public DateTime? GisgmpQueryDate { get; set; }
        public DateTime? GisgmpResponseDate { get; set; }
        public DateTime? InspectionBeginDate { get; set; }
        public DateTime? InspectionEndDate { get; set; }
        public String InspectorName { get; set; }
        public String LicenseIssueMethod { get; set; }
        public String LicenseSupplyMethod { get; set; }
        public DateTime? OperationDate { get; set; }
        public String PersonAddress { get; set; }
        public String PersonName { get; set; }
        public String PguId { get; set; }
        public String Phone { get; set; }
        public DateTime? RejectDate { get; set; }
        public String RejectNote { get; set; }
        public String SerieNumber { get; set; }
        public DateTime? StatementDate { get; set; }
    }
}
