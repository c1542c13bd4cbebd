using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    /// <summary>
    /// The demo database: ElviZa Helpers/Demo/DemoDataHelper (program assembly, loaded by path) saves random orders
    /// with a customer address and lines of the stock items that are not archived, paid 5 to 19 days after their order date.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class DemoDataHelperTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public DemoDataHelperTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

        [Fact]
        public void DemoOrdersAreSavedWithAnAddressAndLinesOfTheStockItemsNotArchived()
        {
            var stockItem = new StockItemEntity { EnvID = 1, RefCode = "DEMO-1", Title = new string('T', 90), Descr = "Herren;Hemden" };
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                adapter.SaveEntity(new CompanyInfoEntity { EnvironmentID = 1, DbUserDBID = 1, CountryBaseValue = "DE" });
                adapter.SaveEntity(stockItem, true);
                adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = "DEMO-ARCHIVED", Title = "Alt", Descr = "", Deleted = true });
            }
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Type type = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Helpers.Demo.DemoDataHelper");

            Assert.Equal(9, type.GetMethod("GenerateDemoOrdersAsync").Invoke(Activator.CreateInstance(type), new object[] { 9 }));

            var orders = new EntityCollection<ApOrdersEntity>();
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                adapter.FetchEntityCollection(orders, new RelationPredicateBucket(ApOrdersFields.InvoiceNr % ("DE" + DateTime.Now.Year + "1000000%")));
                Assert.Equal(9, orders.Count);
                foreach (ApOrdersEntity order in orders)
                {
                    var address = new AddressEntity(order.BillingAddressDBID);
                    Assert.True(adapter.FetchEntity(address));
                    Assert.Equal("DE", address.CountryBasevalue);
                    Assert.Equal(5, address.PostalCode.Length);
                    var lines = new EntityCollection<TransactionsEntity>();
                    adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.OrderDBID == order.ApAppId));
                    Assert.InRange(lines.Count, 1, 2);
                    Assert.All(lines, l => Assert.Equal(stockItem.ID, l.StockItemDBID));
                    Assert.All(lines, l => Assert.Equal(85, l.ItemTitle.Length));
                    Assert.True(order.OrderTime > DateTime.Now.AddMonths(-4) && order.OrderTime < DateTime.Now);
                    Assert.InRange((order.AppPaymentReceived - order.OrderTime).TotalDays, 5, 19);
                    if (lines.Sum(l => l.TransactionPrice) >= 100)
                        Assert.True(order.AdjustmentAmount <= -10);
                    if (order.IsCanceled)
                        Assert.Equal(ElviZa.DAL.TypeClasses.OrderTypeCode.Cancelled, order.OrderType);
                }
            }
        }
    }
}
