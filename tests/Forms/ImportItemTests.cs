/*
 * Imports one listing again from the auction list and then removes it, checking the database after
 * each step. NewItem saves a listed seven-day Chinese listing and returns its ID, and Reload
 * fetches an item with its Sellingstatus, or null once the item is gone. The eBay Trading API test
 * server answers GetItem with a canned response, while the list's private methods run on the
 * selected item through AuctionListTests.RunOnSelected.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it): a selected listing imported again as eBay's
	/// GetItem answers it (the Trading API answers on 127.0.0.1), and removed from the database.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ImportItemTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ImportItemTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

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

		private ItemsEntity Reload(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				var path = new PrefetchPath2(ElviZa.DAL.EntityType.ItemsEntity);
				path.Add(ItemsEntity.PrefetchPathSellingstatus);
				// FetchEntity returns false when the row is missing, which makes null the sign of
				// a deleted item below.
				return adapter.FetchEntity(item, path) ? item : null;
			}
		}

		[Fact]
		public void ImportingTheSelectedListingStoresWhatGetItemAnswersAndRemovingDeletesIt()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller34", out int sellerId);
			int itemId = NewItem(envId, sellerId, "340000000001");
			int otherId = NewItem(envId, sellerId, "340000000002");
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			var session = new EbaySessionManager(null, _db.ConnectionString, config, null);

			// The server's URL reaches the callback, and the environment's API URL is pointed at
			// it before the import runs.
			List<string> requests = EbayTradingApiTestServer.Serve(request =>
				"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><GetItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack>"
				+ "<Item><ItemID>340000000001</ItemID><Title>Messinglampe neu</Title><ListingType>Chinese</ListingType><Quantity>1</Quantity><Site>Germany</Site>"
				+ "<StartPrice currencyID=\"EUR\">10</StartPrice><ListingDetails><StartTime>2026-12-01T10:00:00.000Z</StartTime><EndTime>2099-12-31T10:00:00.000Z</EndTime></ListingDetails>"
				+ "<SellingStatus><CurrentPrice currencyID=\"EUR\">14.5</CurrentPrice></SellingStatus></Item></GetItemResponse></soap:Body></soap:Envelope>", 1, url =>
			{
				config.Environment.ApiServerUrl = url;
				AuctionListTests.RunOnSelected(AuctionListTests.Program(), session, list => list.GetType().GetMethod("DoImportThisItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null), itemId);
			});

			// Exactly one request was made: a GetItem call for the selected listing that carries
			// the seller34 token.
			Assert.Contains("callname=GetItem", Assert.Single(requests));
			Assert.Contains("<ItemID>340000000001</ItemID>", requests[0]);
			Assert.Contains("seller34-token", requests[0]);
			ItemsEntity imported = Reload(itemId);
			Assert.Equal("Messinglampe neu", imported.Title);
			// The price comes from the response's SellingStatus, fetched through the prefetch path
			// in Reload.
			Assert.Equal(14.5m, imported.Sellingstatus.CurrentPrice);
			Assert.Equal(ItemStatusTypeCode.ItemListed, imported.ItemStatus);

			AuctionListTests.RunOnSelected(AuctionListTests.Program(), session, list => list.GetType().GetMethod("RemoveItems", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(list, new object[] { new global::eBay.SDK.Model.IntCollection(new[] { itemId }) }), itemId);

			// Removal deletes the item and its Sellingstatus rows, and the second listing, which
			// was not passed, stays in place.
			Assert.Null(Reload(itemId));
			var states = new EntityCollection<SellingstatusEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(states, new RelationPredicateBucket(SellingstatusFields.ItemDBID == itemId));
			Assert.Empty(states);
			Assert.NotNull(Reload(otherId));
		}
	}
}
