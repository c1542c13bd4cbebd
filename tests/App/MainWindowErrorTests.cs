/*
 * Checks that Utils.Error.HandleException shows a message box over the open main window only for
 * an error reported as top-level. An Application.Idle handler records the title of every message
 * box and closes it, so the modal box does not block the test. With the third argument false the
 * list stays empty; with true it holds a single box titled Error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The open main window (FMdiMain, program assembly, Xvfb) shows an error the error handler (Utils.Error.HandleException)
	/// reports as a top-level one; one handled below it is only logged.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MainWindowErrorTests : IClassFixture<FirebirdDatabase>
	{
		public MainWindowErrorTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

		[Fact]
		public void ATopLevelErrorIsShownOverTheOpenMainWindow()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			var shown = new List<string>();
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().FullName.Contains("MessageBox"))
					{
						// The title is recorded before closing; the second call's check relies on
						// it being exactly "Error".
						shown.Add(f.Text);
						f.Close();
					}
			};
			Application.Idle += idle;
			try
			{
				using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.FMdiMain"), true))
				{
					main.Show();
					try
					{
						// While a modal box is up, the idle handler runs inside its loop, so any
						// box shown during the call is recorded before the call returns.
						global::Utils.Error.HandleException(new IOException("Datei gesperrt"), "", false);
						Assert.Empty(shown);

						global::Utils.Error.HandleException(new IOException("Datei gesperrt"), "", true);
						Assert.Equal("Error", Assert.Single(shown));
					}
					finally
					{
						main.Close();
					}
				}
			}
			finally
			{
				// Removed in finally so that message boxes of later tests are not closed by it.
				Application.Idle -= idle;
			}
		}
	}
}
