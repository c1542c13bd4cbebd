/*
 * Maps a TaxOnShippingAmount element: its currencyID attribute goes into CurrencyID and its
 * unparsed text into Text.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="TaxOnShippingAmount")]
    public class TaxOnShippingAmount {
        [System.Xml.Serialization.XmlAttribute(AttributeName="currencyID")] 
        public string CurrencyID { get; set; } 
        [System.Xml.Serialization.XmlText] 
        public string Text { get; set; } 
    }
}
