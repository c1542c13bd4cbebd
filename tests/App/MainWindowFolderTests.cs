/*
 * Opens lists of the main window the way a user does. Click selects a tab of the window's tab
 * control, makes the folder's node visible in an Infragistics tree, raises the tree's OnMouseDown
 * at that node and returns the window's active MDI child. Rows reads the DataTable behind a list's
 * ugLeft grid. The test seeds orders, a stock item and a listing, then checks the type and rows of
 * each list it opens; StartTests reuses both helpers.
 */
using System;
using System.Data;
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
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The main window (FMdiMain, program assembly, Xvfb) fills its folder trees on load; a folder clicked in a tree
	/// (the tree's MouseDown) opens its list inside the window: the new orders, the listings, the stock items; a folder
	/// whose view has no form (payments) opens nothing.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MainWindowFolderTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public MainWindowFolderTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Control.OnMouseDown is protected, so reflection is used to raise it on the tree without
		/// real input.
		/// </summary>
		static readonly MethodInfo OnMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>The tab of the tree selected and a left click on the folder's node, as the user does it.</summary>
		internal static Form Click(Form x_Main, string x_Tab, string x_Tree, string x_FolderKey)
		{
			Type mainType = x_Main.GetType();
			var tabs = (global::Infragistics.Win.UltraWinTabControl.UltraTabControl)mainType.GetField("tabMainMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Main);
			tabs.SelectedTab = tabs.Tabs[x_Tab];
			var tree = (UltraTree)mainType.GetField(x_Tree, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Main);
			UltraTreeNode node = tree.GetNodeByKey(x_FolderKey);
			// EnsureVisible followed by DoEvents lets the tree lay out the node, so that its
			// Bounds give a valid click point.
			node.EnsureVisible();
			Application.DoEvents();
			// Clicks 1 pixel inside the node's left edge and halfway down; for example, bounds
			// (20, 40, 100, 18) give the point (21, 49).
			OnMouseDown.Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 1, node.Bounds.Y + node.Bounds.Height / 2, 0) });
			// If the click opened nothing, this is the child that was active before, which the
			// payments check relies on.
			return x_Main.ActiveMdiChild;
		}

		internal static DataRow[] Rows(Form x_List)
		{
			Type type = x_List.GetType();
			// A private field declared on a base class is not returned by GetField on the derived
			// type, so the loop climbs the base types until one declares ugLeft.
			while (type.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic) == null)
				type = type.BaseType;
			var grid = (UltraGrid)type.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_List);
			return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToArray();
		}

		[Fact]
		public void AFolderClickedInATreeOpensItsListWithItsRows()
		{
			// Random order numbers and SKUs keep these rows distinct from rows other tests leave
			// in the shared database.
			string order = "N-" + Guid.NewGuid().ToString("N").Substring(0, 8), sku = "SKU-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = order, OrderTime = DateTime.Now, BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New }, true);
				// The paid order has the same prefix but another folder, so the prefix filter
				// proves the new-orders list holds only the new order.
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = order + "-paid", OrderTime = DateTime.Now, BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_Paid }, true);
				adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = sku, Title = "Tischlampe", Stock = 2 }, true);
				// Reusing the order number as ItemID makes the listing's title unique as well.
				adapter.SaveEntity(new ItemsEntity { EnvironmentID = 1, DbUserID = 1, SiteID = 77, ItemID = order, Title = "Lampe " + order, ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed, StartPrice = 10m, Quantity = 1 }, true);
			}

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.FMdiMain"), true))
			{
				Form orders = Click(main, "Orders", "tvOrders", nameof(AuctionFolders.OfflineOrders_New));
				Assert.Equal("ElviZa.Forms.FMdiAppOrders", orders.GetType().FullName);
				Assert.Equal(new[] { order }, Rows(orders).Select(r => (string)r["OrderNr"]).Where(n => n.StartsWith(order)));

				Form listings = Click(main, "Listings", "tvEbay", nameof(AuctionFolders.Items_Active));
				Assert.Equal("ElviZa.Forms.FMdiAuctionList", listings.GetType().FullName);
				Assert.Contains(Rows(listings), r => (string)r["Title"] == "Lampe " + order);

				Form stock = Click(main, "StockItems", "tvPurchasing", nameof(AuctionFolders.StockItems_Items));
				Assert.Equal("ElviZa.Forms.MDI.FMdiStockItems", stock.GetType().FullName);
				Assert.Contains(Rows(stock), r => (string)r["RefCode"] == sku);

				// the payments view has no form: its folder opens nothing, the list on screen stays
				Assert.Same(orders, Click(main, "Orders", "tvOrders", nameof(AuctionFolders.OfflineOrders_New)));
				int open = main.MdiChildren.Length;
				// Payments_IncomingNew has no form, so the active child and the number of MDI
				// children stay as they were.
				Assert.Same(orders, Click(main, "Orders", "tvOrders", nameof(AuctionFolders.Payments_IncomingNew)));
				Assert.Equal(open, main.MdiChildren.Length);
			}
		}
	}
}
