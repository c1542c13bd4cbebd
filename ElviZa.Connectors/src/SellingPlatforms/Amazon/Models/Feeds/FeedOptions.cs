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
    /// A string-to-string map of feed options that serializes as a JSON object. It adds no members
    /// beyond Dictionary.
    /// </summary>
    [DataContract]
    public class FeedOptions : Dictionary<string, string>, IEquatable<FeedOptions>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FeedOptions" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public FeedOptions() : base()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Only the class name is written. The key/value pairs are not included.
            var sb = new StringBuilder();
            sb.Append("class FeedOptions {\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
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
            // A cast failure yields null, which the typed overload treats as not equal.
            return this.Equals(input as FeedOptions);
        }

        /// <summary>
        /// Returns true if FeedOptions instances are equal
        /// </summary>
        /// <param name="input">Instance of FeedOptions to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FeedOptions input)
        {
            // Two instances are equal when they hold the same keys with the same values.
            if (input == null)
                return false;
 
            return this.Count == input.Count &&
                this.All(kv => input.TryGetValue(kv.Key, out var value) && value == kv.Value);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
                // A constant hash is consistent with Equals, so equal instances
                // always share a hash.
                return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // No rules are defined, so validation always yields no results.
            yield break;
        }
    }
}
