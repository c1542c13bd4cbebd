using System;
using Utils.Properties;
using Utils.DataManipulation;

namespace Utils
{
    public class Default
    {
        public static readonly DateTime NullDate = new DateTime(1900, 1, 1);

        private static string _LogFolder = "";

        public static string LogFolder
        {
            get
            {
                return _LogFolder;
            }
            set
            {
                try
                {
                    {
                        string DefaulLoggingFolder = System.IO.Path.Combine(Utilities.GetInstance().ApplicationFolder, "Logs");
                        // The last segment of ApplicationPath becomes a subfolder: D:\Logs with
                        // Shop.exe gives D:\Logs\Shop.exe. Exceptions are swallowed, and the
                        // previous folder stays.
                        _LogFolder = System.IO.Path.Combine(value.IfNullOrEmpty(DefaulLoggingFolder), System.IO.Path.GetFileName(Utilities.GetInstance().ApplicationPath));
                    }
                }
                catch {}
            }
        }

        /// <summary>
        /// Rebuilt on each read, so it follows later LogFolder changes.
        /// </summary>
        public static string LogFile { get { return GetLogFilePath("ERROR.log"); } }

        /// <summary>  
        /// Get a path and filename, to store a log file
        /// It will return the LogFolder variable if it contains a folder
        /// If it is not set, then do this:
        /// If it is a clickonce application, log the error file in the path where the executable is.
        /// If it is not, then save it to the local information folder
        /// Show a debug alert to the developer, so he deciedes.
        /// </summary>
        /// <param name="x_Filename">X_ filename.</param>
        public static string GetLogFilePath(string x_Filename)
        {
            var saveTo = LogFolder;

            if (string.IsNullOrEmpty(saveTo))
            {
                if (AppEnvironment.RuntimeInfo.IsClickOnce)
                    saveTo = AppEnvironment.ExecutablePath;
                else
                    saveTo = Utilities.GetInstance().GetSupressedLocalInformationFolder(false);
            }

            var ret = System.IO.Path.Combine(saveTo, x_Filename);

            // The resolved path is passed to Debug on every call.
            BaseApplicationException.Debug(ret);

            return (ret);
        }
    }
}
