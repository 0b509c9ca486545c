/*
 * Stores one notification for an inspector, found by Inspector_Id: a title, a text, numeric type
 * and grouping codes, a date, and whether it has been read. Unlike most classes here, every value
 * field is non-nullable.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Уведомление инспектора.
    /// </summary>
    public class Notification : DomainObject
    {
        private String _title;
        private String _text;
        /// <summary>
        /// Type and grouping are bare Int32 codes with no list here, and a new notification has 0
        /// in both.
        /// </summary>
        private Int32 _notificationType;
        private Int32 _groupingType;
        /// <summary>
        /// This is non-nullable, so an unset date is DateTime.MinValue, just as an unset
        /// Inspector_Id is 0.
        /// </summary>
        private DateTime _date;
        private Int64 _inspector_Id;
        /// <summary>
        /// It is false on a new notification.
        /// </summary>
        private Boolean _isRead;

        public String Title
        {
            get { return _title; }
            set { Set(ref _title, value); }
        }

        public String Text
        {
            get { return _text; }
            set { Set(ref _text, value); }
        }

        public Int32 NotificationType
        {
            get { return _notificationType; }
            set { Set(ref _notificationType, value); }
        }

        public Int32 GroupingType
        {
            get { return _groupingType; }
            set { Set(ref _groupingType, value); }
        }

        public DateTime Date
        {
            get { return _date; }
            set { Set(ref _date, value); }
        }

        public Int64 Inspector_Id
        {
            get { return _inspector_Id; }
            set { Set(ref _inspector_Id, value); }
        }

        public Boolean IsRead
        {
            get { return _isRead; }
            set { Set(ref _isRead, value); }
        }
    }
}
