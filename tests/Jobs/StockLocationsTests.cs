/*
 * Runs StockManager on a session manager without configuration. It covers a refused save, a local
 * stock with locations, lookups by name and by id, and a removal that keeps only the listed
 * location and the default.
 */
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>Stock items: a stock's locations through StockManager, on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockLocationsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public StockLocationsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void BuildsTheLocationTreeKeepsTheDefaultAndRemovesTheUnlistedLocations()
		{
			var mgr = new StockManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

			// A foreign stock without a supplier is refused before anything is saved.
			var refused = mgr.SaveStock(new StockEntity { Name = "Fremd", StockType = (short)StockType.Foreign, SupplierDBID = -1 }, true);
			// The refusal carries no saved entity in AdditionalData.
			Assert.False(refused.Success);
			Assert.Null(refused.AdditionalData);

			var stock = (StockEntity)mgr.SaveStock(new StockEntity { Name = "Lager 2", StockType = (short)StockType.Local }, true).AdditionalData;
			// Five names with A-01-1 twice become four locations, as the count below checks.
			mgr.CreateStockLocations(stock.ID, new List<string> { StockLocationEntity.DefaultStockLocationName, "A-01-1", "A-01-2", "B-02-1", "A-01-1" });

			Assert.Equal(stock.ID, mgr.LoadStock("Lager 2").ID);
			// A name no stock has, or one two stocks share, is refused.
			Assert.Throws<AuctionStudioException_NoStock>(() => mgr.LoadStock("Lager 9"));
			// A second stock named Lager 2 makes the name lookup ambiguous, which throws the base
			// AuctionStudioException and not the no-stock one.
			mgr.SaveStock(new StockEntity { Name = "Lager 2", StockType = (short)StockType.Local }, false);
			Assert.IsType<AuctionStudioException>(Record.Exception(() => mgr.LoadStock("Lager 2")));
			Assert.Equal(4, mgr.LoadStock(stock.ID).StockLocation.Count);
			// Asking for the parts under A gives the single A-01 level shared by A-01-1 and
			// A-01-2.
			Assert.Equal(new[] { "A-01" }, mgr.LoadStockLocationParts(stock.ID, "A"));
			Assert.Equal(StockLocationEntity.DefaultStockLocationName, mgr.LoadDefaultStockLocation(stock.ID, null).Key);

			var removed = mgr.RemoveStockLocations(stock.ID, new List<string> { "A-01-1" });

			// Of the four locations, A-01-2 and B-02-1 go; the default stays although it isn't
			// listed.
			Assert.Equal(2, removed.Removed);
			Assert.Equal(new[] { "A-01-1", StockLocationEntity.DefaultStockLocationName },
				mgr.LoadStock(stock.ID).StockLocation.Select(l => l.Key).OrderBy(k => k));
		}
	}
}
