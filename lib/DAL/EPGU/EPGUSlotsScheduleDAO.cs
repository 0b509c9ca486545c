using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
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
        /// The slot booked for the application; null when there is none.
        /// </summary>
        public EPGUSlotsSchedule GetSlotByPguId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
