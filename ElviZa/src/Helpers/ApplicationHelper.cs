using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Process and window rules of the application.
	/// </summary>
	public static partial class ApplicationHelper
	{
		public static bool IsCurrentProcessStartedAsAdmin()
		{
			using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
				return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
		}

		/// <summary>
		/// Starts the program of x_Process again, with this process's arguments, asking for
		/// administrator rights. Returns the new process, or null when it was not started: outside
		/// Windows (Mono on Linux) "runas" elevates nothing, so no copy is started there.
		/// A program run by a runtime (Mono: the main module is the runtime) is handed to the runtime
		/// by its path (the first command-line argument), before its arguments.
		/// </summary>
		public static Process StartCopyOfProcessAsAdmin(Process x_Process)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				return null;
			var commandLine = Environment.GetCommandLineArgs();
			var args = commandLine.Skip(1).Select(a => "\"" + a + "\"");
			string fileName = x_Process.MainModule.FileName;
			if (!String.Equals(System.IO.Path.GetFullPath(fileName), System.IO.Path.GetFullPath(commandLine[0]), StringComparison.OrdinalIgnoreCase))
				args = new[] { "\"" + commandLine[0] + "\"" }.Concat(args);
			var info = new ProcessStartInfo(fileName, string.Join(" ", args))
			{
				UseShellExecute = true,
				Verb = "runas"
			};
			try
			{
				return Process.Start(info);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				// the user declined the elevation
				return null;
			}
		}

		/// <summary>
		/// A form type is shown once: when one is open already (among all open forms, or among the
		/// owner's forms), it is brought to the front and false is returned.
		/// </summary>
		public static bool IsOKToShowForm(Type x_FormType, Form x_Owner, bool x_SearchAllForms)
		{
			var forms = x_SearchAllForms || x_Owner == null ? Application.OpenForms.Cast<Form>() : x_Owner.OwnedForms;
			Form open = forms.FirstOrDefault(f => f.GetType() == x_FormType && !f.IsDisposed);
			if (open == null)
				return true;
			if (open.WindowState == FormWindowState.Minimized)
				open.WindowState = FormWindowState.Normal;
			open.Activate();
			return false;
		}
	}
}
