using System.IO;
using System.Xml.Serialization;
using ElviZa.Data.ShopImport;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>
	/// The shop import's generated Orders classes read an import file: orders sit directly under the root as
	/// "Order" elements, their totals inside "OrderTotals" as "OrderTotal" elements.
	/// </summary>
	public class SchemaTests
	{
		[Fact]
		public void ShopImportOrdersReadOrderElementsAndTheirTotals()
		{
			const string xml = "<Orders><Order><OrderNr>A-1</OrderNr><ShippingAddress /><OrderTotals><OrderTotal><Type>t</Type><Value>9.5</Value></OrderTotal></OrderTotals></Order><Order><OrderNr>A-2</OrderNr></Order></Orders>";
			var orders = (Orders)new XmlSerializer(typeof(Orders)).Deserialize(new StringReader(xml));

			Assert.Equal(2, orders.Order.Length);
			Assert.Equal("A-1", orders.Order[0].OrderNr);
			Assert.NotNull(orders.Order[0].ShippingAddress);
			Assert.Equal("9.5", orders.Order[0].OrderTotals[0].Value);
			Assert.Equal("A-2", orders.Order[1].OrderNr);
		}
	}
}
