using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the status notes dictionary with the names of its service, status and note type;
    /// built by EPGUStatementStatusNoteViewDAO from the tables.
    /// </summary>
    public class EPGUStatementStatusNoteView : DomainObject
    {
        public String Name { get; set; }
        public Int64? EPGUServiceType_Id { get; set; }
        public String ServiceCode { get; set; }
        public String ServiceName { get; set; }
        public Int64 RegionCode { get; set; }
        public Int64? StatusCode { get; set; }
        public String StatusName { get; set; }
        public Int64? EPGUStatementStatusNoteType_Id { get; set; }
        public String NoteTypeName { get; set; }
    }
}
