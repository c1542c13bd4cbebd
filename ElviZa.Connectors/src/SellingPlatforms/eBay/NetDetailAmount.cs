/*
 * Maps a NetDetailAmount XML element: the currencyID attribute goes into CurrencyID and the
 * element's text content into Text, both as strings.
 */
using System.Xml.Serialization;
using ElviZa.Connectors.SellingPlatforms.eBay.Models;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
[XmlRoot(ElementName="NetDetailAmount")]
	public class NetDetailAmount {
		[XmlAttribute(AttributeName="currencyID")]
		public string CurrencyID { get; set; }
		[XmlText]
		public string Text { get; set; }
	}
}
