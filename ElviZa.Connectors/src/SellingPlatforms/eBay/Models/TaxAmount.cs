/*
 * Maps a TaxAmount element, keeping the currencyID attribute and the raw amount text as separate
 * strings.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="TaxAmount")]
    public class TaxAmount {
        [System.Xml.Serialization.XmlAttribute(AttributeName="currencyID")] 
        public string CurrencyID { get; set; } 
        [System.Xml.Serialization.XmlText] 
        public string Text { get; set; } 
    }
}
