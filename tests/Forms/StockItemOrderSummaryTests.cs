/*
 * Seeds two stock items and four orders with one sale each, then opens the order summary form for
 * one item and checks which of its orders appear on which tab. The form, its tab control and its
 * grids are reached by reflection on the program assembly, since the test reads private fields.
 * SaveOrder writes the order first so its generated ID can be put on the transaction row that ties
 * it to an item. The form is looked up among the open forms after ShowForm, then closed and
 * disposed in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The stock item screens (from the program assembly, under Xvfb): the stock item's order summary lists the
	/// orders holding a sale of the item, open (neither shipped nor cancelled) and done (shipped) on their own tabs.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockItemOrderSummaryTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit builds a new instance for each test, so the shared test database is pointed at
		/// this fixture's database before every test.
		/// </summary>
		public StockItemOrderSummaryTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// Loads ElviZa.dll from the test's base directory, or the .exe of the same name when
			// no dll is there; GetType returns null for an unknown name.
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
		}

		private static int SaveOrder(DataAccessAdapter x_Adapter, string x_Nr, int x_StockItemDBID, bool x_Shipped, bool x_Canceled)
		{
			var order = new ApOrdersEntity { OrderNr = x_Nr, OrderTime = new DateTime(2026, 6, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, AppShipped = x_Shipped, IsCanceled = x_Canceled };
			// The refetch flag fills in the generated ApAppId, which the transaction row below
			// needs.
			x_Adapter.SaveEntity(order, true);
			x_Adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, StockItemDBID = x_StockItemDBID, QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 }, true);
			return order.ApAppId;
		}

		[Fact]
		public void TheOrderSummaryShowsTheItemsOpenAndShippedOrdersAndLeavesOutCancelledAndOtherItemsOrders()
		{
			var lamp = new StockItemEntity { EnvID = 1, RefCode = "SUM-LAMP", Title = "SUM-LAMP", Stock = 1, VisibleFlag = true };
			var desk = new StockItemEntity { EnvID = 1, RefCode = "SUM-DESK", Title = "SUM-DESK", Stock = 1, VisibleFlag = true };
			int open, shipped;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(lamp, true);
				adapter.SaveEntity(desk, true);
				// S-1 is the open order, S-2 the shipped one; S-3 is cancelled and S-4 sells the
				// other item, so neither may show up.
				open = SaveOrder(adapter, "S-1", lamp.ID, false, false);
				shipped = SaveOrder(adapter, "S-2", lamp.ID, true, false);
				SaveOrder(adapter, "S-3", lamp.ID, false, true);
				SaveOrder(adapter, "S-4", desk.ID, false, false);
			}

			Type formType = ProgramType("ElviZa.Forms.NonMDI.Lists.FStockItemOrderSummary");
			// ShowForm is static, so it is invoked with no target object.
			formType.GetMethod("ShowForm").Invoke(null, new object[] { null, lamp.ID, "SUM-LAMP" });
			// Single fails if the form did not open or if a second instance of it is open.
			Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == formType);
			try
			{
				Application.DoEvents();
				var tabs = (UltraTabControl)formType.GetField("ultraTabControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				// Each caption carries its tab's row count, so (1) on both means the cancelled
				// order and the other item's order were left out.
				Assert.Equal("Offene Bestellungen (1)", tabs.Tabs[0].Text);
				Assert.Equal("Erledigte Bestellungen (1)", tabs.Tabs[2].Text);
				var openGrid = (UltraGrid)formType.GetField("ugOpenOrders", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				var doneGrid = (UltraGrid)formType.GetField("ugDoneOrders", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				// Assert.Single returns the only row, whose ID cell must be the open order's
				// generated ID.
				Assert.Equal(open, Assert.Single(openGrid.Rows.Cast<UltraGridRow>()).Cells["ID"].Value);
				Assert.Equal(shipped, Assert.Single(doneGrid.Rows.Cast<UltraGridRow>()).Cells["ID"].Value);
				// The open grid sits two levels below the first tab's page.
				Assert.Same(tabs.Tabs[0].TabPage, openGrid.Parent.Parent);
			}
			finally
			{
				Application.DoEvents();
				form.Close();
				form.Dispose();
			}
		}
	}
}
