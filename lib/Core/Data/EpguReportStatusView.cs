using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A line of the report of applications by status: a service type and a status, with its counts. Built by EPGUReportDAO.
    /// </summary>
    public class EpguReportStatusView : DomainObject
    {
        public Int32? DailyStatements { get; set; }
        public Int32? OverdueStatements { get; set; }
        public String ServiceTypeName { get; set; }
        public String StatusName { get; set; }
        public Int32? TomorrowStatements { get; set; }
        public Int32? TotalStatements { get; set; }
    }
}
