using System;

namespace IS.GTNExpert.BLL.Common.Parsers
{
    /// <summary>
    /// Text shaping of addresses for the notes and blanks.
    /// </summary>
    public static class StringParserAdapter
    {
        /// <summary>
        /// The text without its commas when removeCommas is set, else as it is.
        /// </summary>
        public static String RemoveCommas(String value, Boolean removeCommas)
        {
            if (value == null || !removeCommas)
                return value;
            return value.Replace(",", "");
        }
    }
}
