using System;
using eBay.SDK.Integration;
using Xunit;

namespace ElviZa.Tests.eBay
{
    public class SdkIntegrationTests
    {
        [Fact]
        public void ConvertUtilHandsBackTheAppDataItHolds()
        {
            var util = new ConvertUtil();
            var item = new ItemAppData();
            var sale = new SaleAppData();
            Assert.Same(item, util.ToItemAppData(item));
            Assert.Same(sale, util.ToSaleAppData(sale));
            Assert.Throws<InvalidCastException>(() => util.ToItemAppData(sale));
        }

        [Fact]
        public void DBKitFallsBackToTheJetFileOnlyWithoutAConnectionString()
        {
            var given = new DBKit("Provider=SQLOLEDB;Data Source=db", "/data");
            var none = new DBKit("", "/data");
            Assert.Equal("Provider=SQLOLEDB;Data Source=db", given.ConnectionString);
            Assert.False(given.IsAccessDatabase());
            Assert.Contains("Data Source=/data/eBaySales.mdb;", none.ConnectionString);
            Assert.True(none.IsAccessDatabase());
            Assert.True(new DBKit(null, "/data").IsAccessDatabase());
        }
    }
}
