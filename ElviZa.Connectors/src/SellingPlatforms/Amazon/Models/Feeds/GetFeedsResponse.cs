using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds
{ 
    /// <summary>
    /// One page of a feed listing. NextToken carries the paging cursor, and because
    /// EmitDefaultValue is false, a null token or list is omitted from the output.
    /// </summary>
    [DataContract]
    public class GetFeedsResponse :  IEquatable<GetFeedsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetFeedsResponse" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        protected GetFeedsResponse() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetFeedsResponse" /> class.
        /// </summary>
        /// <param name="feeds">Feeds.</param>
        /// <param name="nextToken">NextToken.</param>
        public GetFeedsResponse(FeedList feeds = default(FeedList), string nextToken = default(string))
        {
            // Both values are stored as given. Null is allowed and means the field is absent.
            this.Feeds = feeds;
            this.NextToken = nextToken;
        }
        
        /// <summary>
        /// Gets or Sets Feeds
        /// </summary>
        [DataMember(Name="feeds", EmitDefaultValue=false)]
        public FeedList Feeds { get; set; }
        /// <summary>
        /// Gets or Sets NextToken
        /// </summary>
        [DataMember(Name="nextToken", EmitDefaultValue=false)]
        public string NextToken { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class GetFeedsResponse {\n");
            // Appending the FeedList calls its ToString, which prints only its class name.
            sb.Append("  Feeds: ").Append(Feeds).Append("\n");
            sb.Append("  NextToken: ").Append(NextToken).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as GetFeedsResponse);
        }

        /// <summary>
        /// Returns true if GetFeedsResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of GetFeedsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetFeedsResponse input)
        {
            if (input == null)
                return false;
 
            // Each field matches when both sides are null or when the values are equal. Feeds
            // equality follows FeedList.Equals.
            return 
                (
                    this.Feeds == input.Feeds ||
                    (this.Feeds != null &&
                    this.Feeds.Equals(input.Feeds))
                ) && 
                (
                    this.NextToken == input.NextToken ||
                    (this.NextToken != null &&
                    this.NextToken.Equals(input.NextToken))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
                    // Null fields are skipped, leaving the running value unchanged. For example,
                    // with only NextToken set, the result is 0*59 + NextToken's hash.
                    int hashCode = 0;
                    if (this.Feeds != null)
                        hashCode = hashCode * 59 + this.Feeds.GetHashCode();
                    if (this.NextToken != null)
                        hashCode = hashCode * 59 + this.NextToken.GetHashCode();
                    return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
