using System;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// Text shaping for the printed blanks: long values split over two lines at a space, commas
    /// left out where the workplace wants.
    /// </summary>
    public static class ReportHelper
    {
        public static String RemoveCommas(this String value, Boolean removeCommas)
        {
            if (value == null || !removeCommas)
                return value;
            return value.Replace(",", "");
        }

        /// <summary>
        /// The beginning of the text that fits in length characters, cut at the last space within
        /// them (at length when there is none).
        /// </summary>
        public static String GetFirstTillWhitespace(String value, Int32 length)
        {
            if (value == null || value.Length <= length)
                return value;
            return value.Substring(0, CutAt(value, length)).TrimEnd();
        }

        /// <summary>
        /// What follows GetFirstTillWhitespace, at most maxLength characters (0 for all of it).
        /// </summary>
        public static String GetRestFromWhitespace(String value, Int32 length, Int32 maxLength = 0)
        {
            if (value == null || value.Length <= length)
                return " ";
            String rest = value.Substring(CutAt(value, length)).Trim();
            if (maxLength > 0 && rest.Length > maxLength)
                rest = rest.Substring(0, maxLength);
            return rest.Length == 0 ? " " : rest;
        }

        /// <summary>
        /// The beginning of the text that fits in length characters, cut after the last comma
        /// within them (at length when there is none).
        /// </summary>
        public static String GetFirstTillComma(String value, Int32 length)
        {
            if (value == null || value.Length <= length)
                return value;
            return value.Substring(0, CutAtComma(value, length)).TrimEnd();
        }

        /// <summary>
        /// What follows GetFirstTillComma.
        /// </summary>
        public static String GetRestFromComma(String value, Int32 length)
        {
            if (value == null || value.Length <= length)
                return " ";
            String rest = value.Substring(CutAtComma(value, length)).Trim();
            return rest.Length == 0 ? " " : rest;
        }

        private static Int32 CutAtComma(String value, Int32 length)
        {
            Int32 comma = value.LastIndexOf(',', length - 1);
            return comma > 0 ? comma + 1 : length;
        }

        private static Int32 CutAt(String value, Int32 length)
        {
            Int32 space = value.LastIndexOf(' ', length);
            return space > 0 ? space : length;
        }
    }
}
