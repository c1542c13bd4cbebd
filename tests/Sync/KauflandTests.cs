/*
 * Runs the program's stock task for a single HitmeisterRest setting through
 * SyncTasksTests.RunTask, which answers the marketplace API with the given function and returns
 * the requests it received. Map saves a stock item and its mapping to a connector in the test
 * database. The mapping holds quantity 3 and a last stock update older than the item's last
 * change. Each test uses its own connector ID, so mappings saved by one test are not picked up by
 * the other.
 */
using System;
using System.Collections.Generic;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Sync
{
	/// <summary>
	/// The Kaufland (formerly Hitmeister) marketplace: EbayTasks.Task_SyncStock runs a HitmeisterRest setting
	/// through HitmeisterRestSynchronizer, whose client hands the calls on to ElviZa.Connectors's KauflandClient; the marketplace's
	/// API answers on 127.0.0.1.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class KauflandTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;

		public KauflandTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>Runs Task_SyncStock with a HitmeisterRest setting of connector x_ConnectorID as the only one; gives the API's requests.</summary>
		static List<string> SyncStock(int x_ConnectorID, Func<string, string> x_Answer)
		{
			// With UploadType AbsoluteStock the item's whole stock is sent as the quantity; the
			// asserts find the setting's Username on the line after each request's method and
			// path.
			var setting = new SynchronizerSetting { IsActive = true, Format = SynchronizerSettingFormatKeys.HitmeisterRest, ConnectorID = x_ConnectorID, Username = "client-1", Password = "secret-1", UploadType = UploadType.AbsoluteStock };
			return ElviZa.Tests.Jobs.SyncTasksTests.RunTask("Task_SyncStock", setting, x_Answer, "Auth-Client", "");
		}

		ShopConnectorStockItemMappingsEntity Map(int x_ConnectorID, string x_RefCode, int x_Stock)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new StockItemEntity { EnvID = 1, RefCode = x_RefCode, Title = "Lampe", Stock = x_Stock, StockLastModified = DateTime.Now.AddHours(-1) };
				adapter.SaveEntity(item, true);
				// The mapping was last updated a day ago and the item an hour ago, so the item's
				// stock counts as changed since the last upload.
				var map = new ShopConnectorStockItemMappingsEntity { ConnectorID = x_ConnectorID, StockItemDBID = item.ID, ExternalItemID = x_RefCode, Quantity = 3, LastStockUpdated = DateTime.Now.AddDays(-1), Inactive = false };
				adapter.SaveEntity(map, true);
				return map;
			}
		}

		[Fact]
		public void TheStockTaskSendsTheItemsQuantityToTheUnitOfItsSku()
		{
			var map = Map(1881, "KL-701", 7);

			// The GET finds one unit with ID 9001, so the PATCH goes to /v2/units/9001 with
			// quantity 7, the item's stock.
			List<string> requests = SyncStock(1881, r => r.StartsWith("GET") ? "{\"data\":[{\"relationships\":{\"unit\":{\"data\":{\"id\":\"9001\"}}}}]}" : "{\"data\":{\"id_product\":5}}");

			Assert.Equal(2, requests.Count);
			Assert.StartsWith("GET /v2/units?storefront=de&unit_seller_code=KL-701\nclient-1\n", requests[0]);
			Assert.StartsWith("PATCH /v2/units/9001\nclient-1\n", requests[1]);
			Assert.Contains("\"quantity\":\"7\"", requests[1]);
			// Fetching the mapping again shows the stored quantity moved from 3 to the 7 that was
			// sent.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(map);
			Assert.Equal(7, map.Quantity);
		}

		[Fact]
		public void AnItemWithNoUnitOnTheMarketplaceGetsANewUnit()
		{
			Map(1882, "4006381333931", 2);

			// An empty unit list means no unit exists for the seller code, so the last request is
			// a PUT creating one with the ref code as product_ean and quantity 2.
			List<string> requests = SyncStock(1882, r => r.StartsWith("GET") ? "{\"data\":[]}" : "{\"data\":{\"id_product\":6}}");

			string put = requests[requests.Count - 1];
			Assert.StartsWith("PUT /v2/units\n", put);
			Assert.Contains("\"product_ean\":\"4006381333931\"", put);
			Assert.Contains("\"quantity\":\"2\"", put);
		}
	}
}
