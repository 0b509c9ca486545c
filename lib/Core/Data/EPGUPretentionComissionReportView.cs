using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the register of the kind: an application of the period with what its handling recorded. Built by the kind's ViewDAO (GetReport).
    /// </summary>
    public class EPGUPretentionComissionReportView : DomainObject
    {
        public String Email { get; set; }
        public String Grz { get; set; }
        public String InspectorName { get; set; }
        public String Mark { get; set; }
        public String Note { get; set; }
        public String PersonAddress { get; set; }
        public String PersonName { get; set; }
        public String PguId { get; set; }
        public String Phone { get; set; }
        public DateTime? PretentionComissionDate { get; set; }
        public String PretentionComissionPlace { get; set; }
        public DateTime? StatementDate { get; set; }
    }
}
