using System;

namespace Utils.Sys
{
    public static class IO
    {
        /// <summary>
        /// Appends the text, after a line with the current time, to the file (its folder is created
        /// when missing).
        /// </summary>
        public static void LogToFile(string x_File, string x_Text)
        {
            Error.WriteLogFile(x_File, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine + x_Text + Environment.NewLine, true);
        }
    }
}
