/*
 * Reads a GetAccountResponse root element; with no members, its content is dropped.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    [XmlRoot(ElementName="GetAccountResponse")]
    public class GetAccountResponse {
    }
}
