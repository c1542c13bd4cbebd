using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
	/// <summary>
	/// "Synchronizers Upload invoices" run from the send/receive panel (tool ShowSyncOptions) sends each shipped and
	/// invoiced order of the Amazon setting's sales as an UPLOAD_VAT_INVOICE feed with its invoice PDF (the invoice template the user
	/// put into the template folder, through the List &amp; Label stand-in) to the setting's SP-API address, a listener on 127.0.0.1.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class InvoiceUploadTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public InvoiceUploadTests(FirebirdDatabase db)
		{
			_db = db;
			// System.Web's configuration system first, as the program's start puts it in place before the connection: the SP-API
			// client loads System.Web, which under Mono would drop a connection string added before it
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
			BllTestDatabase.Use(db);
		}

		/// <summary>The invoices of the two shipped orders go (an unshipped order's does not): the accepted one's order is done and not sent
		/// again; the refused one is set for a retry, its refusal published as the application's status (the main window's status bar),
		/// and sent by the next run.</summary>
		[Fact]
		public void TheShippedInvoicedOrdersGoAsInvoiceFeedsOnceARefusedOneIsRetried()
		{
			int sellerId;
			int envId = Jobs.EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "invoiceseller", out sellerId);
			var orders = new List<ApOrdersEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (string nr in new[] { "1", "2", "3" })
				{
					var order = new ApOrdersEntity { OrderNr = "A-" + nr, InvoiceNr = "R-" + nr, ExternalRefCode = "302-000000" + nr + "-1234567", AppShipped = nr != "3", TotalCost = 10m, BuyerDbID = 1, DbUserID = sellerId, EnvID = envId };
					adapter.SaveEntity(order, true);
					adapter.SaveEntity(new TransactionsEntity { SourceType = ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import, EnvironmentID = envId, DbUserID = sellerId, SiteID = 77, OrderDBID = order.ApAppId, ExternalOrderID = order.ExternalRefCode, TransactionID = nr, QuantityPurchased = 1 });
					orders.Add(order);
				}
			var setting = new SynchronizerSetting { DisplayText = "Amazon DE", IsActive = true, Format = SynchronizerSettingFormatKeys.AmazonMws, ConnectorID = 1904, ApiId = "A2SELLER", Marketplace = "A1PA6795UKMFR9", DBUserID = sellerId, ApiPassword = "Atza|token" };
			string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates"), template = Path.Combine(templates, "Invoice.lst");
			Directory.CreateDirectory(templates);
			File.WriteAllText(template, "");

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr"), app = program.GetType("ElviZa.Global").GetProperty("EbayApp");
			object sessionBefore = session.GetValue(null), appBefore = app.GetValue(null), myApp = Activator.CreateInstance(program.GetType("ElviZa.Common.MyEbayApp"));
			var errors = new List<string>();
			myApp.GetType().GetField("_StatusPublisher", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(myApp, new StatusPublisher((x_Msg, x_Progress, x_Result, x_LogId) => { if (x_Result == StatusPublisherResult.Error) lock (errors) errors.Add(x_Msg); }));
			Func<int, short> state = x_Order =>
			{
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					return adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == orders[x_Order].ApAppId)).InvoiceUploadedState;
			};
			// The run from the panel, the task checked, till the refused order is in x_State; the listener refuses the feed of x_Refused's
			// invoice (its PDF the last upload).
			Func<string, OrderInvoiceUpdateState, List<string>> run = (x_Refused, x_State) =>
			{
				string lastUpload = "";
				Func<string, string> answer = r =>
				{
					if (r.StartsWith("PUT"))
						lastUpload = r;
					return r.StartsWith("POST /feeds/2021-06-30/documents") ? "{\"feedDocumentId\":\"DOC\",\"url\":\"" + setting.Url + "/upload/DOC\"}"
						: x_Refused != null && lastUpload.Contains(x_Refused) ? "{\"errors\":[{\"code\":\"InvalidInput\",\"message\":\"Invalid invoice\"}]}" : "{\"feedId\":\"FEED\"}";
				};
				return Jobs.SyncTasksTests.RunTask(null, setting, answer, "x-amz-access-token", "", () =>
				{
					dynamic tasks = Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
					try
					{
						using (var main = (Form)Activator.CreateInstance(mainType, true))
						{
							App.MainWindowCommandsTests.Tool(main, "ShowSyncOptions").PerformClick();
							var panel = (Control)mainType.GetField("ucEbaySync", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
							panel.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => i.Text == "Synchronizers Upload invoices").Checked = true;
							((Button)panel.Controls.Find("btnSync", false).Single()).PerformClick();
						}
						tasks.Scheduler.Start();
						for (int i = 0; i < 300 && !(state(1) == (short)x_State && (bool)tasks.Scheduler.IsIdle); i++)
							Thread.Sleep(200);
					}
					finally
					{
						tasks.Unitialize();
					}
				});
			};
			List<string> first, second;
			short refusedState;
			try
			{
				session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
				app.SetValue(null, myApp);
				ElviZa.Config.Settings.Instance.SetValue("UsingScheduler", "True");
				first = run("InvoiceNr=R-2", OrderInvoiceUpdateState.ErrorRetry1);
				refusedState = state(1);
				second = run(null, OrderInvoiceUpdateState.Done);
			}
			finally
			{
				session.SetValue(null, sessionBefore);
				app.SetValue(null, appBefore);
				ElviZa.Config.Settings.Instance.SetValue("UsingScheduler", null);
				File.Delete(template);
			}

			List<string> feeds = first.Where(r => r.StartsWith("POST /feeds/2021-06-30/feeds")).ToList();
			Assert.Equal(2, feeds.Count);
			Assert.All(feeds, r => Assert.Contains("\"feedType\":\"UPLOAD_VAT_INVOICE\"", r));
			Assert.Contains("\"contentType\":\"application/pdf\"", first[0]);
			// each feed's document the order's invoice printed through the template
			List<string> uploads = first.Where(r => r.StartsWith("PUT /upload/DOC")).ToList();
			Assert.Equal(2, uploads.Count);
			Assert.Contains("InvoiceNr=R-1\t", uploads[0]);
			Assert.Contains("InvoiceNr=R-2\t", uploads[1]);
			Assert.Equal((short)OrderInvoiceUpdateState.ErrorRetry1, refusedState);
			Assert.Contains(errors, e => e == "Amazon DE: the invoice R-2 of order A-2 was not accepted");
			// The next run sends only the refused invoice; then both orders are done.
			Assert.Contains("InvoiceNr=R-2\t", second.Single(r => r.StartsWith("PUT")));
			Assert.Equal(new[] { (short)OrderInvoiceUpdateState.Done, (short)OrderInvoiceUpdateState.Done, (short)OrderInvoiceUpdateState.None }, new[] { state(0), state(1), state(2) });
		}
	}
}
