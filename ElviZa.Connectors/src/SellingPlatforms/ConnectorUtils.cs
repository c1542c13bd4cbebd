/*
 * Parses the settings text into an ordered list of key/value pairs. The ReadSetting overloads
 * search this list, and WriteSetting edits it and joins it back into text. The typed reads fall
 * back to the default when the key is missing or its value does not parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms
{
    /// <summary>
    /// Reads and writes the connector's free-form additional settings: one "key=value" per line,
    /// keys compared without regard to case.
    /// </summary>
    public static class ConnectorUtils
    {
        private static List<KeyValuePair<string, string>> Parse(string x_Settings)
        {
            var result = new List<KeyValuePair<string, string>>();
            // Null text counts as empty, and empty lines from both line-ending styles are dropped.
            foreach (var line in (x_Settings ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pos = line.IndexOf('=');
                // Lines with no '=' or starting with one are skipped; "a=b=c" splits at the first
                // '=' into key a and value b=c, with the key trimmed and the value kept as
                // written.
                if (pos <= 0) continue;
                result.Add(new KeyValuePair<string, string>(line.Substring(0, pos).Trim(), line.Substring(pos + 1)));
            }
            return result;
        }

        public static string ReadSetting(string x_Settings, string x_Key, string x_Default)
        {
            foreach (var kvp in Parse(x_Settings))
            {
                // When a key appears twice, the first one wins.
                if (string.Equals(kvp.Key, x_Key, StringComparison.OrdinalIgnoreCase))
                    return kvp.Value;
            }
            return x_Default;
        }

        public static bool ReadSetting(string x_Settings, string x_Key, bool x_Default)
        {
            // Parsing is done after trimming and accepts true or false in any case; a value such
            // as yes falls back to the default.
            return bool.TryParse(ReadSetting(x_Settings, x_Key, (string)null)?.Trim(), out var value) ? value : x_Default;
        }

        public static int ReadSetting(string x_Settings, string x_Key, int x_Default)
        {
            return int.TryParse(ReadSetting(x_Settings, x_Key, (string)null)?.Trim(), out var value) ? value : x_Default;
        }

        /// <summary>
        /// Returns the settings text with the key set to the value; with x_DontOverwrite an
        /// existing key keeps its value.
        /// </summary>
        public static string WriteSetting(string x_Settings, string x_Key, string x_Value, bool x_DontOverwrite = false)
        {
            var settings = Parse(x_Settings);
            var index = settings.FindIndex(kvp => string.Equals(kvp.Key, x_Key, StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
            {
                // The original text is returned untouched, with its skipped lines still in it.
                if (x_DontOverwrite) return x_Settings;
                settings[index] = new KeyValuePair<string, string>(settings[index].Key, x_Value);
            }
            else
            {
                settings.Add(new KeyValuePair<string, string>(x_Key, x_Value));
            }
            // Rebuilding drops the skipped lines, joins with Environment.NewLine and keeps the
            // stored key's casing on an update.
            return string.Join(Environment.NewLine, settings.Select(kvp => kvp.Key + "=" + kvp.Value));
        }
    }
}
