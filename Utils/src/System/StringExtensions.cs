using System.Text;
using System.Web;

namespace System
{
    /// <summary>
    /// String extensions callers use with no Utils namespace imported.
    /// </summary>
    public static class SystemStringExtensions
    {
        /// <summary>
        /// The first x_Length characters (all of a shorter string).
        /// </summary>
        public static string Left(this string x_Value, int x_Length)
        {
            return x_Value.Length <= x_Length ? x_Value : x_Value.Substring(0, x_Length);
        }

        /// <summary>
        /// The last x_Length characters (all of a shorter string).
        /// </summary>
        public static string Right(this string x_Value, int x_Length)
        {
            return x_Value.Length <= x_Length ? x_Value : x_Value.Substring(x_Value.Length - x_Length);
        }

        /// <summary>
        /// The URL-decoded text; null gives "".
        /// </summary>
        public static string UrlDecode(this string x_Value)
        {
            return HttpUtility.UrlDecode(x_Value) ?? "";
        }

        /// <summary>
        /// Base64 of the UTF-8 text, so a value is not stored readable in plain setting files; null stays null.
        /// </summary>
        public static string ToEncodedString(this string x_Value)
        {
            return x_Value == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(x_Value));
        }

        /// <summary>
        /// Reverses ToEncodedString; null or empty text gives it back unchanged.
        /// </summary>
        public static string fromEncodedString(this string x_Value)
        {
            return string.IsNullOrEmpty(x_Value) ? x_Value : Encoding.UTF8.GetString(Convert.FromBase64String(x_Value));
        }

        /// <summary>
        /// string.IsNullOrWhiteSpace as an extension (true for null).
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string x_Value)
        {
            return string.IsNullOrWhiteSpace(x_Value);
        }

        /// <summary>
        /// The value's text; null gives "".
        /// </summary>
        public static string ToStringSafe(this object x_Value)
        {
            return x_Value == null ? string.Empty : x_Value.ToString();
        }

        /// <summary>
        /// The trimmed text; null stays null.
        /// </summary>
        public static string TrimSafe(this string x_Value)
        {
            return x_Value == null ? null : x_Value.Trim();
        }

        /// <summary>
        /// The text without white space (also non-breaking spaces) at either end; null gives "".
        /// </summary>
        public static string EbTrim(this string x_Value)
        {
            return x_Value == null ? string.Empty : x_Value.Trim().Trim('\u00A0').Trim();
        }

        /// <summary>
        /// The text as a whole number; 0 when it is none.
        /// </summary>
        public static int ToIntSafe(this string x_Value)
        {
            int result;
            return int.TryParse(x_Value, Globalization.NumberStyles.Integer, Globalization.CultureInfo.CurrentCulture, out result) ? result : 0;
        }

        /// <summary>
        /// The value as a date; DateTime.MinValue when it is null, DBNull or no date.
        /// </summary>
        public static DateTime ToDateTimeSafeNoNull(this object x_Value)
        {
            if (x_Value is DateTime)
                return (DateTime)x_Value;
            DateTime result;
            return x_Value != null && !(x_Value is DBNull) && DateTime.TryParse(Convert.ToString(x_Value), out result) ? result : DateTime.MinValue;
        }

        /// <summary>
        /// The value cast to T (null when it is no T).
        /// </summary>
        public static T ToType<T>(this object x_Value) where T : class
        {
            return x_Value as T;
        }

        /// <summary>
        /// string.Format with the invariant culture.
        /// </summary>
        public static string Fi(this string x_Format, params object[] x_Args)
        {
            return string.Format(Globalization.CultureInfo.InvariantCulture, x_Format, x_Args);
        }

        /// <summary>
        /// The text with a line break ("\r\n") after it.
        /// </summary>
        public static string AppendCarriageReturn(this string x_Value)
        {
            return x_Value + "\r\n";
        }

        /// <summary>
        /// The text repeated x_Count times ("" for none).
        /// </summary>
        public static string CreateString(this string x_Value, int x_Count)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < x_Count; i++)
                sb.Append(x_Value);
            return sb.ToString();
        }

        /// <summary>
        /// The translation of a text built at run time, from Utils' translation resource (keyed by
        /// the text itself); the text as it is when the resource holds none.
        /// </summary>
        public static string MLDynamicTranslate(this string x_Text)
        {
            if (string.IsNullOrEmpty(x_Text))
                return x_Text;
            try
            {
                return new Resources.ResourceManager("Utils.CommonTranslations", typeof(SystemStringExtensions).Assembly).GetString(x_Text) ?? x_Text;
            }
            catch (Resources.MissingManifestResourceException)
            {
                return x_Text;
            }
        }

        /// <summary>
        /// The name a web-service enum value is sent as (its XmlEnum name), else its own name.
        /// </summary>
        public static string GetStringValue(this Enum x_Value)
        {
            Reflection.FieldInfo field = x_Value.GetType().GetField(x_Value.ToString());
            var attr = field == null ? null : (Xml.Serialization.XmlEnumAttribute)Attribute.GetCustomAttribute(field, typeof(Xml.Serialization.XmlEnumAttribute));
            return attr?.Name ?? x_Value.ToString();
        }
    }
}
