/*
 * XML mappings for a DiscountDetail element, which nests one Discount holding a DiscountType
 * string and an Amount. Amount keeps its currencyID attribute and its text content as strings, so
 * deserialization parses no numbers.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay
{
using System.Xml.Serialization;
using System.Xml;
using ElviZa.Connectors.SellingPlatforms.eBay.Models;

[XmlRoot(ElementName="Amount")]
	public class Amount {
		[XmlAttribute(AttributeName="currencyID")]
		public string CurrencyID { get; set; }
		[XmlText]
		public string Text { get; set; }
	}

[XmlRoot(ElementName="Discount")]
	public class Discount {
		[XmlElement(ElementName="Amount")]
		public Amount Amount { get; set; }
		[XmlElement(ElementName="DiscountType")]
		public string DiscountType { get; set; }
	}

[XmlRoot(ElementName="DiscountDetail")]
	public class DiscountDetail {
		[XmlElement(ElementName="Discount")]
		public Discount Discount { get; set; }
	}
}
