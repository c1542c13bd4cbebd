/*
 * Runs the program's synchronizer tasks against a WooCommerce REST API answered by an HttpListener
 * on a free loopback port. RunTask adds one setting, with its Url aimed at that port, to
 * AppendSynchLog's setting list. It then invokes the private task method of a new EbayTasks, or a
 * given action, removes the setting again, and returns each request as method with path, auth
 * header and body. The tests first store stock items with shop mappings or sales, then check the
 * requests and what was written back. Three of the four tests run a task twice to show the second
 * run sends nothing new.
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
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Shop synchronizers: the program's tasks (EbayTasks.Task_SyncStock, Task_UpdateExternalSales) run the
	/// active synchronizer settings the installation keeps (AppendSynchLog) through the synchronizer their format names;
	/// a WooCommerce shop's REST API answers on 127.0.0.1.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class SyncTasksTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Loaded once and cached for all instances; the .exe is tried before the .dll.
		/// </summary>
		private static Assembly _Program;

		public SyncTasksTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		static Assembly Program()
		{
			if (_Program == null)
			{
				string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
				_Program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			}
			return _Program;
		}

		/// <summary>Runs the task x_Task with the setting x_Setting kept as the installation's only synchronizer; gives the shop's requests
		/// (each with the value of the header x_AuthHeader; the setting's Url is the shop's address and x_UrlEnd); x_Run, where given,
		/// starts the work in place of the task.</summary>
		internal static List<string> RunTask(string x_Task, SynchronizerSetting x_Setting, Func<string, string> x_Answer, string x_AuthHeader = "Authorization", string x_UrlEnd = "/", Action x_Run = null)
		{
			// Port 0 lets the system pick a free port; the probe is stopped at once so the
			// HttpListener can bind it.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var requests = new List<string>();
			// This is the live settings list the tasks read, so adding to it makes x_Setting a
			// synchronizer of the installation until the finally removes it.
			object synchLog = Program().GetType("ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog", true).GetProperty("Instance").GetValue(null);
			var settings = (List<SynchronizerSetting>)synchLog.GetType().GetProperty("SynchronizerSettings").GetValue(synchLog);
			x_Setting.Url = "http://127.0.0.1:" + port + x_UrlEnd;
			settings.Add(x_Setting);
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
				listener.Start();
				// Serves one request at a time until the listener is closed at the end of the
				// using. Closing it makes GetContext throw, which ends the background thread.
				new Thread(() =>
				{
					try
					{
						while (true)
						{
							HttpListenerContext ctx = listener.GetContext();
							// Each request is recorded as three lines: method with path and query,
							// then the x_AuthHeader value, then the body. The tests match against
							// this with StartsWith and Contains.
							string request = ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + "\n" + ctx.Request.Headers[x_AuthHeader] + "\n" + new StreamReader(ctx.Request.InputStream).ReadToEnd();
							lock (requests) requests.Add(request);
							// Every answer is sent as UTF-8 JSON with its length set.
							byte[] body = Encoding.UTF8.GetBytes(x_Answer(request));
							ctx.Response.ContentType = "application/json; charset=utf-8";
							ctx.Response.ContentLength64 = body.Length;
							ctx.Response.OutputStream.Write(body, 0, body.Length);
							ctx.Response.Close();
						}
					}
					catch (HttpListenerException) { }
					catch (ObjectDisposedException) { }
				}) { IsBackground = true }.Start();
				try
				{
					if (x_Run != null)
						x_Run();
					else
					{
						object tasks = Activator.CreateInstance(Program().GetType("ElviZa.EbayTasks", true));
						// Task methods are private instance methods taking the task name, a null,
						// default options and a fresh cancel object.
						tasks.GetType().GetMethod(x_Task, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tasks, new object[] { x_Task, null, new ScheduledTaskOptionsBase(), new ScheduledTaskCancelObject() });
					}
				}
				finally
				{
					settings.Remove(x_Setting);
				}
			}
			return requests;
		}

		/// <summary>
		/// The consumer key and secret go in Username and Password; the stock test expects them as
		/// Basic ck_shop:cs_secret.
		/// </summary>
		static SynchronizerSetting WooCommerce(int x_ConnectorID, int x_DbUserID) => new SynchronizerSetting
		{
			IsActive = true, Format = SynchronizerSettingFormatKeys.WooCommerce, ConnectorID = x_ConnectorID, DBUserID = x_DbUserID,
			Username = "ck_shop", Password = "cs_secret", UploadType = UploadType.AbsoluteStock
		};

		/// <summary>
		/// Stores a stock item last modified an hour ago and a mapping that records
		/// x_UploadedQuantity as sent at x_Uploaded.
		/// </summary>
		ShopConnectorStockItemMappingsEntity Map(int x_ConnectorID, int x_Stock, string x_ExternalID, int x_UploadedQuantity, DateTime x_Uploaded)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-" + x_ExternalID, Title = "Lampe " + x_ExternalID, Stock = x_Stock, StockLastModified = DateTime.Now.AddHours(-1) };
				adapter.SaveEntity(item, true);
				var map = new ShopConnectorStockItemMappingsEntity { ConnectorID = x_ConnectorID, StockItemDBID = item.ID, ExternalItemID = x_ExternalID, Quantity = x_UploadedQuantity, LastStockUpdated = x_Uploaded, Inactive = false };
				adapter.SaveEntity(map, true);
				return map;
			}
		}

		[Fact]
		public void TheStockTaskSendsTheChangedStockOfAMappedItemToTheShopOnce()
		{
			// Item 501 has stock 7 but 3 was sent a day ago, so it changed. Item 502 has 4, sent
			// just now, so it didn't, and only one PUT is expected.
			var changed = Map(181, 7, "501", 3, DateTime.Now.AddDays(-1));
			var unchanged = Map(181, 4, "502", 4, DateTime.Now);
			Func<string, string> answer = r => "{\"id\":501}";

			List<string> requests = RunTask("Task_SyncStock", WooCommerce(181, 0), answer);

			string put = Assert.Single(requests);
			Assert.StartsWith("PUT /wp-json/wc/v2/products/501\n", put);
			Assert.Contains("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("ck_shop:cs_secret")), put);
			Assert.Contains("\"stock_quantity\":7", put);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(changed);
			// The mapping's Quantity is updated to the 7 sent.
			Assert.Equal(7, changed.Quantity);
			// Nothing changed since: nothing is sent.
			Assert.Empty(RunTask("Task_SyncStock", WooCommerce(181, 0), answer));
		}

		[Fact]
		public void TheShopsOrderIsImportedOnceAsASaleOfTheSettingsUserWithItsMappedStockItem()
		{
			int sellerId;
			EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "shopseller", out sellerId);
			var map = Map(182, 5, "601", 5, DateTime.Now);
			SynchronizerSetting setting = WooCommerce(182, sellerId);
			// LastSyncDate becomes the after= bound of the first orders request.
			setting.LastSyncDate = new DateTime(2026, 1, 1);
			// One order with one line of 2 × 12.5 = 25.00 for product 601, the mapping stored
			// above.
			const string orders = "[{\"id\":727,\"number\":\"727\",\"currency\":\"EUR\",\"date_created\":\"2026-03-05T10:00:00\",\"date_paid\":\"2026-03-05T10:05:00\",\"total\":\"25.00\"," +
				"\"billing\":{\"first_name\":\"Eva\",\"email\":\"eva@example.org\"},\"line_items\":[{\"id\":31,\"name\":\"Lampe\",\"product_id\":601,\"variation_id\":0,\"quantity\":2,\"sku\":\"SKU-601\",\"price\":12.5,\"total\":\"25.00\"}]}]";
			Func<List<TransactionsEntity>> sales = () =>
			{
				var found = new EntityCollection<TransactionsEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(found, new RelationPredicateBucket(TransactionsFields.DbUserID == sellerId));
				return found.ToList();
			};

			List<string> requests = RunTask("Task_UpdateExternalSales", setting, r => orders);
			// Both runs get the same order, yet only one sale may be stored.
			List<string> again = RunTask("Task_UpdateExternalSales", setting, r => orders);

			TransactionsEntity sale = Assert.Single(sales());
			Assert.Equal("727", sale.ExternalOrderID);
			Assert.Equal("31", sale.TransactionID);
			Assert.Equal(2, sale.QuantityPurchased);
			Assert.Equal(12.5m, sale.TransactionPrice);
			Assert.Equal("eva@example.org", sale.BuyerID);
			Assert.Equal(map.StockItemDBID, sale.StockItemDBID);
			Assert.StartsWith("GET /wp-json/wc/v2/orders?after=2026-01-01T00:00:00&page=1&per_page=100", Assert.Single(requests));
			// The next run starts at the newest order.
			Assert.StartsWith("GET /wp-json/wc/v2/orders?after=2026-03-05T10:00:00&", Assert.Single(again));
		}

		[Fact]
		public void AfterTheImportTheShippedStateOfTheShopsShippedOrderIsSentOnce()
		{
			int sellerId;
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "shipseller", out sellerId);
			// An imported sale for shop order 828, on a paid and shipped document.
			var sale = new TransactionsEntity { SourceType = ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import, EnvironmentID = envId, DbUserID = sellerId, SiteID = 77, ExternalOrderID = "828", TransactionID = "41", QuantityPurchased = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new DocumentEntity { AppPaid = true, AppShipped = true, BuyerUserId = "eva", BuyerDbID = 1, DbUserID = sellerId, EnvID = envId, OrderNr = "A-828" };
				adapter.SaveEntity(order, true);
				sale.OrderDBID = order.ApAppId;
				adapter.SaveEntity(sale, true);
			}
			SynchronizerSetting setting = WooCommerce(183, sellerId);
			setting.TransfereShippingStateAfterUpdateExternalSales = true;
			// GET requests get an empty order list, so nothing is imported; the PUT carrying the
			// completed status gets an answer.
			Func<string, string> answer = r => r.StartsWith("GET") ? "[]" : "{\"id\":828}";

			List<string> requests = RunTask("Task_UpdateExternalSales", setting, answer);
			List<string> again = RunTask("Task_UpdateExternalSales", setting, answer);

			string put = Assert.Single(requests, r => r.StartsWith("PUT"));
			Assert.StartsWith("PUT /wp-json/wc/v2/orders/828\n", put);
			Assert.Contains("\"status\":\"completed\"", put);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(sale);
			// ShippedStateSubmitted is 1 after the first run, and the second run sends no PUT.
			Assert.Equal(1, sale.ShippedStateSubmitted);
			Assert.DoesNotContain(again, r => r.StartsWith("PUT"));
		}

		/// <summary>
		/// From the send/receive panel of the main window (tool ShowSyncOptions), which lists the scheduler's tasks, the user runs
		/// "SyncStock" and "GenerateAndSendSupplierOrders": the shop gets the changed stock, the item below its minimum stock is
		/// ordered from its supplier.
		/// </summary>
		[Fact]
		public void TheStockSyncAndTheSupplierOrdersRunFromTheSendReceivePanelDoTheirWork()
		{
			// Connector 184's item has stock 9, with 2 sent a day ago, so the stock sync has to
			// send 9.
			Map(184, 9, "701", 2, DateTime.Now.AddDays(-1));
			int itemDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var supplier = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "Bulb Ltd", DbUserID = 1, Email = "orders@bulb.example" };
				adapter.SaveEntity(supplier, true);
				// Stock 1 is under a minimum of 5, so the expected supplier order is 5 − 1 = 4.
				var item = new StockItemEntity { EnvID = 1, RefCode = "B-1", Title = "Bulb", Stock = 1, MinStock = 5 };
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(new StockItemSupplierMappingEntity { StockItemDBID = item.ID, SupplierEBayUserDBID = supplier.ID, CostPriceNet = 1m });
				itemDBID = item.ID;
			}
			Func<bool> ordered = () =>
			{
				var lines = new EntityCollection<TransactionsEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.StockItemDBID == itemDBID & TransactionsFields.DocumentType == (short)ElviZa.Config.DocumentType.SupplierOrder));
				return lines.Count == 1 && lines[0].QuantityPurchased == 4;
			};
			// Global.EbaySessionMgr is swapped for a session on the test database and put back in
			// the finally; UsingScheduler is set to True for the run.
			PropertyInfo session = Program().GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object sessionBefore = session.GetValue(null);
			session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
			ElviZa.Config.Settings.Instance.SetValue("UsingScheduler", "True");
			List<string> requests;
			try
			{
				// x_Run replaces the direct task call, so the task name is null and the work
				// starts from the main window.
				requests = RunTask(null, WooCommerce(184, 0), r => "{\"id\":701}", x_Run: () =>
				{
					Type mainType = Program().GetType("ElviZa.Forms.FMdiMain");
					dynamic tasks = Activator.CreateInstance(Program().GetType("ElviZa.EbayTasks", true));
					try
					{
						using (var main = (System.Windows.Forms.Form)Activator.CreateInstance(mainType, true))
						{
							// Opens the send/receive panel, ticks SyncStock and
							// GenerateAndSendSupplierOrders in its list, and clicks btnSync.
							App.MainWindowCommandsTests.Tool(main, "ShowSyncOptions").PerformClick();
							var panel = (System.Windows.Forms.Control)mainType.GetField("ucEbaySync", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
							var options = panel.Controls.OfType<System.Windows.Forms.ListView>().Single();
							foreach (string task in new[] { "SyncStock", "GenerateAndSendSupplierOrders" })
								options.Items.Cast<System.Windows.Forms.ListViewItem>().Single(i => i.Text == task).Checked = true;
							((System.Windows.Forms.Button)panel.Controls.Find("btnSync", false).Single()).PerformClick();
						}
						// The scheduler is started after the click and polled every 200 ms, up to
						// 300 times (60 s), until the order line exists and the scheduler is idle.
						tasks.Scheduler.Start();
						for (int i = 0; i < 300 && !(ordered() && (bool)tasks.Scheduler.IsIdle); i++)
							Thread.Sleep(200);
					}
					finally
					{
						// Unitialize runs even when the wait times out.
						tasks.Unitialize();
					}
				});
			}
			finally
			{
				session.SetValue(null, sessionBefore);
				ElviZa.Config.Settings.Instance.SetValue("UsingScheduler", null);
			}

			// The shop got stock 9 for product 701, and the supplier order line for 4 exists.
			Assert.Contains(requests, r => r.StartsWith("PUT /wp-json/wc/v2/products/701\n") && r.Contains("\"stock_quantity\":9"));
			Assert.True(ordered());
		}
	}
}
