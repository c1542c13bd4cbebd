/*
 * Drives the program's eBay order import and status upload through EbayTradingApiTestServer. Each
 * test creates a seller environment in the shared Firebird database and serves a fixed Trading API
 * SOAP answer on loopback. It then calls an EbaySynchronizer method by reflection with the served
 * URL and reads back the stored transactions, buyers, addresses or payments. The order days in the
 * fixed answer are moved relative to today, and the variants of that answer are built by string
 * replacement. The tests also assert on the recorded requests: the seller's token and the time the
 * next import starts from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Import eBay sales: the program's EbaySynchronizer.UpdateTransactionsFromEBay asks the
	/// session's Trading API (here an answer on 127.0.0.1) for the seller's orders and stores their
	/// transactions with buyer and listing in Firebird; a second import of the same orders adds none.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class EbayOrderImportTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit builds a new instance for each test, so the fixture database is handed to
		/// BllTestDatabase.Use before every test.
		/// </summary>
		public EbayOrderImportTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>The days of the answer's orders (2026-12-10 and -11 in the text): some days back, inside the import's first 30 days.</summary>
		private static readonly DateTime Day = DateTime.UtcNow.Date.AddDays(-4);

		/// <summary>
		/// Both literal order days in OrdersText match one regex. The first becomes Day and the
		/// second Day plus one, written as yyyy-MM-dd, so the clock times after them stay as
		/// written.
		/// </summary>
		private static string Orders { get { return System.Text.RegularExpressions.Regex.Replace(OrdersText, "2026-12-1[01]", m => Day.AddDays(m.Value == "2026-12-10" ? 0 : 1).ToString("yyyy-MM-dd")); } }

		/// <summary>
		/// Two orders. The first is paid and has two transactions: transaction ID 0, which carries
		/// a buyer e-mail, and 3301. The second is unpaid, and its order ID has the form item ID,
		/// dash, transaction ID. The asserts read these IDs, prices and quantities, and the variant
		/// tests rewrite item IDs and buyer names by plain replacement.
		/// </summary>
		private const string OrdersText =
			"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
			+ "<GetOrdersResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><HasMoreOrders>false</HasMoreOrders><OrderArray>"
			+ "<Order><OrderID>2201</OrderID><BuyerUserID>buyer.anna</BuyerUserID><AmountPaid currencyID=\"EUR\">31.00</AmountPaid>"
			+ "<PaidTime>2026-12-10T09:30:00.000Z</PaidTime><TransactionArray>"
			+ "<Transaction><Buyer><Email>anna@example.invalid</Email><UserID>buyer.anna</UserID></Buyer><CreatedDate>2026-12-10T09:00:00.000Z</CreatedDate>"
			+ "<Item><ItemID>110055501</ItemID><Title>Messinglampe</Title></Item><QuantityPurchased>2</QuantityPurchased>"
			+ "<TransactionID>0</TransactionID><TransactionPrice currencyID=\"EUR\">12.50</TransactionPrice></Transaction>"
			+ "<Transaction><Buyer><UserID>buyer.anna</UserID></Buyer><CreatedDate>2026-12-10T09:05:00.000Z</CreatedDate>"
			+ "<Item><ItemID>110055502</ItemID><Title>Schirm</Title></Item><QuantityPurchased>1</QuantityPurchased>"
			+ "<TransactionID>3301</TransactionID><TransactionPrice currencyID=\"EUR\">6.00</TransactionPrice></Transaction>"
			+ "</TransactionArray></Order>"
			+ "<Order><OrderID>110055501-3302</OrderID><BuyerUserID>buyer.ben</BuyerUserID><TransactionArray>"
			+ "<Transaction><Buyer><UserID>buyer.ben</UserID></Buyer><CreatedDate>2026-12-11T15:00:00.000Z</CreatedDate>"
			+ "<Item><ItemID>110055501</ItemID><Title>Messinglampe</Title></Item><QuantityPurchased>1</QuantityPurchased>"
			+ "<TransactionID>3302</TransactionID><TransactionPrice currencyID=\"EUR\">12.50</TransactionPrice></Transaction>"
			+ "</TransactionArray></Order>"
			+ "</OrderArray></GetOrdersResponse></soap:Body></soap:Envelope>";

		/// <summary>Runs x_Import x_Runs times against a Trading API on 127.0.0.1 that answers x_Answer; gives the requests it got.</summary>
		private static List<string> Serve(string x_Answer, int x_Runs, Action<string> x_Import)
		{
			// Every request gets the same answer.
			return Serve(request => x_Answer, x_Runs, x_Import);
		}

		private static List<string> Serve(Func<string, string> x_Answer, int x_Runs, Action<string> x_Import)
		{
			return EbayTradingApiTestServer.Serve(x_Answer, x_Runs, x_Import);
		}

		/// <summary>
		/// Returns the new environment's ID and gives the seller's DbUser ID as the out value. The
		/// seller's API token contains x_EbayUser, which the request asserts look for.
		/// </summary>
		private int NewSeller(string x_EbayUser, out int x_SellerId)
		{
			return EbayTradingApiTestServer.NewSeller(_db.ConnectionString, x_EbayUser, out x_SellerId);
		}

		/// <summary>
		/// Loads the environment's configuration, points its API server at x_Url and invokes the
		/// EbaySynchronizer method with that name and argument count, passing x_Args.
		/// </summary>
		private object Run(int x_EnvId, string x_Url, string x_Method, params object[] x_Args)
		{
			return EbayTradingApiTestServer.Run(_db.ConnectionString, x_EnvId, x_Url, x_Method, x_Args);
		}

		[Fact]
		public void ImportingTheSellersOrdersStoresTheirTransactionsOnceWithBuyerAndListing()
		{
			int itemId;
			int envId = NewSeller("seller6", out int sellerId);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// A listed item with the first order's item ID, so imported transactions of that
				// item link to it.
				var item = new ItemsEntity { EnvironmentID = envId, SiteID = 77, ItemID = "110055501", Title = "Messinglampe", ItemStatus = ItemStatusTypeCode.ItemListed };
				adapter.SaveEntity(item, true);
				itemId = item.ID;
			}

			// Two runs of the same import against the same answer. The first stores the orders;
			// the second must add nothing and start from the newest stored sale.
			List<string> requests = Serve(Orders, 2, url => Run(envId, url, "UpdateTransactionsFromEBay", new ElviZa.Config.Data.ScheduledTaskOptionsBase(), new ElviZa.Config.Data.ScheduledTaskCancelObject()));

			Assert.Equal(2, requests.Count);
			Assert.Contains("callname=GetOrders", requests[0]);
			Assert.Contains("<OrderRole>Seller</OrderRole>", requests[0]);
			Assert.Contains("<DetailLevel>ReturnAll</DetailLevel>", requests[0]);
			// The second import goes on from the newest stored sale (its UTC time, as eBay reads it).
			Assert.Contains("<CreateTimeFrom>" + Day.AddDays(1).AddHours(15).ToString("yyyy-MM-ddTHH:mm:ss") + "Z</CreateTimeFrom>", requests[1]);
			// The token of the seller whose environment was loaded travels in the request.
			Assert.Contains("seller6-token", requests[0]);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(TransactionsFields.DbUserID == sellerId));
				var sales = stored.OrderBy(t => t.TransactionID).ToList();
				// Ordering the transaction ID strings gives 0, 3301, 3302. The sale with
				// transaction ID 0 is stored as a sale of its own, and the second run added no
				// copies.
				Assert.Equal(new[] { "0", "3301", "3302" }, sales.Select(t => t.TransactionID).ToArray());
				// Both transactions of the paid order carry its order ID; the unpaid order's sale
				// keeps its dashed ID.
				Assert.Equal(new[] { "2201", "2201", "110055501-3302" }, sales.Select(t => t.ExternalOrderID).ToArray());
				Assert.Equal(new[] { 2, 1, 1 }, sales.Select(t => t.QuantityPurchased).ToArray());
				Assert.Equal(12.5m, sales[0].TransactionPrice);
				Assert.Equal("EUR", sales[0].CurrencyBasevalue);
				Assert.Equal(itemId, sales[0].DbItemID);
				Assert.Equal(itemId, sales[2].DbItemID);
				// Item ID 110055502 has no stored listing, so that sale's item reference stays 0.
				Assert.Equal(0, sales[1].DbItemID);
				// The paid time is 09:30 UTC on Day, that is Day plus 9.5 hours. The stored value
				// is compared after conversion to UTC.
				Assert.Equal(Day.AddHours(9.5), sales[0].SellerPaidDate.ToUniversalTime());
				Assert.All(sales, t => Assert.Equal(TransactionSourceTypeCode.Ebay, t.SourceType));

				var buyers = new EntityCollection<EbayuserEntity>();
				adapter.FetchEntityCollection(buyers, new RelationPredicateBucket(EbayuserFields.DbUserID == sellerId));
				// Each buyer is stored once per seller, even though the first buyer appears on two
				// transactions.
				Assert.Equal(new[] { "buyer.anna", "buyer.ben" }, buyers.Select(b => b.UserID).OrderBy(u => u).ToArray());
				EbayuserEntity anna = buyers.Single(b => b.UserID == "buyer.anna");
				// Only the first transaction names the buyer's e-mail, and it still ends up on the
				// stored buyer.
				Assert.Equal("anna@example.invalid", anna.Email);
				Assert.Equal(anna.ID, sales[0].BuyerDBID);
				Assert.Equal(anna.ID, sales[1].BuyerDBID);
				Assert.Equal(buyers.Single(b => b.UserID == "buyer.ben").ID, sales[2].BuyerDBID);

				// The paid order gave one payment (paid time, amount, buyer); the unpaid one none.
				var payments = new EntityCollection<ApPaymentsEntity>();
				adapter.FetchEntityCollection(payments, new RelationPredicateBucket(ApPaymentsFields.DBUserID == sellerId));
				ApPaymentsEntity payment = Assert.Single(payments);
				// The payment is keyed by the order ID.
				Assert.Equal("2201", payment.ExternalPaymentID);
				Assert.Equal(31m, payment.Amount);
				Assert.Equal("EUR", payment.CurrencyString);
				Assert.Equal("buyer.anna", payment.EbayUser);
				// The payment date is the order's paid time, the same as the first sale's paid
				// date.
				Assert.Equal(Day.AddHours(9.5), payment.Date.ToUniversalTime());
			}
		}

		[Fact]
		public void AnOrderWithASitesShippingServiceCodeTheStandInDoesNotListIsImported()
		{
			int envId = NewSeller("seller7", out int sellerId);
			// Item IDs are rewritten so this test's listings do not match items other tests store
			// in the shared database. A shipping service element is inserted before each PaidTime,
			// and only the first order has one, so only that order gets it.
			string answer = Orders.Replace("1100555", "1100777").Replace("<PaidTime>", "<ShippingServiceSelected><ShippingService>DE_DHLPaket</ShippingService></ShippingServiceSelected><PaidTime>");

			Serve(answer, 1, url => Run(envId, url, "UpdateTransactionsFromEBay", new ElviZa.Config.Data.ScheduledTaskOptionsBase(), new ElviZa.Config.Data.ScheduledTaskCancelObject()));

			var stored = new EntityCollection<TransactionsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(TransactionsFields.DbUserID == sellerId));
			// All three transactions are stored despite the shipping service entry.
			Assert.Equal(3, stored.Count);
		}

		[Fact]
		public void TheOrdersShippingAddressIsStoredOnceAsTheBuyersAndOnItsSales()
		{
			int envId = NewSeller("seller8", out int sellerId);
			string address = "<ShippingAddress><Name>Anna Berg</Name><Street1>Gasse 2</Street1><CityName>Hamburg</CityName><PostalCode>20095</PostalCode><Country>DE</Country></ShippingAddress>";
			// The address is inserted before every TransactionArray, so both orders carry it. The
			// second buyer is renamed to the first, so all three sales belong to one buyer.
			string answer = Orders.Replace("1100555", "1100888").Replace("<TransactionArray>", address + "<TransactionArray>").Replace("buyer.ben", "buyer.anna");

			Serve(answer, 1, url => Run(envId, url, "UpdateTransactionsFromEBay", new ElviZa.Config.Data.ScheduledTaskOptionsBase(), new ElviZa.Config.Data.ScheduledTaskCancelObject()));

			var stored = new EntityCollection<TransactionsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(TransactionsFields.DbUserID == sellerId));
				Assert.Equal(3, stored.Count);
				// Distinct over the sales' address IDs must leave exactly one value, and that
				// value is the key used to fetch the address row.
				var shipTo = new AddressEntity(Assert.Single(stored.Select(t => t.ShippingAddressID).Distinct()));
				Assert.True(adapter.FetchEntity(shipTo));
				// The address also points at the sales' buyer.
				Assert.Equal(stored[0].BuyerDBID, shipTo.EBayUserDBID);
				Assert.Equal("Anna Berg", shipTo.Name);
				Assert.Equal("20095", shipTo.PostalCode);
				Assert.Equal(global::eBay.Service.Core.Soap.CountryCodeType.DE, shipTo.Country);
			}
		}

		[Fact]
		public void PaidAndShippedOrdersAreToldToEbayOnceAndARefusalIsKeptForARetry()
		{
			int envId = NewSeller("seller7", out int sellerId);
			var ids = new Dictionary<string, int>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Three orders: paid only, paid and shipped, and neither.
				var paid = new DocumentEntity { AppPaid = true };
				var shipped = new DocumentEntity { AppPaid = true, AppShipped = true };
				var open = new DocumentEntity();
				foreach (var order in new[] { paid, shipped, open })
				{
					order.BuyerDbID = 1;
					order.DbUserID = sellerId;
					order.EnvID = envId;
					// Saving with refetch fills ApAppId, which the transactions below use as their
					// order reference.
					adapter.SaveEntity(order, true);
				}
				// Four sales: 4401 and 4404 on the paid order, 4402 on the shipped order and 4403
				// on the open one.
				foreach (var (trans, order) in new[] { ("4401", paid), ("4402", shipped), ("4403", open), ("4404", paid) })
				{
					var t = new TransactionsEntity { OrderDBID = order.ApAppId, DbUserID = sellerId, SourceType = TransactionSourceTypeCode.Ebay, ItemID = "110077700", TransactionID = trans, QuantityPurchased = 1, EnvironmentID = envId, SiteID = 77 };
					adapter.SaveEntity(t, true);
					ids[trans] = t.ID;
				}
			}
			// eBay refuses the sale 4404 (e.g. its order was cancelled there).
			Func<string, string> answer = request => "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><CompleteSaleResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\">"
				+ (request.Contains("<TransactionID>4404</TransactionID>") ? "<Ack>Failure</Ack><Errors><ShortMessage>Cancelled</ShortMessage><LongMessage>The order was cancelled.</LongMessage></Errors>" : "<Ack>Success</Ack>") + "</CompleteSaleResponse></soap:Body></soap:Envelope>";

			// The call must return 2. Three CompleteSale requests go out, for 4401, 4402 and 4404
			// but not the open order's 4403, and one of them is refused.
			List<string> requests = Serve(answer, 1, url => Assert.Equal(2, Run(envId, url, "UploadPaidAndOrShippedStateToEbay", false, null, null)));

			Assert.Equal(3, requests.Count);
			Assert.All(requests, r => Assert.Contains("callname=CompleteSale", r));
			Assert.All(requests, r => Assert.Contains("seller7-token", r));
			string shippedRequest = requests.Single(r => r.Contains("<TransactionID>4402</TransactionID>"));
			// A paid and shipped order reports both states in one request.
			Assert.Contains("<Paid>true</Paid>", shippedRequest);
			Assert.Contains("<Shipped>true</Shipped>", shippedRequest);
			string paidRequest = requests.Single(r => r.Contains("<TransactionID>4401</TransactionID>"));
			Assert.Contains("<Paid>true</Paid>", paidRequest);
			// A paid-only order sends Paid and leaves out the Shipped element altogether.
			Assert.DoesNotContain("<Shipped>", paidRequest);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(TransactionsFields.DbUserID == sellerId));
				TransactionsEntity Sale(string x_Trans) => stored.Single(t => t.TransactionID == x_Trans);
				// Submitted states read 1 after an accepted report and 0 when nothing was due.
				// After the refusal they read 2, with one submission error counted.
				Assert.Equal(1, Sale("4401").PaymentStateSubmitted);
				Assert.Equal(0, Sale("4401").ShippedStateSubmitted);
				Assert.Equal(1, Sale("4402").ShippedStateSubmitted);
				Assert.Equal(0, Sale("4403").PaymentStateSubmitted);
				Assert.Equal(2, Sale("4404").PaymentStateSubmitted);
				Assert.Equal(1, Sale("4404").StatusSubmitionErrorCount);
			}

			// Told ones are not sent again; the refused one only when failed ones are asked for.
			Assert.Empty(Serve(answer, 1, url => Assert.Equal(0, Run(envId, url, "UploadPaidAndOrShippedStateToEbay", false, null, null))));
			// Passing true as the first argument brings back the refused sale only; the accepted
			// ones are not sent again.
			List<string> retry = Serve(answer, 1, url => Run(envId, url, "UploadPaidAndOrShippedStateToEbay", true, null, null));
			Assert.Single(retry);
			Assert.Contains("<TransactionID>4404</TransactionID>", retry[0]);
		}
	}
}
