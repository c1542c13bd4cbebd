/*
 * Drives the program assembly's order search dialog through reflection against a Firebird test
 * database. Each test saves its orders and swaps a session manager on the test connection into the
 * program's static session property. It then hooks Application.Idle so a handler can work the
 * modal dialog once it shows: read its grid, select a row and press OK or Cancel. Meanwhile the
 * test thread waits inside ShowSelectOrderDialog or DoSearchOrder. In finally every test unhooks
 * the handler and restores the earlier session.
 */
using System;
using System.Linq;
using System.Reflection;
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
	/// The order search as FCombineOrders opens it (FSearchOrder.ShowSelectOrderDialog with the main order's buyer and id)
	/// lists the buyer's other orders, and OK on the selected one hands back its Db-ID; the order list's quick search shows the
	/// picked order in its detail pane.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class SearchOrderTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Database of the class fixture; its connection string feeds every adapter and session
		/// manager built in these tests.
		/// </summary>
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit makes a new instance for each test, so BllTestDatabase.Use runs before every test
		/// of the class.
		/// </summary>
		public SearchOrderTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// The search is opened for the buyer's first order, so the buyer's second order is the
		/// only one it may list, and OK on it must return that order's id.
		/// </summary>
		[Fact]
		public void TheSearchListsTheBuyersOtherOrderAndOkReturnsItsId()
		{
			// Db ids assigned on save: mainID is the order the search starts from, otherID the one
			// expected back.
			int mainID, otherID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Both users share environment and site, so only the buyer id separates their
				// orders in the search.
				var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "search-buyer", Email = "search-buyer@localhost", DbUserID = 1 };
				var stranger = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "search-stranger", Email = "search-stranger@localhost", DbUserID = 1 };
				adapter.SaveEntity(buyer, true);
				adapter.SaveEntity(stranger, true);
				// Orders 7401 and 7402 belong to the buyer and 7403 to the stranger: with 7401 as
				// the main order the expected list is just 7402.
				mainID = SaveOrder(adapter, "7401", buyer.ID);
				otherID = SaveOrder(adapter, "7402", buyer.ID);
				SaveOrder(adapter, "7403", stranger.ID);
			}

			// The dialog type is found by name in the loaded program assembly, so its private
			// fields and methods are reached by reflection.
			Type dialog = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.FSearchOrder");
			PropertyInfo session = dialog.Assembly.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			// Kept to be set back in finally.
			object before = session.GetValue(null);
			// Filled by the Idle handler; stays null if the dialog never showed, which then fails
			// the last assertion.
			int[] listed = null;
			// Runs on idle passes of the loop the modal dialog pumps; the Visible and DialogResult
			// checks stop it acting again once OK has set a result.
			EventHandler idle = (s, e) =>
			{
				// Copied with ToList, since pressing OK can close the form and change
				// Application.OpenForms during the loop.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == dialog && f.Visible && f.DialogResult == DialogResult.None)
					{
						object list = dialog.GetField("orderList1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
						var grid = (UltraGrid)list.GetType().GetProperty("Grid").GetValue(list);
						// The Db-IDs of all rows are recorded before any selection, for the check
						// that only the buyer's other order was listed.
						listed = grid.Rows.Cast<UltraGridRow>().Select(r => ((DocumentEntity)r.ListObject).ApAppId).ToArray();
						// Selecting a row gives OK an order to return; here the first row is the
						// expected order.
						grid.Rows.Cast<UltraGridRow>().First().Selected = true;
						((Button)dialog.BaseType.GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
					}
			};
			// Set just before the dialog opens, because the search loads orders through this
			// session.
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			Application.Idle += idle;
			try
			{
				// The call is static and modal: Invoke returns only after the Idle handler has
				// pressed OK, and its int result is the picked order's id.
				Assert.Equal(otherID, (int)dialog.GetMethod("ShowSelectOrderDialog", new[] { typeof(string), typeof(string), typeof(int) })
					.Invoke(null, new object[] { "search-buyer", "search-buyer@localhost", mainID }));
			}
			finally
			{
				// Unhooked first so the handler cannot act on dialogs of later tests.
				Application.Idle -= idle;
				session.SetValue(null, before);
			}
			// Checked after the dialog closed, on what the handler saw in the grid.
			Assert.Equal(new[] { otherID }, listed);
		}

		// The buyer has no other order: OK with none chosen leaves the search open (it answered OK and then read the
		// missing order's id); Cancel gives 0.
		[Fact]
		public void OkWithoutAChosenOrderKeepsTheSearchOpen()
		{
			// Only one order for this buyer, so the search has no other order to list.
			int mainID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "lone-buyer", Email = "lone-buyer@localhost", DbUserID = 1 };
				adapter.SaveEntity(buyer, true);
				mainID = SaveOrder(adapter, "7421", buyer.ID);
			}
			Type dialog = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.FSearchOrder");
			PropertyInfo session = dialog.Assembly.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			// Set by the handler: true when the dialog was still open after OK.
			bool openAfterOk = false;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == dialog && f.Visible && f.DialogResult == DialogResult.None)
					{
						((Button)dialog.BaseType.GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
						// A DialogResult still None after PerformClick means OK did not close the
						// form.
						openAfterOk = f.DialogResult == DialogResult.None;
						// Cancel is pressed only when OK left the dialog open; otherwise the modal
						// call has already returned.
						if (openAfterOk)
							((Button)dialog.BaseType.GetField("btnCancel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
					}
			};
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			Application.Idle += idle;
			try
			{
				// With Cancel the dialog returns 0.
				Assert.Equal(0, (int)dialog.GetMethod("ShowSelectOrderDialog", new[] { typeof(string), typeof(string), typeof(int) })
					.Invoke(null, new object[] { "lone-buyer", "lone-buyer@localhost", mainID }));
			}
			finally
			{
				Application.Idle -= idle;
				session.SetValue(null, before);
			}
			Assert.True(openAfterOk);
		}

		/// <summary>
		/// Opens the offline new orders folder in a main window, runs the quick search through the
		/// dialog and checks the detail pane's order.
		/// </summary>
		[Fact]
		public void TheOrderListsQuickSearchShowsThePickedOrderInTheDetailPane()
		{
			// Saved with buyer id 1; its number 7411 is what the handler types into the search
			// field.
			int orderID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				orderID = SaveOrder(adapter, "7411", 1);

			Assembly program = AuctionListTests.Program();
			Type dialog = program.GetType("ElviZa.Forms.NonMDI.FSearchOrder");
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			const BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == dialog && f.Visible && f.DialogResult == DialogResult.None)
					{
						((Control)dialog.GetField("txtOrderNr", field).GetValue(f)).Text = "7411";
						// btnSearch_Click is invoked directly, null sender, after the number is
						// typed, to fill the list.
						dialog.GetMethod("btnSearch_Click", field).Invoke(f, new object[] { null, EventArgs.Empty });
						object list = dialog.GetField("orderList1", field).GetValue(f);
						var grid = (UltraGrid)list.GetType().GetProperty("Grid").GetValue(list);
						// Existing selection cleared so the found row is the only selected one;
						// Single fails unless the search found exactly one order.
						grid.Selected.Rows.Clear();
						grid.Rows.Cast<UltraGridRow>().Single().Selected = true;
						((Button)dialog.BaseType.GetField("btnOk", field).GetValue(f)).PerformClick();
					}
			};
			Application.Idle += idle;
			try
			{
				// The true argument lets Activator use a non-public parameterless constructor.
				using (var main = (Form)Activator.CreateInstance(mainType, true))
				{
					var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(ElviZa.Config.AuctionFolders), typeof(bool) });
					// The folder must open and yield exactly one MDI child, the order list checked
					// below.
					Assert.True((bool)show.Invoke(main, new object[] { null, ElviZa.Config.AuctionFolders.OfflineOrders_New, false }));
					Form orders = Assert.Single(main.MdiChildren);
					// The session is set only once the main window and its list exist, right
					// before the search.
					session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
					// Opens the modal search; the Idle handler answers it, so this returns after
					// OK was pressed.
					orders.GetType().GetMethod("DoSearchOrder", field).Invoke(orders, null);
					object details = orders.GetType().GetField("apOrderHandling1", field).GetValue(orders);
					// The detail pane's order is compared by Db-ID with the order saved above.
					Assert.Equal(orderID, ((ApOrdersEntity)details.GetType().GetProperty("Order").GetValue(details)).ApAppId);
					// Pending messages are handled before the list is closed.
					Application.DoEvents();
					orders.Close();
				}
			}
			finally
			{
				Application.Idle -= idle;
				session.SetValue(null, before);
			}
		}

		private static int SaveOrder(DataAccessAdapter x_Adapter, string x_OrderNr, int x_BuyerDBID)
		{
			var order = new ApOrdersEntity { OrderNr = x_OrderNr, OrderTime = DateTime.Now, DocumentType = (short)ElviZa.Config.DocumentType.Order, BuyerDbID = x_BuyerDBID, DbUserID = 1, EnvID = 1 };
			x_Adapter.SaveEntity(order, true);
			return order.ApAppId;
		}
	}
}
