using System;

namespace IS.GTNExpert.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Statuses of a slot (SlotsSchedule.Status).
    /// </summary>
    public static class EPGUSlotsSheduleStatusConst
    {
        public const String Free = "FREE";
        public const String Booked = "BOOKED";
    }
}
