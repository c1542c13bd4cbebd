/*
 * Reads a BuyerTaxIdentifier root element; with no members, its content is dropped.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{
    [XmlRoot(ElementName="BuyerTaxIdentifier")]
    public class BuyerTaxIdentifier {
    }
}
