using System;
using System.Collections.Generic;
using System.IO;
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
	/// Job 17, Amazon synchronizer (016, loaded by path): SynchronizerFactory makes it for the Amazon formats with the
	/// SP-API connector of its setting (seller, marketplace's site, the setting's address as the SP-API endpoint); its
	/// commands hand their work to the connector. The SP-API's orders and feeds requests are spelled nowhere, so nothing
	/// reaches the endpoint (a listener on 127.0.0.1) and nothing is recorded as sent.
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
			Assert.Equal(0, (int)sync.RetrieveSales(new StatusPublisherHelper(new StatusPublisher())));
		}

		[Fact]
		public void TheStockTaskHandsTheChangedStockToTheConnectorAndRecordsNoneAsSent()
		{
			ShopConnectorStockItemMappingsEntity map;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new StockItemEntity { EnvID = 1, RefCode = "AMZ-901", Title = "Lampe", Stock = 6, StockLastModified = DateTime.Now.AddHours(-1) };
				adapter.SaveEntity(item, true);
				map = new ShopConnectorStockItemMappingsEntity { ConnectorID = 1901, StockItemDBID = item.ID, ExternalItemID = "B00LAMPE01", Quantity = 2, LastStockUpdated = DateTime.Now.AddDays(-1), Inactive = false };
				adapter.SaveEntity(map, true);
			}

			List<string> requests = ElviZa.Tests.Jobs.SyncTasksTests.RunTask("Task_SyncStock", Setting(1901), r => "{}", "x-amz-access-token", "");

			Assert.Empty(requests);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(map);
			Assert.Equal(2, map.Quantity);
		}
	}
}
