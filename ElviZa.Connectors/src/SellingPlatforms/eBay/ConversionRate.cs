/*
 * Maps a ConversionRate XML element: the currencyID attribute goes to CurrencyID and the element's
 * text content to Text.
 */
using System.Xml;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
using System.Xml.Serialization;
using ElviZa.Connectors.SellingPlatforms.eBay.Models;

[XmlRoot(ElementName="ConversionRate")]
	public class ConversionRate {
		[XmlAttribute(AttributeName="currencyID")]
		public string CurrencyID { get; set; }
		[XmlText]
		public string Text { get; set; }
	}

}
