using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ElviZa.Connectors
{
    /// <summary>
    /// Detail log of the connectors (requests, responses, authorization URLs): written to the trace.
    /// </summary>
    internal static class Debug
    {
        public static void Spam(string x_Message)
        {
            System.Diagnostics.Trace.WriteLine(x_Message);
        }
    }

    /// <summary>
    /// Exception text for the connector logs.
    /// </summary>
    internal static class ExMan
    {
        /// <summary>
        /// Type, message and stack trace of the exception and of each inner exception.
        /// </summary>
        public static string ToString(Exception x_Exception)
        {
            var sb = new StringBuilder();
            for (var ex = x_Exception; ex != null; ex = ex.InnerException)
            {
                if (ex != x_Exception)
                    sb.AppendLine("--- inner exception ---");
                sb.AppendLine($"{ex.GetType().FullName}: {ex.Message}");
                if (ex.StackTrace != null)
                    sb.AppendLine(ex.StackTrace);
            }
            return sb.ToString();
        }
    }

    internal static class ConnectorStringExtensions
    {
        /// <summary>
        /// True if the text contains the value, comparing letters without regard to case.
        /// </summary>
        public static bool ContainsAsciiIgnoreCase(this string x_Text, string x_Value)
        {
            return x_Text != null && x_Value != null && x_Text.IndexOf(x_Value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Replaces every occurrence of the old value, whatever its case.
        /// </summary>
        public static string ReplaceIgnoreCase(this string x_Text, string x_OldValue, string x_NewValue)
        {
            if (string.IsNullOrEmpty(x_Text) || string.IsNullOrEmpty(x_OldValue))
                return x_Text;
            return Regex.Replace(x_Text, Regex.Escape(x_OldValue), (x_NewValue ?? "").Replace("$", "$$"), RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The text with every character that a file name may not hold replaced by '_'.
        /// </summary>
        public static string AsValidFilename(this string x_Text)
        {
            var invalid = Path.GetInvalidFileNameChars();
            return new string((x_Text ?? "").Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// The JSON as an XML document under the given root element.
        /// </summary>
        public static System.Xml.XmlDocument DeserializeToXmlNode(this string x_Text, string x_Json, string x_RootName)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeXmlNode(x_Json, x_RootName);
        }

        /// <summary>
        /// True if the text holds more than white space.
        /// </summary>
        public static bool HasValue(this string x_Text)
        {
            return !string.IsNullOrWhiteSpace(x_Text);
        }
    }
}
