using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the slot schedule: the slot, its service and the application that holds it.
    /// Built by EPGUSlotsScheduleShowViewDAO from the tables.
    /// </summary>
    public class EPGUSlotsScheduleView : DomainObject
    {
        public DateTime VisitTime { get; set; }

        public Int32? Duration { get; set; }

        public String Status { get; set; }

        public String ServiceName { get; set; }

        /// <summary>
        /// Portal id of the application that booked the slot; empty while the slot is free.
        /// </summary>
        public String PguId { get; set; }

        public Int64 ServiceType_Id { get; set; }

        public Int64 Inspectorate_Id { get; set; }
    }
}
