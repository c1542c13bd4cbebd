/*
 * Reads an InternationalShippingServiceOption root element; its content is dropped, having no
 * members.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay.Models
{
    [XmlRoot(ElementName="InternationalShippingServiceOption")]
    public class InternationalShippingServiceOption {
    }
}
