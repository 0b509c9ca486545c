/*
 * Holds one report row as plain auto-properties over DomainObject with no logic, so each value is
 * exactly what the builder assigned. Every date is nullable, so a row can carry a query date while
 * its matching response date stays null.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the register of the kind: an application of the period with what its handling recorded. Built by the kind's ViewDAO (GetReport).
    /// </summary>
    public class EPGUCertificateIssueStatementReportView : DomainObject
    {
        public String Email { get; set; }
        /// <summary>
        /// Fns, Gisgmp, Mvd and Obr each come as a query/response pair of dates, and the two dates
        /// of a pair are set independently of each other.
        /// </summary>
        public DateTime? FnsQueryDate { get; set; }
        public DateTime? FnsResponseDate { get; set; }
        public DateTime? GisgmpQueryDate { get; set; }
        public DateTime? GisgmpResponseDate { get; set; }
        public String InspectorName1 { get; set; }
        public String InspectorName3 { get; set; }
        public String InspectorName6 { get; set; }
        public String InspectorName7 { get; set; }
        public DateTime? MvdQueryDate { get; set; }
        public DateTime? MvdResponseDate { get; set; }
        public DateTime? ObrQueryDate { get; set; }
        public DateTime? ObrResponseDate { get; set; }
        public DateTime? OperationDate { get; set; }
        public String PersonAddress { get; set; }
        public String PersonName { get; set; }
        public String PguId { get; set; }
        public String Phone { get; set; }
        public DateTime? RejectDate { get; set; }
        public String RejectNote { get; set; }
        public String SerieNumber { get; set; }
        public String ServiceCodeName { get; set; }
        public DateTime? StatementDate { get; set; }
    }
}
