using System;
using log4net;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The managers' log channels: Debug for traces, InternalError for caught exceptions. Each
	/// writes to the log4net logger of its name.
	/// </summary>
	public static class Log
	{
		public static readonly LogChannel Debug = new LogChannel("ElviZa.BLL.Debug");
		public static readonly LogChannel InternalError = new LogChannel("ElviZa.BLL.InternalError");
	}

	public class LogChannel
	{
		private readonly ILog _Log;

		public LogChannel(string x_Name)
		{
			_Log = LogManager.GetLogger(x_Name);
		}

		/// <summary>
		/// Writes the line with the type of the object that writes it.
		/// </summary>
		public void WriteLine(object x_Sender, string x_Message)
		{
			_Log.Debug((x_Sender == null ? "" : x_Sender.GetType().Name + ": ") + x_Message);
		}

		public void WriteExceptionLine(Exception x_Exception)
		{
			_Log.Error(x_Exception.Message, x_Exception);
		}
	}
}
