/*
 * Checks three helpers of the eBay SDK integration layer: ConvertUtil's handling of app data
 * objects, DBKit's choice between a given connection string and an Access file under a data
 * folder, and the XML round trip of store categories.
 */
using System;
using System.Xml;
using eBay.SDK.Integration;
using eBay.SDK.Model;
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
            // ToItemAppData hands back the same object and does not convert it, so a sale object
            // makes it throw InvalidCastException.
            Assert.Throws<InvalidCastException>(() => util.ToItemAppData(sale));
        }

        [Fact]
        public void DBKitFallsBackToTheJetFileOnlyWithoutAConnectionString()
        {
            var given = new DBKit("Provider=SQLOLEDB;Data Source=db", "/data");
            // Empty and null connection strings both select the Access file eBaySales.mdb under
            // /data.
            var none = new DBKit("", "/data");
            Assert.Equal("Provider=SQLOLEDB;Data Source=db", given.ConnectionString);
            Assert.False(given.IsAccessDatabase());
            Assert.Contains("Data Source=/data/eBaySales.mdb;", none.ConnectionString);
            Assert.True(none.IsAccessDatabase());
            Assert.True(new DBKit(null, "/data").IsAccessDatabase());
        }

        [Fact]
        public void StoreCategoriesSurviveTheirXmlColumn()
        {
            var cats = new CustomCategoryCollection();
            cats.Add(new CustomCategory { Id = 3, Name = "Lampen" });
            cats.Add(new CustomCategory { Id = 9, Name = "Spiegel" });
            var doc = new XmlDocument();
            doc.LoadXml(CustomCategoryCollection.ToXml(cats, "CustomCategories"));
            // ParseXml starts at the root element named as in ToXml. The order is kept, so
            // ItemAt(1) is the second category added.
            var back = CustomCategoryCollection.ParseXml(doc.CreateNavigator(), "/CustomCategories");
            Assert.Equal(2, back.Count);
            Assert.Equal("Spiegel", back.ItemAt(1).Name);
            Assert.Equal(9, back.ItemAt(1).Id);
        }
    }
}
