/*
 * Drives the program's main-window tools through reflection and a WinForms idle loop, then checks
 * the auto-export and auto-import lists and settings. RunTool creates the main window and clicks a
 * named tool. While the tool's modal dialogs run, an Application.Idle handler hands each newly
 * shown dialog once to a callback, which fills it in and closes it. The first test points the file
 * plugin's stored export configurations at a temporary folder and makes two exports through the
 * list editor. It then drops the in-memory settings and reloads them through a fresh session to
 * see that the exports are still there. Both tests change shared global settings lists, so each
 * one restores them in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Config.Data.AutoExport;
using ElviZa.Config.Data.AutoExport.Plugins;
using ElviZa.BLL.Misc;
using ElviZa.Tests.App;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the main window's tools: the auto exports made in the auto-export list (tool DoShowAutoExportSettings),
	/// each a file export with its format and folder entered in the file plugin's settings control, are there again after
	/// the settings are loaded anew (Global.LoadSettings, as the next start does); the auto-import and auto-export lists show
	/// each entry by the name typed for it.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AutoExportListsTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Binding flags for the private instance fields and handlers of the program's forms and
		/// controls, which the tests reach only by reflection.
		/// </summary>
		const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public AutoExportListsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Walks from the runtime type up through its base types, because GetField with these flags
		/// does not return private fields declared on a base class. Returns null when no type in
		/// the chain declares the name.
		/// </summary>
		static object Field(object x_Owner, string x_Name)
		{
			for (Type t = x_Owner.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(x_Name, Private);
				if (field != null)
					return field.GetValue(x_Owner);
			}
			return null;
		}

		/// <summary>
		/// Calls a private click handler of SettingListEditor by name, with a null sender and empty
		/// arguments, as a press of that button would.
		/// </summary>
		static void Click(object x_ListEditor, string x_Button) => typeof(global::Utils.Controls.SettingListEditor).GetMethod(x_Button, Private).Invoke(x_ListEditor, new object[] { null, EventArgs.Empty });

		/// <summary>Runs the main window's tool; x_Fill gets each dialog it opens (the settings dialog, the editors opened from it) and closes it.</summary>
		static void RunTool(Assembly x_Program, string x_Tool, Action<Form> x_Fill)
		{
			// Forms already handed to x_Fill: HashSet.Add returns false for them, so a dialog that
			// is still open on a later idle is not filled a second time.
			var busy = new HashSet<Form>();
			EventHandler idle = (s, e) =>
			{
				// Tries the most recently opened form first, so an editor opened from the settings
				// dialog is filled before the dialog that owns it. The return after one hit means
				// each idle event handles at most one dialog.
				foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
					if (f.Visible && f.DialogResult == DialogResult.None && f.Modal && busy.Add(f))
					{
						x_Fill(f);
						return;
					}
			};
			// Attached before the click because the tool's dialog blocks PerformClick; only idle
			// events raised inside the modal loop can reach x_Fill.
			Application.Idle += idle;
			try
			{
				// The true argument lets Activator use a non-public constructor of FMdiMain. The
				// window is disposed once the tool and all its dialogs have returned.
				using (var main = (Form)Activator.CreateInstance(x_Program.GetType("ElviZa.Forms.FMdiMain"), true))
					MainWindowCommandsTests.Tool(main, x_Tool).PerformClick();
			}
			finally
			{
				// Detached in finally so this closure cannot grab dialogs opened by later tests.
				Application.Idle -= idle;
			}
		}

		[Fact]
		public void TwoFileExportsMadeInTheListAreThereAgainAfterTheSettingsAreLoadedAnew()
		{
			Assembly program = AuctionListTests.Program();
			Type global = program.GetType("ElviZa.Global");
			// The static non-public GlobalApp.SessionManager is set together with
			// Global.EbaySessionMgr, so both hold the same session manager.
			PropertyInfo session = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			// Settings' private _EnvironmentId; setting it back to null below drops what the
			// settings singleton holds in memory, as a new process would.
			FieldInfo environment = typeof(Settings).GetField("_EnvironmentId", Private);
			// Stands in for a program start: a new session manager on the test database goes into
			// both globals, then LoadSettings(0) reads the settings.
			Action newSession = () =>
			{
				var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
				global.GetProperty("EbaySessionMgr").SetValue(null, esm);
				session.SetValue(null, esm);
				global.GetMethod("LoadSettings", new[] { typeof(int) }).Invoke(null, new object[] { 0 });
			};
			// The live list the application edits. The snapshot in before is put back into it in
			// finally.
			List<AutoExportSetting> exports = ElviZa.BLL.Managers.Globals.Init.gApplicationManager.ApplicationSettings.AutoExportSettings;
			var before = exports.ToList();
			// The engine's file plugin (the program's start registers it), its export configurations in files of their own.
			dynamic engine = program.GetType("ElviZa.Modules.AutoExport.AutoExportEngine").GetProperty("Instance").GetValue(null);
			// The engine's current plugins, restored in finally.
			object pluginsBefore = engine.Plugins;
			dynamic plugin = Activator.CreateInstance(program.GetType("ElviZa.Modules.AutoExport.Plugins.AutoExportFilePlugin"));
			// The plugin interface type is only known at runtime, so Dictionary<string,
			// IAutoExportPlugin> is built with MakeGenericType. It holds just the fresh file
			// plugin under its own Key.
			var plugins = (System.Collections.IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(typeof(string), program.GetType("ElviZa.Modules.AutoExport.IAutoExportPlugin")));
			plugins.Add((string)plugin.Key, plugin);
			// A fresh folder per run holds the configuration files and the export folders out0 and
			// out1.
			string dir = Path.Combine(Path.GetTempPath(), "autoexportlist_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// Stores two export configurations in the temp files. The assertions below expect
			// format index 0 in the editor to be "Orders for ERP" and index 1 to be "Orders for
			// the shop", in the order they are added here.
			var stored = new PersistentItemManager(typeof(ExportConfig), Path.Combine(dir, "sys.xml"), Path.Combine(dir, "custom.xml"));
			stored.Load();
			foreach (string name in new[] { "Orders for ERP", "Orders for the shop" })
				stored.Items.Add(new ExportConfig { Name = name, DataToExport = ExportConfig.ExportDataSource.Orders });
			stored.Save();
			// Points the plugin's own manager at the same two files, so its editor offers the
			// configurations saved above.
			PersistentItemManager pim = plugin.Pim;
			pim.SystemPersistenFile = stored.SystemPersistenFile;
			pim.CustomPersistentFile = stored.CustomPersistentFile;
			try
			{
				newSession();
				// Cleared after the session loads so the list holds only the exports this test
				// makes.
				exports.Clear();
				// Cast to dynamic so the runtime binder assigns the untyped IDictionary to the
				// engine's Plugins property.
				engine.Plugins = (dynamic)plugins;
				var names = new[] { "ERP nightly", "Shop hourly" };
				string[] shown = null;
				// Counts the editor dialogs handled so far. The first gets "ERP nightly", format
				// 0, out0 and orders0.csv; the second gets the same with index 1.
				int next = 0;
				RunTool(program, "DoShowAutoExportSettings", f =>
				{
					// The callback gets both the editor dialogs and the settings dialog; the type
					// name tells them apart.
					if (f.GetType().Name == "FAutoExportSettingsEditor")
					{
						// The user names the export, picks the file plugin and enters its format, folder and file name.
						((Control)Field(f, "txtDisplayText")).Text = names[next];
						((ComboBox)Field(f, "cboType")).SelectedIndex = 0;
						// Single throws unless the plugin settings panel holds exactly one
						// control: the settings control of the plugin picked in cboType.
						Control gui = ((Control)Field(f, "pnlPluginSettings")).Controls.Cast<Control>().Single();
						((ComboBox)Field(gui, "cboExportFormat")).SelectedIndex = next;
						((dynamic)Field(gui, "grpFile")).Checked = true;
						((dynamic)Field(gui, "folderSelector1")).Folder = Path.Combine(dir, "out" + next);
						((Control)Field(gui, "txtFilename")).Text = "orders" + next + ".csv";
						// Advanced only after a fill, so the next editor gets the next name,
						// format and folder.
						next++;
					}
					else
					{
						// The settings dialog holds an AutoExportSettingsList; its private
						// _SettingListEditor owns the Add and Edit buttons and the list view.
						object list = Field(f.Controls.Cast<Control>().Single(c => c.GetType().Name == "AutoExportSettingsList"), "_SettingListEditor");
						// Clicks Add then Edit once per name. Any editor these clicks open is
						// handled by the branch above in a nested idle, which advances next.
						foreach (string name in names)
						{
							Click(list, "btnAdd_Click");
							Click(list, "btnEdit_Click");
						}
						// Read after both rounds; each list item's Value is the text the list
						// shows for an entry.
						shown = ((global::Infragistics.Win.UltraWinListView.UltraListView)Field(list, "lvwSettings")).Items.Cast<global::Infragistics.Win.UltraWinListView.UltraListViewItem>().Select(i => (string)i.Value).ToArray();
					}
					((Button)Field(f, "btnOk")).PerformClick();
				});
				// shown is set only in the settings-dialog branch, so a null here means that
				// dialog never came up.
				Assert.Equal(names, shown);

				// The process ends: the settings held in memory are gone; the next start reads them anew.
				environment.SetValue(Settings.Instance, null);
				// Emptied as well, so the values checked below can come only from the reload in
				// newSession.
				exports.Clear();
				newSession();
				// The order must match too: "ERP nightly" first, then "Shop hourly".
				Assert.Equal(names, exports.Select(x => x.DisplayText));
				for (int i = 0; i < 2; i++)
				{
					Assert.Equal("AutoExportFilePlugin", exports[i].Type);
					// Decodes the plugin-specific settings stored with each export into an
					// AutoExportFileSetting, with the plugin's help.
					var file = (AutoExportFileSetting)program.GetType("ElviZa.BLL.BL_AutoSalesExport").GetMethod("GetTypeSpecificSettings").Invoke(null, new object[] { exports[i], plugin });
					Assert.Equal(i == 0 ? "Orders for ERP" : "Orders for the shop", file.Format);
					Assert.True(file.ExportFile);
					Assert.Equal(Path.Combine(dir, "out" + i), file.FilePath);
					Assert.Equal("orders" + i + ".csv", file.Filename);
				}
				// Each export made through Add has its own key.
				Assert.NotEqual(exports[0].Key, exports[1].Key);
			}
			finally
			{
				// Undoes everything in reverse: the engine's plugins, the stored
				// AutoExportSettings value and the environment id, both session globals, the live
				// list refilled from the snapshot, and the temp folder with its files.
				engine.Plugins = (dynamic)pluginsBefore;
				Settings.Instance.SetValue("AutoExportSettings", null);
				environment.SetValue(Settings.Instance, null);
				global.GetProperty("EbaySessionMgr").SetValue(null, null);
				session.SetValue(null, null);
				exports.Clear();
				exports.AddRange(before);
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void TheAutoImportAndAutoExportListsShowEachEntryByItsName()
		{
			Assembly program = AuctionListTests.Program();
			// The live import list of DBConfig.Instance, which the import settings pane shows.
			object config = program.GetType("ElviZa.Modules.AutoImport.DBConfig").GetProperty("Instance").GetValue(null);
			var imports = (List<AutoImportSetting>)config.GetType().GetProperty("AutoImportSettings").GetValue(config);
			List<AutoExportSetting> exports = ElviZa.BLL.Managers.Globals.Init.gApplicationManager.ApplicationSettings.AutoExportSettings;
			// One entry in each list, under names the dialogs must show.
			var import = new AutoImportSetting { DisplayText = "Shop orders from folder" };
			var export = new AutoExportSetting { DisplayText = "ERP nightly" };
			imports.Add(import);
			exports.Add(export);
			try
			{
				var shown = new List<string>();
				Action<Form> read = f =>
				{
					// The same callback serves both dialogs: each holds one pane whose type name
					// ends in SettingsList, and the pane's first child has the lvwSettings list
					// view.
					Control pane = f.Controls.Cast<Control>().Single(c => c.GetType().Name.EndsWith("SettingsList"));
					var view = (global::Infragistics.Win.UltraWinListView.UltraListView)Field(pane.Controls[0], "lvwSettings");
					// Collects the names from both dialogs into one list, so the checks below use
					// Contains rather than Equal.
					shown.AddRange(view.Items.Cast<global::Infragistics.Win.UltraWinListView.UltraListViewItem>().Select(i => (string)i.Value));
					((Button)Field(f, "btnCancel")).PerformClick();
				};
				RunTool(program, "DoShowAutoImportSettings", read);
				RunTool(program, "DoShowAutoExportSettings", read);
				Assert.Contains("Shop orders from folder", shown);
				Assert.Contains("ERP nightly", shown);
			}
			finally
			{
				// Removed by reference, leaving any other entries in the shared lists as they
				// were.
				imports.Remove(import);
				exports.Remove(export);
			}
		}
	}
}
