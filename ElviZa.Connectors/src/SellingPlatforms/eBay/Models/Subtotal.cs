/*
 * Maps a Subtotal element: the currencyID attribute goes into CurrencyID and the amount text goes
 * into Text, unparsed.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="Subtotal")]
    public class Subtotal {
        [System.Xml.Serialization.XmlAttribute(AttributeName="currencyID")] 
        public string CurrencyID { get; set; } 
        [System.Xml.Serialization.XmlText] 
        public string Text { get; set; } 
    }
}
