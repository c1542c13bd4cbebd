using System;

namespace ElviZa.BLL
{
	/// <summary>
	/// Logging helpers of the business layer; they hand on to Utils.Error.
	/// </summary>
	public static class LogUtils
	{
		/// <summary>Logs an exception a manager caught and does not pass on.</summary>
		public static void LogUnhandledException(Exception x_Exception)
		{
			Utils.Error.LogError(x_Exception, x_Exception.Message);
		}
	}
}
