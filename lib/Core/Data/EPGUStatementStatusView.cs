using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of an application's status history, with the names of the status and the inspector;
    /// built by EPGUStatementStatusViewDAO from the tables.
    /// </summary>
    public class EPGUStatementStatusView : DomainObject
    {
        public String Object_Id { get; set; }
        public Int64? StatusCode { get; set; }
        public String StatusName { get; set; }
        public DateTime StatusChangeDate { get; set; }
        public String Note { get; set; }
        public String AdditionalNote { get; set; }
        public Int64? Inspector { get; set; }
        public String InspectorName { get; set; }
        public Boolean IsSended { get; set; }
    }
}
