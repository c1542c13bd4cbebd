/*
 * Reads an Order root element; with no members, all its content is dropped.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{
    [XmlRoot(ElementName="Order")]
    public class Order {
    }
}
