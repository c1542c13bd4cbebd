/*
 * Maps a recipient element's Email and Name children to strings. DeliveryDetails holds one of
 * these as its Recipient.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="Recipient")]
    public class Recipient { 
        [System.Xml.Serialization.XmlElement(ElementName="Email")] 
        public string Email { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="Name")] 
        public string Name { get; set; } 
    }
}
