namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды уведомлений.
    /// </summary>
    public static class NotificationTypeConst
    {
        public const int NotificationInformation = 1;
    }
}
