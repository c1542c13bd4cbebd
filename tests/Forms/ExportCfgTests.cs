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
	/// <summary>The export configuration editor, opened by the export format selector's edit button.</summary>
	public class ExportCfgTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		// The selector's edit button opens the editor on the selected configuration: it shows the configuration's
		// data source, field count and default folder; the name and folder edited there and the system state its link
		// toggles are stored on OK.
		[Fact]
		public void EditedConfigurationIsStoredOnOk()
		{
			string shownSource = null, shownCount = null, shownDir = null;
			ExportConfig edited = EditInSelector((dialog, control) =>
			{
				shownSource = control("lblDataSource").Text;
				shownCount = control("lblFieldCount").Text;
				shownDir = control("txtDefaultExportDir").Text;
				control("txtName").Text = "Orders to the shop";
				control("txtDefaultExportDir").Text = "new";
				dialog.GetType().BaseType.GetMethod("lnkToggleSystemState_LinkClicked", Any).Invoke(dialog, new object[] { null, null });
			});

			Assert.Equal("Orders", shownSource);
			Assert.Equal("1", shownCount);
			Assert.Equal("old", shownDir);
			Assert.Equal("Orders to the shop", edited.Name);
			Assert.Equal("new", edited.DefaultPath);
			Assert.Equal(ExportConfig.ExportDataSource.Orders, edited.DataToExport);
			Assert.True(edited.IsSystemItem);
		}

		// The editor's format link opens the format options (FExportOptions) on the configuration's format: they show
		// its separator, and the separator and row limit changed there are stored with the configuration on OK.
		[Fact]
		public void FormatOptionsChangedThroughTheLinkAreStored()
		{
			string shownSeparator = null;
			ExportConfig edited = EditInSelector((dialog, control) =>
			{
				Assembly program = dialog.GetType().Assembly;
				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (s, e) =>
					{
						Form options = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FExportOptions");
						if (options == null)
							return;
						timer.Stop();
						Func<string, Control> field = n => (Control)options.GetType().GetField(n, Any).GetValue(options);
						shownSeparator = field("txtColumnSeperator").Text;
						field("txtColumnSeperator").Text = "<TAB>";
						field("txtMaxRowsPerFile").Text = "500";
						((Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Any).GetValue(options)).PerformClick();
					};
					timer.Start();
					dialog.GetType().BaseType.GetMethod("lnkShowExportFormat_LinkClicked", Any).Invoke(dialog, new object[] { null, null });
					timer.Stop();
				}
			});

			Assert.Equal("$;$", shownSeparator);
			Assert.Equal("<TAB>", edited.ExportFormat.Columnseperator);
			Assert.Equal(500, edited.ExportFormat.MaxRowsPerFile);
			Assert.Equal("$q$", edited.ExportFormat.QuoteChar);
			Assert.Equal("-1", edited.ExportFormat.Encoding);
		}

		// The format options' reset button puts the CSV format a new configuration gets back into the boxes, and OK stores it.
		[Fact]
		public void ResetPutsTheCsvFormatBack()
		{
			var format = new ElviZa.Config.Data.UltraGridTextExportOptions { Columnseperator = "<TAB>", QuoteChar = "'", Encoding = "65001", MaxRowsPerFile = 500 };
			Assembly program = AuctionListTests.Program();
			program.GetType("ElviZa.Forms.NonMDI.FExportOptions").GetMethod("Show", new[] { format.GetType(), typeof(bool) }).Invoke(null, new object[] { format, false });
			Form options = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FExportOptions");
			try
			{
				Application.DoEvents();
				((Button)options.GetType().GetField("btnReset", Any).GetValue(options)).PerformClick();
				((Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Any).GetValue(options)).PerformClick();
			}
			finally
			{
				options.Close();
				options.Dispose();
			}

			Assert.Equal("$;$", format.Columnseperator);
			Assert.Equal("$q$", format.QuoteChar);
			Assert.Equal("-1", format.Encoding);
			Assert.Equal(500, format.MaxRowsPerFile);
		}

		/// <summary>
		/// Stores one orders configuration, opens it through the export format selector's edit button, lets x_OnShown
		/// read and change the editor (its controls by field name), presses OK and returns the configuration stored after it.
		/// </summary>
		static ExportConfig EditInSelector(Action<Form, Func<string, Control>> x_OnShown)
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
						x_OnShown(dialog, n => (Control)editorType.GetField(n, Any).GetValue(dialog));
						((Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Any).GetValue(dialog)).PerformClick();
					};
					timer.Start();
					var combo = (UltraComboEditor)selectorType.GetField("cboExportConfig", Any).GetValue(selector);
					selectorType.GetMethod("cboExportConfig_EditorButtonClick", Any)
						.Invoke(selector, new object[] { combo, new EditorButtonEventArgs(combo.ButtonsRight["Edit"], null) });
					timer.Stop();
				}

				var readBack = new PersistentItemManager(typeof(ExportConfig), Path.Combine(dir, "sys.xml"), Path.Combine(dir, "custom.xml"));
				readBack.Load();
				return (ExportConfig)readBack.Items.First();
			}
			finally { Directory.Delete(dir, true); }
		}
	}
}
