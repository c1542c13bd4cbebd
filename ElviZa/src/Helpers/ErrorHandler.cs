using System;

namespace ElviZa
{
	/// <summary>Writes what a screen catches to the application log (log4net, Utils.Sys.Logging).</summary>
	public static class ErrorHandler
	{
		private static readonly log4net.ILog _Log = log4net.LogManager.GetLogger(typeof(ErrorHandler));

		public static void LogException(Exception x_Exception)
		{
			_Log.Error(x_Exception.Message, x_Exception);
		}

		public static void LogInformation(string x_Message)
		{
			_Log.Info(x_Message);
		}
	}
}
