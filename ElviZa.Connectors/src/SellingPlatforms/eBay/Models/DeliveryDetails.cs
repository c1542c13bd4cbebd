/*
 * Groups the Recipient and Sender child elements of a delivery-details element, each read through
 * its own mapped class.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="DeliveryDetails")]
    public class DeliveryDetails { 
        [System.Xml.Serialization.XmlElement(ElementName="Recipient")] 
        public Recipient Recipient { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="Sender")] 
        public Sender Sender { get; set; } 
    }
}
