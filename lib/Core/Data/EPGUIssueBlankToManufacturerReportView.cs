using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the register of the kind: an application of the period with what its handling recorded. Built by the kind's ViewDAO (GetReport).
    /// </summary>
    public class EPGUIssueBlankToManufacturerReportView : DomainObject
    {
        public String Email { get; set; }
        public String EmpoweredAddress { get; set; }
        public String EmpoweredName { get; set; }
        public String InspectorName { get; set; }
        public DateTime? IssueDate { get; set; }
        public String IssueNumber { get; set; }
        public String IssueNumbersString { get; set; }
        public String PersonAddress { get; set; }
        public String PersonName { get; set; }
        public String PguId { get; set; }
        public String Phone { get; set; }
        public DateTime? StatementDate { get; set; }
    }
}
