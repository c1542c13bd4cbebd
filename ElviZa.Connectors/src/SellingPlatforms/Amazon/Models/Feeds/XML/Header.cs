/*
 * Maps the XML feed envelope header, with DocumentVersion and MerchantIdentifier as child
 * elements. It gives the header text, JSON and value equality over those two strings.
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
    /// Header
    /// </summary>
    [DataContract]
    public partial class Header : IEquatable<Header>
    {
        [XmlElement(ElementName = "DocumentVersion")]
        public string DocumentVersion { get; set; }

        [XmlElement(ElementName = "MerchantIdentifier")]
        public string MerchantIdentifier { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class Header {\n");
            // A null value appends nothing, so an unset field prints as a bare label.
            sb.Append("  DocumentVersion: ").Append(DocumentVersion).Append("\n");
            sb.Append("  MerchantIdentifier: ").Append(MerchantIdentifier).Append("\n");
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
            return this.Equals(input as Header);
        }

        public bool Equals(Header input)
        {
            if (input == null)
                return false;

            // Strings compare by ordinal value. Two nulls are equal, but a null and a non-null are
            // not, so headers match only when both fields match exactly.
            return true
                && (this.DocumentVersion == input.DocumentVersion || (this.DocumentVersion != null && this.DocumentVersion.Equals(input.DocumentVersion)))
                && (this.MerchantIdentifier == input.MerchantIdentifier || (this.MerchantIdentifier != null && this.MerchantIdentifier.Equals(input.MerchantIdentifier)));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 41 and adds hash*59 for each non-null string. A header with both
                // fields unset always hashes to 41.
                int hashCode = 41;
                if (this.DocumentVersion != null)
                    hashCode = hashCode * 59 + this.DocumentVersion.GetHashCode();
                if (this.MerchantIdentifier != null)
                    hashCode = hashCode * 59 + this.MerchantIdentifier.GetHashCode();
                return hashCode;
            }
        }
    }
}
