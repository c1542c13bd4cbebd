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
	/// Part of the program an entry of LogException comes from.
	/// </summary>
	public enum LoggerComponents
	{
		SYSTEM
	}

	/// <summary>
	/// Kind of an entry of LogException.
	/// </summary>
	public enum LogEntryTypes
	{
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
		/// Logs the exception with the part it comes from, its kind and the text it was met on.
		/// </summary>
		public static void LogException(Exception x_Exception, LoggerComponents x_Component, LogEntryTypes x_Type, string x_Details)
		{
			_Log.Error(x_Component + " " + x_Type + ": " + x_Exception.Message + Environment.NewLine + x_Details, x_Exception);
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
