using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Записи на приём.
    /// </summary>
    public class EPGUSlotsScheduleDAO : AbstractDAO<EPGUSlotsSchedule>
    {
        public EPGUSlotsScheduleDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The appointment booked for the application with that PguId, or null.
        /// </summary>
        public EPGUSlotsSchedule GetSlotByPguId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
