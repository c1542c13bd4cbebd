/*
 * Maps a buyer element for XmlSerializer. Each property binds to the child element of the same
 * name, and a child that is absent leaves its property null.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="Buyer")]
    public class Buyer { 
        /// <summary>
        /// This nested object is read through the BuyerInfo class's own mappings rather than as
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="BuyerInfo")] 
        public BuyerInfo BuyerInfo { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="Email")] 
        public string Email { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="StaticAlias")] 
        public string StaticAlias { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="UserFirstName")] 
        public string UserFirstName { get; set; } 
        [System.Xml.Serialization.XmlElement(ElementName="UserLastName")] 
        public string UserLastName { get; set; } 
    }
}
