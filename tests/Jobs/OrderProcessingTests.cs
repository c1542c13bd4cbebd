/*
 * Tests OrderManager's grouping of sales into orders. IsSameBuyerAndAddress is checked on unsaved
 * entities; GenerateOrders runs once on transactions saved straight into the database built from
 * the schema, and the generated order is then read back with its transactions.
 */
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
	/// <summary>Order processing: orders matched and generated through OrderManager, on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderProcessingTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderProcessingTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void OrdersToAnotherAddressOrFurtherApartThanTheDaysAreNotTheSameBuyerAndAddress()
		{
			// Compares orders that were never saved. With a null third argument the week-apart
			// order still matches; with 3 it does not. A different ShippingAddressID fails even
			// with a null limit.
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
			// Buyer 11 has one transaction already held by order 7100 and two loose ones at
			// address 4; buyer 12 has one loose transaction.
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
			// -1 is passed as given. Two orders are made, one for each buyer with loose
			// transactions.
			int n = mgr.GenerateOrders(made, -1);
			Assert.Equal(2, n);

			ApOrdersEntity order = mgr.LoadOrder(made.Cast<ApOrdersEntity>().Single(o => o.BuyerDbID == 11).ApAppId, true);
			Assert.Equal(2, order.Transactions.Count);
			Assert.Equal(4, order.ShippingAddressID);
			// The subtotal is 2 × 5 + 1 × 7 = 17 and the shipping is 3 + 1 = 4, so per-transaction
			// shipping is summed without multiplying by quantity; the total is 21.
			Assert.Equal(17m, order.SubTotal);
			Assert.Equal(4m, order.ShippingCost);
			Assert.Equal(21m, order.TotalCost);
			Assert.False(string.IsNullOrEmpty(order.OrderNr));
			// The held order keeps its single transaction. A second run finds nothing left to
			// group and returns 0, even with a null collection.
			Assert.Single(mgr.LoadOrder(heldID, true).Transactions);
			Assert.Equal(0, mgr.GenerateOrders(null, -1));
		}
	}
}
