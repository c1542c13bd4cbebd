/*
 * Two tests drive order folders of the main window through reflection. The first stores two orders
 * and sets the session on the test database and the last invoice number to 3040. It then opens the
 * new-orders list, checks the row order, opens 8001 in the detail area and sets it paid through
 * the list's toolbar. The database must then show that order paid today with invoice number 3041,
 * and the other order untouched. The second test shows that a folder lists only its own orders,
 * that another folder reuses the same list, and that a credit note stays out of it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// An order folder of the main window (program assembly, Xvfb) opens the order list on the
	/// database; it shows the stored orders (no credit note of the same table), and the selected one is set paid through the
	/// list's tool in the database and the list, with the next number of the invoice range.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderListTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheOrderListShowsTheOrdersAndSetsTheSelectedOnePaid()
		{
			int paidID, otherID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var first = new ApOrdersEntity { OrderNr = "8001", OrderTime = new DateTime(2026, 3, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
				var second = new ApOrdersEntity { OrderNr = "8002", OrderTime = new DateTime(2026, 3, 2), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
				adapter.SaveEntity(first, true);
				adapter.SaveEntity(second, true);
				paidID = first.ApAppId;
				otherID = second.ApAppId;
			}

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			// the session's number ranges: the default invoice range has handed out 3040 numbers
			PropertyInfo session = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
			// With 3040 as the last number handed out, setting one order paid must give it invoice
			// number 3041.
			const string key = "RobustNumberRange_NumberRangeTypeInvoice_-1_CustomCode_Last";
			Settings.Instance.SetValue(key, "3040");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) });
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));
				Form list = Assert.Single(main.MdiChildren);

				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				// The list must show 8002 before 8001.
				Assert.Equal(new[] { "8002", "8001" }, grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["OrderNr"].Value));

				grid.Selected.Rows.Clear();
				grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["OrderNr"].Value == "8001").Selected = true;
				// a double click on it opens it in the detail area
				list.GetType().GetMethod("ugLeft_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { grid, EventArgs.Empty });
				object details = list.GetType().GetField("apOrderHandling1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Assert.Equal("8001", ((ApOrdersEntity)details.GetType().GetProperty("Order").GetValue(details)).OrderNr);
				// the paid menu's "paid" tool (the manager's ToolClick)
				var tb = (UltraToolbarsManager)list.GetType().BaseType.GetField("tb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				ToolBase tool = ((PopupMenuTool)tb.Tools["SetPaymentStateForSelectedRows"]).Tools["SetPaymentStateForSelectedRows.True"];
				((Delegate)typeof(UltraToolbarsManager).GetField("ToolClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tb)).DynamicInvoke(tb, new ToolClickEventArgs(tool, null));

				// The grid row shows the new paid state without a reload.
				Assert.True((bool)grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["OrderNr"].Value == "8001").Cells["AppPaid"].Value);
				list.Close();
			}
			// Clears the session and the number-range setting so that later tests do not inherit
			// them.
			session.SetValue(null, null);
			Settings.Instance.SetValue(key, null);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var paid = new ApOrdersEntity(paidID);
				var other = new ApOrdersEntity(otherID);
				adapter.FetchEntity(paid);
				adapter.FetchEntity(other);
				Assert.True(paid.AppPaid);
				Assert.Equal(DateTime.Today, paid.AppPaymentReceived.Date);
				Assert.Equal("3041", paid.InvoiceNr);
				Assert.False(other.AppPaid);
				// Only the selected order used a number from the range.
				Assert.True(string.IsNullOrEmpty(other.InvoiceNr));
			}
		}

		[Fact]
		public void AnOrderFolderShowsOnlyItsOrdersAndAnotherFolderSwitchesTheList()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// One order in the paid folder and one in the shipped folder, so each folder has
				// exactly one order of its own.
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "9001", OrderTime = new DateTime(2026, 5, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_Paid }, true);
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "9002", OrderTime = new DateTime(2026, 5, 2), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_Shipped }, true);
			}
			// a credit note of an order: a document of the same table, no order
			ApOrdersEntity credited;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				credited = adapter.FetchNewEntity<ApOrdersEntity>(new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ApOrdersFields.OrderNr == "9001"));
			// Makes a credit note of 9001 through OrderManager. It is a row of the same table, and
			// its id must not show up in any order folder.
			int noteID = new ElviZa.BLL.Managers.OrderManager(new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null)).CreateCreditNote(credited).ApAppId;

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) });
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_Paid, false }));
				Form list = Assert.Single(main.MdiChildren);
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Assert.Equal(new[] { "9001" }, grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["OrderNr"].Value));

				// the list on screen follows the next folder clicked
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_Shipped, false }));
				// Switching folders keeps the same list form as the one MDI child and reloads its
				// grid.
				Assert.Same(list, Assert.Single(main.MdiChildren));
				Assert.Equal(new[] { "9002" }, grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["OrderNr"].Value));

				// the top order folder holds them all
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders, false }));
				// Assert.Subset checks that both orders are among the rows of the top folder.
				// Orders stored by other tests may also appear there.
				Assert.Subset(new System.Collections.Generic.HashSet<string>(grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["OrderNr"].Value)), new System.Collections.Generic.HashSet<string> { "9001", "9002" });
				Assert.DoesNotContain(noteID, grid.Rows.Cast<UltraGridRow>().Select(r => Convert.ToInt32(r.Cells["ID"].Value)));
				list.Close();
			}
		}
	}
}
