/*
 * Holds one issue from a feed processing report as a message id, a code, message text and a list
 * of attribute names, and gives it text output, JSON output and value equality. ToJson hands the
 * object to Json.NET, which under DataContract writes only the DataMember properties. Equals and
 * GetHashCode combine the same four values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed
{
    /// <summary>
    /// One issue of a JSON feed's processing report.
    /// </summary>
    [DataContract]
    public partial class JsonFeedProcessingReportIssue : IEquatable<JsonFeedProcessingReportIssue>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JsonFeedProcessingReportIssue" /> class.
        /// </summary>
        public JsonFeedProcessingReportIssue(int messageId = default(int), string code = default(string), string message = default(string), List<string> attributeNames = default(List<string>))
        {
            // Every argument has a default, so a call with none leaves MessageId at 0 and the
            // other three properties null. The list reference is stored as given, so the caller
            // and the issue share one list.
            this.MessageId = messageId;
            this.Code = code;
            this.Message = message;
            this.AttributeNames = attributeNames;
        }

        /// <summary>
        /// The messageId of the feed message the issue belongs to.
        /// </summary>
        [DataMember(Name="messageId", EmitDefaultValue=false)]
        public int MessageId { get; set; }

        /// <summary>
        /// EmitDefaultValue false drops a member that holds its type's default, so a MessageId of 0
        /// and a null code, message or list are left out of the JSON.
        /// </summary>
        [DataMember(Name="code", EmitDefaultValue=false)]
        public string Code { get; set; }

        [DataMember(Name="message", EmitDefaultValue=false)]
        public string Message { get; set; }

        [DataMember(Name="attributeNames", EmitDefaultValue=false)]
        public List<string> AttributeNames { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class JsonFeedProcessingReportIssue {\n");
            sb.Append("  MessageId: ").Append(MessageId).Append("\n");
            sb.Append("  Code: ").Append(Code).Append("\n");
            sb.Append("  Message: ").Append(Message).Append("\n");
            // A list is appended through its own ToString, which gives the type name rather than
            // the names it holds; a null list appends nothing.
            sb.Append("  AttributeNames: ").Append(AttributeNames).Append("\n");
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
            return this.Equals(input as JsonFeedProcessingReportIssue);
        }

        public bool Equals(JsonFeedProcessingReportIssue input)
        {
            if (input == null)
                return false;

            // Code and Message match when both are null or hold equal strings. AttributeNames
            // match when both are null, are the same list, or hold equal strings in the same
            // order, so a null list never equals an empty one.
            return true
                && this.MessageId == input.MessageId
                && (this.Code == input.Code || (this.Code != null && this.Code.Equals(input.Code)))
                && (this.Message == input.Message || (this.Message != null && this.Message.Equals(input.Message)))
                && (this.AttributeNames == input.AttributeNames || (this.AttributeNames != null && input.AttributeNames != null && this.AttributeNames.SequenceEqual(input.AttributeNames)));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each non-null field is folded in by multiplying by 59 and adding its hash, and
                // unchecked lets overflow wrap. For MessageId 3 with every other field null, the
                // result is 41 * 59 + 3 = 2422.
                int hashCode = 41;
                hashCode = hashCode * 59 + this.MessageId.GetHashCode();
                if (this.Code != null)
                    hashCode = hashCode * 59 + this.Code.GetHashCode();
                if (this.Message != null)
                    hashCode = hashCode * 59 + this.Message.GetHashCode();
                if (this.AttributeNames != null)
                    hashCode = hashCode * 59 + this.AttributeNames.GetHashCode();
                return hashCode;
            }
        }
    }
}
