using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the register of the kind: an application of the period with what its handling recorded. Built by the kind's ViewDAO (GetReport).
    /// </summary>
    public class EPGUCarCheckupStatementReportView : DomainObject
    {
        public String CheckupAddress { get; set; }
        public DateTime? CheckupDate { get; set; }
        public String Email { get; set; }
        public DateTime? FnsQueryDate { get; set; }
        public DateTime? FnsResponseDate { get; set; }
        public DateTime? GisgmpQueryDate { get; set; }
        public DateTime? GisgmpResponseDate { get; set; }
        public String Grz { get; set; }
        public String InspectorName1 { get; set; }
        public String InspectorName4 { get; set; }
        public String InspectorName6 { get; set; }
        public String InspectorName7 { get; set; }
        public String Mark { get; set; }
        public String Note { get; set; }
        public String PersonAddress { get; set; }
        public String PersonName { get; set; }
        public String PguId { get; set; }
        public String Phone { get; set; }
        public DateTime? RejectDate { get; set; }
        public String RejectNote { get; set; }
        public DateTime? StatementDate { get; set; }
    }
}
