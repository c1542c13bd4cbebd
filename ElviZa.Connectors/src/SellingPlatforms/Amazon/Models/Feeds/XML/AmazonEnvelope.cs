/*
 * Defines the XML root document of a feed, holding a header, the message type, feed options and a
 * list of messages of any type T. XmlSerializer writes that list as repeated Message elements. The
 * envelope builders in this folder create and fill it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    [XmlRoot(ElementName = "AmazonEnvelope")]
    public class AmazonEnvelope<T>
    {
        [XmlElement(ElementName = "ExternalDocumentID")]
        public string ExternalDocumentID { get; set; }
        [XmlElement(ElementName = "Header")]
        public Header Header { get; set; }
        [XmlElement(ElementName = "MessageType")]
        public string MessageType { get; set; }
        [XmlElement(ElementName = "MarketplaceName")]
        public string MarketplaceName { get; set; }
        [XmlElement(ElementName = "MarketplaceID")]
        public string MarketplaceID { get; set; }
        [XmlElement(ElementName = "PurgeAndReplace")]
        public string PurgeAndReplace { get; set; }
        [XmlElement(ElementName = "EffectiveDate")]
        public string EffectiveDate { get; set; }
        [XmlElement(ElementName = "Message")]
        public List<T> Message { get; set; }
        /// <summary>
        /// Serialized as an attribute in the xmlns namespace, so it declares the xsi prefix that
        /// the schema-location attribute below is written under.
        /// </summary>
        [XmlAttribute(AttributeName = "xsi", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsi { get; set; }
        [XmlAttribute(AttributeName = "noNamespaceSchemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string NoNamespaceSchemaLocation { get; set; }
    }
}
