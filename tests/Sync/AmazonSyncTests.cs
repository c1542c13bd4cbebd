using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
	/// <summary>
	/// Amazon synchronizer (ElviZa, loaded by path): SynchronizerFactory makes it for the Amazon formats with the
	/// SP-API connector of its setting (seller, marketplace's site, the setting's address as the SP-API endpoint); its
	/// commands hand their work to the connector, whose orders and feeds calls reach the endpoint (a listener on 127.0.0.1).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AmazonSyncTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;

		public AmazonSyncTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		static SynchronizerSetting Setting(int x_ConnectorID) => new SynchronizerSetting
		{
			IsActive = true, Format = SynchronizerSettingFormatKeys.AmazonMws, ConnectorID = x_ConnectorID, ApiId = "A2SELLER", Marketplace = "A1PA6795UKMFR9",
			UploadType = UploadType.AbsoluteStock, Url = "http://127.0.0.1:9/"
		};

		[Fact]
		public void TheFactoryMakesTheAmazonSynchronizerOverTheSettingsSpApiConnector()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			dynamic sync = program.GetType("ElviZa.Helpers.Synchronizers.SynchronizerFactory", true).GetMethod("Create").Invoke(null, new object[] { Setting(41), null, false });
			Assert.Equal("ElviZa.Helpers.Synchronizers.Amazon.AmazonSynchronizer", ((object)sync).GetType().FullName);
			dynamic connector = sync.SpConnector;
			Assert.Equal("A2SELLER", (string)connector.Config.SellerID);
			Assert.Equal(ElviZa.Connectors.SellingPlatforms.Interfaces.SellingPlatformSite.Germany.ID, (int)connector.Config.SiteID);
			Assert.Equal(new Uri("http://127.0.0.1:9/"), (Uri)connector.AmznConfig.ApiClient.Client.BaseUrl);
		}

		/// <summary>
		/// "Update external Sales": the orders of the setting's marketplace since the last sync, each order's lines through
		/// its orderItems call, the setting's API password as access token; each line a sale of the setting's user.
		/// </summary>
		[Fact]
		public void TheSalesTaskStoresTheLinesOfTheEndpointsTwoOrdersAsSales()
		{
			int sellerId;
			ElviZa.Tests.Jobs.EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "amazonseller", out sellerId);
			SynchronizerSetting setting = Setting(1902);
			setting.DBUserID = sellerId;
			setting.ApiPassword = "Atza|token";
			setting.LastSyncDate = new DateTime(2026, 1, 1);
			Func<string, string> answer = r => r.StartsWith("GET /orders/v0/orders?") ? "{\"payload\":{\"Orders\":[{\"AmazonOrderId\":\"302-1111111-1111111\",\"PurchaseDate\":\"2026-03-05T10:00:00Z\","
				+ "\"BuyerInfo\":{\"BuyerEmail\":\"eva@marketplace.amazon.de\"}},{\"AmazonOrderId\":\"302-2222222-2222222\",\"PurchaseDate\":\"2026-03-06T10:00:00Z\"}]}}"
				: "{\"payload\":{\"OrderItems\":[{\"OrderItemId\":\"" + r.Substring(22, 19) + "-1\",\"ASIN\":\"B00LAMPE01\",\"SellerSKU\":\"AMZ-901\",\"Title\":\"Lampe\","
				+ "\"QuantityOrdered\":2,\"ItemPrice\":{\"CurrencyCode\":\"EUR\",\"Amount\":\"25.00\"}}]}}";

			List<string> requests = ElviZa.Tests.Jobs.SyncTasksTests.RunTask("Task_UpdateExternalSales", setting, answer, "x-amz-access-token", "");

			var sales = new ElviZa.DAL.HelperClasses.EntityCollection<TransactionsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(sales, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.TransactionsFields.DbUserID == sellerId));
			Assert.Equal(new[] { "302-1111111-1111111", "302-2222222-2222222" }, sales.Select(s => s.ExternalOrderID).OrderBy(s => s));
			TransactionsEntity sale = sales.Single(s => s.ExternalOrderID == "302-1111111-1111111");
			Assert.Equal(new object[] { "302-1111111-1111111-1", "AMZ-901", 2, 12.5m, "eva@marketplace.amazon.de" }, new object[] { sale.TransactionID, sale.Sku, sale.QuantityPurchased, sale.TransactionPrice, sale.BuyerID });
			Assert.StartsWith("GET /orders/v0/orders?MarketplaceIds=A1PA6795UKMFR9&CreatedAfter=2026-01-01T00:00:00", Uri.UnescapeDataString(requests[0]));
			Assert.Contains("\nAtza|token\n", requests[0]);
			Assert.StartsWith("GET /orders/v0/orders/302-2222222-2222222/orderItems", requests[2]);
		}

		/// <summary>
		/// "SyncStock": the changed stock as an inventory feed of the marketplace: the feed document made, the envelope with
		/// the item's SKU and quantity put to the document's address, the feed made of the document; the quantity is kept
		/// as sent.
		/// </summary>
		[Fact]
		public void TheStockTaskSendsAnInventoryFeedWithTheChangedQuantity()
		{
			ShopConnectorStockItemMappingsEntity map;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new StockItemEntity { EnvID = 1, RefCode = "AMZ-901", Title = "Lampe", Stock = 6, StockLastModified = DateTime.Now.AddHours(-1) };
				adapter.SaveEntity(item, true);
				map = new ShopConnectorStockItemMappingsEntity { ConnectorID = 1901, StockItemDBID = item.ID, ExternalItemID = "B00LAMPE01", Quantity = 2, LastStockUpdated = DateTime.Now.AddDays(-1), Inactive = false };
				adapter.SaveEntity(map, true);
			}

			string upload = null;
			Func<string, string> answer = r => r.StartsWith("POST /feeds/2021-06-30/documents") ? "{\"feedDocumentId\":\"DOC-1\",\"url\":\"" + upload + "\"}"
				: r.StartsWith("POST /feeds/2021-06-30/feeds") ? "{\"feedId\":\"FEED-1\"}" : "{}";
			SynchronizerSetting setting = Setting(1901);
			List<string> requests = ElviZa.Tests.Jobs.SyncTasksTests.RunTask("Task_SyncStock", setting, r => { upload = setting.Url + "/upload/DOC-1"; return answer(r); }, "x-amz-access-token", "");

			Assert.Equal(new[] { "POST /feeds/2021-06-30/documents", "PUT /upload/DOC-1", "POST /feeds/2021-06-30/feeds" }, requests.Select(r => r.Substring(0, r.IndexOf('\n'))));
			Assert.Contains("\"contentType\":\"application/xml; charset=UTF-8\"", requests[0]);
			Assert.Contains("<MerchantIdentifier>A2SELLER</MerchantIdentifier>", requests[1]);
			Assert.Contains("<MessageType>Inventory</MessageType>", requests[1]);
			Assert.Contains("<Inventory><SKU>AMZ-901</SKU><Quantity>6</Quantity></Inventory>", requests[1].Replace(" ", "").Replace("\r", "").Replace("\n", ""));
			Assert.Contains("\"feedType\":\"POST_INVENTORY_AVAILABILITY_DATA\"", requests[2]);
			Assert.Contains("\"inputFeedDocumentId\":\"DOC-1\"", requests[2]);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(map);
			Assert.Equal(6, map.Quantity);
		}
	}
}
