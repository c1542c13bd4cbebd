using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    /// <summary>
    /// An envelope whose messages are not read (the client checks only its header).
    /// </summary>
    [XmlRoot(ElementName = "AmazonEnvelope")]
    public class AmazonEnvelope : AmazonEnvelope<object>
    {
    }
}
