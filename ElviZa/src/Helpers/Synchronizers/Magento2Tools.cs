using System;
using System.IO;
using Utils;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// Logging helpers of the REST clients (RestClientBase): request and response contents go into
    /// files of their own beside the log.
    /// </summary>
    public static class Magento2Tools
    {
        /// <summary>
        /// Writes x_Content into a new file in the temp folder, named after the log file, the time
        /// and x_Name; x_LogFile then names that file. Logging never throws.
        /// </summary>
        public static void LogContentInTempFolder(ref string x_LogFile, string x_Content, string x_Name, string x_FileEnding = "txt")
        {
            try
            {
                string folder = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(x_LogFile ?? "rest"));
                Directory.CreateDirectory(folder);
                string fileName = (DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + x_Name).GetFilenameSafeString();
                string file = Path.Combine(folder, fileName + "." + x_FileEnding);
                File.WriteAllText(file, x_Content ?? string.Empty);
                x_LogFile = file;
            }
            catch (Exception)
            {
            }
        }
    }
}
