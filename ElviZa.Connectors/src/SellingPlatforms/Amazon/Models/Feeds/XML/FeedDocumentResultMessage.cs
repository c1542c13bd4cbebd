/*
 * Models one result message of an XML feed processing report for XmlSerializer. It holds the
 * outcome (code, message code, description and keyed extra details) and the seller SKU it
 * concerned. The plain classes below mirror the nested elements one to one, while only the outer
 * message gets text and equality members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    /// <summary>
    /// FeedDocumentResultMessage
    /// </summary>
    [DataContract]
    public partial class FeedDocumentResultMessage : IEquatable<FeedDocumentResultMessage>
    {
        /// <summary>
        /// Bound to the single Result element; despite its plural name, the property holds one
        /// result.
        /// </summary>
        [XmlElement(ElementName = "Result")]
        public FeedDocumentResult Results { get; set; }

        [XmlElement(ElementName = "MessageData")]
        public FeedDocumentMessageData MessageData { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class FeedDocumentResultMessage {\n");
            // Neither child type overrides ToString, so these lines print type names, or nothing
            // when null.
            sb.Append("  Results: ").Append(Results).Append("\n");
            sb.Append("  MessageData: ").Append(MessageData).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as FeedDocumentResultMessage);
        }

        public bool Equals(FeedDocumentResultMessage input)
        {
            if (input == null)
                return false;

            // A child matches when both are null or the same instance. The child types override no
            // Equals, so two separately parsed but identical results are unequal.
            return true
                && (this.Results == input.Results || (this.Results != null && this.Results.Equals(input.Results)))
                && (this.MessageData == input.MessageData || (this.MessageData != null && this.MessageData.Equals(input.MessageData)));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 41 and adds each non-null child as hash*59+child. With only Results
                // set, to hash h, the result is 2419+h. unchecked lets large sums wrap instead of
                // throwing.
                int hashCode = 41;
                if (this.Results != null)
                    hashCode = hashCode * 59 + this.Results.GetHashCode();
                if (this.MessageData != null)
                    hashCode = hashCode * 59 + this.MessageData.GetHashCode();
                return hashCode;
            }
        }
    }

    /// <summary>
    /// The processing result of one feed message.
    /// </summary>
    public class FeedDocumentResult
    {
        [XmlElement(ElementName = "ResultCode")]
        public string ResultCode { get; set; }

        [XmlElement(ElementName = "ResultMessageCode")]
        public string ResultMessageCode { get; set; }

        [XmlElement(ElementName = "ResultDescription")]
        public string ResultDescription { get; set; }

        [XmlElement(ElementName = "AdditionalInfo")]
        public FeedDocumentAdditionalInfo AdditionalInfo { get; set; }
    }

    /// <summary>
    /// Named lists of values that explain a result (attribute names, values, messages).
    /// </summary>
    public class FeedDocumentAdditionalInfo
    {
        /// <summary>
        /// XmlElement on a list maps each repeated AdditionalInformation element to one entry, with
        /// no wrapper element. The initializer gives an empty list when none appear.
        /// </summary>
        [XmlElement(ElementName = "AdditionalInformation")]
        public List<FeedDocumentAdditionalInformation> AdditionalInformation { get; set; } = new List<FeedDocumentAdditionalInformation>();
    }

    public class FeedDocumentAdditionalInformation
    {
        [XmlElement(ElementName = "Key")]
        public string Key { get; set; }

        /// <summary>
        /// Each Value element under a Key becomes one string, so a key can carry several values.
        /// </summary>
        [XmlElement(ElementName = "Value")]
        public List<string> Value { get; set; } = new List<string>();
    }

    /// <summary>
    /// The item a feed message was about.
    /// </summary>
    public class FeedDocumentMessageData
    {
        [XmlElement(ElementName = "SKUReference")]
        public FeedDocumentSKUReference SKUReference { get; set; }
    }

    public class FeedDocumentSKUReference
    {
        [XmlElement(ElementName = "SellerSKU")]
        public string SellerSKU { get; set; }
    }
}
