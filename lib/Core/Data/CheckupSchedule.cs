using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Запись на технический осмотр: the time booked for the checkup of an application.
    /// </summary>
    public class CheckupSchedule : DomainObject
    {
        private String _pguId;
        private DateTime? _startDate;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set { Set(ref _startDate, value); }
        }
    }
}
