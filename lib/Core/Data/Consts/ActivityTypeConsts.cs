using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Ids of the activity types (ActivityType).
    /// </summary>
    public static class ActivityTypeConsts
    {
        public const Int64 OtherOrganization = 1;
        public const Int64 APK = 2;
    }
}
