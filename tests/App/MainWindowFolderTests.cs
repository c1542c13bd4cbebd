using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The main window (FMdiMain, program assembly, Xvfb) opens the list a folder names inside itself: an order
	/// folder opens the order list as its MDI child,
	/// and again after the list was closed; the stock folder opens the stock list loaded.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MainWindowFolderTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public MainWindowFolderTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void AnOrderFolderOpensTheOrderListInTheMainWindow()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) });
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));

				Form child = Assert.Single(main.MdiChildren);
				Assert.Equal("ElviZa.Forms.FMdiAppOrders", child.GetType().FullName);
				Assert.True(child.Visible);

				// closed (an MDI child is disposed), the folder opens the list anew
				child.Close();
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));
				Assert.False(Assert.Single(main.MdiChildren).IsDisposed);
			}
		}

		[Fact]
		public void TheStockFolderOpensTheStockListWithTheStoredStockItems()
		{
			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new ElviZa.DAL.EntityClasses.StockItemEntity { EnvID = 1, RefCode = "FOLDER-1", Title = "Shelf", Stock = 2 }, true);
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) });
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.StockItems, false }));

				Form list = Assert.Single(main.MdiChildren);
				Assert.Equal("ElviZa.Forms.MDI.FMdiStockItems", list.GetType().FullName);
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Assert.Contains(grid.Rows.Cast<UltraGridRow>(), r => (string)r.Cells["RefCode"].Value == "FOLDER-1");
			}
		}
	}
}
