/*
 * Reads an AdditionalAccount root element; having no members, all its content is dropped.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    [XmlRoot(ElementName="AdditionalAccount")]
    public class AdditionalAccount {
    }
}
