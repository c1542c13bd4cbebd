/*
 * Writes errors and formatted warnings to one shared log4net logger named after the Logging type.
 */
using System;
using log4net;

namespace Utils.Sys
{
    /// <summary>
    /// The application log (log4net).
    /// </summary>
    public static class Logging
    {
        public static class Log
        {
            /// <summary>
            /// All callers' entries share this logger, so they appear under a single log name.
            /// </summary>
            private static readonly ILog _Log = LogManager.GetLogger(typeof(Logging));

            public static void Error(string x_Message, Exception x_Exception)
            {
                _Log.Error(x_Message, x_Exception);
            }

            public static void WarnFormat(string x_Format, params object[] x_Args)
            {
                _Log.WarnFormat(x_Format, x_Args);
            }
        }
    }
}
