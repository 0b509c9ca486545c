namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Группы уведомлений.
    /// </summary>
    public static class NotificationTypeForGroupingConst
    {
        public const int EPGU = 1;
    }
}
