using System;
using System.Globalization;

namespace Utils
{
    public static class CsvTools
    {
        public static string QuoteValue(object x_Value)
        {
            return QuoteValue(x_Value, null);
        }

        /// <summary>
        /// The value as one CSV field: double quotes are doubled, and a value holding a double quote,
        /// a comma or a line break is put in double quotes. Decimal numbers take x_DecimalSeparator
        /// when it is given, else the current culture's.
        /// </summary>
        public static string QuoteValue(object x_Value, string x_DecimalSeparator)
        {
            if (x_Value == null || x_Value is DBNull)
                return string.Empty;

            string text;
            if (!string.IsNullOrEmpty(x_DecimalSeparator) && (x_Value is decimal || x_Value is double || x_Value is float))
                text = ((IFormattable)x_Value).ToString(null, CultureInfo.InvariantCulture).Replace(".", x_DecimalSeparator);
            else
                text = Convert.ToString(x_Value, CultureInfo.CurrentCulture);

            if (text.IndexOfAny(new[] { '"', ',', '\n', '\r' }) < 0)
                return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
