using System;
using IS.GTNExpert.UI.Common.Helpers;

namespace IS.GTNExpert.Platform.Common
{
    /// <summary>
    /// Dates as the printed blanks write them.
    /// </summary>
    public static class DateHelper
    {
        /// <summary>
        /// The date as dd.MM.yyyy; null when there is none.
        /// </summary>
        public static String GetDate(this DateTime? date)
        {
            return date.HasValue ? date.Value.ToString("dd.MM.yyyy") : null;
        }

        /// <summary>
        /// The month of the date in words ("марта"); empty when there is no date.
        /// </summary>
        public static String GetStringMonth(DateTime? date)
        {
            return date.HasValue ? StringMonth.GetStringMonth(date.Value.Month) : String.Empty;
        }

        public static String GetStringMonth(Int32 month)
        {
            return StringMonth.GetStringMonth(month);
        }
    }
}
