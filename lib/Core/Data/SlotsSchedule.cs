using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Слот записи на приём: a visit time of an inspectorate for one slot service type, free or
    /// booked by the application of that portal id.
    /// </summary>
    public class SlotsSchedule : InspectorateDomainObject
    {
        private Guid _slotsId;
        private String _pguId;
        private DateTime _visitTime;
        private String _status;
        private Int32? _duration;
        private Int64 _serviceTypeId;

        public Guid SlotsId
        {
            get { return _slotsId; }
            set { Set(ref _slotsId, value); }
        }

        /// <summary>
        /// Portal id of the application that booked the slot; empty while the slot is free.
        /// </summary>
        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public DateTime VisitTime
        {
            get { return _visitTime; }
            set { Set(ref _visitTime, value); }
        }

        /// <summary>
        /// EPGUSlotsSheduleStatusConst.
        /// </summary>
        public String Status
        {
            get { return _status; }
            set { Set(ref _status, value); }
        }

        /// <summary>
        /// Length of the visit, minutes.
        /// </summary>
        public Int32? Duration
        {
            get { return _duration; }
            set { Set(ref _duration, value); }
        }

        /// <summary>
        /// EPGUSlotServiceType.Id.
        /// </summary>
        public Int64 ServiceType_Id
        {
            get { return _serviceTypeId; }
            set { Set(ref _serviceTypeId, value); }
        }
    }
}
