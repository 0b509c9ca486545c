using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Platform.Common.Parsers
{
    /// <summary>
    /// Splits and pads text for the lines of the printed blanks.
    /// </summary>
    public static class StringParser
    {
        /// <summary>
        /// The number with zeros before it up to length digits ("42", 6 gives "000042").
        /// </summary>
        public static String GetWithPaddingZeros(String value, Int32 length)
        {
            return (value ?? String.Empty).PadLeft(length, '0');
        }

        /// <summary>
        /// The text over count lines of the given lengths, each line cut at a space where it can
        /// be; the last line takes the rest. Lines left over are empty.
        /// </summary>
        public static String[] GetProportionalSplit(Int32 count, String text, params Int32[] lengths)
        {
            return GetSplit(count, text, lengths);
        }

        public static String[] GetSplit(Int32 count, String text, Int32[] lengths)
        {
            String[] lines = new String[count];
            String rest = (text ?? String.Empty).Trim();
            for (Int32 i = 0; i < count; i++)
            {
                Int32 length = i < lengths.Length ? lengths[i] : Int32.MaxValue;
                if (i == count - 1 || rest.Length <= length)
                {
                    lines[i] = rest;
                    rest = String.Empty;
                    continue;
                }
                Int32 cut = rest.LastIndexOf(' ', length);
                if (cut <= 0)
                    cut = length;
                lines[i] = rest.Substring(0, cut).TrimEnd();
                rest = rest.Substring(cut).TrimStart();
            }
            return lines;
        }
    }
}
