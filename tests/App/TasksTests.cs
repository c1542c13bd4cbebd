using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The scheduler's tasks queued by name (016 EbayTasks): "Send/Receive Add Orders" (Task_AddOrders) makes orders
	/// of the sales "Send/Receive Sales" imported from a Trading API on 127.0.0.1.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class TasksTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public TasksTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private const string Orders =
			"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
			+ "<GetOrdersResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack><HasMoreOrders>false</HasMoreOrders><OrderArray>"
			+ "<Order><OrderID>7701</OrderID><BuyerUserID>buyer.ida</BuyerUserID><TransactionArray>"
			+ "<Transaction><Buyer><UserID>buyer.ida</UserID></Buyer><CreatedDate>{0}T09:00:00.000Z</CreatedDate>"
			+ "<Item><ItemID>220077701</ItemID><Title>Lampe</Title></Item><QuantityPurchased>1</QuantityPurchased>"
			+ "<TransactionID>7711</TransactionID><TransactionPrice currencyID=\"EUR\">10.00</TransactionPrice></Transaction>"
			+ "<Transaction><Buyer><UserID>buyer.ida</UserID></Buyer><CreatedDate>{0}T09:01:00.000Z</CreatedDate>"
			+ "<Item><ItemID>220077702</ItemID><Title>Schirm</Title></Item><QuantityPurchased>1</QuantityPurchased>"
			+ "<TransactionID>7712</TransactionID><TransactionPrice currencyID=\"EUR\">5.00</TransactionPrice></Transaction>"
			+ "</TransactionArray></Order></OrderArray></GetOrdersResponse></soap:Body></soap:Envelope>";

		[Fact]
		public void TheAddOrdersTaskMakesOneOrderOfTheTwoImportedSalesOfAnEbayOrder()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller77", out int sellerId);
			Func<EntityCollection<ApOrdersEntity>> orders = () =>
			{
				var stored = new EntityCollection<ApOrdersEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(stored, new RelationPredicateBucket(ApOrdersFields.DbUserID == sellerId));
				return stored;
			};
			string answer = string.Format(Orders, DateTime.UtcNow.Date.AddDays(-2).ToString("yyyy-MM-dd"));

			EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => answer,
				tasks => tasks.QueueTask(new List<string> { "Send/Receive Sales", "Send/Receive Add Orders" }, null), () => orders().Count > 0);

			ApOrdersEntity order = Assert.Single(orders());
			Assert.Equal("7701", order.ExternalRefCode);
			order = new EbaySessionManager(null, _db.ConnectionString, null, null).OrderMgr.LoadOrder(order.ApAppId, true);
			Assert.Equal(new[] { "7711", "7712" }, order.Transactions.Select(t => t.TransactionID).OrderBy(t => t).ToArray());
		}
	}
}
