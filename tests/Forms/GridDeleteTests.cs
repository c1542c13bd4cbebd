using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 3 from the listing list (FMdiAuctionList as FMdiMain opens it): rows deleted through the grid (its BeforeRowsDeleted)
	/// delete their listings from the database.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class GridDeleteTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public GridDeleteTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private int NewItem(int x_EnvId, int x_SellerId, string x_ItemID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity { EnvironmentID = x_EnvId, DbUserID = x_SellerId, SiteID = 77, ItemID = x_ItemID, Title = "Lampe " + x_ItemID, ItemStatus = ItemStatusTypeCode.ItemListed,
					ListingType = ListingTypeCodeType.Chinese, Duration = ListingDurationCodeType.Days_7, StartPrice = 10m, Quantity = 1 };
				adapter.SaveEntity(item, true);
				return item.ID;
			}
		}

		private bool Exists(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				return adapter.FetchEntity(new ItemsEntity(x_ItemDBID));
		}

		[Fact]
		public void DeletingASelectedRowInTheGridDeletesItsListing()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller35", out int sellerId);
			int itemId = NewItem(envId, sellerId, "350000000001");
			int otherId = NewItem(envId, sellerId, "350000000002");
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			var session = new EbaySessionManager(null, _db.ConnectionString, config, null);

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			PropertyInfo sessionMgr = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = sessionMgr.GetValue(null);
			sessionMgr.SetValue(null, session);
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			try
			{
				using (var main = (Form)Activator.CreateInstance(mainType, true))
				{
					MethodInfo showList = mainType.GetMethod("ShowForm_AuctionList", new[] { typeof(ElviZa.Config.GroupTypeCode), typeof(int), typeof(List<int>), typeof(bool) });
					Assert.True((bool)showList.Invoke(main, new object[] { default(ElviZa.Config.GroupTypeCode), 0, null, true }));
					Form list = Assert.Single(main.MdiChildren);
					var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					grid.Selected.Rows.Clear();
					grid.Rows.Single(row => (int)row.Cells["ID"].Value == itemId).Selected = true;

					// As the Delete key does: the grid asks BeforeRowsDeleted; the list deletes and shows the rest (no prompt).
					grid.DeleteSelectedRows();

					Assert.DoesNotContain(grid.Rows, row => (int)row.Cells["ID"].Value == itemId);
					Assert.Contains(grid.Rows, row => (int)row.Cells["ID"].Value == otherId);
					Application.DoEvents();
					list.Close();
				}
			}
			finally
			{
				sessionMgr.SetValue(null, before);
			}

			Assert.False(Exists(itemId));
			Assert.True(Exists(otherId));
		}
	}
}
