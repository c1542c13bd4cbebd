/*
 * Writes connector log text to a file named after the connector. The Log flag set in the
 * constructor turns all writing on or off. When it is off, the path properties return null and
 * both write methods return at once. LogError formats an exception into one text block and hands
 * it to LogMessageToFile, which appends it to the std log. Neither method throws, because every
 * exception is caught and dropped.
 */
using System;
using System.IO;

namespace ElviZa.Connectors.SellingPlatforms.Shared
{
    public class LoggingBase
    {
        private string _LogBasePath;
        private string _ConnectorName;
        private bool _Log = true;

        public string LogBasePath
        {
            get
            {
                return _LogBasePath;
            }

            set
            {
                _LogBasePath = value;
            }
        }
        public string ConnectorName
        {
            get
            {
                return _ConnectorName;
            }

            set
            {
                _ConnectorName = value;
            }
        }
        public bool Log
        {
            get
            {
                return _Log;
            }

            set
            {
                _Log = value;
            }
        }
        public string LogFile_Std
        {
            get
            {
                return GetLogFilepath("std");
            }
        }

        public string LogFile_Transmission
        {
            get
            {
                return GetLogFilepath("transmission");
            }
        }

        /// <summary>
        /// The base path is joined without a separator. A base of "C:\App\" with ConnectorName
        /// "Otto" gives "C:\App\Logs\liana_otto_connector_std.log". A null ConnectorName throws
        /// here.
        /// </summary>
        private string GetLogFilepath(string x_LogFilename)
        {
            if (_Log)
            {
                return $"{LogBasePath}Logs\\liana_{_ConnectorName.ToLower()}_connector_{x_LogFilename}.log";
            }

            return null;
        }

        public LoggingBase(bool x_Log, string x_LogBasePath, string x_ConnectorName)
        {
            _Log = x_Log;
            LogBasePath = x_LogBasePath;
            ConnectorName = x_ConnectorName;
        }

        public void LogMessageToFile(string x_Heading, string x_Text)
        {
            if (_Log == false)
                return;

            // The heading uses local time in the "G" format.
            string sTempText = "----------- Time Stamp: " + System.DateTime.Now.ToString("G") + " " + x_Heading + " ----------" + Environment.NewLine;
            sTempText += x_Text + Environment.NewLine;

            try
            {
                // A missing Logs directory makes AppendText throw, and the catch below drops the
                // entry without a trace.
                using (StreamWriter sw = File.AppendText(this.LogFile_Std))
                {
                    // Long text is written in 4000-character pieces, each on its own line. 9000
                    // characters become pieces of 4000, 4000 and 1000.
                    if (sTempText.Length > 4000)
                    {
                        string sToWrite;
                        int i = 0;
                        while (i < sTempText.Length)
                        {
                            sToWrite = sTempText.Substring(i, Math.Min(4000, sTempText.Length - i));
                            if (sToWrite.Length > 0)
                                sw.WriteLine(sToWrite);

                            i += 4000;
                        }
                    }
                    else
                    {
                        sw.Write(sTempText);
                    }
                    sw.Flush();
                }
            }
            catch ( Exception ex)
            {
            }
        }
        public void LogError(Exception x_ex, string x_sDescription)
        {
            if (_Log == false)
                return;

            try
            {
                string sErrStr = "[ Watchdog reports error ---->";
                // An empty description becomes "abnormal error", and any other is trimmed. A null
                // description throws, and the outer catch then drops the whole entry.
                sErrStr += (x_sDescription == "") ? "abnormal error" : "" + x_sDescription.Trim();
                sErrStr += " < ";
                if (x_ex != null)
                {
                    if (x_ex.Message != null)
                    {
                        sErrStr += x_ex.Message.Trim();
                    }

                    if (x_ex.StackTrace != null)
                    {
                        sErrStr += "( Trace, " + x_ex.StackTrace.Trim() + " )";
                    }
                }
                else
                {
                    sErrStr += "Unknown error";
                }

                LogMessageToFile("ERROR", sErrStr);

            }   
            catch (Exception ex)
            {
            }
        }
    }

}
