/*
 * Maps an eBayReference element, taking its name attribute into Name and its text content into
 * Text.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{  
    [System.Xml.Serialization.XmlRoot(ElementName="eBayReference")]
    public class EBayReference { 
        [System.Xml.Serialization.XmlAttribute(AttributeName="name")] 
        public string Name { get; set; } 
        [System.Xml.Serialization.XmlText] 
        public string Text { get; set; } 
    }
}
