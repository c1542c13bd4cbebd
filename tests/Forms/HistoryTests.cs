/*
 * Books stock changes through BookStockManager against the Firebird test database, then loads the
 * program's stock history control for one item. InitAsync fills the grid in the background. The
 * test therefore pumps the message loop until the grid has a data source or 20 seconds pass. It
 * then reads each bound row's StockChange and Hint by reflection.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// A stock item's stock history (StockItemHistoryList, from the program assembly) lists the stock bookings of
	/// the item, each row's hint holding the booking's text and the item's stock before and after it.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class HistoryTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public HistoryTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheStockHistoryListsTheItemsBookingsWithTheirStockBeforeAndAfter()
		{
			// The starting stock is 2; booking +5 and then -3 gives the chain 2 → 7 → 4 that the
			// hints must show.
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-H", Title = "Bench", Stock = 2 };
			// A second item with its own booking, which must not appear in the first item's
			// history.
			var other = new StockItemEntity { EnvID = 1, RefCode = "SKU-O", Title = "Stool", Stock = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(other, true);
				var manager = new BookStockManager(null);
				manager.BookStockChange(item.ID, 5, 0, new BookStockReason(StockItemHistoryEntryType.Purchase, "", "delivery 17"), adapter);
				manager.BookStockChange(item.ID, -3, 0, new BookStockReason(StockItemHistoryEntryType.Sale), adapter);
				manager.BookStockChange(other.ID, 4, 0, new BookStockReason(StockItemHistoryEntryType.Purchase), adapter);
			}

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			// Points the program's static session manager at the test database so the list loads
			// from it; it is reset to null in finally.
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			Type listType = program.GetType("ElviZa.Controls.Lists.StockItemHistoryList");
			try
			{
				using (var form = new Form())
				{
					var list = (UserControl)Activator.CreateInstance(listType);
					form.Controls.Add(list);
					form.Show();
					listType.GetMethod("InitAsync").Invoke(list, new object[] { item.ID });
					var grid = (UltraGrid)listType.GetField("ugHistory", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					DateTime until = DateTime.Now.AddSeconds(20);
					// Waits for the background load; if it times out, DataSource stays null and
					// the Cast below throws.
					while (grid.DataSource == null && DateTime.Now < until)
						Application.DoEvents();
					var rows = ((IEnumerable)grid.DataSource).Cast<object>().ToList();
					Assert.Equal(2, rows.Count);
					Func<object, string, object> get = (row, name) => row.GetType().GetProperty(name).GetValue(row);
					// Rows appear in booking order, +5 and then -3, and the other item's +4 is
					// absent.
					Assert.Equal(new object[] { 5, -3 }, rows.Select(r => get(r, "StockChange")));
					string first = (string)get(rows[0], "Hint");
					Assert.StartsWith("delivery 17", first);
					Assert.Contains("2 → 7 (\u0394 5)", first);
					Assert.Contains("7 → 4 (\u0394 -3)", (string)get(rows[1], "Hint"));
					// A last pump lets the control's pending messages run before the form is
					// disposed.
					Application.DoEvents();
				}
			}
			finally
			{
				session.SetValue(null, null);
			}
		}
	}
}
