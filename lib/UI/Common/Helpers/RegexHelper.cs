using System;
using System.Text.RegularExpressions;

namespace IS.GTNExpert.UI.Common.Helpers
{
    /// <summary>
    /// Patterns of the numbers the blanks take apart.
    /// </summary>
    public static class RegexHelper
    {
        /// <summary>
        /// A registration plate number ("1234АВ76"): its Number, Serie and region Code.
        /// </summary>
        public static readonly Regex GrzRegex = new Regex(@"^\s*(?<Number>[0-9]{4})\s*(?<Serie>[А-Я]{2})\s*(?<Code>[0-9]{2,3})\s*$");
    }
}
