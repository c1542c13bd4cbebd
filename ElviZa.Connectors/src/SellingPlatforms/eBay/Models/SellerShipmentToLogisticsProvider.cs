/*
 * Maps the SellerShipmentToLogisticsProvider element for XmlSerializer, combining the shipping
 * service, the destination ShipToAddress and the minimum and maximum shipping times.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{

    using System.Xml.Serialization;

    [XmlRoot(ElementName = "SellerShipmentToLogisticsProvider")]
    public class SellerShipmentToLogisticsProvider
    {
        [System.Xml.Serialization.XmlElement(ElementName = "ShippingServiceDetails")]
        public ShippingServiceDetails ShippingServiceDetails { get; set; }
        /// <summary>
        /// Both time bounds are strings, so nothing here checks that the minimum is not above the
        /// maximum.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "ShippingTimeMax")]
        public string ShippingTimeMax { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "ShippingTimeMin")]
        public string ShippingTimeMin { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "ShipToAddress")]
        public ShipToAddress ShipToAddress { get; set; }
    }

}
