/*
 * Maps the MultiLegShippingDetails XML element to an object for XmlSerializer, with the leg from
 * the seller to the logistics provider held as a nested child object.
 */
namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{

    using System.Xml.Serialization;

    [XmlRoot(ElementName = "MultiLegShippingDetails")]
    public class MultiLegShippingDetails
    {
        [System.Xml.Serialization.XmlElement(ElementName = "SellerShipmentToLogisticsProvider")]
        public SellerShipmentToLogisticsProvider SellerShipmentToLogisticsProvider { get; set; }
    }

}
