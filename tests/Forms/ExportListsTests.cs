using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.App;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>Export from the stock list and the listing list through the main window's tool ShowForm_Export.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class ExportListsTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public ExportListsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		// With no configuration stored, the export dialog of each list stays open on OK without a format; its format's
		// edit button opens the editor, whose name dialog refuses an empty name and stays open; the configuration made
		// there (of the list's data) is chosen in the export dialog, still open, whose OK writes the two selected rows.
		[Fact]
		public void TwoSelectedRowsOfTheStockAndListingListsAreExportedWithAConfigurationMadeThere()
		{
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				for (int i = 1; i <= 3; i++)
				{
					adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = "S" + i + tag, Title = "Lamp", Stock = i }, true);
					adapter.SaveEntity(new ItemsEntity { EnvironmentID = 1, DbUserID = 1, SiteID = 77, ItemID = "L" + i + tag, Title = "Lamp", ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed, StartPrice = 10m, Quantity = 1 }, true);
				}
			var stored = new PersistentItemManager(typeof(ExportConfig));
			File.Delete(stored.CustomPersistentFile);
			File.Delete(stored.SystemPersistenFile);
			try
			{
				using (var main = (Form)Activator.CreateInstance(AuctionListTests.Program().GetType("ElviZa.Forms.FMdiMain"), true))
				{
					Assert.Equal(new[] { "S1", "S3" }, Export(main, "StockItems", "tvPurchasing", AuctionFolders.StockItems_Items, "RefCode", "S", tag));
					Assert.Equal(new[] { "L1", "L3" }, Export(main, "Listings", "tvEbay", AuctionFolders.Items_Active, "ItemID", "L", tag));
				}
				stored.Load();
				Assert.Equal(new[] { ExportConfig.ExportDataSource.StockItems, ExportConfig.ExportDataSource.Items }, stored.Items.Cast<ExportConfig>().Select(c => c.DataToExport).ToArray());
			}
			finally
			{
				File.Delete(stored.CustomPersistentFile);
				File.Delete(stored.SystemPersistenFile);
			}
		}

		/// <summary>
		/// Opens the folder's list, selects its rows x_Prefix 1 and 3 (x_Column), runs the tool ShowForm_Export and drives its
		/// dialogs as the user does; returns the rows the exported file holds (x_Prefix and number).
		/// </summary>
		static string[] Export(Form x_Main, string x_Tab, string x_Tree, AuctionFolders x_Folder, string x_Column, string x_Prefix, string x_Tag)
		{
			Form list = MainWindowFolderTests.Click(x_Main, x_Tab, x_Tree, x_Folder.ToString());
			var grid = (UltraGrid)list.GetType().GetProperty("ResultsGrid").GetValue(list);
			foreach (UltraGridRow row in grid.Rows)
				row.Selected = new[] { x_Prefix + 1 + x_Tag, x_Prefix + 3 + x_Tag }.Contains(row.Cells[x_Column].Value as string);
			string file = Path.Combine(Path.GetTempPath(), "export_" + x_Prefix + x_Tag + ".csv");
			Func<Form, string, object> field = (f, n) => { for (Type t = f.GetType(); t != null; t = t.BaseType) { var fi = t.GetField(n, Private); if (fi != null) return fi.GetValue(f); } return null; };
			int exportSteps = 0, nameSteps = 0;
			bool refused = false, editing = false;
			EventHandler idle = (s, e) =>
			{
				// the innermost dialog shown; each step runs when the one before has been handled
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
				switch (top?.GetType().Name)
				{
					case "FExportConfigMetaData":
						if (nameSteps++ == 1)
						{
							refused = ((Control)field(top, "lblError")).Visible;
							((Control)field(top, "txtName")).Text = x_Prefix + " export";
						}
						((Button)field(top, "btnOk")).PerformClick();
						break;
					case "ExportConfigManageListForm":
						if (field(top, "_ExportConfig") != null)
							((Button)field(top, "btnOk")).PerformClick();
						break;
					case "FExportDialog":
						if (editing)
							return;
						if (exportSteps == 1)
						{
							object selector = field(top, "exportFormatSelector1");
							var combo = (Control)selector.GetType().GetField("cboExportConfig", Private).GetValue(selector);
							editing = true;
							combo.Controls.OfType<Button>().Single(b => b.Visible).PerformClick();
							editing = false;
						}
						else if (exportSteps < 3)
						{
							((dynamic)field(top, "fileSelector1")).File = file;
							((Button)field(top, "btnOk")).PerformClick();
						}
						else
							top.Close();
						exportSteps++;
						break;
				}
			};
			Application.Idle += idle;
			try
			{
				MainWindowCommandsTests.Tool(x_Main, "ShowForm_Export").PerformClick();
				Assert.True(refused);
				return File.ReadAllLines(file).Select(l => Regex.Match(l, x_Prefix + @"\d" + x_Tag).Value.Replace(x_Tag, "")).Where(v => v.Length > 0).ToArray();
			}
			finally
			{
				Application.Idle -= idle;
				File.Delete(file);
			}
		}
	}
}
