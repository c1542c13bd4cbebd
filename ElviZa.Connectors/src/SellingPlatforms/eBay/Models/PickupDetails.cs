/*
 * Holds two XmlSerializer mapping classes: PickupDetails wraps one PickupOptions child, which
 * carries the pickup method and priority as strings.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{

    using System.Xml.Serialization;

    [XmlRoot(ElementName = "PickupOptions")]
    public class PickupOptions
    {
        [System.Xml.Serialization.XmlElement(ElementName = "PickupMethod")]
        public string PickupMethod { get; set; }
        /// <summary>
        /// Kept as text, so comparing two priorities as strings puts "10" before "9" unless the
        /// caller parses them first.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PickupPriority")]
        public string PickupPriority { get; set; }
    }

    [XmlRoot(ElementName = "PickupDetails")]
    public class PickupDetails
    {
        [System.Xml.Serialization.XmlElement(ElementName = "PickupOptions")]
        public PickupOptions PickupOptions { get; set; }
    }

}
