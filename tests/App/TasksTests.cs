/*
 * Runs the scheduler's named tasks against a local Trading API test server and checks the orders
 * and feedback they store and send. The test first queues the sales import and the add-orders task
 * with one canned GetOrders answer holding an order of two sales, then reads the stored order
 * back. It then opens the feedback generator dialog with a session manager pointed at the test
 * database, drives its grid and text box from an Application.Idle handler, and finally runs the
 * leave-feedback task, capturing the requests the server received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The scheduler's tasks queued by name (ElviZa EbayTasks): "Send/Receive Add Orders" (Task_AddOrders) makes orders
	/// of the sales "Send/Receive Sales" imported from a Trading API on 127.0.0.1; the feedback generator
	/// (FFeedbackGen, as the feedback automation pane opens it) gives such an order's sale feedback, which
	/// "Send/Receive Leave Feedback" sends to the order's buyer.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class TasksTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Pointing the configured connection string at this fixture's database lets managers that
		/// make their own adapters reach it too.
		/// </summary>
		public TasksTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// {0} takes the paid and created day; the order is paid 15.00 in total for sales 7711
		/// (10.00) and 7712 (5.00) of buyer.ida.
		/// </summary>
		private const string Orders =
			"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
			+ "<GetOrdersResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><HasMoreOrders>false</HasMoreOrders><OrderArray>"
			+ "<Order><OrderID>7701</OrderID><AmountPaid currencyID=\"EUR\">15.00</AmountPaid><BuyerUserID>buyer.ida</BuyerUserID><PaidTime>{0}T10:00:00.000Z</PaidTime><TransactionArray>"
			+ "<Transaction><Buyer><UserID>buyer.ida</UserID></Buyer><CreatedDate>{0}T09:00:00.000Z</CreatedDate>"
			+ "<Item><ItemID>220077701</ItemID><Title>Lampe</Title></Item><QuantityPurchased>1</QuantityPurchased>"
			+ "<TransactionID>7711</TransactionID><AmountPaid currencyID=\"EUR\">10.00</AmountPaid><TransactionPrice currencyID=\"EUR\">10.00</TransactionPrice></Transaction>"
			+ "<Transaction><Buyer><UserID>buyer.ida</UserID></Buyer><CreatedDate>{0}T09:01:00.000Z</CreatedDate>"
			+ "<Item><ItemID>220077702</ItemID><Title>Schirm</Title></Item><QuantityPurchased>1</QuantityPurchased>"
			+ "<TransactionID>7712</TransactionID><AmountPaid currencyID=\"EUR\">5.00</AmountPaid><TransactionPrice currencyID=\"EUR\">5.00</TransactionPrice></Transaction>"
			+ "</TransactionArray></Order></OrderArray></GetOrdersResponse></soap:Body></soap:Envelope>";

		[Fact]
		public void TheAddOrdersTaskMakesOnePaidNewOrderOfAnEbayOrdersSalesWhoseFeedbackGoesToItsBuyer()
		{
			// Makes a seller and returns its environment ID; the seller's database user ID comes
			// out in sellerId, which the orders query filters on.
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller77", out int sellerId);
			// Reads again on each call with a fresh adapter, so it serves both as the stop
			// condition of RunTasks and for the assertions.
			Func<EntityCollection<ApOrdersEntity>> orders = () =>
			{
				var stored = new EntityCollection<ApOrdersEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(stored, new RelationPredicateBucket(ApOrdersFields.DbUserID == sellerId));
				return stored;
			};
			// Two days before today in UTC, as yyyy-MM-dd, fills the {0} slots with a date in the
			// past.
			string answer = string.Format(Orders, DateTime.UtcNow.Date.AddDays(-2).ToString("yyyy-MM-dd"));

			// Every request is answered with the same GetOrders response; the run ends once at
			// least one order exists for the seller.
			EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => answer,
				tasks => tasks.QueueTask(new List<string> { "Send/Receive Sales", "Send/Receive Add Orders" }, null), () => orders().Count > 0);

			ApOrdersEntity order = Assert.Single(orders());
			Assert.Equal("7701", order.ExternalRefCode);
			// The imported paid order lands in the new offline-orders folder, and AmountPaid is
			// the order's 15.00, not one sale's amount.
			Assert.Equal((int)ElviZa.Config.AuctionFolders.OfflineOrders_New, order.Folder);
			Assert.Equal("buyer.ida", order.BuyerUserId);
			Assert.True(order.AppPaid);
			Assert.Equal(15m, order.AmountPaid);
			// Reloaded through the order manager with true so that its Transactions can be
			// compared.
			order = new EbaySessionManager(null, _db.ConnectionString, null, null).OrderMgr.LoadOrder(order.ApAppId, true);
			Assert.Equal(new[] { "7711", "7712" }, order.Transactions.Select(t => t.TransactionID).OrderBy(t => t).ToArray());

			// The generator lists both sales; its text given to the selected one is sent to the order's buyer.
			string[] listed = null;
			Assembly program = ElviZa.Tests.Forms.AuctionListTests.Program();
			// The global session manager is replaced for the dialog's lifetime with one holding
			// the loaded configuration, and the earlier value is put back in finally.
			PropertyInfo global = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = global.GetValue(null);
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			global.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, config, null));
			// ShowDialog blocks this thread in its own message loop, so the dialog is worked from
			// Idle, which that loop raises; the name and Visible check finds it once shown, and
			// Close ends ShowDialog.
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.Name == "FFeedbackGen" && f.Visible)
					{
						// The generator and its controls are private fields, reached by reflection
						// through their names.
						object generator = f.GetType().GetField("feedbackGenerator1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
						Func<string, object> field = name => generator.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(generator);
						var grid = (UltraGrid)field("ugSales");
						listed = grid.Rows.Select(r => (string)r.Cells["TransactionID"].Value).OrderBy(t => t).ToArray();
						// Clearing the selection first leaves 7711 as the only selected sale, so
						// the generated text goes to it alone.
						grid.Selected.Rows.Clear();
						grid.Rows.Single(r => (string)r.Cells["TransactionID"].Value == "7711").Selected = true;
						((Control)field("txtFeedbackText")).Text = "Schnell bezahlt, danke!";
						((Button)field("btnGenerate")).PerformClick();
						f.Close();
					}
			};
			Application.Idle += idle;
			try
			{
				using (var dialog = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.NonMDI.FFeedbackGen")))
					dialog.ShowDialog();
			}
			finally
			{
				// Removed before the global is restored, so the handler does not act on later
				// dialogs.
				Application.Idle -= idle;
				global.SetValue(null, before);
			}
			// Assigned only inside the handler; it stays null if the dialog was never found, which
			// fails this check.
			Assert.Equal(new[] { "7711", "7712" }, listed);

			string left = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><LeaveFeedbackResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\">"
				+ "<Ack>Success</Ack><FeedbackID>6607711</FeedbackID></LeaveFeedbackResponse></soap:Body></soap:Envelope>";
			// Requests naming callname=LeaveFeedback get the success answer and all others the
			// orders answer; the run stops once sale 7711 has feedback recorded, and only the
			// LeaveFeedback requests are kept.
			List<string> sent = EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => r.Contains("callname=LeaveFeedback") ? left : answer,
				tasks => tasks.QueueTask(new List<string> { "Send/Receive Leave Feedback" }, null),
				() => Sale(sellerId, "7711").FeedbackLeft != 0).Where(r => r.Contains("callname=LeaveFeedback")).ToList();
			// Exactly one feedback call went out, to the order's buyer, for sale 7711 and with the
			// text typed into the dialog.
			Assert.Contains("<TargetUser>buyer.ida</TargetUser>", Assert.Single(sent));
			Assert.Contains("<TransactionID>7711</TransactionID>", sent[0]);
			Assert.Contains("<CommentText>Schnell bezahlt, danke!</CommentText>", sent[0]);
		}

		/// <summary>
		/// Single throws unless exactly one sale of that seller has the transaction ID.
		/// </summary>
		private TransactionsEntity Sale(int x_SellerId, string x_TransactionId)
		{
			var sales = new EntityCollection<TransactionsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(sales, new RelationPredicateBucket(TransactionsFields.TransactionID == x_TransactionId & TransactionsFields.DbUserID == x_SellerId));
			return sales.Single();
		}
	}
}
