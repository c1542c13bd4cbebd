/*
 * Maps a delivery-status element whose only mapped child is Email. XmlSerializer skips other
 * children by default when reading.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="DeliveryStatus")]
    public class DeliveryStatus { 
        [System.Xml.Serialization.XmlElement(ElementName="Email")] 
        public string Email { get; set; } 
    }
}
