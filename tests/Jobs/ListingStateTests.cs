/*
 * The tests drive the program's scheduled tasks and synchronizer calls against a local Trading API
 * that returns one canned answer, then read the stored rows back to see what changed. Items and
 * transactions are inserted directly through the data adapter under a seller and environment made
 * by NewSeller, and each test uses its own seller name. RunTask queues a task through a named
 * queue method and runs the scheduler until a condition on the stored data holds; single calls use
 * Serve with Run instead. The last two tests need no server: one checks a variation copy, the
 * other how one stock item's quantity is split across listings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;
using AutoRelistCodeType = ElviZa.DAL.TypeClasses.AutoRelistCodeType;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Listing state, relist: the program's "Update My eBay Sellings" task stores the state My eBay answers
	/// (GetMyeBaySelling) on the stored listings; the relist of EbaySynchronizer.ListPendingItemsToEBay sends the
	/// ended listings marked for relisting again and stores eBay's new ItemID. eBay is an answer on 127.0.0.1.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ListingStateTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ListingStateTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Wraps x_Body as a successful "&lt;x_Call&gt;Response" in eBay's namespace inside a SOAP
		/// envelope; for example, Answer("RelistItem", "&lt;ItemID&gt;1&lt;/ItemID&gt;") gives a
		/// RelistItemResponse holding Ack Success followed by that ItemID.
		/// </summary>
		private static string Answer(string x_Call, string x_Body)
		{
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<" + x_Call + "Response xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack>" + x_Body + "</" + x_Call + "Response>"
				+ "</soap:Body></soap:Envelope>";
		}

		/// <summary>
		/// Inserts an auction item row directly, bypassing the item manager: site 77, seven days,
		/// start price 10, quantity 1. The title "Lampe " plus the ItemID lets later checks show
		/// that a task left the title unchanged.
		/// </summary>
		private int NewItem(int x_EnvId, int x_SellerId, string x_ItemID, ItemStatusTypeCode x_Status, AutoRelistCodeType x_RelistUnsold = AutoRelistCodeType.UseStoreSetting)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity { EnvironmentID = x_EnvId, DbUserID = x_SellerId, SiteID = 77, ItemID = x_ItemID, Title = "Lampe " + x_ItemID, ItemStatus = x_Status,
					ListingType = ListingTypeCodeType.Chinese, Duration = ListingDurationCodeType.Days_7, StartPrice = 10m, Quantity = 1, AutoRelistWhenUnsold = x_RelistUnsold };
				// Saving with refetch set reads the row back, so item.ID holds the key the
				// database assigned.
				adapter.SaveEntity(item, true);
				return item.ID;
			}
		}

		private ItemsEntity Reload(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				// The prefetch path loads the selling-status and listing-details rows as well; the
				// assertions read Sellingstatus and Listingdetails from it.
				var path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2(ElviZa.DAL.EntityType.ItemsEntity);
				path.Add(ItemsEntity.PrefetchPathSellingstatus);
				path.Add(ItemsEntity.PrefetchPathListingdetails);
				Assert.True(adapter.FetchEntity(item, path));
				return item;
			}
		}

		/// <summary>Queues the program's task (EbayTasks.x_Queue) for the environment's session against a Trading API on 127.0.0.1
		/// giving x_Answer and runs the scheduler until x_Done and idle; gives the requests eBay got.</summary>
		private List<string> RunTask(int x_EnvId, string x_Answer, string x_Queue, Func<bool> x_Done)
		{
			// The queue method is found by name on the task object's runtime type and must take no
			// parameters.
			return EbayTradingApiTestServer.RunTasks(_db.ConnectionString, x_EnvId, request => x_Answer,
				tasks => ((object)tasks).GetType().GetMethod(x_Queue, Type.EmptyTypes).Invoke(tasks, null), x_Done);
		}

		[Fact]
		public void TheTaskStoresActiveSoldAndUnsoldStatesAndPricesFromMyEbay()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller31", out int sellerId);
			// Stored as ended but present in the active list, so the task must set it back to
			// listed.
			int active = NewItem(envId, sellerId, "310000000001", ItemStatusTypeCode.ItemEnded);
			int sold = NewItem(envId, sellerId, "310000000002", ItemStatusTypeCode.ItemListed);
			int unsold = NewItem(envId, sellerId, "310000000003", ItemStatusTypeCode.ItemListed);
			// Named in none of the three lists, so it must keep its listed state.
			int other = NewItem(envId, sellerId, "310000000004", ItemStatusTypeCode.ItemListed);
			// One item in each list: active with current price 12.5, sold through transaction 901
			// at 31, and unsold.
			string answer = Answer("GetMyeBaySelling",
				"<ActiveList><ItemArray><Item><ItemID>310000000001</ItemID><SellingStatus><CurrentPrice currencyID=\"EUR\">12.5</CurrentPrice></SellingStatus></Item></ItemArray>"
				+ "<PaginationResult><TotalNumberOfPages>1</TotalNumberOfPages><TotalNumberOfEntries>1</TotalNumberOfEntries></PaginationResult></ActiveList>"
				+ "<SoldList><OrderTransactionArray><OrderTransaction><Transaction><Item><ItemID>310000000002</ItemID></Item><TransactionID>901</TransactionID>"
				+ "<TransactionPrice currencyID=\"EUR\">31</TransactionPrice></Transaction></OrderTransaction></OrderTransactionArray></SoldList>"
				+ "<UnsoldList><ItemArray><Item><ItemID>310000000003</ItemID></Item></ItemArray></UnsoldList>");

			// The scheduler runs until the unsold item shows as ended.
			List<string> requests = RunTask(envId, answer, "QueueTaskUpdateMyEbaySellings", () => Reload(unsold).ItemStatus == ItemStatusTypeCode.ItemEnded);

			Assert.Contains("callname=GetMyeBaySelling", Assert.Single(requests));
			// The call is made with this seller's token.
			Assert.Contains("seller31-token", requests[0]);
			Assert.Equal(ItemStatusTypeCode.ItemListed, Reload(active).ItemStatus);
			// The active item's price comes from CurrentPrice in the active list.
			Assert.Equal(12.5m, Reload(active).Sellingstatus.CurrentPrice);
			Assert.Equal(ItemStatusTypeCode.ItemSold, Reload(sold).ItemStatus);
			// The sold item's price comes from TransactionPrice 31, because the sold entry carries
			// no CurrentPrice.
			Assert.Equal(31m, Reload(sold).Sellingstatus.CurrentPrice);
			Assert.Equal(ItemStatusTypeCode.ItemEnded, Reload(unsold).ItemStatus);
			Assert.Equal(ItemStatusTypeCode.ItemListed, Reload(other).ItemStatus);
		}

		[Fact]
		public void ARelistSendsTheEndedListingMarkedForRelistingAndStoresItsNewItemId()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller32", out int sellerId);
			// Only this ended item is marked Relist; the DoNotRelist one beside it must not be
			// sent.
			int relist = NewItem(envId, sellerId, "320000000001", ItemStatusTypeCode.ItemEnded, AutoRelistCodeType.Relist);
			int keep = NewItem(envId, sellerId, "320000000002", ItemStatusTypeCode.ItemEnded, AutoRelistCodeType.DoNotRelist);
			string answer = Answer("RelistItem", "<ItemID>320000000099</ItemID><StartTime>2026-12-14T10:00:00.000Z</StartTime><EndTime>2026-12-21T10:00:00.000Z</EndTime>"
				+ "<Fees><Fee><Name>ListingFee</Name><Fee currencyID=\"EUR\">0.5</Fee></Fee></Fees>");

			int relisted = 0;
			// Called directly instead of through a task: the answer is a RelistItem response with
			// a new ItemID, times and a 0.5 listing fee.
			List<string> requests = EbayTradingApiTestServer.Serve(request => answer, 1, url =>
			{
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				// The synchronizer is loaded from the program's .dll next to the tests, or from
				// the .exe of the same name when no .dll exists.
				Type syncType = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Common.EbaySynchronizer");
				// Run returns the number of items relisted.
				relisted = (int)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "ListPendingItemsToEBay", Enum.Parse(syncType.GetNestedType("ListPendingItemsType"), "Relist"));
			});

			Assert.Equal(1, relisted);
			Assert.Contains("callname=RelistItem", Assert.Single(requests));
			// The request names the old ItemID of the item marked for relisting.
			Assert.Contains("<ItemID>320000000001</ItemID>", requests[0]);
			ItemsEntity item = Reload(relist);
			// The new ItemID replaces the old one on the same row, and the old one is kept in
			// RelistedItemId.
			Assert.Equal("320000000099", item.ItemID);
			Assert.Equal("320000000001", item.RelistedItemId);
			Assert.Equal(ItemStatusTypeCode.ItemListed, item.ItemStatus);
			// Taken from the ListingFee entry of the answer's Fees.
			Assert.Equal(0.5m, item.ListingFee);
			// Compared in UTC, because the stored end time is read back in local time.
			Assert.Equal(new DateTime(2026, 12, 21, 10, 0, 0, DateTimeKind.Utc), item.Listingdetails.EndTime.ToUniversalTime());
			Assert.Equal("320000000002", Reload(keep).ItemID);
			Assert.Equal(ItemStatusTypeCode.ItemEnded, Reload(keep).ItemStatus);
		}

		[Fact]
		public void TheImportTaskUpdatesTheStoredListingAndStoresTheNewOnesFromEbay()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller33", out int sellerId);
			int stored = NewItem(envId, sellerId, "330000000001", ItemStatusTypeCode.ItemListed);
			// The first entry updates the stored item's title, listing type, quantity and price;
			// the second is new to the database, sold once (QuantitySold 1) at 27.
			string answer = Answer("GetSellerList", "<ItemArray>"
				+ "<Item><ItemID>330000000001</ItemID><Title>Messinglampe neu</Title><ListingType>FixedPriceItem</ListingType><Quantity>4</Quantity><Site>Germany</Site>"
				+ "<StartPrice currencyID=\"EUR\">19.9</StartPrice><ListingDetails><StartTime>2026-12-01T10:00:00.000Z</StartTime><EndTime>2099-12-31T10:00:00.000Z</EndTime></ListingDetails>"
				+ "<SellingStatus><CurrentPrice currencyID=\"EUR\">19.9</CurrentPrice></SellingStatus></Item>"
				+ "<Item><ItemID>330000000002</ItemID><Title>Tischuhr</Title><ListingType>Chinese</ListingType><Quantity>1</Quantity><Site>Germany</Site><PrimaryCategory><CategoryID>79631</CategoryID></PrimaryCategory>"
				+ "<StartPrice currencyID=\"EUR\">5</StartPrice><ListingDetails><StartTime>2026-11-01T10:00:00.000Z</StartTime><EndTime>2026-11-08T10:00:00.000Z</EndTime></ListingDetails>"
				+ "<SellingStatus><CurrentPrice currencyID=\"EUR\">27</CurrentPrice><QuantitySold>1</QuantitySold></SellingStatus></Item>"
				+ "</ItemArray><PaginationResult><TotalNumberOfPages>1</TotalNumberOfPages><TotalNumberOfEntries>2</TotalNumberOfEntries></PaginationResult>");
			// Queried afresh on each call by the new ItemID; gives the reloaded row with its
			// related rows, or null while the import has not stored it.
			Func<ItemsEntity> imported = () =>
			{
				var items = new ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(items, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.ItemID == "330000000002"));
				return items.Count == 1 ? Reload(items[0].ID) : null;
			};

			// The wait needs the stored price as well as the row, so the assertions run only once
			// the selling status has been written.
			List<string> requests = RunTask(envId, answer, "QueueTaskImportItems", () => imported() != null && imported().Sellingstatus?.CurrentPrice == 27m);

			Assert.Contains("callname=GetSellerList", Assert.Single(requests));
			Assert.Contains("seller33-token", requests[0]);
			ItemsEntity item = Reload(stored);
			Assert.Equal("Messinglampe neu", item.Title);
			Assert.Equal(ListingTypeCodeType.FixedPriceItem, item.ListingType);
			Assert.Equal(4, item.Quantity);
			Assert.Equal(19.9m, item.StartPrice);
			Assert.Equal(ItemStatusTypeCode.ItemListed, item.ItemStatus);
			ItemsEntity added = imported();
			Assert.NotNull(added);
			// The imported row is assigned to this seller and environment.
			Assert.Equal(sellerId, added.DbUserID);
			Assert.Equal(envId, added.EnvironmentID);
			Assert.Equal("Tischuhr", added.Title);
			Assert.Equal("79631", added.PrimaryCategory);
			// Expected as sold, matching QuantitySold 1 in the answer.
			Assert.Equal(ItemStatusTypeCode.ItemSold, added.ItemStatus);
			Assert.Equal(27m, added.Sellingstatus.CurrentPrice);
			Assert.Equal(new DateTime(2026, 11, 8, 10, 0, 0, DateTimeKind.Utc), added.Listingdetails.EndTime.ToUniversalTime());
		}

		[Fact]
		public void AListingImportedFromEbayIsRevisedWithTheCountryConditionAndTextsEbayGave()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller37", out int sellerId);
			// GetItem answer with country, condition ID, subtitle and description, which the
			// import must keep for a later revise.
			string answer = Answer("GetItem", "<Item><ItemID>370000000001</ItemID><Title>Messinglampe</Title><SubTitle>aus 1920</SubTitle><Description>Lampe aus Messing</Description>"
				+ "<Country>DE</Country><ConditionID>3000</ConditionID><ListingType>Chinese</ListingType><Site>Germany</Site><Currency>EUR</Currency>"
				+ "<ListingDetails><EndTime>2099-11-08T10:00:00.000Z</EndTime></ListingDetails></Item>");
			// ImportItem stores the listing by its ItemID and returns true on success.
			EbayTradingApiTestServer.Serve(request => answer, 1, url => Assert.True((bool)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "ImportItem", "370000000001")));
			var items = new ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(items, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.ItemID == "370000000001"));

			// The revise sends the reloaded stored row, so everything it sends must come from what
			// the import stored.
			List<string> requests = EbayTradingApiTestServer.Serve(request => Answer("ReviseItem", "<ItemID>370000000001</ItemID>"), 1,
				url => Assert.True((bool)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "ReviseItem", Reload(Assert.Single(items).ID), false, null, null)));

			string request = Assert.Single(requests);
			// Each field that eBay gave on import must come back in the ReviseItem request.
			Assert.Contains("<Country>DE</Country>", request);
			Assert.Contains("<ConditionID>3000</ConditionID>", request);
			Assert.Contains("<SubTitle>aus 1920</SubTitle>", request);
			Assert.Contains("<Description>Lampe aus Messing</Description>", request);
		}

		[Fact]
		public void RemovingAListingImportedFromEbayRemovesItsListingDetails()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller38", out int sellerId);
			string answer = Answer("GetItem", "<Item><ItemID>380000000001</ItemID><Title>Tischuhr</Title><Site>Germany</Site><ListingDetails><EndTime>2099-11-08T10:00:00.000Z</EndTime></ListingDetails></Item>");
			EbayTradingApiTestServer.Serve(request => answer, 1, url => Assert.True((bool)EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "ImportItem", "380000000001")));
			var items = new ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>();
			var details = new ElviZa.DAL.HelperClasses.EntityCollection<ListingdetailsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(items, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.ItemID == "380000000001"));

			// DeleteItem takes database row IDs and returns how many it removed; here 1.
			Assert.Equal(1, new ElviZa.BLL.IntegrationLibrary.ItemManager(null).DeleteItem(new global::eBay.SDK.Model.IntCollection { Assert.Single(items).ID }));

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(details, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ListingdetailsFields.ItemID == "380000000001"));
			// No listing-details row remains for the removed listing's ItemID.
			Assert.Empty(details);
		}

		[Fact]
		public void TheNewItemsImportStoresOnlyTheListingsNotStoredYet()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller36", out int sellerId);
			int stored = NewItem(envId, sellerId, "360000000001", ItemStatusTypeCode.ItemListed);
			string answer = Answer("GetSellerList", "<ItemArray>"
				+ "<Item><ItemID>360000000001</ItemID><Title>anders</Title><Quantity>4</Quantity><Site>Germany</Site></Item>"
				+ "<Item><ItemID>360000000002</ItemID><Title>Tischuhr</Title><Quantity>1</Quantity><Site>Germany</Site>"
				+ "<ListingDetails><EndTime>2099-11-08T10:00:00.000Z</EndTime></ListingDetails></Item></ItemArray>");
			// Refilled on each poll: cleared first, so Count reflects only the current query.
			var added = new ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>();
			Func<bool> imported = () =>
			{
				added.Clear();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(added, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.ItemID == "360000000002"));
				return added.Count == 1;
			};

			// Queued by the task's display name; every request gets the same GetSellerList answer.
			EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, request => answer, tasks => tasks.QueueTask(new List<string> { "Import new Items" }, null), imported);

			Assert.True(imported());
			Assert.Equal("Tischuhr", added[0].Title);
			Assert.Equal(sellerId, added[0].DbUserID);
			// The already stored listing keeps its title and quantity 1, although the answer gives
			// "anders" and 4: this import stores new listings only.
			Assert.Equal("Lampe 360000000001", Reload(stored).Title);
			Assert.Equal(1, Reload(stored).Quantity);
		}
	
		[Fact]
		public void ThePriceTaskStoresTheCurrentPriceOfTheStoredListingsOnly()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller34", out int sellerId);
			int stored = NewItem(envId, sellerId, "340000000001", ItemStatusTypeCode.ItemListed);
			string answer = Answer("GetSellerList", "<ItemArray>"
				+ "<Item><ItemID>340000000001</ItemID><Title>anders</Title><SellingStatus><CurrentPrice currencyID=\"EUR\">42.5</CurrentPrice></SellingStatus></Item>"
				+ "<Item><ItemID>340000000002</ItemID><Title>fremd</Title><SellingStatus><CurrentPrice currencyID=\"EUR\">8</CurrentPrice></SellingStatus></Item>"
				+ "</ItemArray>");

			// Runs until the stored item's current price is 42.5.
			List<string> requests = RunTask(envId, answer, "QueueTaskUpdatePrices", () => Reload(stored).Sellingstatus?.CurrentPrice == 42.5m);

			Assert.Contains("callname=GetSellerList", Assert.Single(requests));
			ItemsEntity item = Reload(stored);
			Assert.Equal(42.5m, item.Sellingstatus.CurrentPrice);
			// Only the price changes; the title from the answer is ignored.
			Assert.Equal("Lampe 340000000001", item.Title);
			Assert.Equal(ItemStatusTypeCode.ItemListed, item.ItemStatus);
			var other = new ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(other, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.ItemID == "340000000002"));
			// A listing the database does not know is not stored by this task.
			Assert.Empty(other);
		}
	
		[Fact]
		public void TheFeeTaskStoresTheSumOfEachSalesFeesOnItsTransaction()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller35", out int sellerId);
			int saleId, otherId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Sale 7001 has no fee yet; the task must fill it.
				var sale = new TransactionsEntity { DbUserID = sellerId, EnvironmentID = envId, SiteID = 77, ItemID = "350000000001", TransactionID = "7001", QuantityPurchased = 1, TransactionPrice = 20m };
				adapter.SaveEntity(sale, true);
				saleId = sale.ID;
				// Sale 7002 already carries a fee of 9 and has no account entries, so its fee must
				// remain 9.
				var other = new TransactionsEntity { DbUserID = sellerId, EnvironmentID = envId, SiteID = 77, ItemID = "350000000001", TransactionID = "7002", QuantityPurchased = 1, TransactionPrice = 20m, Fee = 9m };
				adapter.SaveEntity(other, true);
				otherId = other.ID;
			}
			// For transaction 7001 the final-value fee 2.2 and the shipping final-value fee 0.5
			// add up to 2.7; the insertion fee of 0.35 has no TransactionID and is not added.
			string answer = Answer("GetAccount", "<AccountEntries>"
				+ "<AccountEntry><AccountDetailsEntryType>FeeFinalValue</AccountDetailsEntryType><GrossDetailAmount currencyID=\"EUR\">2.2</GrossDetailAmount><ItemID>350000000001</ItemID><TransactionID>7001</TransactionID></AccountEntry>"
				+ "<AccountEntry><AccountDetailsEntryType>FeeFinalValueShipping</AccountDetailsEntryType><GrossDetailAmount currencyID=\"EUR\">0.5</GrossDetailAmount><ItemID>350000000001</ItemID><TransactionID>7001</TransactionID></AccountEntry>"
				+ "<AccountEntry><AccountDetailsEntryType>FeeInsertion</AccountDetailsEntryType><GrossDetailAmount currencyID=\"EUR\">0.35</GrossDetailAmount><ItemID>350000000001</ItemID></AccountEntry>"
				+ "</AccountEntries>");
			Func<int, decimal> fee = id =>
			{
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				{
					var t = new TransactionsEntity(id);
					Assert.True(adapter.FetchEntity(t));
					return t.Fee;
				}
			};

			// Runs until sale 7001 has the summed fee 2.7.
			List<string> requests = RunTask(envId, answer, "QueueTaskUpdateFees", () => fee(saleId) == 2.7m);

			Assert.Contains("callname=GetAccount", Assert.Single(requests));
			Assert.Contains("seller35-token", requests[0]);
			Assert.Equal(2.7m, fee(saleId));
			Assert.Equal(9m, fee(otherId));
		}

		/// <summary>A variation made without a value list is copied like any other.</summary>
		[Fact]
		public void AVariationWithoutValuesIsCopied()
		{
			// The copy constructor is given an instance that has SKU and quantity but no value
			// list; the copy's Values must come out empty.
			var copy = new ItemVariationInstance(new ItemVariationInstance { SKU = "V-1", Quantity = 2 });

			Assert.Equal("V-1", copy.SKU);
			Assert.Equal(2, copy.Quantity);
			Assert.Empty(copy.Values);
		}

		/// <summary>
		/// Listings sharing one stock item offer its stock once (ModifiedStockDataContainer.SetAvailableStockItemQuantityForItems):
		/// the variation listings without SKUs share it first, the fixed-price listing gets what they leave.
		/// </summary>
		[Fact]
		public void ListingsSharingAStockItemOfferItsStockOnce()
		{
			// Stock of 10 to be shared by all four listings.
			var stockItem = new StockItemEntity { EnvID = 1, RefCode = "SKU-SHARED-STOCK", Title = "Lampe", Stock = 10 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(stockItem, true);
			// One variation spec with one value, and one instance without a SKU, so each variation
			// listing draws on the shared stock item.
			string variations = global::Utils.DataManipulation.Serializer.Serialize(new ItemVariations
			{
				VariationSpecs = new List<ItemVariationSpec> { new ItemVariationSpec { VariationName = "Color", Values = new List<ItemVariationSpecValue> { new ItemVariationSpecValue("Red") } } },
				VariationInstances = new List<ItemVariationInstance> { new ItemVariationInstance() }
			});
			// Three variation listings and one fixed-price listing, all pointing at the same stock
			// item.
			var items = Enumerable.Range(0, 3).Select(i => new ItemsEntity { StockItemDBID = stockItem.ID, VariationSpecs = variations }).ToList();
			var fixedPrice = new ItemsEntity { StockItemDBID = stockItem.ID };
			items.Add(fixedPrice);

			dynamic container = Activator.CreateInstance(ElviZa.Tests.Forms.AuctionListTests.Program().GetType("ElviZa.SDKHelpers.ModifiedStockDataContainer", true));
			container.SetAvailableStockItemQuantityForItems(stockItem, items, null);

			// 10 split over three variation listings gives 3 each (9 in total), and the
			// fixed-price listing gets the 1 left over.
			Assert.Equal(new[] { 3, 3, 3 }, items.Take(3).Select(i => new ElviZa.BLL.Wrapper.ItemWrapper(i).GetItemVariationSpec().VariationInstances[0].Quantity));
			Assert.Equal(1, fixedPrice.Quantity);
		}
	}
}
