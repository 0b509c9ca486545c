namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды деятельности владельцев (ActivityType.Id).
    /// </summary>
    public static class ActivityTypeConsts
    {
        public const long APK = 1;
        public const long OtherOrganization = 2;
    }
}
