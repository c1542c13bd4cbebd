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
    /// A JSON list of feeds. It adds no members of its own, so it serializes as a plain array of
    /// Feed items.
    /// </summary>
    [DataContract]
    public class FeedList : List<Feed>, IEquatable<FeedList>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FeedList" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public FeedList() : base()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Only the class name is written. The contained feeds are not listed, so use ToJson to
            // see the contents.
            var sb = new StringBuilder();
            sb.Append("class FeedList {\n");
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
            // A null or non-FeedList argument becomes null here and is handled by the typed
            // overload.
            return this.Equals(input as FeedList);
        }

        /// <summary>
        /// Returns true if FeedList instances are equal
        /// </summary>
        /// <param name="input">Instance of FeedList to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FeedList input)
        {
            // The feeds are compared element by element, in order.
            if (input == null)
                return false;

            return ReferenceEquals(this, input) || this.SequenceEqual(input);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
                // A constant hash keeps equal instances in the same bucket, which the
                // Equals contract requires.
                return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are defined, so validation always succeeds.
            yield break;
        }
    }
}
