using System;
using System.IO;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Places of the application's own files: the start lock file in the user's temp folder and the
	/// remote maintenance program (installed or portable beside the application).
	/// </summary>
	public static class ApplicationFileSystemManager
	{
		public const string StartOrderFilenameDefault = "ElviZa.lock";
		public const string TeamViewerFilename = "TeamViewer.exe";
		public const string TeamViewerArgumentsInstalled = "";
		public const string TeamViewerArgributesPortable = "";

		/// <summary>
		/// Folder of the start lock file; created when missing.
		/// </summary>
		public static string LockDirectory
		{
			get
			{
				string dir = Path.Combine(Path.GetTempPath(), "ElviZa");
				Directory.CreateDirectory(dir);
				return dir;
			}
		}

		public static string TeamViewerPath
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "TeamViewer"); }
		}

		public static string TeamViewerPathPortable
		{
			get { return Path.Combine(Application.StartupPath, "TeamViewer"); }
		}
	}
}
