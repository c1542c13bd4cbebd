using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config.Data.AutoExport;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 25 (program assembly, Xvfb): the auto export settings pane lists the application settings'
	/// auto exports on Load, and its Remove takes the selected one out of them at once.
	/// </summary>
	public class Lists25Tests
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			return program.GetType(x_Name, true);
		}

		[Fact]
		public void AutoExportListShowsAndRemovesTheSettingsExports()
		{
			var exports = ElviZa.BLL.Managers.Globals.Init.gApplicationManager.ApplicationSettings.AutoExportSettings;
			var setting = new AutoExportSetting();
			exports.Add(setting);
			try
			{
				Type pane = ProgramType("ElviZa.Controls.Admin.AutoExportSettingsList");
				using (var c = (UserControl)Activator.CreateInstance(pane))
				{
					pane.GetMethod("AutoExportSettingsList_Load", Private).Invoke(c, new object[] { c, EventArgs.Empty });
					var editor = (global::Utils.Controls.SettingListEditor)pane.GetProperty("settingListEditor1", Private).GetValue(c);
					var view = (global::Infragistics.Win.UltraWinListView.UltraListView)typeof(global::Utils.Controls.SettingListEditor).GetField("lvwSettings", Private).GetValue(editor);
					var item = view.Items.Cast<global::Infragistics.Win.UltraWinListView.UltraListViewItem>().Single(i => i.Tag == setting);

					IntPtr handle = view.Handle; // Mono's list view keeps a selection only once it has a handle
					view.SelectedItems.Add(item);
					typeof(global::Utils.Controls.SettingListEditor).GetMethod("btnRemove_Click", Private).Invoke(editor, new object[] { editor, EventArgs.Empty });
					Application.DoEvents();
					Assert.DoesNotContain(setting, exports);
				}
			}
			finally
			{
				exports.Remove(setting);
			}
		}
	}
}
