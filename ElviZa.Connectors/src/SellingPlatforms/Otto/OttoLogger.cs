/*
 * Logs for the marketplace connector through three outputs. API call tracing goes to the log file,
 * and only when the EnableApiLogging switch in AccessData is on. Info and warning messages, and
 * errors given as text, are prefixed and passed to LogEntry with their level. Errors given as
 * exceptions are written to the console and then sent to exactly one target: the per-call status
 * publisher, else the registered publisher, else the log file. File writes are serialized by a
 * lock per instance, and a failed write only produces debug output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    public partial class OttoLogger
    {
        private readonly Configuration _config;
        /// <summary>
        /// Set by RegisterStatusPublisher; used by LogError(Exception) when a call gives no
        /// publisher of its own.
        /// </summary>
        private StatusPublisherHelper _sph;
        /// <summary>
        /// Serializes appends made through this instance only; separate logger instances each hold
        /// their own lock.
        /// </summary>
        private readonly object _lockObject = new object();

        public OttoLogger(Configuration config)
        {
            _config = config;
        }

        public void RegisterStatusPublisher(StatusPublisherHelper sph)
        {
            _sph = sph;
        }

        public void LogApiCall(string endpoint, string method, string requestBody = null, string responseBody = null, string error = null)
        {
            // The switch is compared in lower case, so "True" and "TRUE" both enable tracing,
            // while a missing key or "yes" disables it.
            if (!_config.AccessData.ContainsKey("EnableApiLogging") ||
                _config.AccessData["EnableApiLogging"].ToLower() != "true")
                return;

            var logEntry = new StringBuilder();
            // Timestamps here are UTC, while the error lines below use local time with its offset.
            logEntry.AppendLine($"[{DateTime.UtcNow:yyyy-MM-dd HH:mm:ss.fff}] API Call");
            logEntry.AppendLine($"Endpoint: {endpoint}");
            logEntry.AppendLine($"Method: {method}");

            if (!string.IsNullOrEmpty(requestBody))
            {
                logEntry.AppendLine("Request Body:");
                logEntry.AppendLine(ApiLogger.FormatData(requestBody));
            }

            if (!string.IsNullOrEmpty(responseBody))
            {
                logEntry.AppendLine("Response Body:");
                logEntry.AppendLine(ApiLogger.FormatData(responseBody));
            }

            if (!string.IsNullOrEmpty(error))
            {
                logEntry.AppendLine($"Error: {error}");
            }

            logEntry.AppendLine("----------------------------------------");

            WriteToLogFile(logEntry.ToString());
        }

        public void LogError(string message, bool publishStatus = true)
        {
            // The managed thread id appears twice; the second copy has at least two digits, so
            // thread 7 shows as "OttoWM.07".
            var logMessage = $"[A.ERROR] {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffzzz")} [ttid:{System.Threading.Thread.CurrentThread.ManagedThreadId}]" +
                           $"[OttoWM.{System.Threading.Thread.CurrentThread.ManagedThreadId:00}] WCFService->Received CreateOttoConnectorRequest" +
                           $", Request = {message}";

            LogEntry(logMessage, LogType.Error, publishStatus);
        }

        /// <summary>
        /// Never throws. throwException only adds a trace line that carries the current stack.
        /// </summary>
        public void LogError(Exception ex, string operation = "", StatusPublisherHelper sph = null, bool throwException = true)
        {
            var logMessage = $"[A.ERROR] {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffzzz")} [ttid:{System.Threading.Thread.CurrentThread.ManagedThreadId}]" +
                             $"[OttoWM.{System.Threading.Thread.CurrentThread.ManagedThreadId:00}] WCFService->Received CreateOttoConnectorRequest" +
                             $", Error = {ex.GetType()} {ex.Message}" +
                             $"{Environment.NewLine}{operation}" +
                             $"{Environment.NewLine}{ex.StackTrace}";

            Console.WriteLine(logMessage);

            // A publisher passed in wins over the registered one; the file is used only when
            // neither exists.
            if (sph != null)
            {
                sph.PublishStatus(logMessage, enuBuildLevel.BWStatusText, enuProgressContext.nBWProgressContext, 0);
            }
            else if (_sph != null)
            {
                _sph.PublishStatus(logMessage, enuBuildLevel.BWStatusText, enuProgressContext.nBWProgressContext, 0);
            }
            else
            {
                WriteToLogFile(logMessage);
            }

            if (throwException)
            {
                Trace.WriteLine($"[{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffzzz")}] {logMessage};stackTrace - {Environment.StackTrace}");
            }

        }

        public void LogInfo(string message, bool publishStatus = true)
        {
            LogEntry($"[INFO] {message}", LogType.Info, publishStatus);
        }

        public void LogWarning(string message, bool publishStatus = true)
        {
            LogEntry($"[WARN] {message}", LogType.Warning, publishStatus);
        }

        private void WriteToLogFile(string content)
        {
            lock (_lockObject)
            {
                try
                {
                    // Each entry is followed by a newline, so entries do not run together.
                    File.AppendAllText(GetLogFilePath(), content + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    // Fallback to debug output if file logging fails
                    System.Diagnostics.Debug.WriteLine($"[OttoLogger] File logging failed: {ex.Message}");
                }
            }
        }
    }
}
