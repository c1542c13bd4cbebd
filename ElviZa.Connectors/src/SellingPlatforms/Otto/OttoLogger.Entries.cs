using System;
using System.Diagnostics;
using System.IO;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    public partial class OttoLogger
    {
        public enum LogType
        {
            Info,
            Warning,
            Error
        }

        /// <summary>
        /// Writes one entry to the trace and the connector's log file; with publishStatus the
        /// registered status publisher shows it too.
        /// </summary>
        private void LogEntry(string x_Message, LogType x_Type, bool x_PublishStatus)
        {
            Trace.WriteLine(x_Message);
            if (x_PublishStatus && _sph != null)
            {
                if (x_Type == LogType.Error)
                    _sph.UpdateStatusFormatNegativ(x_Message);
                else
                    _sph.UpdateStatus(x_Message);
            }
            WriteToLogFile(x_Message);
        }

        /// <summary>
        /// The configured log file, or OttoConnector.log beside the program.
        /// </summary>
        private string GetLogFilePath()
        {
            if (!string.IsNullOrEmpty(_config?.LogFilePath))
                return _config.LogFilePath;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OttoConnector.log");
        }
    }

    /// <summary>
    /// Formats request and response bodies for the API log.
    /// </summary>
    public static class ApiLogger
    {
        /// <summary>
        /// JSON is written indented; anything else as it is.
        /// </summary>
        public static string FormatData(string x_Data)
        {
            if (string.IsNullOrWhiteSpace(x_Data))
                return x_Data;
            try
            {
                return Newtonsoft.Json.Linq.JToken.Parse(x_Data).ToString(Newtonsoft.Json.Formatting.Indented);
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                return x_Data;
            }
        }
    }

    /// <summary>
    /// Limits of the Otto Market product API.
    /// </summary>
    public static class OttoValidationHelper
    {
        /// <summary>
        /// Most products one upload request may carry.
        /// </summary>
        public const int MAX_PRODUCTS_PER_BATCH = 500;
    }
}
