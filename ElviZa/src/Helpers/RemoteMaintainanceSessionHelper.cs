using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using Newtonsoft.Json.Linq;
using Utils.Sys;
using Utils.Sys;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Hilfsfunktionen für die verschiedenen Fernwartungslösungen.
	/// </summary>
	public static class RemoteMaintainanceSessionHelper
	{
		/// <summary>
		/// Schickt die ID der Teamviewer-Session hoch und wartet danach kurz.
		/// </summary>
		public static void TransferSessionInfoToASWeb(string x_SessionID)
		{
			BLL.Managers.Logger.Log(LogLevel.DEBUG, "TransferSessionInfoToASWeb");

			WebClient client = new WebClient();

			// The session id goes unescaped into the query string. The stream is never disposed
			// and neither is the client.
			Stream stream = client.OpenRead($"{ApplicationWebServices.AppsBaseUrl.Part1}/Sandbox/AppDataTablesEdit/TeamviewerInfo?TVSID={x_SessionID}");

			Encoding encoding = ASCIIEncoding.UTF8;
			using (StreamReader streamReader = new StreamReader(stream, encoding))
			{
				BLL.Managers.Logger.Log(LogLevel.DEBUG, "Response: " + streamReader.ReadToEnd());
			}

			// Waits two seconds after the upload before returning.
			Task.Delay(TimeSpan.FromSeconds(2)).Wait();
			BLL.Managers.Logger.Log(LogLevel.DEBUG, "TransferSessionInfoToASWeb");
		}

		/// <summary>
		/// Starts the teamviewer session. Start is asynchroneous, but this method will wait until the session ID is available and will then return it.
		/// Will throw an exception of teamviewer could not be startet or the session ID could not be read. Teamviewer will also be
		/// (should be) terminated.
		/// </summary>
		/// <param name="x_StartMinimized">if set to <c>true</c> [x_start minimized].</param>
		/// <returns></returns>
		public static string StartTeamviewerSessionAsync(bool x_StartMinimized, StatusPublisherHelper x_Sph)
		{
			return StartTeamviewerSession(x_StartMinimized, x_Sph);
		}

		public static string StartTeamviewerSession(bool x_StartMinimized, StatusPublisherHelper x_Sph)
		{
			BLL.Managers.Logger.Log(LogLevel.DEBUG, "Checking for autostart teamviewer");

			Process p;
			// An installed TeamViewer that is already running is reused instead of starting a
			// second one.
			if ((p = GetRunningInstalledTeamViewer()) != null)
			{
				// läuft schon
				IntPtr mainWindowHandle = FindAndWaitForTeamViewerMainWindow(1000);
				return GetTeamViewerSessionID(mainWindowHandle);
			}

			string tvpath = ApplicationFileSystemManager.TeamViewerPath;
			// -start_minimized is passed only when x_StartMinimized is set; that flag also
			// sets the window style.
			string tvargs = $"{ApplicationFileSystemManager.TeamViewerArgumentsInstalled} -asyncstart{(x_StartMinimized ? " -start_minimized" : "")}";

			string st = tvpath + "/" + ApplicationFileSystemManager.TeamViewerFilename;
			if (File.Exists(st) == false)
			{
				x_Sph.UpdateStatus("Teamviewer is not installed in " + st);
				tvpath = ApplicationFileSystemManager.TeamViewerPathPortable;
				tvargs = $"{ApplicationFileSystemManager.TeamViewerArgributesPortable} -asyncstart{(x_StartMinimized ? " -start_minimized" : "")}";
			}

			st = tvpath + "/" + ApplicationFileSystemManager.TeamViewerFilename;

			if (File.Exists(st) == false)
			{
				x_Sph.UpdateStatus($"Teamviewer is not available at default location {st} !");

				// As a last resort only the bare file name is used, leaving the executable to be
				// found through the search path.
				st = ApplicationFileSystemManager.TeamViewerFilename;
			}

			p = Process.Start(new ProcessStartInfo()
			{
				FileName = st,
				Arguments = tvargs,
				WindowStyle = x_StartMinimized ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal
			});

			if (p != null)
			{
				p.Exited += (sender, args) => x_Sph.UpdateStatus("Teamviewer wurde beendet");
				// Exited fires only after EnableRaisingEvents is set; the handler is attached just
				// before that.
				p.EnableRaisingEvents = true;

				IntPtr mainWindowHandle = FindAndWaitForTeamViewerMainWindow(2000);
				return GetTeamViewerSessionID(mainWindowHandle);
			}

			x_Sph.UpdateStatus("Teamviewer could not be started!");

			return null;
		}

		public static Process GetRunningInstalledTeamViewer()
		{
			Process[] processList = Process.GetProcessesByName("TeamViewer");

			foreach (Process process in processList)
			{
				// MainModule can throw for processes this process cannot access, for example ones
				// of another bitness; such processes are skipped.
				try
				{
					if (process.MainModule.FileName.StartsWith(ApplicationFileSystemManager.TeamViewerPath, StringComparison.OrdinalIgnoreCase))
					{
						return process;
					}
				}
				catch (Win32Exception)
				{
				}
			}
			return null;
		}

		/// <summary>
		/// Liefert den Inhalt der angegebenen Adresse (aufgelöste Download-Adresse).
		/// </summary>
		private static string ResolveTeamViewerRedirectedDownloadUrl(string x_Url)
		{
			using (WebClient client = new WebClient())
			{
				string redirectUrl = client.DownloadString(x_Url);
				return redirectUrl;
			}
		}

		/// <summary>
		/// Only lists the child windows into the log; the result is always null, including when a
		/// handle is found.
		/// </summary>
		private static string GetTeamViewerSessionID(IntPtr x_TeamviewerMainWindowHandle)
		{
			if (x_TeamviewerMainWindowHandle == IntPtr.Zero)
			{
				return null;
			}

			IntPtr id = IntPtr.Zero;

			while (true)
			{
				if (id == IntPtr.Zero)
				{
					id = FindWindowEx(x_TeamviewerMainWindowHandle, id, null, null);
				}
				else
				{
					id = FindWindowEx(x_TeamviewerMainWindowHandle, id, null, null);
				}

				if (id == IntPtr.Zero)
				{
					break;
				}

				StringBuilder lpszClass = new StringBuilder(256);
				StringBuilder window = new StringBuilder(256);
				SendMessage(id, (uint)WindowsMessages.WM_GETTEXT, new IntPtr(lpszClass.Capacity), lpszClass);
				// WM_GETTEXT fills the buffer with the window text logged here.
				SendMessage(id, (uint)WindowsMessages.WM_GETTEXT, new IntPtr(window.Capacity), window);

				BLL.Managers.Logger.Log(LogLevel.DEBUG, "lpszClass,window,Text: " + lpszClass.ToString() + ", " + window.ToString() +
				                                                     ", " + GetWindowRawText(id));
			}

			return null;
		}

		[DllImport("user32.dll", EntryPoint = "FindWindowEx", CharSet = CharSet.Auto)]
		private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, [Out] StringBuilder lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

		private static IntPtr FindAndWaitForTeamViewerMainWindow(int x_WaitMs)
		{
			// Warten, ob und wann das Fenster da ist (teamviewer kann zu lange dafür brauchen...)
			Task.Delay(x_WaitMs).Wait();

			// Searches top-level windows by the exact title "TeamViewer"; returns IntPtr.Zero when
			// none exists.
			IntPtr handle = FindWindowEx(IntPtr.Zero, IntPtr.Zero, null, "TeamViewer");

			return handle;
		}

		/// <summary>
		/// Gets the window raw text.
		/// </summary>
		/// <param name="x_Handle">The window handle</param>
		private static string GetWindowRawText(IntPtr x_Handle)
		{
			var windowText = new StringBuilder(256);

			//Get the size of the string required to hold the window title (including trailing null.)
			int titleSize = SendMessage(x_Handle, (uint)WindowsMessages.WM_GETTEXTLENGTH, IntPtr.Zero, IntPtr.Zero).ToInt32();
			// The reported length does not include the terminating null, so one is added.
			windowText.EnsureCapacity(titleSize + 1);

			//Get the title...
			SendMessage(x_Handle, (uint)WindowsMessages.WM_GETTEXT, new IntPtr(windowText.Capacity), windowText);

			string title = string.Empty;
			foreach (char t in windowText.ToString())
			{
				title += t;
			}

			return title;
		}
	}
}
