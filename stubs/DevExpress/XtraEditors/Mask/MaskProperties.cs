// Stand-in for DevExpress (not served by any registry): edit masks, only the members the Nómina sources use.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx, Regular, Simple }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        // Text shown for a value: numeric masks ("n0", "n2", "P") are .NET format strings.
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (MaskType == MaskType.Numeric && !string.IsNullOrEmpty(EditMask) && value is IFormattable f)
                return f.ToString(EditMask, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // Whether a typed text fits the mask (Regular masks are regular expressions over the whole text).
        internal bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (MaskType)
            {
                case MaskType.Numeric:
                    return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out _);
                case MaskType.Regular:
                case MaskType.RegEx:
                    return string.IsNullOrEmpty(EditMask) || Regex.IsMatch(text, "^(" + EditMask + ")$");
                default:
                    return true;
            }
        }
    }
}
