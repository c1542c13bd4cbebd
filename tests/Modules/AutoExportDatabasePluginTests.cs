using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElviZa.Tests.Modules
{
	/// <summary>
	/// Auto-export, DB plugins: the DB plugin's settings panel as a plugin opens it (Init with the plugin;
	/// the AFS plugin, which is hollow, gives no database adapter). The program assembly is loaded by path.
	/// </summary>
	[Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
	public class AutoExportDatabasePluginTests
	{
		[Fact]
		public void TheShippingCostPanelIsShownOnlyWhileItsGroupIsChecked()
		{
			object plugin = Activator.CreateInstance(ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.AutoExportAfsPlugin"));
			Type guiType = ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.AutoExportDbPluginGui");
			var gui = (UserControl)Activator.CreateInstance(guiType);
			guiType.GetMethod("Init").Invoke(gui, new[] { plugin });
			var group = (GroupBox)Field(gui, "grpShippingCostAsSeperateTransaktion");
			var panel = (Control)Field(gui, "ultraPanel2");
			var box = (CheckBox)group.GetType().GetProperty("CheckBox").GetValue(group);

			using (var form = new Form())
			{
				form.Controls.Add(gui);
				form.Show();
				box.Checked = true;
				Application.DoEvents();
				Assert.True(panel.Visible);

				box.Checked = false;
				Application.DoEvents();
				Assert.False(panel.Visible);
				form.Close();
			}
		}

		[Fact]
		public void SelectingTheDatabaseOfAPluginWithoutAFileAdapterFails()
		{
			object plugin = Activator.CreateInstance(ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.AutoExportAfsPlugin"));
			Type guiType = ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.AutoExportDbPluginGui");
			using (var gui = (UserControl)Activator.CreateInstance(guiType))
			{
				guiType.GetMethod("Init").Invoke(gui, new[] { plugin });
				var click = guiType.GetMethod("btnSelectPath_Click", BindingFlags.Instance | BindingFlags.NonPublic);

				var ex = Assert.Throws<TargetInvocationException>(() => click.Invoke(gui, new object[] { null, EventArgs.Empty }));
				Assert.Equal(typeof(Exception), ex.InnerException.GetType());
			}
		}

		// The engine's start registers the plugins of Modules/AutoExport under their keys (the type names a setting's
		// Type names): Actindo, the file plugin and the AFS, Vario 6 and Vario 7 database plugins (on an engine of its own: the program's start inits the shared one).
		[Fact]
		public void TheEnginesStartRegistersTheFileAndDatabasePlugins()
		{
			Type engineType = ProgramType("ElviZa.Modules.AutoExport.AutoExportEngine");
			object engine = Activator.CreateInstance(engineType, true);
			FieldInfo plugins = engineType.GetField("_Plugins", BindingFlags.Instance | BindingFlags.NonPublic);
			engineType.GetMethod("InitializePlugins", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(engine, null);

			var keys = ((System.Collections.IDictionary)plugins.GetValue(engine)).Keys.Cast<string>().OrderBy(k => k);
			Assert.Equal(new[] { "AutoExportActindoPlugin", "AutoExportAfsPlugin", "AutoExportFilePlugin", "AutoExportVario6Plugin", "AutoExportVario7Plugin" }, keys);
		}

		private static object Field(object x_Owner, string x_Name)
		{
			return x_Owner.GetType().GetField(x_Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Owner);
		}

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}
	}
}
