using System;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>Job 7 (order processing): orders combined through OrderManager, on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderProcessingTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderProcessingTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private int SaveOrder(DataAccessAdapter x_Adapter, string x_Nr, int x_AddressID, decimal x_SubTotal, decimal x_Shipping, DateTime x_Time)
		{
			var order = new ApOrdersEntity { OrderNr = x_Nr, BuyerDbID = 5, ShippingAddressID = x_AddressID, OrderTime = x_Time, SubTotal = x_SubTotal,
				ShippingCost = x_Shipping, TotalCost = x_SubTotal + x_Shipping, AppNotes = x_Nr, DbUserID = 1, EnvID = 1 };
			x_Adapter.SaveEntity(order, true);
			x_Adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 }, true);
			return order.ApAppId;
		}

		[Fact]
		public void TwoOrdersOfOneBuyerAreCombinedIntoTheFirst()
		{
			int mainID, subID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				mainID = SaveOrder(adapter, "7001", 9, 10m, 4m, new DateTime(2026, 3, 1));
				subID = SaveOrder(adapter, "7002", 9, 20m, 5m, new DateTime(2026, 3, 2));
			}
			OrderManager mgr = new EbaySessionManager(null, _db.ConnectionString, null, null).OrderMgr;
			ApOrdersEntity main = mgr.LoadOrder(mainID, true), sub = mgr.LoadOrder(subID, true);
			Assert.True(mgr.IsSameBuyerAndAddress(main, sub, 3));

			Assert.True(mgr.CombineSavedOrders(main, sub, null, -1));

			ApOrdersEntity combined = mgr.LoadOrder(mainID, true);
			Assert.Equal(2, combined.Transactions.Count);
			Assert.All(combined.Transactions, t => Assert.Equal(mainID, t.OrderDBID));
			Assert.Equal(30m, combined.SubTotal);
			Assert.Equal(9m, combined.ShippingCost);
			Assert.Equal(39m, combined.TotalCost);
			Assert.Equal("7001\r\n7002", combined.AppNotes);
			Assert.Null(mgr.LoadOrder(subID, false));
		}

		[Fact]
		public void OrdersToAnotherAddressOrFurtherApartThanTheDaysAreNotTheSameBuyerAndAddress()
		{
			var mgr = new OrderManager(null);
			var first = new ApOrdersEntity { BuyerDbID = 5, ShippingAddressID = 9, OrderTime = new DateTime(2026, 3, 1) };
			var otherAddress = new ApOrdersEntity { BuyerDbID = 5, ShippingAddressID = 8, OrderTime = new DateTime(2026, 3, 1) };
			var weekLater = new ApOrdersEntity { BuyerDbID = 5, ShippingAddressID = 9, OrderTime = new DateTime(2026, 3, 8) };

			Assert.False(mgr.IsSameBuyerAndAddress(first, otherAddress, null));
			Assert.False(mgr.IsSameBuyerAndAddress(first, weekLater, 3));
			Assert.True(mgr.IsSameBuyerAndAddress(first, weekLater, null));
		}
			[Fact]
		public void GenerateOrdersMakesOneNumberedOrderPerBuyerOfTheSalesNoOrderHolds()
		{
			int heldID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var held = new ApOrdersEntity { OrderNr = "7100", BuyerDbID = 11, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(held, true);
				heldID = held.ApAppId;
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = heldID, BuyerDBID = 11, DbUserID = 1, QuantityPurchased = 1, TransactionPrice = 99m, EnvironmentID = 1, SiteID = 77 }, true);
				adapter.SaveEntity(new TransactionsEntity { BuyerDBID = 11, DbUserID = 1, ShippingAddressID = 4, QuantityPurchased = 2, TransactionPrice = 5m, ShippingHandlingCosts = 3m, EnvironmentID = 1, SiteID = 77 }, true);
				adapter.SaveEntity(new TransactionsEntity { BuyerDBID = 11, DbUserID = 1, ShippingAddressID = 4, QuantityPurchased = 1, TransactionPrice = 7m, ShippingHandlingCosts = 1m, EnvironmentID = 1, SiteID = 77 }, true);
				adapter.SaveEntity(new TransactionsEntity { BuyerDBID = 12, DbUserID = 1, QuantityPurchased = 1, TransactionPrice = 4m, EnvironmentID = 1, SiteID = 77 }, true);
			}
			OrderManager mgr = new EbaySessionManager(null, _db.ConnectionString, null, null).OrderMgr;

			var made = new ElviZa.DAL.HelperClasses.EntityCollection();
			int n = mgr.GenerateOrders(made, -1);
			Assert.Equal(2, n);

			ApOrdersEntity order = mgr.LoadOrder(made.Cast<ApOrdersEntity>().Single(o => o.BuyerDbID == 11).ApAppId, true);
			Assert.Equal(2, order.Transactions.Count);
			Assert.Equal(4, order.ShippingAddressID);
			Assert.Equal(17m, order.SubTotal);
			Assert.Equal(4m, order.ShippingCost);
			Assert.Equal(21m, order.TotalCost);
			Assert.False(string.IsNullOrEmpty(order.OrderNr));
			Assert.Single(mgr.LoadOrder(heldID, true).Transactions);
			Assert.Equal(0, mgr.GenerateOrders(null, -1));
		}
	}
}
