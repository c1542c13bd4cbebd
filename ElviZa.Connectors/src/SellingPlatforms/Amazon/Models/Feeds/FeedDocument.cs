using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds
{
    /// <summary>
    /// FeedDocument
    /// </summary>
    [DataContract]
    public partial class FeedDocument : IEquatable<FeedDocument>
    {
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class FeedDocument {\n");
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
            return this.Equals(input as FeedDocument);
        }

        public bool Equals(FeedDocument input)
        {
            if (input == null)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                return hashCode;
            }
        }

        /// <summary>
        /// If the feed document contents have been compressed, the compression algorithm used is returned in this property and you must decompress the feed when you download.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum CompressionAlgorithmEnum
        {
            [EnumMember(Value = "GZIP")]
            GZIP = 1
        }
    }
}
