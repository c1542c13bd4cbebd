using System;
using log4net;

namespace Utils.Sys
{
    /// <summary>
    /// Writes errors of one source object to the application log, under the log name of the
    /// source's type.
    /// </summary>
    public class Logger
    {
        private readonly ILog _Log;

        public Logger(object x_Source)
        {
            _Log = LogManager.GetLogger(x_Source == null ? typeof(Logger) : x_Source.GetType());
        }

        /// <summary>
        /// A message without an error is logged as a warning.
        /// </summary>
        public void Write(string x_Message)
        {
            _Log.Warn(x_Message);
        }

        public void Write(string x_Message, Exception x_Exception)
        {
            _Log.Error(x_Message, x_Exception);
        }

        /// <summary>
        /// The message is logged as an error, headed by the severity's name.
        /// </summary>
        public void Write(Severity x_Severity, string x_Message)
        {
            _Log.Error(x_Severity + ": " + x_Message);
        }
    }

    public enum Severity
    {
        DbWriteOrRetrievalError
    }
}
