using System.Configuration;

namespace ElviZa.Helpers
{
	/// <summary>
	/// The vendor's web application that RemoteMaintainanceSessionHelper reports the remote-maintenance session to:
	/// AppsBaseUrl.Part1 is its base address, set under "ApplicationWebServices.AppsBaseUrl"; empty while none is set.
	/// </summary>
	internal static class ApplicationWebServices
	{
		internal static class AppsBaseUrl
		{
			internal static string Part1
			{
				get { return ConfigurationManager.AppSettings["ApplicationWebServices.AppsBaseUrl"] ?? ""; }
			}
		}
	}

	/// <summary>The window messages RemoteMaintainanceSessionHelper sends (the Win32 values).</summary>
	internal enum WindowsMessages : uint
	{
		WM_GETTEXT = 0x000D,
		WM_GETTEXTLENGTH = 0x000E
	}
}
