/*
 * Runs the auto-export file plugin's DoExport by reflection against orders in the Firebird test
 * database and checks the file it writes. Each test builds an ExportConfig in memory and stores it
 * through a PersistentItemManager in a fresh temp folder. It then points the plugin's own Pim at
 * the same two files, so the plugin finds the configuration by the name given in the setting's
 * Format. Each run gets a log helper made by reflection around a StatusPublisher, and the temp
 * folder is deleted in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElviZa.BLL.Misc;
using ElviZa.Config.Data.AutoExport.Plugins;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using System.Reflection;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Modules
{
	/// <summary>
	/// Auto-export, file plugin: the plugin's run, as the engine calls it once the licence check has let it
	/// pass (the check itself stays closed), writes the orders of the Firebird database through the export
	/// configuration its setting names (read from the plugin's stored export configurations) into its file. The
	/// program assembly is loaded by path.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AutoExportFilePluginTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Runs before each test and hands the fixture database to BllTestDatabase.Use.
		/// </summary>
		public AutoExportFilePluginTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheFilePluginWritesTheOrdersOfItsExportFormatIntoItsFile()
		{
			// Two orders whose tracking numbers are "T" plus the order number, so each expected
			// row pairs them, e.g. AE-1 with TAE-1.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (var nr in new[] { "AE-1", "AE-2" })
					adapter.SaveEntity(new ApOrdersEntity { OrderNr = nr, AppShippingTrackingNumber = "T" + nr, BuyerDbID = 1, DbUserID = 1, EnvID = 1 }, true);

			var config = new ExportConfig { Name = "Orders for ERP", DataToExport = ExportConfig.ExportDataSource.Orders };
			// A ";" separator and an empty quote character make a row read exactly "AE-1;TAE-1".
			config.ExportFormat.Columnseperator = ";";
			config.ExportFormat.QuoteChar = "";
			config.ExportFormat.ExportColumnCaptionsInFirstRow = false;
			config.ExportFields.Add(new ExportField(true, "OrderNr", null, "", null, null, 0, 0, false, false, null));
			config.ExportFields.Add(new ExportField(true, "AppShippingTrackingNumber", null, "Tracking", null, null, 1, 1, false, false, null));

			string dir = Path.Combine(Path.GetTempPath(), "autoexport_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				// the export configurations as the program keeps them: a PersistentItemManager's files
				var stored = new PersistentItemManager(typeof(ExportConfig), Path.Combine(dir, "sys.xml"), Path.Combine(dir, "custom.xml"));
				stored.Load();
				stored.Items.Add(config);
				stored.Save();

				Type pluginType = ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportFilePlugin");
				dynamic plugin = Activator.CreateInstance(pluginType);
				PersistentItemManager pim = plugin.Pim;
				// The plugin's manager is pointed at the files just saved, so the configuration
				// named in Format is the one it can load.
				pim.SystemPersistenFile = stored.SystemPersistenFile;
				pim.CustomPersistentFile = stored.CustomPersistentFile;
				var setting = (AutoExportFileSetting)plugin.CreateEmptySetting();
				// Format must equal the ExportConfig's Name, "Orders for ERP".
				setting.Format = "Orders for ERP";
				setting.ExportFile = true;
				setting.FilePath = dir;
				setting.Filename = "orders.csv";
				plugin.Settings = setting;

				object log = Activator.CreateInstance(ProgramType("ElviZa.Modules.AutoExport.AutoExportLogHelper"), new StatusPublisherHelper(new StatusPublisher()), (string)plugin.Key, "ERP");
				pluginType.GetMethod("DoExport").Invoke(plugin, new[] { log });

				// Empty lines are dropped. The first two remaining lines must be the header and
				// the dashed line, and the order rows are checked with Contains rather than by
				// position.
				string[] lines = File.ReadAllLines(Path.Combine(dir, "orders.csv")).Where(l => l.Length > 0).ToArray();
				Assert.Equal(new[] { "OrderNr; Tracking", "----" }, lines.Take(2).ToArray());
				Assert.Contains("AE-1;TAE-1", lines);
				Assert.Contains("AE-2;TAE-2", lines);
			}
			finally { Directory.Delete(dir, true); }
		}

		[Fact]
		public void AnExistingFileIsOnlyReplacedWhenTheSettingSaysSo()
		{
			var config = new ExportConfig { Name = "Orders short", DataToExport = ExportConfig.ExportDataSource.Orders };
			config.ExportFormat.ExportColumnCaptionsInFirstRow = false;
			config.ExportFields.Add(new ExportField(true, "OrderNr", null, "", null, null, 0, 0, false, false, null));

			string dir = Path.Combine(Path.GetTempPath(), "autoexport_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				var stored = new PersistentItemManager(typeof(ExportConfig), Path.Combine(dir, "sys.xml"), Path.Combine(dir, "custom.xml"));
				stored.Load();
				stored.Items.Add(config);
				stored.Save();
				string file = Path.Combine(dir, "orders.csv");
				// The file exists before the first run, and FileOverwriteExisting is not set in
				// the new setting.
				File.WriteAllText(file, "earlier export");

				Type pluginType = ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportFilePlugin");
				dynamic plugin = Activator.CreateInstance(pluginType);
				PersistentItemManager pim = plugin.Pim;
				pim.SystemPersistenFile = stored.SystemPersistenFile;
				pim.CustomPersistentFile = stored.CustomPersistentFile;
				plugin.Settings = new AutoExportFileSetting { Format = "Orders short", ExportFile = true, FilePath = dir, Filename = "orders.csv" };
				object log = Activator.CreateInstance(ProgramType("ElviZa.Modules.AutoExport.AutoExportLogHelper"), new StatusPublisherHelper(new StatusPublisher()), (string)plugin.Key, "ERP");

				pluginType.GetMethod("DoExport").Invoke(plugin, new[] { log });
				// The first run must leave the earlier file as it was.
				Assert.Equal("earlier export", File.ReadAllText(file));

				((AutoExportFileSetting)plugin.Settings).FileOverwriteExisting = true;
				// With FileOverwriteExisting set to true, the second run must replace the file's
				// content.
				pluginType.GetMethod("DoExport").Invoke(plugin, new[] { log });
				Assert.NotEqual("earlier export", File.ReadAllText(file));
			}
			finally { Directory.Delete(dir, true); }
		}

		private static Type ProgramType(string x_Name)
		{
			// Prefers ElviZa.dll and falls back to ElviZa.exe. GetType with true throws if the
			// type is absent.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}
	}
}
