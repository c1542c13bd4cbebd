/*
 * Maps the ActualShippingCost element: the currencyID attribute goes into CurrencyID and the
 * element text goes into Text.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="ActualShippingCost")]
    public class ActualShippingCost {
        [System.Xml.Serialization.XmlAttribute(AttributeName="currencyID")] 
        public string CurrencyID { get; set; } 
        /// <summary>
        /// This is kept as a string, so the amount's format passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlText] 
        public string Text { get; set; } 
    }
}
