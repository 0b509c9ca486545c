using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the rows of the slot schedule from the slots and their services.
    /// </summary>
    public class EPGUSlotsScheduleShowViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUSlotsScheduleShowViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        private IQueryable<EPGUSlotsScheduleView> Rows(Int64 inspectorateId, Int64? serviceType)
        {
            return from slot in _context.DbSet<SlotsSchedule>()
                   join service in _context.DbSet<EPGUSlotServiceType>() on slot.ServiceType_Id equals service.Id into services
                   from service in services.DefaultIfEmpty()
                   where slot.Inspectorate_Id == inspectorateId && (serviceType == null || slot.ServiceType_Id == serviceType)
                   orderby slot.VisitTime, slot.Id
                   select new EPGUSlotsScheduleView
                   {
                       Id = slot.Id,
                       VisitTime = slot.VisitTime,
                       Duration = slot.Duration,
                       Status = slot.Status,
                       ServiceName = service.Name,
                       PguId = slot.PguId,
                       ServiceType_Id = slot.ServiceType_Id,
                       Inspectorate_Id = slot.Inspectorate_Id,
                   };
        }

        /// <summary>
        /// The slots of the inspectorate at that visit time (of that service, when given).
        /// </summary>
        public List<EPGUSlotsScheduleView> GetAll(DateTime visitTime, Int64 inspectorateId, Int64? serviceType)
        {
            return Rows(inspectorateId, serviceType).Where(x => x.VisitTime == visitTime).ToList();
        }

        /// <summary>
        /// The first slot of the inspectorate at that visit time, or null.
        /// </summary>
        public EPGUSlotsScheduleView First(DateTime visitTime, Int64 inspectorateId, Int64? serviceType)
        {
            return Rows(inspectorateId, serviceType).FirstOrDefault(x => x.VisitTime == visitTime);
        }

        /// <summary>
        /// The slots of the inspectorate from the start of one day to the end of the other.
        /// </summary>
        public List<EPGUSlotsScheduleView> GetByPeriod(DateTime from, DateTime to, Int64 inspectorateId, Int64? serviceType)
        {
            DateTime start = from.Date;
            DateTime end = to.Date.AddDays(1);
            return Rows(inspectorateId, serviceType).Where(x => x.VisitTime >= start && x.VisitTime < end).ToList();
        }
    }
}
