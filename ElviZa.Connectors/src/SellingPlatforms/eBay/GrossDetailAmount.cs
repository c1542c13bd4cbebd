/*
 * Maps a GrossDetailAmount XML element, reading its currencyID attribute into CurrencyID and its
 * text content into Text.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay
{
using System.Xml.Serialization;
using System.Xml;
using ElviZa.Connectors.SellingPlatforms.eBay.Models;

[XmlRoot(ElementName="GrossDetailAmount")]
	public class GrossDetailAmount {
		[XmlAttribute(AttributeName="currencyID")]
		public string CurrencyID { get; set; }
		[XmlText]
		public string Text { get; set; }
	}
}
