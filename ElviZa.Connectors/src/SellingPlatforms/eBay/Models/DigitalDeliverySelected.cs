/*
 * Maps a digital-delivery element into the nested DeliveryDetails and DeliveryStatus objects plus
 * the DeliveryMethod string. XmlSerializer fills each one from the child element of the same name.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="DigitalDeliverySelected")]
    public class DigitalDeliverySelected { 
        [System.Xml.Serialization.XmlElement(ElementName="DeliveryDetails")] 
        public DeliveryDetails DeliveryDetails { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="DeliveryMethod")] 
        public string DeliveryMethod { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="DeliveryStatus")] 
        public DeliveryStatus DeliveryStatus { get; set; } 
    }
}
