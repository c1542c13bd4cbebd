using System;

namespace Utils
{
    /// <summary>
    /// Values of controls and data rows as trimmed text or as a number.
    /// </summary>
    public static class ValueHelper
    {
        /// <summary>
        /// The value as trimmed text; "" for null or DBNull.
        /// </summary>
        public static string TrimNull(object x_Value)
        {
            return x_Value == null || x_Value == DBNull.Value ? "" : x_Value.ToString().Trim();
        }

        /// <summary>
        /// The value's trimmed text as a number; x_Default when it is none.
        /// </summary>
        public static long TrimNull(object x_Value, long x_Default)
        {
            long value;
            return long.TryParse(TrimNull(x_Value), out value) ? value : x_Default;
        }

        /// <summary>
        /// The value's trimmed text as a whole number; x_Default when it is none.
        /// </summary>
        public static int TrimNull(object x_Value, int x_Default)
        {
            int value;
            return int.TryParse(TrimNull(x_Value), out value) ? value : x_Default;
        }

        /// <summary>The smallest date, standing for "no date".</summary>
        public static readonly DateTime DateTimeMinValue = DateTime.MinValue;

        /// <summary>
        /// The value; x_Default when it is null or DBNull.
        /// </summary>
        public static T GetValueFromValueOrDBNull<T>(object x_Value, T x_Default)
        {
            return x_Value == null || x_Value == DBNull.Value ? x_Default : (T)x_Value;
        }
    }

    /// <summary>
    /// Values used as they are, with a fallback where they are empty.
    /// </summary>
    public static class use
    {
        /// <summary>
        /// The e-mail address, or x_Fallback when it is empty.
        /// </summary>
        public static string SafeEmailNotEmpty(string x_Email, string x_Fallback)
        {
            return string.IsNullOrWhiteSpace(x_Email) ? x_Fallback : x_Email.Trim();
        }
    }
}
