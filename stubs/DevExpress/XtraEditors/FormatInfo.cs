// Stand-in for the DevExpress FormatInfo (DisplayFormat/EditFormat) type, written from this program's calls.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A format setting: FormatType and FormatString, applied with string.Format rules.</summary>
    public class FormatInfo
    {
        private string formatString = string.Empty;

        public FormatType FormatType { get; set; }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? string.Empty; }
        }

        /// <summary>The value as text under this format ("{0:n2}" or "n2" forms both work).</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (FormatType == FormatType.None || formatString.Length == 0) return Convert.ToString(value);
            try
            {
                if (formatString.Contains("{")) return string.Format(formatString, value);
                IFormattable f = value as IFormattable;
                return f != null ? f.ToString(formatString, null) : Convert.ToString(value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }
}
