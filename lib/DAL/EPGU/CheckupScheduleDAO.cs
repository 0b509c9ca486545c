using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class CheckupScheduleDAO : AbstractDAO<CheckupSchedule>
    {
        public CheckupScheduleDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The checkup booked for the application; null when there is none.
        /// </summary>
        public CheckupSchedule GetByPguId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
