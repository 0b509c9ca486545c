using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A line of the report of interagency requests: a service, its applications and the requests
    /// sent for them to each agency. Built by EPGUReportDAO.
    /// </summary>
    public class EPGUSmevQuestionReportView : DomainObject
    {
        public Int64 ServiceGroup { get; set; }
        public String ServiceCode { get; set; }
        public String ServiceCodeName { get; set; }
        public Int32 StatementCount { get; set; }
        public Int32 FnsCount { get; set; }
        public Int32 MvdCount { get; set; }
        public Int32 ObrCount { get; set; }
        public Int32 AccCount { get; set; }
        public Int32 GisgmpCount { get; set; }
    }
}
