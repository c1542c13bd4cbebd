/*
 * Drives order generation against a local Trading API test server and the test database. A canned
 * GetOrders reply is served, the scheduled tasks import its transactions and then generate orders,
 * and the results are read back through OrderManager. A second test stores stock items, a listing
 * and transactions directly, then runs stock item assignment followed by cost price application. A
 * third stores approved and unapproved returned orders linked to one parent order and runs the
 * returned-order follow-up generation twice, checking what each run creates.
 */
using System;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>
	/// The imported eBay sales become orders (EbaySynchronizer.GenerateOrders, the task's call), get the
	/// stock items of their SKUs (StockItemAssignmentManager) and those items' cost prices (StockItemManager).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderGenerationTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderGenerationTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// The reply holds two eBay orders for one buyer. Order 5501 has two lines, 2 × 10.00 and 1
		/// × 5.00, and the second carries SKU SHADE-8; order 220066601-6603 has one line. Every {0}
		/// takes the day the transactions were created.
		/// </summary>
		private const string Orders =
			"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
			+ "<GetOrdersResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><HasMoreOrders>false</HasMoreOrders><OrderArray>"
			+ "<Order><OrderID>5501</OrderID><BuyerUserID>buyer.cleo</BuyerUserID><TransactionArray>"
			+ "<Transaction><Buyer><UserID>buyer.cleo</UserID></Buyer><CreatedDate>{0}T09:00:00.000Z</CreatedDate>"
			+ "<Item><ItemID>220066601</ItemID><Title>Lampe</Title></Item><QuantityPurchased>2</QuantityPurchased>"
			+ "<TransactionID>6601</TransactionID><TransactionPrice currencyID=\"EUR\">10.00</TransactionPrice></Transaction>"
			+ "<Transaction><Buyer><UserID>buyer.cleo</UserID></Buyer><CreatedDate>{0}T09:01:00.000Z</CreatedDate>"
			+ "<Item><ItemID>220066602</ItemID><Title>Schirm</Title><SKU>SHADE-8</SKU></Item><QuantityPurchased>1</QuantityPurchased>"
			+ "<TransactionID>6602</TransactionID><TransactionPrice currencyID=\"EUR\">5.00</TransactionPrice></Transaction>"
			+ "</TransactionArray></Order>"
			+ "<Order><OrderID>220066601-6603</OrderID><BuyerUserID>buyer.cleo</BuyerUserID><TransactionArray>"
			+ "<Transaction><Buyer><UserID>buyer.cleo</UserID></Buyer><CreatedDate>{0}T12:00:00.000Z</CreatedDate>"
			+ "<Item><ItemID>220066601</ItemID><Title>Lampe</Title></Item><QuantityPurchased>1</QuantityPurchased>"
			+ "<TransactionID>6603</TransactionID><TransactionPrice currencyID=\"EUR\">10.00</TransactionPrice></Transaction>"
			+ "</TransactionArray></Order>"
			+ "</OrderArray></GetOrdersResponse></soap:Body></soap:Envelope>";

		[Fact]
		public void ImportedSalesBecomeOneOrderPerEbayOrderWithItsLines()
		{
			// sellerId is used below as the DbUserID that finds the generated orders.
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller8", out int sellerId);
			var shade = new StockItemEntity { EnvID = 1, RefCode = "SHADE-8", Title = "Schirm" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(shade, true);
			// Every {0} becomes the UTC date two days ago, formatted yyyy-MM-dd to fit the reply's
			// date-time values.
			string answer = string.Format(Orders, DateTime.UtcNow.Date.AddDays(-2).ToString("yyyy-MM-dd"));
			// The server answers each request with the same reply. Both task runs happen inside
			// the callback while the server listens at url, and in order: transactions are
			// imported before orders are generated from them.
			EbayTradingApiTestServer.Serve(request => answer, 1, url =>
			{
				EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "UpdateTransactionsFromEBay", new ElviZa.Config.Data.ScheduledTaskOptionsBase(), new ElviZa.Config.Data.ScheduledTaskCancelObject());
				EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "GenerateOrders", new ElviZa.Config.Data.ScheduledTaskOptionsBase(), new ElviZa.Config.Data.ScheduledTaskCancelObject());
			});

			OrderManager mgr = new EbaySessionManager(null, _db.ConnectionString, null, null).OrderMgr;
			var orders = new EntityCollection<ApOrdersEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(orders, new RelationPredicateBucket(ApOrdersFields.DbUserID == sellerId));
			// One order per eBay OrderID. Sorting puts "220066601-6603" before "5501".
			Assert.Equal(new[] { "220066601-6603", "5501" }, orders.Select(o => o.ExternalRefCode).OrderBy(c => c).ToArray());
			ApOrdersEntity first = mgr.LoadOrder(orders.Single(o => o.ExternalRefCode == "5501").ApAppId, true);
			Assert.Equal(new[] { "6601", "6602" }, first.Transactions.Select(t => t.TransactionID).OrderBy(t => t).ToArray());
			// The SubTotal of 25 is 2 × 10.00 + 1 × 5.00 over the two lines of order 5501.
			Assert.Equal(25m, first.SubTotal);
			ApOrdersEntity second = mgr.LoadOrder(orders.Single(o => o.ExternalRefCode == "220066601-6603").ApAppId, true);
			Assert.Equal("6603", Assert.Single(second.Transactions).TransactionID);
			// Both eBay orders come from buyer.cleo, so both generated orders point to the same
			// buyer record.
			Assert.Equal(first.BuyerDbID, second.BuyerDbID);

			// The sale's SKU came with it: the stock item assignment finds the stock item of that SKU.
			new EbaySessionManager(null, _db.ConnectionString, null, null).StockItemAssignmentMgr.AssignStockItemsToAllTransactions(null, -1);
			Assert.Equal(shade.ID, mgr.LoadOrder(first.ApAppId, true).Transactions.Single(t => t.TransactionID == "6602").StockItemDBID);
		}

		[Fact]
		public void ATransactionGetsTheStockItemOfItsSkuOrOfItsListingAndThenItsCostPrice()
		{
			int lampID, shadeID, bySku, byListing, withCost, unknown;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var lamp = new StockItemEntity { EnvID = 1, RefCode = "LAMP-9", Title = "Lampe", CostPrice = 4.2m };
				var shade = new StockItemEntity { EnvID = 1, RefCode = "SHADE-9", Title = "Schirm", CostPrice = 1.5m };
				adapter.SaveEntity(lamp, true);
				adapter.SaveEntity(shade, true);
				lampID = lamp.ID; shadeID = shade.ID;
				// The listing carries SKU SHADE-9, so a transaction that names only the listing
				// through DbItemID can still reach shade.
				var listing = new ItemsEntity { EnvironmentID = 1, SiteID = 77, ItemID = "330077701", Sku = "SHADE-9", ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed };
				adapter.SaveEntity(listing, true);
				// Every transaction gets the same environment, site and quantity; save returns the
				// generated ID, which is used later to reload it.
				Func<TransactionsEntity, int> save = t => { t.EnvironmentID = 1; t.SiteID = 77; t.QuantityPurchased = 1; adapter.SaveEntity(t, true); return t.ID; };
				bySku = save(new TransactionsEntity { Sku = "LAMP-9" });
				byListing = save(new TransactionsEntity { DbItemID = listing.ID });
				// This line already has a cost price of 3, which must survive cost price
				// application.
				withCost = save(new TransactionsEntity { Sku = "LAMP-9", CostPrice = 3m });
				// NONE-9 matches no stock item, so this line stays unassigned.
				unknown = save(new TransactionsEntity { Sku = "NONE-9" });
			}
			var session = new EbaySessionManager(null, _db.ConnectionString, null, null);
			// The count of transactions still waiting for a stock item is taken before assignment;
			// three of the four new ones get an item, hence without - 3 at the end.
			int without = session.StockItemAssignmentMgr.GetTransactionCountForAssignStockItems();

			session.StockItemAssignmentMgr.AssignStockItemsToAllTransactions(null, -1);
			// The result is 2 because bySku and byListing take their item's cost price, withCost
			// keeps its 3, and unknown has no item.
			Assert.Equal(2, session.StockItemMgr.ApplyStockItemCostPriceToTransactions(true));

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Func<int, TransactionsEntity> load = id => { var t = new TransactionsEntity(id); adapter.FetchEntity(t); return t; };
				Assert.Equal(lampID, load(bySku).StockItemDBID);
				Assert.Equal(4.2m, load(bySku).CostPrice);
				Assert.Equal(shadeID, load(byListing).StockItemDBID);
				Assert.Equal(1.5m, load(byListing).CostPrice);
				Assert.Equal(lampID, load(withCost).StockItemDBID);
				Assert.Equal(3m, load(withCost).CostPrice);
				// A StockItemDBID of 0 means no stock item was assigned.
				Assert.Equal(0, load(unknown).StockItemDBID);
			}
			// The pending count drops by the three transactions that got an item. Classes in the
			// same xUnit collection do not run in parallel, so no other test changes the count
			// meanwhile.
			Assert.Equal(without - 3, session.StockItemAssignmentMgr.GetTransactionCountForAssignStockItems());
		}
			[Fact]
		public void ApprovedReturnedOrdersGetACreditNoteOrAnExchangeDeliveryByTheirIntentOnce()
		{
			int orderDBID, moneyBackDBID, exchangeDBID, openDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// save stores one document with the given type, approval and intent, adds a single
				// Vase line priced 8, and returns the document's key.
				Func<short, bool, ElviZa.Config.ReturnedOrderIntent, int> save = (type, approved, intent) =>
				{
					var doc = new ApOrdersEntity { DocumentType = type, Approved = approved, ReturnedOrderIntent = (short)intent, BuyerDbID = 31, DbUserID = 1, EnvID = 1 };
					adapter.SaveEntity(doc, true);
					adapter.SaveEntity(new TransactionsEntity { OrderDBID = doc.ApAppId, ItemTitle = "Vase", QuantityPurchased = 1, TransactionPrice = 8m, EnvironmentID = 1, SiteID = 77 }, true);
					return doc.ApAppId;
				};
				const short returned = (short)ElviZa.Config.DocumentType.ReturnedOrder;
				// The approved plain order is the parent. The three returned orders cover money
				// back, exchange, and a money-back return that is not approved.
				orderDBID = save((short)ElviZa.Config.DocumentType.Order, true, ElviZa.Config.ReturnedOrderIntent.Unknown);
				moneyBackDBID = save(returned, true, ElviZa.Config.ReturnedOrderIntent.MoneyBack);
				exchangeDBID = save(returned, true, ElviZa.Config.ReturnedOrderIntent.Exchange);
				openDBID = save(returned, false, ElviZa.Config.ReturnedOrderIntent.MoneyBack);
				// Each returned order gets a ReturnedOrder relation to the parent; the generated
				// documents are expected to relate to that parent as well.
				foreach (int id in new[] { moneyBackDBID, exchangeDBID, openDBID })
					adapter.SaveEntity(new ApOrderRelationEntity { OrderDBID = id, ParentOrderDBID = orderDBID, RelationType = (int)ElviZa.Config.DocumentsRelationType.ReturnedOrder });
			}
			OrderManager mgr = new EbaySessionManager(null, _db.ConnectionString, null, null).OrderMgr;

			GenerateReturnedOrderFollowingDocumentsResult result = mgr.GenerateFollowingDependentDocumentsForReturnedOrders(null);
			// The second run must create nothing, since both approved returns already have their
			// follow-up document.
			GenerateReturnedOrderFollowingDocumentsResult again = mgr.GenerateFollowingDependentDocumentsForReturnedOrders(null);

			Assert.Equal(1, result.CreatedCreditNotesCount);
			Assert.Equal(1, result.CreatedExchangeDeliveryOrdersCount);
			Assert.Equal(0, again.CreatedCreditNotesCount + again.CreatedExchangeDeliveryOrdersCount);
			// The credit note is related both to the money-back return and to the original order.
			int creditNoteDBID = Assert.Single(mgr.GetRelatedDocumentDBIDs(moneyBackDBID, ElviZa.Config.DocumentsRelationType.CreditOrder));
			Assert.Contains(creditNoteDBID, mgr.GetRelatedDocumentDBIDs(orderDBID, ElviZa.Config.DocumentsRelationType.CreditOrder));
			int exchangeOrderDBID = Assert.Single(mgr.GetRelatedDocumentDBIDs(exchangeDBID, ElviZa.Config.DocumentsRelationType.ExchangeDelivery));
			Assert.Contains(exchangeOrderDBID, mgr.GetRelatedDocumentDBIDs(orderDBID, ElviZa.Config.DocumentsRelationType.ExchangeDelivery));
			// The unapproved return gets no credit note.
			Assert.Empty(mgr.GetRelatedDocumentDBIDs(openDBID, ElviZa.Config.DocumentsRelationType.CreditOrder));
			ApOrdersEntity exchange = mgr.LoadOrder(exchangeOrderDBID, true);
			// The exchange delivery is an ordinary Order holding a copy of the returned Vase line.
			Assert.Equal((short)ElviZa.Config.DocumentType.Order, exchange.DocumentType);
			Assert.Equal("Vase", Assert.Single(exchange.Transactions).ItemTitle);
		}
	}
}
