using System;

namespace IS.GTNExpert.UI.Common.Helpers
{
    /// <summary>
    /// Month names as dates print them ("15 марта").
    /// </summary>
    public static class StringMonth
    {
        private static readonly String[] Names =
        {
            "января", "февраля", "марта", "апреля", "мая", "июня",
            "июля", "августа", "сентября", "октября", "ноября", "декабря",
        };

        public static String GetStringMonth(Int32 month)
        {
            return Names[month - 1];
        }

        public static String GetStringMonth(DateTime date)
        {
            return GetStringMonth(date.Month);
        }

        /// <summary>
        /// The month of the date; empty when there is no date.
        /// </summary>
        public static String GetStringMonth(DateTime? date)
        {
            return date.HasValue ? GetStringMonth(date.Value.Month) : String.Empty;
        }
    }
}
