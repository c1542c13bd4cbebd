using System;
using System.IO;

namespace ElviZa.Config
{
    /// <summary>
    /// The older generation's per-installation ini values (ElviZa HtmlFieldTextBox reads its external editor's path so):
    /// "key=value" lines of the file AppPathHelper.IniFileSettings(section) names.
    /// </summary>
    public static partial class ConfigManager
    {
        /// <summary>The value of x_Key in the section's ini file, converted to T; x_Default when the file or key is missing.</summary>
        public static T GetValue<T>(string x_Key, string x_Section, T x_Default)
        {
            string file = AppPathHelper.IniFileSettings(x_Section);
            if (!File.Exists(file)) return x_Default;
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), x_Key, StringComparison.OrdinalIgnoreCase))
                    return (T)Convert.ChangeType(line.Substring(eq + 1).Trim().Trim('"'), typeof(T));
            }
            return x_Default;
        }
    }

    /// <summary>Paths of the older generation's settings files.</summary>
    public static class AppPathHelper
    {
        /// <summary>The ini file of that name beside the global settings (roaming application data, Remotesoft).</summary>
        public static string IniFileSettings(string x_Name)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Remotesoft", x_Name + ".ini");
        }
    }
}
