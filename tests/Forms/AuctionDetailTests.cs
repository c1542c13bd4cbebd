/*
 * Opens the listing list through AuctionListTests.RunOnSelected and works on its UltraGrid ugLeft,
 * which is found by reflection on the list's base type. One test changes stored titles after the
 * list is shown and checks that RefreshRow(id, false) updates only a row already in the grid,
 * while RefreshRow(id, true) also adds a missing one. The other test double-clicks a row's cell
 * with the X server's real mouse through xdotool and expects one FNewItem with that listing's
 * title, which it closes and disposes in finally.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it): a row refreshed from the stored listing, and a
	/// double-clicked row opened in the item editor.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AuctionDetailTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public AuctionDetailTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// A new environment per call keeps each test's items apart. Its configuration must load
		/// before the session is built on it.
		/// </summary>
		private EbaySessionManager NewSession()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var config = new EbayConfiguration();
				Assert.True(config.LoadBasicConfiguration(env.ID, adapter));
				return new EbaySessionManager(null, _db.ConnectionString, config, null);
			}
		}

		private static int NewItem(EbaySessionManager x_Session, string x_Title)
		{
			int fromTemplate = 0;
			global::eBay.Migration.Item item = x_Session.ItemMgr.LoadItem(0, ElviZa.Config.ItemOpenMode.NewItem, global::eBay.Service.Core.Soap.ListingTypeCodeType.FixedPriceItem, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None, ref fromTemplate);
			item.Title = x_Title;
			item.StartPrice = 12.5m;
			item.Quantity = 1;
			Assert.NotEqual(0, x_Session.ItemMgr.SaveItem(item));
			return item.ID;
		}

		private void SetTitle(int x_ItemDBID, string x_Title)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				Assert.True(adapter.FetchEntity(item));
				item.Title = x_Title;
				Assert.True(adapter.SaveEntity(item));
			}
		}

		private static UltraGrid Grid(Form x_List)
		{
			// ugLeft is declared one level up, on the list's base type.
			return (UltraGrid)x_List.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_List);
		}

		private static UltraGridRow Row(UltraGrid x_Grid, int x_ItemDBID)
		{
			// Returns null when no row has the ID, which the refresh test relies on for an item
			// not yet shown. Throws if two rows share the ID.
			return x_Grid.Rows.Cast<UltraGridRow>().SingleOrDefault(r => (int)r.Cells["ID"].Value == x_ItemDBID);
		}

		/// <summary>Double-clicks the middle of the view's current cell through the X server (xdotool), as a user's mouse does.</summary>
		private static void DoubleClickCurrentCell(DataGridView x_View)
		{
			Application.DoEvents();
			// The cell rectangle is in the view's client coordinates, and its center is mapped to
			// the screen for xdotool. For example, a cell at (100, 40) sized 80 by 20 gives (140,
			// 50) before PointToScreen.
			Rectangle cell = x_View.GetCellDisplayRectangle(x_View.CurrentCell.ColumnIndex, x_View.CurrentCell.RowIndex, false);
			Point at = x_View.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
			// While xdotool runs, messages are pumped every 10 ms so the view receives both
			// clicks.
			using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", $"mousemove {at.X} {at.Y} click --repeat 2 --delay 80 1") { UseShellExecute = false }))
				while (!xdotool.WaitForExit(10))
					Application.DoEvents();
			// About half a second more of pumping (50 × 10 ms) lets the double-click open the
			// editor before the caller looks for it.
			for (int i = 0; i < 50; i++, Thread.Sleep(10))
				Application.DoEvents();
		}

		[Fact]
		public void ARefreshedRowShowsTheStoredChangeAndANewListingOnlyWhenAsked()
		{
			EbaySessionManager session = NewSession();
			int itemId = NewItem(session, "Kupferkanne");
			int otherId = NewItem(session, "Kupferbecher");

			AuctionListTests.RunOnSelected(AuctionListTests.Program(), session, list =>
			{
				UltraGrid grid = Grid(list);
				MethodInfo refreshRow = list.GetType().GetMethod("RefreshRow", new[] { typeof(int), typeof(bool) });
				// Both titles change in the database after the list is shown, so the grid still
				// holds the old ones.
				SetTitle(itemId, "Kupferkanne, verzinnt");
				SetTitle(otherId, "Kupferbecher, verzinnt");
				// Only itemId is refreshed, so the other row must keep its old title.
				refreshRow.Invoke(list, new object[] { itemId, false });
				Assert.Equal("Kupferkanne, verzinnt", Row(grid, itemId).Cells["Title"].Value);
				Assert.Equal("Kupferbecher", Row(grid, otherId).Cells["Title"].Value);

				int newId = NewItem(session, "Kupferschale");
				// An item the grid doesn't yet show: false leaves it out, and true adds it with
				// its stored title.
				refreshRow.Invoke(list, new object[] { newId, false });
				Assert.Null(Row(grid, newId));
				refreshRow.Invoke(list, new object[] { newId, true });
				Assert.Equal("Kupferschale", Row(grid, newId).Cells["Title"].Value);
			}, itemId);
		}

		[Fact]
		public void ADoubleClickedRowOpensItsListingInTheItemEditor()
		{
			EbaySessionManager session = NewSession();
			int itemId = NewItem(session, "Messingleuchter");
			NewItem(session, "Messingschale");

			AuctionListTests.RunOnSelected(AuctionListTests.Program(), session, list =>
			{
				// The active row, double-clicked on its current cell with the X server's mouse.
				list.MdiParent.Show();
				Row(Grid(list), itemId).Activate();
				// The view is the grid's only DataGridView child, and its current cell is where
				// the click lands.
				DoubleClickCurrentCell(Grid(list).Controls.OfType<DataGridView>().Single());
				Form editor = Assert.Single(Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName == "ElviZa.Forms.FNewItem"));
				try
				{
					Assert.Equal("Messingleuchter", ((Control)editor.GetType().GetField("txtTitle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).Text);
					// Opening the editor must not leave the clicked cell in edit mode.
					Assert.False(Grid(list).Controls.OfType<DataGridView>().Single().IsCurrentCellInEditMode);
				}
				finally
				{
					// Pending messages run before the editor is closed and disposed in finally.
					Application.DoEvents();
					editor.Close();
					editor.Dispose();
				}
			});
		}
	}
}
