/*
 * Checks that stock items are created from listings and order lines and linked to them. Each test
 * builds an environment, loads its eBay configuration and opens an EbaySessionManager on the test
 * database. The first test saves a listing through the session's item manager and runs the listing
 * list's private create action twice through AuctionListTests.RunOnSelected. The second swaps the
 * session into the program's static ElviZa.Global.EbaySessionMgr, clicks the main window's tool,
 * and restores the old session in a finally block. Results are then reloaded through fresh
 * adapters.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.App;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it): the selected listings get stock items made
	/// of them and are linked to them; a listing that has one already gets no second. The main window's tool does the
	/// same for the order lines that are no eBay sales.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockFromItemsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public StockFromItemsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheSelectedListingGetsAStockItemOfItsSkuAndTitleOnlyOnce()
		{
			EbaySessionManager session;
			int itemId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var config = new EbayConfiguration();
				// The configuration must load for the new environment, or the session built from
				// it would be unusable.
				Assert.True(config.LoadBasicConfiguration(env.ID, adapter));
				session = new EbaySessionManager(null, _db.ConnectionString, config, null);
				int fromTemplate = 0;
				// A new fixed-price listing is created through the item manager. The template flag
				// is passed by ref as the method requires.
				global::eBay.Migration.Item newItem = session.ItemMgr.LoadItem(0, ElviZa.Config.ItemOpenMode.NewItem, global::eBay.Service.Core.Soap.ListingTypeCodeType.FixedPriceItem, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None, ref fromTemplate);
				newItem.Title = "Zinnkrug";
				newItem.StartPrice = 24.5m;
				newItem.Quantity = 3;
				// SaveItem must return non-zero for a stored listing, whose ID is used from here
				// on.
				Assert.NotEqual(0, session.ItemMgr.SaveItem(newItem));
				itemId = newItem.ID;
				var item = new ItemsEntity(itemId);
				Assert.True(adapter.FetchEntity(item));
				// The SKU is written straight onto the stored row after saving the listing.
				item.Sku = "ZK-0815";
				adapter.SaveEntity(item);
			}
			Assembly program = AuctionListTests.Program();

			// The create action runs twice on the same selected listing. The single stock item
			// found afterwards shows that the second run made no duplicate.
			AuctionListTests.RunOnSelected(program, session, list => list.GetType().GetMethod("DoCreateStockItemsForSelectedRows", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null), itemId);
			AuctionListTests.RunOnSelected(program, session, list => list.GetType().GetMethod("DoCreateStockItemsForSelectedRows", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null), itemId);

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(itemId);
				Assert.True(adapter.FetchEntity(item));
				var stockItems = new ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity>();
				adapter.FetchEntityCollection(stockItems, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.StockItemFields.RefCode == "ZK-0815"));
				StockItemEntity stockItem = Assert.Single(stockItems);
				Assert.Equal(stockItem.ID, item.StockItemDBID);
				Assert.Equal("Zinnkrug", stockItem.Title);
				// Title, price and quantity of the stock item must come from the listing:
				// "Zinnkrug", 24.5 and 3.
				Assert.Equal(24.5m, stockItem.SalesPrice);
				Assert.Equal(3, stockItem.Stock);
			}
		}

		[Fact]
		public void TheMainWindowsToolLinksTheNonEbayOrderLinesToTheStockItemOfTheirSkuOrANewOne()
		{
			EbaySessionManager session;
			int known, imported, manual, ebay;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var config = new EbayConfiguration();
				Assert.True(config.LoadBasicConfiguration(env.ID, adapter));
				session = new EbaySessionManager(null, _db.ConnectionString, config, null);
				// A stock item with the SKU LV-7 already exists, so the imported line must be
				// linked to it instead of getting a new one.
				var stockItem = new StockItemEntity { EnvID = env.ID, RefCode = "LV-7", Title = "Leuchter" };
				adapter.SaveEntity(stockItem, true);
				known = stockItem.ID;
				var order = new ApOrdersEntity { OrderNr = "9101", BuyerDbID = 1, DbUserID = 1, EnvID = env.ID };
				adapter.SaveEntity(order, true);
				// Stores one order line of the given source, SKU and title for the order at price
				// 9.9 EUR, and returns its ID.
				Func<TransactionSourceTypeCode, string, string, int> line = (source, sku, title) =>
				{
					var trans = new TransactionsEntity { OrderDBID = order.ApAppId, SourceType = source, Sku = sku, ItemTitle = title, TransactionPrice = 9.9m, CurrencyBasevalue = "EUR", QuantityPurchased = 1, EnvironmentID = env.ID, SiteID = 77 };
					adapter.SaveEntity(trans, true);
					return trans.ID;
				};
				// The three sources are Import with a known SKU, Manual with an unknown one, and
				// Ebay, which the tool must leave alone.
				imported = line(TransactionSourceTypeCode.Import, "LV-7", "Leuchter");
				manual = line(TransactionSourceTypeCode.Manual, "ST-3", "Stövchen");
				ebay = line(TransactionSourceTypeCode.Ebay, "EB-1", "Krug");
			}
			Assembly program = AuctionListTests.Program();
			PropertyInfo global = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = global.GetValue(null);
			try
			{
				// The tool reads the session from the static property, so the test session is
				// swapped in and the previous value is put back even when the click throws.
				global.SetValue(null, session);
				// The true argument lets Activator use a non-public constructor of FMdiMain.
				using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.FMdiMain"), true))
					MainWindowCommandsTests.Tool(main, "DoCreateStockItemsForAllItemsAndNonEbayTransactions").PerformClick();
			}
			finally { global.SetValue(null, before); }

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Func<int, TransactionsEntity> reload = id => { var t = new TransactionsEntity(id); Assert.True(adapter.FetchEntity(t)); return t; };
				Assert.Equal(known, reload(imported).StockItemDBID);
				var made = new StockItemEntity(reload(manual).StockItemDBID);
				Assert.True(adapter.FetchEntity(made));
				// The manual line's new stock item takes its SKU, title, price and currency from
				// that line.
				Assert.Equal(new object[] { "ST-3", "Stövchen", 9.9m, "EUR" }, new object[] { made.RefCode, made.Title, made.SalesPrice, made.CurrencyCode });
				// The eBay line must stay unlinked, with a stock item ID of zero or less.
				Assert.True(reload(ebay).StockItemDBID <= 0);
			}
		}
	}
}
