using System;
using System.IO;

namespace Utils.Log
{
    /// <summary>
    /// Writes log lines into a day's log file of a sub folder (e.g. one per connector) below the
    /// program's folder in a special folder of the system.
    /// </summary>
    public class LoggingManager
    {
        private readonly string _SubDir;

        public LoggingManager(string x_SubDir)
        {
            _SubDir = (x_SubDir ?? "").Replace('\\', Path.DirectorySeparatorChar).Trim(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Appends the text to today's file below x_Root; false when it cannot be written.
        /// </summary>
        public bool WriteIntoLogfile(string x_Text, Environment.SpecialFolder x_Root)
        {
            try
            {
                string folder = Path.Combine(Environment.GetFolderPath(x_Root), Path.GetFileNameWithoutExtension(Utilities.GetInstance().ApplicationPath) ?? "", "Logs", _SubDir);
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), x_Text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
