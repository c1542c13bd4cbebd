/*
 * Detects, installs and reports on the WebView2 runtime. The installed version is read from the
 * registry, machine-wide first and per-user second; a missing value means the runtime is not
 * installed. The installer is an embedded resource written to the temp folder and run until it
 * exits. An initialization result is recorded either from the core event or from the OAuth
 * browsers' report, and HasValue marks that a result has arrived. HandleInitializationError waits
 * for that flag, turns a success with an empty document title into an error, and shows an error
 * dialog at most once per calendar day across all instances.
 */
using ElviZa.Properties;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ElviZa.Helpers.Misc
{
	public partial class WebView2Helper
	{
		private bool _bInitSuccessfull = false;
		private Exception _InitException = null;

		public bool HasValue { get; set; }
		public bool InitSuccessfull
		{
			get { return _bInitSuccessfull; }
			set { _bInitSuccessfull = value; }
		}
		public Exception InitException
		{
			get { return _InitException; }
			set { _InitException = value; }
		}
		public static DateTime LastErrorDisplayDate { get; set; }

		public WebView2Helper()
		{
		}
		public static void InstallWebview2Runtime()
		{
			// The form only owns the message box and is disposed in finally.
			Form form = new Form();
			try
			{
				// Any earlier copy of the installer in the temp folder is overwritten.
				string installerFile = Path.Combine(Path.GetTempPath(), "MicrosoftEdgeWebView2RuntimeInstallerRuntimeInstallerX64.exe");
				File.WriteAllBytes(installerFile, ElviZa.Properties.Resources.MicrosoftEdgeWebView2RuntimeInstallerRuntimeInstallerX64);
				using (Process process = Process.Start(installerFile, "/install"))
				{
					if (process != null)
					{
						// Waiting for exit lets callers check IsInstalled right after this
						// returns.
						process.WaitForExit();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(form, "MicrosoftEdgeWebView2RuntimeInstallerRuntimeInstallerX64.exe" + Environment.NewLine + ex.Message);
			}
			finally
			{
				form.Dispose();
			}
		}
		public static InstallInfo GetInfo()
		{
			return new InstallInfo(GetWebView2Version());
		}
		public static bool IsInstalled()
		{
			return GetWebView2Version() != null;
		}

		// https://docs.microsoft.com/en-us/microsoft-edge/webview2/concepts/distribution#detect-if-a-webview2-runtime-is-already-installed
		private static string GetWebView2Version()
		{
			try
			{
				string productVersion = null;

				// The 32-bit registry view is opened, where the machine-wide install registers its
				// version.
				var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

				RegistryKey webView2Subkey;
				webView2Subkey = hklm.OpenSubKey("SOFTWARE\\Microsoft\\EdgeUpdate\\Clients\\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}");
				// The cast throws if "pv" is not a string, and the catch below then returns null.
				productVersion = (string)webView2Subkey?.GetValue("pv");
				webView2Subkey?.Dispose();
				hklm.Dispose();
				if (string.IsNullOrEmpty(productVersion))
				{
					// The per-user view follows the operating system's bitness.
					var hkcu = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
					webView2Subkey = hkcu.OpenSubKey("Software\\Microsoft\\EdgeUpdate\\Clients\\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}");
					productVersion = (string)webView2Subkey?.GetValue("pv");
					webView2Subkey?.Dispose();
					hkcu.Dispose();
				}
				return productVersion;
			}
			catch (Exception)
			{
				// Any registry failure is treated as "not installed".
				return null;
			}
		}

		public void SaveInitializationError(Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
		{
			this.HasValue = true;
			// On success, an InitException from an earlier run is kept, not cleared.
			this.InitSuccessfull = e.IsSuccess;
			if (e.IsSuccess == false)
				this.InitException = e.InitializationException;
		}
		/// <summary>The outcome of a browser start as the OAuth browsers report it (success flag and exception).</summary>
		public void ProcessWebView2InitError(bool x_IsSuccess, Exception x_Exception)
		{
			this.HasValue = true;
			this.InitSuccessfull = x_IsSuccess;
			if (x_IsSuccess == false)
				this.InitException = x_Exception;
		}
		// This is used to handle a race condition where the webview exception happens after it should already have been handled
		public void WaitForSaveInitializationErrorDone(int x_ms)
		{
			// The wait is split into about ten polls. With x_ms = 500 the step is 50 and HasValue
			// is checked up to 10 times. With x_ms = 0 the loop does not run at all.
			int step = Math.Max(1, x_ms / 10);
			for (int i = 0; i < x_ms; i += step)
			{
				if (this.HasValue != false)
					break;

				System.Threading.Thread.Sleep(step);
			}
		}
		public void HandleInitializationError(Form x_Owner, Microsoft.Web.WebView2.WinForms.WebView2 x_WebView2, int x_WaitMS)
		{
			this.WaitForSaveInitializationErrorDone(x_WaitMS);

			// A reported success whose document title is still empty is turned into an error so
			// the dialog below is shown.
			if (this.InitException == null && this._bInitSuccessfull == true && string.IsNullOrEmpty(x_WebView2.CoreWebView2.DocumentTitle))
			{
				// x_WebView2.CoreWebView2 was not null, but it still was not properly loaded. Probably not installed or damaged and corrected by resetting/refreshing
				this.InitException = new Exception("Control could not load properly even after starting it - It is unknown why, but it likely needs a Windows reboot!" +
					Environment.NewLine +
					"If Windows reboot did not help, Microsoft WebView2 Framework is missing or damaged. Please go to ");
			}

			if (this.InitException != null)
			{
				var templatesException = this.InitException;
				var form = new Form();
				form.SuspendLayout();
				var btn = new Button()
				{
					Text = "OK",
					Location = new System.Drawing.Point(100, 250),
					DialogResult = DialogResult.OK
				};
				form.Controls.Add(btn);

				var lblHint = new Label()
				{
					Text =
						 "It is possible the control was unloaded before it could initialize." +
						 Environment.NewLine +
						 Environment.NewLine +
						 ElviZa.Properties.Resources.MicrosoftEdgeWebView2Error + Environment.NewLine +
						 Environment.NewLine + Environment.NewLine +
						 ElviZa.Properties.Resources.MicrosoftEdgeWebView2Error_Detailed + "(" + templatesException.Message + ")",
					Width = 600,
					Left = 50,
					Top = 50,
				};
				lblHint.Size = new System.Drawing.Size(lblHint.Width, 200);

				form.Controls.Add(lblHint);
				form.ClientSize = new System.Drawing.Size(700, 300);
				form.ResumeLayout();

				// LastErrorDisplayDate is static and starts at DateTime.MinValue, so the first
				// error of any day is shown. It is updated even when the dialog is skipped.
				if (DateTime.Today != LastErrorDisplayDate.Date)
				{
					form.ShowDialog(x_Owner);
				}
				LastErrorDisplayDate = DateTime.Today;
				form.Dispose();
			}
		}
	}
	public class InstallInfo
	{
		private readonly string installVersion;

		public InstallInfo(string version)
		{
			// A null version leaves installVersion null, which InstallType reports as Clean; any
			// other value gives NotRequired.
			if (version is null) return;

			installVersion = version;
		}

		public string Version => installVersion;
		public InstallType InstallType
		{
			get
			{
				if (installVersion == null) return InstallType.Clean;
				return InstallType.NotRequired;
			}
		}
	}
}
