using System;
using System.Collections.Generic;
using System.Data;

namespace Utils
{
    /// <summary>
    /// Conversions of cell values (null and DBNull count as missing).
    /// </summary>
    public static class ObjectExtensions
    {
        public static T To<T>(this object x_Value)
        {
            return Data.ConvObject<T>(x_Value, default(T));
        }

        public static T To<T>(this object x_Value, T x_Default)
        {
            return Data.ConvObject<T>(x_Value, x_Default);
        }

        public static int ToInt32(this object x_Value)
        {
            return Data.ConvObject<int>(x_Value, 0);
        }

        public static double ToDouble(this object x_Value, double? x_Default)
        {
            return Data.ConvObject<double>(x_Value, x_Default ?? 0);
        }

        /// <summary>
        /// The value as text; x_Default (an empty text when that is null) for a missing value.
        /// With x_MaxLength above 0 the text is cut to that length.
        /// </summary>
        public static string ToText(this object x_Value, string x_Default = null, int x_MaxLength = 0)
        {
            string text = x_Value == null || x_Value is DBNull ? (x_Default ?? string.Empty) : x_Value.ToString();
            return x_MaxLength > 0 && text.Length > x_MaxLength ? text.Substring(0, x_MaxLength) : text;
        }

        /// <summary>
        /// The value as text, an empty text for a missing value.
        /// </summary>
        public static string ToSafeString(this object x_Value)
        {
            return x_Value.ToText();
        }

        /// <summary>
        /// The column may not hold DBNull.
        /// </summary>
        public static bool IsRequired(this DataColumn x_Column)
        {
            return !x_Column.AllowDBNull;
        }
    }

    /// <summary>
    /// Values of one exported row that could not be written as they are.
    /// </summary>
    public class ExportError
    {
        public int RowIndex { get; set; }
        public List<string> ColumnErrors { get; set; }
    }
}
