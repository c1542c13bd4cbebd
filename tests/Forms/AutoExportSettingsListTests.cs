/*
 * Tests the auto-export settings pane on its own, outside the main window. The pane is created by
 * reflection and its Load handler is called directly, which fills its list from the live
 * AutoExportSettings. The list editor's private Edit and Remove handlers are then called on a
 * selected item. Edit's modal editor is filled and confirmed from an Application.Idle handler that
 * detaches itself after one use. Each test adds its own AutoExportSetting to the shared list and
 * removes it in finally; the edit test also swaps the engine's plugins for one file plugin and
 * restores them.
 */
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
	/// The auto export settings pane (program assembly, Xvfb) lists the application settings'
	/// auto exports on Load, and its Remove takes the selected one out of them at once. Its Edit
	/// opens the auto export's editor, whose OK writes the name, plugin and plugin settings into it.
	/// </summary>
	public class AutoExportSettingsListTests
	{
		/// <summary>
		/// Binding flags for the private handlers, fields and properties reached by reflection.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Loads ElviZa.exe from the test folder, or the .dll of the same name when no exe is
		/// there. The true argument makes GetType throw on a missing type instead of returning
		/// null.
		/// </summary>
		static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			return program.GetType(x_Name, true);
		}

		[Fact]
		public void EditOpensTheEditorWhoseOkKeepsTheNamePluginAndItsSettings()
		{
			var exports = ElviZa.BLL.Managers.Globals.Init.gApplicationManager.ApplicationSettings.AutoExportSettings;
			var setting = new AutoExportSetting();
			exports.Add(setting);
			// The engine's plugins are kept in pluginsBefore and put back in finally.
			dynamic engine = ProgramType("ElviZa.Modules.AutoExport.AutoExportEngine").GetProperty("Instance").GetValue(null);
			object pluginsBefore = engine.Plugins;
			dynamic plugin = Activator.CreateInstance(ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportFilePlugin"));
			// Uses the type of the engine's current plugin dictionary when there is one, otherwise
			// Dictionary<string, IAutoExportPlugin>. Either way it holds only the fresh file
			// plugin.
			var plugins = (System.Collections.IDictionary)Activator.CreateInstance(pluginsBefore?.GetType() ?? typeof(System.Collections.Generic.Dictionary<,>).MakeGenericType(typeof(string), ProgramType("ElviZa.Modules.AutoExport.IAutoExportPlugin")));
			plugins.Add((string)plugin.Key, plugin);
			engine.Plugins = (dynamic)plugins;
			try
			{
				Type pane = ProgramType("ElviZa.Controls.Admin.AutoExportSettingsList");
				using (var c = (UserControl)Activator.CreateInstance(pane))
				{
					// The pane is never shown, so its Load handler is called by hand to fill the
					// list.
					pane.GetMethod("AutoExportSettingsList_Load", Private).Invoke(c, new object[] { c, EventArgs.Empty });
					// settingListEditor1 is read as a private property of the pane, while
					// lvwSettings is a private field of SettingListEditor.
					var editor = (global::Utils.Controls.SettingListEditor)pane.GetProperty("settingListEditor1", Private).GetValue(c);
					var view = (global::Infragistics.Win.UltraWinListView.UltraListView)typeof(global::Utils.Controls.SettingListEditor).GetField("lvwSettings", Private).GetValue(editor);
					// Reading Handle creates the list view's handle before the selection is made;
					// the value itself is not used.
					IntPtr handle = view.Handle;
					// Single picks the one item whose Tag is this very setting object, which is
					// what Edit will work on.
					view.SelectedItems.Add(view.Items.Cast<global::Infragistics.Win.UltraWinListView.UltraListViewItem>().Single(i => i.Tag == setting));

					bool shown = false;
					// Declared as null first so the lambda can refer to itself and unsubscribe.
					EventHandler type = null;
					type = (s, e) =>
					{
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FAutoExportSettingsEditor");
						// The editor is not up yet on this idle, so the handler waits for the next
						// one.
						if (dialog == null) return;
						// Detached before filling, so later idle events during the same modal loop
						// do nothing.
						Application.Idle -= type;
						shown = true;
						Func<string, Control> field = n => (Control)dialog.GetType().GetField(n, Private).GetValue(dialog);
						field("txtDisplayText").Text = "Bestellungen nachts";
						((ComboBox)field("cboType")).SelectedIndex = 0;
						((dynamic)plugin.Settings).Format = "Bestellungen CSV";
						dialog.GetType().GetMethod("btnOk_Click", Private).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
					};
					Application.Idle += type;
					// Blocks in the editor's modal loop until the idle handler has clicked OK.
					typeof(global::Utils.Controls.SettingListEditor).GetMethod("btnEdit_Click", Private).Invoke(editor, new object[] { editor, EventArgs.Empty });

					Assert.True(shown);
					Assert.Equal("Bestellungen nachts", setting.DisplayText);
					Assert.Equal("AutoExportFilePlugin", setting.Type);
					// The plugin settings are kept as the text stored with the application settings and read back from it.
					var kept = new AutoExportSetting { Type = setting.Type, TypeSpecificSettingsBase = setting.TypeSpecificSettingsBase };
					// A new setting that carries only Type and the stored text, so the format read
					// back can only come from that text.
					dynamic read = ProgramType("ElviZa.BLL.BL_AutoSalesExport").GetMethod("GetTypeSpecificSettings").Invoke(null, new object[] { kept, plugin });
					Assert.Equal("Bestellungen CSV", (string)read.Format);
				}
			}
			finally
			{
				// Restores the engine's own plugins even if an assertion failed.
				engine.Plugins = (dynamic)pluginsBefore;
				exports.Remove(setting);
			}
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
					// Processes pending messages before the check.
					Application.DoEvents();
					Assert.DoesNotContain(setting, exports);
				}
			}
			finally
			{
				// List.Remove returns false when Remove already took the setting out, so this is
				// harmless either way.
				exports.Remove(setting);
			}
		}
	}
}
