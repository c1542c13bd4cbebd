/*
 * Wraps the single BuyerTaxIdentifier child element of a BuyerInfo element for XML serialization.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    /// <summary>
    /// XmlRoot only takes effect when this type is the root being serialized.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="BuyerInfo")]
    public class BuyerInfo { 
        [System.Xml.Serialization.XmlElement(ElementName="BuyerTaxIdentifier")] 
        public BuyerTaxIdentifier BuyerTaxIdentifier { get; set; } 
    }
}
