using System;

namespace IS.GTNExpert.Platform.Common.Extensions
{
    /// <summary>
    /// Conversions of whole numbers the module reads as codes.
    /// </summary>
    public static class LongExtensions
    {
        public static Int32 ToInt(this Int64 value)
        {
            return Convert.ToInt32(value);
        }
    }
}
