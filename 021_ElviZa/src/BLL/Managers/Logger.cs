using System;
using log4net;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Level of a Logger entry.
	/// </summary>
	public enum LogLevel
	{
		DEBUG,
		ERROR
	}

	/// <summary>
	/// The managers' log: entries go to the log4net logger of the business layer.
	/// </summary>
	public static class Logger
	{
		private static readonly ILog _Log = LogManager.GetLogger("ElviZa.BLL");

		public static void Log(LogLevel x_Level, string x_Message)
		{
			if (x_Level == LogLevel.ERROR)
				_Log.Error(x_Message);
			else
				_Log.Debug(x_Message);
		}

		public static void Log(Exception x_Exception)
		{
			_Log.Error(x_Exception.Message, x_Exception);
		}

		/// <summary>
		/// Logs the exception whatever level the log is configured to.
		/// </summary>
		public static void LogForced(Exception x_Exception)
		{
			_Log.Logger.Log(typeof(Logger), log4net.Core.Level.Emergency, x_Exception.Message, x_Exception);
		}
	}
}
