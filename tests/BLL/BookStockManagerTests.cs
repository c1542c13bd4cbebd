/*
 * Books stock into one location of a stock and checks the results: the item's total, the
 * item-to-location mapping and one history row per booking. The bookings and all reads go through
 * one adapter on the fixture's database.
 */
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>Booking stock into and out of a storage location (BookStockManager.BookStockChange).</summary>
	[Collection(BllTestDatabase.Collection)]
	public class BookStockManagerTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public BookStockManagerTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void BookingsToALocationChangeTheItemAndTheLocationStockAndAreLogged()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stock = new StockEntity { EnvID = 1, Name = "Main" };
				adapter.SaveEntity(stock, true);
				var location = new StockLocationEntity { EnvID = 1, StockDBID = stock.ID, Caption = "A-1" };
				adapter.SaveEntity(location, true);
				// The item starts with 2 in stock but no location mapping, so the location's count
				// starts from zero.
				var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-B", Title = "Chair", Stock = 2 };
				adapter.SaveEntity(item, true);

				var manager = new BookStockManager(null);
				// With +5 then -3 the item goes 2, 7, 4 and the location 0, 5, 2; each history row
				// records the change and both counts after it.
				manager.BookStockChange(item.ID, 5, location.ID, new BookStockReason(StockItemHistoryEntryType.Purchase, "delivery 17"), adapter);
				manager.BookStockChange(item.ID, -3, location.ID, new BookStockReason(StockItemHistoryEntryType.Sale), adapter);

				adapter.FetchEntity(item);
				Assert.Equal(4, item.Stock);
				var mappings = new EntityCollection<StockItemStockMappingEntity>();
				adapter.FetchEntityCollection(mappings, new RelationPredicateBucket(StockItemStockMappingFields.StockItemDBID == item.ID));
				// A single mapping remains, which the second booking updated instead of adding
				// another.
				Assert.Equal(2, Assert.Single(mappings).Stock);

				var history = new EntityCollection<StockItemHistoryEntity>();
				adapter.FetchEntityCollection(history, new RelationPredicateBucket(StockItemHistoryFields.StockItemDBID == item.ID));
				var entries = history.OrderBy(h => h.ID).ToList();
				Assert.Equal(new[] { 5, -3 }, entries.Select(h => h.StockChange));
				Assert.Equal(new[] { 7, 4 }, entries.Select(h => h.StockItemStock));
				Assert.Equal(new[] { 5, 2 }, entries.Select(h => h.StockLocationStock));
				// Each history row carries the stock the location belongs to, found from the
				// location ID alone.
				Assert.All(entries, h => Assert.Equal(stock.ID, h.StockDBID));
				// The reason's text goes to Notes; the sale reason was given none.
				Assert.Equal("delivery 17", entries[0].Notes);
				Assert.Equal((short)StockItemHistoryEntryType.Sale, entries[1].EntryType);
			}
		}
	}
}
