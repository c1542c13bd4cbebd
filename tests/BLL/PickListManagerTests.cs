using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>PickListManager's pick list rule on two orders, on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class PickListManagerTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public PickListManagerTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void PutsTheTransactionsOfTwoOrdersOnOneListFromTheItemsLocationOrOnOneListEachAtAMaximumOfOne()
		{
			int orderA, orderB, location;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new StockItemEntity { EnvID = 1, RefCode = "P-1", Title = "Pen" };
				adapter.SaveEntity(item, true);
				var shelf = new StockLocationEntity { Caption = "A-01" };
				adapter.SaveEntity(shelf, true);
				location = shelf.ID;
				adapter.SaveEntity(new StockItemStockMappingEntity { StockItemDBID = item.ID, StockLocationDBID = shelf.ID, Stock = 5 });

				var ids = new List<int>();
				foreach (string nr in new[] { "1001", "1002" })
				{
					var order = new ApOrdersEntity { OrderNr = nr, Flag = (int)OrderState.Paid, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
					adapter.SaveEntity(order, true);
					adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, StockItemDBID = item.ID, QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 });
					ids.Add(order.ApAppId);
				}
				orderA = ids[0]; orderB = ids[1];
			}

			var manager = new PickListManager(new EbaySessionManager(null, _db.ConnectionString, null, null));
			var lists = manager.CreatePickListForOrderDBIDs(new List<int> { orderA, orderB }, new PickListManager.PickOptions());

			var list = Assert.Single(lists);
			Assert.Equal(new[] { orderA, orderB }, list.PickItems.Select(i => i.Order.ApAppId).OrderBy(i => i));
			Assert.All(list.PickItems, i => Assert.Equal(location, i.StockLocationFromDBID));
			// Each order is for one unit of the five on the shelf: one is preset to pick.
			Assert.All(list.PickItems, i => Assert.Equal(1, i.QuantityPreset));
			Assert.Equal((short)PickListState.Pending, list.StatusID);

			// A maximum of one item per list puts each order on a list of its own.
			var single = manager.CreatePickListForOrderDBIDs(new List<int> { orderA, orderB }, new PickListManager.PickOptions(1));
			Assert.Equal(new[] { 1, 1 }, single.Select(l => l.PickItems.Count));
		}
	}
}
