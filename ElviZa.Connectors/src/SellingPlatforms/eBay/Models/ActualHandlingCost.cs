/*
 * Maps a money element for XmlSerializer, pairing its currencyID attribute with its text content.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="ActualHandlingCost")]
    public class ActualHandlingCost {
        [System.Xml.Serialization.XmlAttribute(AttributeName="currencyID")] 
        public string CurrencyID { get; set; } 
        /// <summary>
        /// The amount stays a string, so no number parsing or rounding happens here.
        /// </summary>
        [System.Xml.Serialization.XmlText] 
        public string Text { get; set; } 
    }
}
