/*
 * Has the same shape as Recipient, mapping Email and Name. DeliveryDetails holds one of these as
 * its Sender.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="Sender")]
    public class Sender { 
        [System.Xml.Serialization.XmlElement(ElementName="Email")] 
        public string Email { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="Name")] 
        public string Name { get; set; } 
    }
}
