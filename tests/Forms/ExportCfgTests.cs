using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>Job 27: the export configuration editor, opened by the export format selector's edit button.</summary>
	public class ExportCfgTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		// The selector's edit button opens the editor on the selected configuration: it shows the configuration's
		// data source, field count and default folder; the name and folder edited there and the system state its link
		// toggles are stored on OK.
		[Fact]
		public void EditedConfigurationIsStoredOnOk()
		{
			string dir = Path.Combine(Path.GetTempPath(), "exportcfg_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				var stored = new PersistentItemManager(typeof(ExportConfig), Path.Combine(dir, "sys.xml"), Path.Combine(dir, "custom.xml"));
				stored.Load();
				var config = new ExportConfig { Name = "Orders", DataToExport = ExportConfig.ExportDataSource.Orders, DefaultPath = "old" };
				config.ExportFields.Add(new ExportField(true, "OrderNr", null, "", null, null, 0, 0, false, false, null));
				stored.Items.Add(config);
				stored.Save();

				Assembly program = AuctionListTests.Program();
				Type selectorType = program.GetType("ElviZa.Controls.Selectors.ExportFormatSelector");
				Type editorType = program.GetType("ElviZa.Forms.NonMDI.FExportConfig");
				string shownSource = null, shownCount = null, shownDir = null;
				using (var selector = (Control)Activator.CreateInstance(selectorType))
				using (var timer = new Timer { Interval = 200 })
				{
					selectorType.GetField("_Pim", Any).SetValue(selector, stored);
					selectorType.GetProperty("SelectedExportFormatName").SetValue(selector, "Orders");
					timer.Tick += (s, e) =>
					{
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => editorType.IsInstanceOfType(f));
						if (dialog == null)
							return;
						timer.Stop();
						Func<string, Control> control = n => (Control)editorType.GetField(n, Any).GetValue(dialog);
						shownSource = control("lblDataSource").Text;
						shownCount = control("lblFieldCount").Text;
						shownDir = control("txtDefaultExportDir").Text;
						control("txtName").Text = "Orders to the shop";
						control("txtDefaultExportDir").Text = dir;
						editorType.GetMethod("lnkToggleSystemState_LinkClicked", Any).Invoke(dialog, new object[] { null, null });
						((Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Any).GetValue(dialog)).PerformClick();
					};
					timer.Start();
					var combo = (UltraComboEditor)selectorType.GetField("cboExportConfig", Any).GetValue(selector);
					selectorType.GetMethod("cboExportConfig_EditorButtonClick", Any)
						.Invoke(selector, new object[] { combo, new EditorButtonEventArgs(combo.ButtonsRight["Edit"], null) });
					timer.Stop();
				}

				Assert.Equal("Orders", shownSource);
				Assert.Equal("1", shownCount);
				Assert.Equal("old", shownDir);
				var readBack = new PersistentItemManager(typeof(ExportConfig), Path.Combine(dir, "sys.xml"), Path.Combine(dir, "custom.xml"));
				readBack.Load();
				var edited = (ExportConfig)readBack.Items.First();
				Assert.Equal("Orders to the shop", edited.Name);
				Assert.Equal(dir, edited.DefaultPath);
				Assert.Equal(ExportConfig.ExportDataSource.Orders, edited.DataToExport);
				Assert.True(edited.IsSystemItem);
			}
			finally { Directory.Delete(dir, true); }
		}
	}
}
