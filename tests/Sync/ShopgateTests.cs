/*
 * Tests Shopgate commands over HTTP without the real service. Run registers LocalMerchantApi for
 * the merchant API's https prefix, so each WebRequest made for it is rewritten to plain http on a
 * free loopback port. There an HttpListener records every query string and always answers with the
 * given XML. Command initialises a ShopgateSynchronizer with shop, key and customer and attaches
 * it to a command; List, UploadData and Invoke build the typed lists and call the non-public
 * upload methods. The tests check failed-list handling, query fields, culture-independent number
 * format, per-line order fields and the order start date the factory's synchronizer asks for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils.DataTypes;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
	/// <summary>
	/// Shopgate synchronizer (ElviZa, loaded by path): the stock, item and order-state commands send their
	/// requests through ShopgateClient to the merchant API, which answers here on 127.0.0.1 (the client's
	/// https address is handed to a local listener through WebRequest.RegisterPrefix).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ShopgateTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// A non-zero error code with a text. The stock upload is expected to put its item in the
		/// failed list, and RetrieveSales to return 0.
		/// </summary>
		const string Refused = "<shopgate><error><error_code>206</error_code><error_text>unknown item</error_text></error></shopgate>";
		/// <summary>
		/// Error code 0; the item and order uploads are expected to leave the failed list empty.
		/// </summary>
		const string Accepted = "<shopgate><error><error_code>0</error_code></error></shopgate>";

		/// <summary>
		/// Every test in the class works on the shared Firebird fixture through BllTestDatabase.
		/// The Collection attribute keeps these tests from running in parallel with the other tests
		/// of that collection.
		/// </summary>
		public ShopgateTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

		/// <summary>Hands the merchant API's requests to the local listener of the running test.</summary>
		class LocalMerchantApi : IWebRequestCreate
		{
			/// <summary>
			/// A single instance, because the registered prefix is process-wide. Each Run only
			/// changes Port, and requests go to whatever port was set last.
			/// </summary>
			public static readonly LocalMerchantApi Instance = new LocalMerchantApi();
			public int Port;
			/// <summary>
			/// Keeps the path and query and replaces the https scheme and host with the loopback
			/// listener's address.
			/// </summary>
			public WebRequest Create(Uri x_Uri) => WebRequest.CreateHttp("http://127.0.0.1:" + Port + x_Uri.PathAndQuery);
		}

		static Assembly Program()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
		}

		/// <summary>Runs x_Upload (the list of failed uploads it fills) against a shop answering x_Answer; gives the queries it received.</summary>
		static List<NameValueCollection> Run(string x_Answer, Action<StatusPublisherHelper> x_Upload)
		{
			// Port 0 yields a free port; the probe is stopped so the HttpListener can take it.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			LocalMerchantApi.Instance.Port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			// After the first registration WebRequest.RegisterPrefix returns false for the same
			// prefix. That does no harm, since it is always this same instance, and the new Port
			// still applies.
			WebRequest.RegisterPrefix("https://api.shopgate.com/merchant/", LocalMerchantApi.Instance);
			var queries = new List<NameValueCollection>();
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add("http://127.0.0.1:" + LocalMerchantApi.Instance.Port + "/");
				listener.Start();
				new Thread(() =>
				{
					try
					{
						while (true)
						{
							HttpListenerContext ctx = listener.GetContext();
							// The query list is shared with the test thread, so adds are locked.
							// QueryString gives the URL-decoded parameters.
							lock (queries) queries.Add(ctx.Request.QueryString);
							byte[] body = Encoding.UTF8.GetBytes(x_Answer);
							ctx.Response.OutputStream.Write(body, 0, body.Length);
							ctx.Response.Close();
						}
					}
					catch (HttpListenerException) { }
					catch (ObjectDisposedException) { }
				}) { IsBackground = true }.Start();
				// The upload runs on the test thread and returns only after its requests are
				// answered. Leaving the using block disposes the listener, which ends the server
				// loop through the caught exceptions.
				x_Upload(new StatusPublisherHelper(new StatusPublisher()));
			}
			return queries;
		}

		/// <summary>A Shopgate command of the given type working for a synchronizer of shop 4711, API key "secret", customer 123.</summary>
		static object Command(string x_Type)
		{
			// Init is looked up by its exact parameter types to pick that overload; the session
			// manager is passed as null.
			Assembly program = Program();
			object sync = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Shopgate.ShopgateSynchronizer", true));
			sync.GetType().GetMethod("Init", new[] { typeof(SynchronizerSetting), typeof(ElviZa.BLL.Managers.EbaySessionManager) })
				.Invoke(sync, new object[] { new SynchronizerSetting { ApiId = "4711", ApiPassword = "secret", ApiUsername = "123" }, null });
			// The true argument lets Activator use a non-public parameterless constructor.
			object command = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Shopgate." + x_Type, true), true);
			command.GetType().GetProperty("Synchronizer").SetValue(command, sync);
			return command;
		}

		static IList List(string x_ElementType)
		{
			// Builds List<T> with T resolved from the Commands namespace, so the typed list can be
			// passed to the reflected method.
			return (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Program().GetType("ElviZa.Helpers.Synchronizers.Commands." + x_ElementType, true)));
		}

		static object UploadData(StockItemEntity x_Item)
		{
			object data = Activator.CreateInstance(Program().GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData", true));
			data.GetType().GetProperty("StockItem").SetValue(data, x_Item);
			return data;
		}

		/// <summary>
		/// Calls a non-public command method with data, failed list, publisher and a fresh
		/// CancelableObject. A failure inside it surfaces as TargetInvocationException.
		/// </summary>
		static void Invoke(object x_Command, string x_Method, IList x_Data, IList x_Failed, StatusPublisherHelper x_Sph)
		{
			x_Command.GetType().GetMethod(x_Method, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(x_Command, new object[] { x_Data, x_Failed, x_Sph, new CancelableObject() });
		}

		[Fact]
		public void AStockUploadTheShopRefusesIsReturnedAsFailed()
		{
			object command = Command("ShopgateUploadStockCommand");
			// The element type is the interface, so the lists are
			// List<IUploadItemStockCommandData> holding UploadItemCommandData objects.
			IList data = List("IUploadItemStockCommandData"), failed = List("IUploadItemStockCommandData");
			data.Add(UploadData(new StockItemEntity { ID = 5, Title = "Lampe", Stock = 7 }));

			NameValueCollection query = Assert.Single(Run(Refused, sph => Invoke(command, "UpdateItemStock", data, failed, sph)));

			Assert.Same(data[0], Assert.Single(failed.Cast<object>()));
			// The item number is shop number, underscore, item ID: 4711 and 5 give 4711_5.
			Assert.Equal("4711_5", query["item_number"]);
			Assert.Equal("7", query["stock_quantity"]);
			Assert.Equal("4711", query["shop_number"]);
			// The token is the MD5 of customer number, API key and the Unix time that authuser carries.
			Assert.StartsWith("123-", query["authuser"]);
			// The time is whatever follows "123-". Formatting each hash byte as x2 gives 32
			// lowercase hex characters, compared verbatim with authtoken.
			string time = query["authuser"].Substring("123-".Length);
			string token = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("123secret" + time)).Select(b => b.ToString("x2")));
			Assert.Equal(token, query["authtoken"]);
		}

		[Fact]
		public void AnItemIsAddedWithEscapedTextsAndItsRelatedItemsButNotItsCrossSells()
		{
			object command = Command("ShopgateUploadItemCommand");
			IList data = List("UploadItemCommandData"), failed = List("UploadItemCommandData");
			var item = new StockItemEntity { ID = 5, Title = "Tisch & Stuhl", Active = true, EAN = "4006381333931" };
			// Two relations: CustomersWhoBuyThisArtikel to item 8 and Accessories to item 9. Only
			// the accessory is expected in related_shop_item_numbers_1, as 4711_9, and no second
			// entry is sent.
			item.StockItemRelation.Add(new StockItemRelationEntity { RelationType = (short)ElviZa.Config.StockItemRelationType.CustomersWhoBuyThisArtikel, RelatedStockItemDBID = 8 });
			item.StockItemRelation.Add(new StockItemRelationEntity { RelationType = (short)ElviZa.Config.StockItemRelationType.Accessories, RelatedStockItemDBID = 9 });
			data.Add(UploadData(item));

			NameValueCollection query = Assert.Single(Run(Accepted, sph => Invoke(command, "UploadItem", data, failed, sph)));

			Assert.Empty(failed);
			Assert.Equal("1", query["add_edit_products"]);
			// QueryString has already URL-decoded the value, so the &amp; seen here is XML
			// escaping done by the command.
			Assert.Equal("Tisch &amp; Stuhl", query["name"]);
			Assert.Equal("4006381333931", query["ean"]);
			Assert.Equal("4711_9", query["related_shop_item_numbers_1"]);
			Assert.Null(query["related_shop_item_numbers_2"]);
			// No basic price unless the setting transfers it.
			Assert.Null(query["price"]);
		}

		[Fact]
		public void AnItemsWeightIsSentWithADecimalPointUnderAGermanCulture()
		{
			object command = Command("ShopgateUploadItemCommand");
			IList data = List("UploadItemCommandData"), failed = List("UploadItemCommandData");
			data.Add(UploadData(new StockItemEntity { ID = 5, Title = "Lampe", Active = true, Weight = 1.5 }));
			// The culture is saved and restored in finally so later tests do not run under de-DE.
			// Culture-sensitive formatting there would write 1.5 as "1,5".
			var culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				// Run calls the upload on this same thread, so the command formats under de-DE.
				NameValueCollection query = Assert.Single(Run(Accepted, sph => Invoke(command, "UploadItem", data, failed, sph)));
				Assert.Equal("1.5", query["weight"]);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void AShippedOrderSendsOneNumberedTrackingFieldPerLine()
		{
			object command = Command("ShopgateUploadOrderStateCommand");
			IList data = List("UploadOrderStateData"), failed = List("UploadOrderStateData");
			Assembly program = Program();
			object order = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadOrderStateData", true));
			Type lineType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadOrderStateTransactionData", true);
			IList lines = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(lineType));
			// Two transaction lines, with quantities 1 and 2, so each per-line field carries two
			// comma-separated entries.
			foreach (int quantity in new[] { 1, 2 })
			{
				object line = Activator.CreateInstance(lineType);
				lineType.GetProperty("QuantityPurchased").SetValue(line, quantity);
				lines.Add(line);
			}
			Type orderType = order.GetType();
			orderType.GetProperty("TransactionDataList").SetValue(order, lines);
			orderType.GetProperty("ExternalOrderID").SetValue(order, "SG-1001");
			orderType.GetProperty("IsShipped").SetValue(order, true);
			orderType.GetProperty("ShippingDate").SetValue(order, new DateTime(2026, 3, 5));
			// Tracking numbers are numbered from 1: tracking_number1 and tracking_number2.
			orderType.GetProperty("TrackingNumberList").SetValue(order, new[] { "T1", "T2" });
			data.Add(order);

			NameValueCollection query = Assert.Single(Run(Accepted, sph => Invoke(command, "UploadPaidAndShippedState", data, failed, sph)));

			Assert.Empty(failed);
			Assert.Equal("SG-1001", query["order_number"]);
			Assert.Equal("T1", query["tracking_number1"]);
			Assert.Equal("T2", query["tracking_number2"]);
			// The shipping date appears once per line, comma-joined. The booleans keep .NET's True
			// spelling.
			Assert.Equal("2026-03-05,2026-03-05", query["delivery_note_date"]);
			Assert.Equal("True,True", query["is_shipping_completed"]);
		}

		[Fact]
		public void TheFactorysSynchronizerAsksForTheOrdersFromThreeHoursBeforeTheLastSync()
		{
			// LastSyncDate is 2026-01-10 01:00; three hours earlier is 2026-01-09 22:00, so the
			// start date sent is 2026-01-09.
			var setting = new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.Shopgate, ConnectorID = 1917, ApiId = "4711", ApiPassword = "secret", ApiUsername = "123",
				LastSyncDate = new DateTime(2026, 1, 10, 1, 0, 0) };
			object sync = Program().GetType("ElviZa.Helpers.Synchronizers.SynchronizerFactory", true).GetMethod("Create").Invoke(null, new object[] { setting, null, false });
			int count = -1;

			// count is assigned inside the lambda on the test thread. The Refused answer gives 0
			// sales.
			NameValueCollection query = Assert.Single(Run(Refused, sph => count = (int)sync.GetType().GetMethod("RetrieveSales").Invoke(sync, new object[] { sph })));

			Assert.Equal(0, count);
			Assert.Equal("get", query["get_orders"]);
			Assert.Equal("2026-01-09", query["order_date_start"]);
		}
	}
}
