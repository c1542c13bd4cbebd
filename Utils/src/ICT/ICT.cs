/*
 * Standalone static helpers: boolean parsing, case-insensitive regex matching, splitting and
 * joining lines, reading a stream into bytes, HTML encoding, and typed appSettings access. Only
 * AppSettings touches shared state, the program's configuration file; Set saves it and reloads the
 * section so a later Get sees the new value.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Utils.ICT
{
    public static class Conversion
    {
        /// <summary>
        /// "true"/"false" in any case, or a number (non-zero is true).
        /// </summary>
        public static bool ToBoolean(string x_Value)
        {
            bool result;
            // Falls back to a number when the text isn't "true"/"false": "2" gives true and "0.0"
            // gives false, while a non-numeric string makes Convert.ToDecimal throw, and null
            // throws at Trim.
            if (bool.TryParse(x_Value.Trim(), out result))
                return result;
            return Convert.ToDecimal(x_Value, CultureInfo.InvariantCulture) != 0;
        }
    }

    public static class Strings
    {
        public static bool IsMatch(string x_Text, string x_Pattern)
        {
            // Null text gives false instead of throwing.
            return x_Text != null && Regex.IsMatch(x_Text, x_Pattern, RegexOptions.IgnoreCase);
        }

        public static string[] SplitLines(string x_Text)
        {
            // "\r\n" is collapsed first so no '\r' stays at line ends; "a\r\nb\n" gives {"a", "b",
            // ""}.
            return x_Text.Replace("\r\n", "\n").Split('\n');
        }

        /// <summary>
        /// Joins lines split by SplitLines back into one text.
        /// </summary>
        public static string Mash(string[] x_Lines)
        {
            // Joins with Environment.NewLine, so line endings can differ from the text SplitLines
            // got.
            return string.Join(Environment.NewLine, x_Lines);
        }
    }

    namespace Streams
    {
        public static class StreamUtils
        {
            /// <summary>
            /// Reads the stream to its end. x_InitialLengthKb: expected size in KB, to size the
            /// buffer.
            /// </summary>
            public static byte[] ReadStreamFully(Stream x_Stream, int x_InitialLengthKb)
            {
                // Only the starting capacity; a size of zero or less still gives 1024 bytes, and
                // the stream is copied from its current position.
                using (MemoryStream ms = new MemoryStream(Math.Max(x_InitialLengthKb, 1) * 1024))
                {
                    x_Stream.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }
    }

    namespace Web
    {
        public static class StringUtils
        {
            public static string HtmlEncode(string x_Text)
            {
                return System.Net.WebUtility.HtmlEncode(x_Text);
            }
        }
    }

    namespace Configuration
    {
        /// <summary>
        /// Typed values in the appSettings of the program's configuration file.
        /// </summary>
        public static class AppSettings<T>
        {
            public static T Get(string x_Key, T x_Default)
            {
                string value = ConfigurationManager.AppSettings[x_Key];
                if (value == null)
                    return x_Default;
                try
                {
                    // A missing key and a value the converter rejects both give x_Default.
                    return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
                }
                catch (Exception)
                {
                    return x_Default;
                }
            }

            public static void Set(string x_Key, T x_Value)
            {
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                string value = TypeDescriptor.GetConverter(typeof(T)).ConvertToInvariantString(x_Value);
                if (config.AppSettings.Settings[x_Key] == null)
                    config.AppSettings.Settings.Add(x_Key, value);
                else
                    config.AppSettings.Settings[x_Key].Value = value;
                config.Save(ConfigurationSaveMode.Modified);
                // Without this refresh, ConfigurationManager keeps serving the cached appSettings
                // and Get would return the old value.
                ConfigurationManager.RefreshSection("appSettings");
            }
        }
    }
}
