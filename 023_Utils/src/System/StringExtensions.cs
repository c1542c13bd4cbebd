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
    }
}
