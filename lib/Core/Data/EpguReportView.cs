using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A line of a report of processed applications: a service type, an inspectorate or an inspector, with its counts. Built by EPGUReportDAO.
    /// </summary>
    public class EpguReportView : DomainObject
    {
        public String Code { get; set; }
        public Int32? CountMissed { get; set; }
        public Int32? DoneDaysAvg { get; set; }
        public Int32? DoneStatements { get; set; }
        public String InspectorName { get; set; }
        public String Name { get; set; }
        public Int32? NewStatements { get; set; }
        public Int32? ProcDaysAvg { get; set; }
        public Int32? ProcessingStatements { get; set; }
        public Int32? RejectedStatements { get; set; }
        public String ServiceTypeName { get; set; }
        public Int32? TotalStatements { get; set; }
    }
}
