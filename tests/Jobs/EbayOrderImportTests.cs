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
	/// Job 6 (import eBay sales): the program's EbaySynchronizer.UpdateTransactionsFromEBay asks the
	/// session's Trading API (here an answer on 127.0.0.1) for the seller's orders and stores their
	/// transactions with buyer and listing in Firebird; a second import of the same orders adds none.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class EbayOrderImportTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public EbayOrderImportTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private const string Orders =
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
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var requests = new List<string>();
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
				listener.Start();
				Thread server = new Thread(() =>
				{
					try
					{
						while (true)
						{
							HttpListenerContext ctx = listener.GetContext();
							lock (requests) requests.Add(ctx.Request.Url.Query + "\n" + new StreamReader(ctx.Request.InputStream).ReadToEnd());
							byte[] body = Encoding.UTF8.GetBytes(x_Answer);
							ctx.Response.ContentType = "text/xml; charset=utf-8";
							ctx.Response.OutputStream.Write(body, 0, body.Length);
							ctx.Response.Close();
						}
					}
					catch (HttpListenerException) { }
					catch (ObjectDisposedException) { }
				}) { IsBackground = true };
				server.Start();
				for (int i = 0; i < x_Runs; i++)
					x_Import("http://127.0.0.1:" + port + "/wsapi");
			}
			return requests;
		}

		[Fact]
		public void ImportingTheSellersOrdersStoresTheirTransactionsOnceWithBuyerAndListing()
		{
			int envId, sellerId, itemId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77, HomeSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "seller6", ApiToken = "AgAAAA**seller6-token" };
				adapter.SaveEntity(user, true);
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env, true);
				envId = env.ID;
				sellerId = user.ID;
				var item = new ItemsEntity { EnvironmentID = env.ID, SiteID = 77, ItemID = "110055501", Title = "Messinglampe", ItemStatus = ItemStatusTypeCode.ItemListed };
				adapter.SaveEntity(item, true);
				itemId = item.ID;
			}

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type syncType = program.GetType("ElviZa.Common.EbaySynchronizer");
			List<string> requests = Serve(Orders, 2, url =>
			{
				var config = new EbayConfiguration();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(config.LoadBasicConfiguration(envId, adapter));
				config.Environment.ApiServerUrl = url;
				object sync = Activator.CreateInstance(syncType, new object[] { new EbaySessionManager(null, _db.ConnectionString, config, null) });
				syncType.GetMethod("UpdateTransactionsFromEBay").Invoke(sync, new object[] { new ElviZa.Config.Data.ScheduledTaskOptionsBase(), new ElviZa.Config.Data.ScheduledTaskCancelObject() });
			});

			Assert.Equal(2, requests.Count);
			Assert.Contains("callname=GetOrders", requests[0]);
			Assert.Contains("<OrderRole>Seller</OrderRole>", requests[0]);
			Assert.Contains("seller6-token", requests[0]);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(TransactionsFields.DbUserID == sellerId));
				var sales = stored.OrderBy(t => t.TransactionID).ToList();
				Assert.Equal(new[] { "0", "3301", "3302" }, sales.Select(t => t.TransactionID).ToArray());
				Assert.Equal(new[] { "2201", "2201", "110055501-3302" }, sales.Select(t => t.ExternalOrderID).ToArray());
				Assert.Equal(new[] { 2, 1, 1 }, sales.Select(t => t.QuantityPurchased).ToArray());
				Assert.Equal(12.5m, sales[0].TransactionPrice);
				Assert.Equal("EUR", sales[0].CurrencyBasevalue);
				Assert.Equal(itemId, sales[0].DbItemID);
				Assert.Equal(itemId, sales[2].DbItemID);
				Assert.Equal(0, sales[1].DbItemID);
				Assert.Equal(new DateTime(2026, 12, 10, 9, 30, 0), sales[0].SellerPaidDate.ToUniversalTime());
				Assert.All(sales, t => Assert.Equal(TransactionSourceTypeCode.Ebay, t.SourceType));

				var buyers = new EntityCollection<EbayuserEntity>();
				adapter.FetchEntityCollection(buyers, new RelationPredicateBucket(EbayuserFields.DbUserID == sellerId));
				Assert.Equal(new[] { "buyer.anna", "buyer.ben" }, buyers.Select(b => b.UserID).OrderBy(u => u).ToArray());
				EbayuserEntity anna = buyers.Single(b => b.UserID == "buyer.anna");
				Assert.Equal("anna@example.invalid", anna.Email);
				Assert.Equal(anna.ID, sales[0].BuyerDBID);
				Assert.Equal(anna.ID, sales[1].BuyerDBID);
				Assert.Equal(buyers.Single(b => b.UserID == "buyer.ben").ID, sales[2].BuyerDBID);
			}
		}
	}
}
