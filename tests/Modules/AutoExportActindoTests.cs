using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config.Data.AutoExport;
using ElviZa.Config.Data.AutoExport.Plugins;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Modules
{
	/// <summary>
	/// Auto-export engine and its Actindo plugin: the engine's run of one setting as its timer makes it (the
	/// licence check, closed without the vendor service, ends it), the plugin's run behind that check (against the
	/// Firebird orders; the program's web-service client answers nothing) and the plugin's settings panel. The program
	/// assembly is loaded by path.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AutoExportActindoTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public AutoExportActindoTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ATimedRunEndsWithAnErrorWhileTheLicenceLacksTheAutoExportRight()
		{
			Type engineType = ProgramType("ElviZa.Modules.AutoExport.AutoExportEngine");
			object engine = engineType.GetProperty("Instance").GetValue(null);
			var publisher = new StatusPublisher();

			engineType.GetMethod("DoExecute").Invoke(engine, new object[] { new AutoExportSetting("erp", "ERP") { Type = "AutoExportActindoPlugin" }, new StatusPublisherHelper(publisher) });

			StatusMessage last = publisher.Messages.Last();
			Assert.Equal(StatusPublisherResult.Error, last.Result);
			Assert.Contains("license", last.Message);
		}

		[Fact]
		public void WithoutATaxKeyForRateZeroTheRunStopsBeforeAnyBill()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "ACT-1", BuyerDbID = 1, DbUserID = 1, EnvID = 1 }, true);

			Type pluginType = ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportActindoPlugin");
			object plugin = Activator.CreateInstance(pluginType);
			pluginType.GetProperty("Settings").SetValue(plugin, new AutoExportActindoPluginSetting { Username = "shop", Password = "secret" });
			// Mono's web-service client swaps the configuration system when it is first made, which drops the test
			// database's connection string: make one first, then point the adapters at the database again.
			Activator.CreateInstance(ProgramType("ElviZa.ActindoWebservice.actindo"));
			BllTestDatabase.Use(_db);
			var publisher = new StatusPublisher();
			object log = Activator.CreateInstance(ProgramType("ElviZa.Modules.AutoExport.AutoExportLogHelper"), new StatusPublisherHelper(publisher), "AutoExportActindoPlugin", "ERP");

			int boxes = 0;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
					{
						boxes++;
						f.DialogResult = DialogResult.OK;
					}
			};
			Application.Idle += idle;
			try
			{
				pluginType.GetMethod("DoExport").Invoke(plugin, new[] { log });
				Application.DoEvents();
			}
			finally
			{
				Application.Idle -= idle;
				// The plugin only hides its wait window (as the program does): close it, so no later test meets it.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "fWaiting").ToList())
					f.Close();
				Application.DoEvents();
			}

			Assert.True(boxes == 0, string.Join(" | ", publisher.Messages.Select(m => m.Message)));
			StatusMessage error = publisher.Messages.Last(m => m.Result == StatusPublisherResult.Error);
			Assert.StartsWith("Exact mapping for tax_rate 0 is missing.", error.Message);
			Assert.DoesNotContain(publisher.Messages, m => m.Message != null && m.Message.StartsWith("Processing OrderId"));
		}

		[Fact]
		public void ThePanelShowsTheMappingCodeWithItsCountAndNoMandatorOffTheServiceServer()
		{
			Type pluginType = ProgramType("ElviZa.Modules.AutoExport.Plugins.AutoExportActindoPlugin");
			object plugin = Activator.CreateInstance(pluginType);
			var setting = new AutoExportActindoPluginSetting { Username = "shop", Password = "secret", MandID = 7, ProductID = "4711", MapVatPercentToKey = "DE" };
			setting.VatPercentToKeyMappings.Add(new VatPercentToKeyMapping { IsoCode = "DE", VatPercent = 0.19, VatKey = 1 });
			setting.VatPercentToKeyMappings.Add(new VatPercentToKeyMapping { IsoCode = "DE", VatPercent = 0.0, VatKey = 2 });
			pluginType.GetProperty("Settings").SetValue(plugin, setting);

			using (var gui = (UserControl)pluginType.GetProperty("SettingsGUI").GetValue(plugin))
			{
				Assert.Equal("shop", ((Control)Field(gui, "txtUsername")).Text);
				Assert.Equal("", ((Control)Field(gui, "txtMandID")).Text);
				Assert.Equal("DE (2)", ((Control)Field(gui, "txtMapVatPercentToKey")).Text);
			}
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
