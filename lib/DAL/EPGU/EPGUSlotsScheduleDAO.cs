using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUSlotsScheduleDAO : AbstractDAO<SlotsSchedule>
    {
        public EPGUSlotsScheduleDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The slot booked by the application of that portal id, or null.
        /// </summary>
        public SlotsSchedule GetSlotByPguId(String pguId)
        {
            if (String.IsNullOrEmpty(pguId))
                return null;
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }

        /// <summary>
        /// Slots of the current inspectorate and that service type which overlap the time from
        /// start to finish (a slot without a length takes the interval's).
        /// </summary>
        public List<SlotsSchedule> GetByInterval(DateTime start, DateTime finish, Int64 serviceType, Int32 interval)
        {
            Int64 inspectorateId = Current.Inspectorate_Id;
            DateTime dayStart = start.Date.AddDays(-1);
            DateTime dayEnd = finish.Date.AddDays(1);
            return Set.Where(x => x.Inspectorate_Id == inspectorateId && x.ServiceType_Id == serviceType && x.VisitTime >= dayStart && x.VisitTime < dayEnd)
                .ToList()
                .Where(x => x.VisitTime < finish && x.VisitTime.AddMinutes(x.Duration ?? interval) > start)
                .OrderBy(x => x.VisitTime)
                .ToList();
        }

        /// <summary>
        /// Adds and stores a free slot of the current inspectorate at that time.
        /// </summary>
        public SlotsSchedule AddSlot(DateTime visitTime, Int64? serviceType, Int32 duration)
        {
            SlotsSchedule slot = new SlotsSchedule
            {
                SlotsId = Guid.NewGuid(),
                Inspectorate_Id = Current.Inspectorate_Id,
                VisitTime = visitTime,
                Status = EPGUSlotsSheduleStatusConst.Free,
                Duration = duration,
                ServiceType_Id = serviceType ?? 0,
            };
            Set.Add(slot);
            _context.SaveChanges();
            return slot;
        }

        /// <summary>
        /// Removes the slot; the caller saves the unit of work.
        /// </summary>
        public void Delete(Int64 id)
        {
            SlotsSchedule slot = GetById(id);
            if (slot != null)
                Set.Remove(slot);
        }

        /// <summary>
        /// Portal id of the application that booked a slot of the current inspectorate at that
        /// time and service type; null when none is booked.
        /// </summary>
        public String GetPguIdByTime(DateTime visitTime, Int64 serviceType)
        {
            Int64 inspectorateId = Current.Inspectorate_Id;
            return Set.Where(x => x.Inspectorate_Id == inspectorateId && x.VisitTime == visitTime && x.ServiceType_Id == serviceType && x.PguId != null && x.PguId != "")
                .Select(x => x.PguId)
                .FirstOrDefault();
        }
    }
}
