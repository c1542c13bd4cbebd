using System;

namespace ElviZa.Helpers
{
	/// <summary>Publishes a handled exception to the program's error log (Utils.Error), without showing it.</summary>
	public static class ExceptionManager
	{
		public static void Publish(Exception x_Ex)
		{
			Utils.Error.HandleException(x_Ex, "", false);
		}
	}
}
