using System;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// Уведомления инспекторов.
    /// </summary>
    public class NotificationDAO : AbstractDAO<Notification>
    {
        public NotificationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Adds a notification for the inspector and saves it.
        /// </summary>
        public void AddNotification(String title, String text, Int32 notificationType, Int32 groupingType, DateTime date, Int64 inspId)
        {
            Set.Add(new Notification { Title = title, Text = text, NotificationType = notificationType, GroupingType = groupingType, Date = date, Inspector_Id = inspId });
            _context.SaveChanges();
        }
    }
}
