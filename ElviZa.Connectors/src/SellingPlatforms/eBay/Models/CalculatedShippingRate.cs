/*
 * Reads a CalculatedShippingRate root element; with no members, its content is dropped.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{
    [XmlRoot(ElementName="CalculatedShippingRate")]
    public class CalculatedShippingRate {
    }
}
