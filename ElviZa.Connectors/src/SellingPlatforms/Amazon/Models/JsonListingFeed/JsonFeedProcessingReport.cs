using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed
{
    /// <summary>
    /// JsonFeedProcessingReport
    /// </summary>
    [DataContract]
    public partial class JsonFeedProcessingReport : IEquatable<JsonFeedProcessingReport>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JsonFeedProcessingReport" /> class.
        /// </summary>
        public JsonFeedProcessingReport(List<JsonFeedProcessingReportIssue> issues = default(List<JsonFeedProcessingReportIssue>))
        {
            this.Issues = issues;
        }

        /// <summary>
        /// The issues of the feed's messages, each naming its message by messageId.
        /// </summary>
        [DataMember(Name="issues", EmitDefaultValue=false)]
        public List<JsonFeedProcessingReportIssue> Issues { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class JsonFeedProcessingReport {\n");
            sb.Append("  Issues: ").Append(Issues).Append("\n");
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
            return this.Equals(input as JsonFeedProcessingReport);
        }

        public bool Equals(JsonFeedProcessingReport input)
        {
            if (input == null)
                return false;

            return true
                && (this.Issues == input.Issues || (this.Issues != null && input.Issues != null && this.Issues.SequenceEqual(input.Issues)));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.Issues != null)
                    hashCode = hashCode * 59 + this.Issues.GetHashCode();
                return hashCode;
            }
        }
    }
}
