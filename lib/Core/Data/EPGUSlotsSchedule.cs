using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Запись на приём: a slot of the schedule, booked for an application.
    /// </summary>
    public class EPGUSlotsSchedule : DomainObject
    {
        private String _pguId;
        private DateTime _slotDateTime;
        private Int64 _inspectorate_Id;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public DateTime SlotDateTime
        {
            get { return _slotDateTime; }
            set { Set(ref _slotDateTime, value); }
        }

        public Int64 Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }
    }
}
