/*
 * Clicks toolbar tools of the listing list through AuctionListTests.ClickTool on one selected row
 * and reads the item status back from Firebird. The saved-state test uses two ended items and
 * expects only the selected one to become a draft again. The relist test starts
 * EbayTradingApiTestServer, points the session's API URL at it, and checks the single request and
 * the IDs stored from the answer.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it) through its toolbar's tools: the selected listing set
	/// back to the saved state; the selected ended listing relisted (eBay's Trading API answers on 127.0.0.1).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AuctionListStateToolsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Points the business layer at this fixture's database before each test.
		/// </summary>
		public AuctionListStateToolsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void SettingTheSelectedEndedListingToSavedMakesItADraftAgain()
		{
			// Built inline: a new environment whose configuration must load before the session is
			// created.
			EbaySessionManager session;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var config = new EbayConfiguration();
				Assert.True(config.LoadBasicConfiguration(env.ID, adapter));
				session = new EbaySessionManager(null, _db.ConnectionString, config, null);
			}
			int selected = NewEndedItem(session, "Zinnbecher");
			int other = NewEndedItem(session, "Zinnschale");

			// The tool is looked up by its key, and only the first item is selected.
			AuctionListTests.RunOnSelected(AuctionListTests.Program(), session, list => AuctionListTests.ClickTool(list, "DoSetItemStateToSavedForSelectedRows"), selected);

			Assert.Equal(ItemStatusTypeCode.ItemDraft, Status(selected));
			Assert.Equal(ItemStatusTypeCode.ItemEnded, Status(other));
		}

		[Fact]
		public void TheRelistToolRunsTheSelectedEndedListingAgainUnderEbaysNewItemId()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-relist-tool", out _);
			int itemId = CloneTests.NewListedItem(session, "Messingkanne");
			// The listed item is set to ItemEnded so the list holds it as an ended listing.
			session.ItemMgr.SetItemStatus(new ArrayList { itemId }, ItemStatusTypeCode.ItemEnded);

			// Each request gets a RelistFixedPriceItemResponse with a new ItemID. Serve returns
			// the request texts it received, and the callback gets the server's URL.
			List<string> requests = EbayTradingApiTestServer.Serve(request => "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<RelistFixedPriceItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><ItemID>110066677788</ItemID></RelistFixedPriceItemResponse></soap:Body></soap:Envelope>", 1, url =>
			{
				// Set before the list opens, so the relist call goes to the URL Serve handed over.
				session.EbayConfig.Environment.ApiServerUrl = url;
				AuctionListTests.RunOnSelected(AuctionListTests.Program(), session, list => AuctionListTests.ClickTool(list, "DoRelistSelectedRows"), itemId);
			});

			// Exactly one request, naming the relist call and carrying the listing's stored eBay
			// item ID.
			Assert.Contains("callname=RelistFixedPriceItem", requests.Single());
			Assert.Contains("<ItemID>110044455511</ItemID>", requests.Single());
			Assert.Equal(ItemStatusTypeCode.ItemListed, Status(itemId));
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(itemId);
				Assert.True(adapter.FetchEntity(item));
				// ItemID now holds the ID from the answer, and RelistedItemId keeps the one sent
				// in the request.
				Assert.Equal("110066677788", item.ItemID);
				Assert.Equal("110044455511", item.RelistedItemId);
			}
		}

		/// <summary>
		/// Stored through ItemMgr and then set to ItemEnded, the state both ended items start from.
		/// </summary>
		private static int NewEndedItem(EbaySessionManager x_Session, string x_Title)
		{
			int fromTemplate = 0;
			global::eBay.Migration.Item item = x_Session.ItemMgr.LoadItem(0, ElviZa.Config.ItemOpenMode.NewItem, global::eBay.Service.Core.Soap.ListingTypeCodeType.FixedPriceItem, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None, ref fromTemplate);
			item.Title = x_Title;
			item.StartPrice = 9.5m;
			item.Quantity = 1;
			Assert.NotEqual(0, x_Session.ItemMgr.SaveItem(item));
			x_Session.ItemMgr.SetItemStatus(new ArrayList { item.ID }, ItemStatusTypeCode.ItemEnded);
			return item.ID;
		}

		/// <summary>
		/// Asserts that the row exists before returning its status.
		/// </summary>
		private ItemStatusTypeCode Status(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				Assert.True(adapter.FetchEntity(item));
				return item.ItemStatus;
			}
		}
	}
}
