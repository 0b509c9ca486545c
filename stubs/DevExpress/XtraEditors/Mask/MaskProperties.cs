// Stand-in for DevExpress.XtraEditors.Mask.MaskProperties: an editor's input mask, used here to format the shown value and to refuse text that does not fit.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; } = string.Empty;

        public bool UseMaskAsDisplayFormat { get; set; }

        public AutoCompleteType AutoComplete { get; set; }

        public bool SaveLiteral { get; set; } = true;

        public bool ShowPlaceHolders { get; set; } = true;

        internal bool IsDateMask
        {
            get { return MaskType == MaskType.DateTime || MaskType == MaskType.DateTimeAdvancingCaret; }
        }

        /// <summary>Formats a value for display with the edit mask when the mask is a .NET format string.</summary>
        internal string Format(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (!string.IsNullOrEmpty(EditMask) && (IsDateMask || MaskType == MaskType.Numeric) && value is IFormattable formattable)
            {
                try
                {
                    return formattable.ToString(EditMask, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Whether typed text is acceptable for a regular-expression mask (empty text always is).</summary>
        internal bool Accepts(string text)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text))
                return true;
            try
            {
                return Regex.IsMatch(text, "^(?:" + EditMask + ")$");
            }
            catch (ArgumentException)
            {
                return true;
            }
        }
    }
}
