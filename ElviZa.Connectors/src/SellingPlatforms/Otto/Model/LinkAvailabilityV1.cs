using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// A link of a rest call.
    /// </summary>
    [DataContract]
    public class LinkAvailabilityV1 : IEquatable<LinkAvailabilityV1>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Rel
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum RelEnum
        {
            /// <summary>
            /// Enum Self for value: self
            /// </summary>
            [EnumMember(Value = "self")]
            Self = 1,

            /// <summary>
            /// Enum Prev for value: prev
            /// </summary>
            [EnumMember(Value = "prev")]
            Prev = 2,

            /// <summary>
            /// Enum Next for value: next
            /// </summary>
            [EnumMember(Value = "next")]
            Next = 3
        }

        /// <summary>
        /// Gets or Sets Rel
        /// </summary>
        [DataMember(Name = "rel", EmitDefaultValue = false)]
        public RelEnum? Rel { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="LinkAvailabilityV1" /> class.
        /// </summary>
        /// <param name="rel">rel.</param>
        /// <param name="href">href.</param>
        public LinkAvailabilityV1(RelEnum? rel = default, string href = default)
        {
            // Rel is nullable, and the enum members start at 1, so a plain default(RelEnum) of 0
            // matches none of self, prev or next. Passing no rel leaves the property null, and
            // because EmitDefaultValue is false the "rel" field is then left out when serializing,
            // instead of being written as an unnamed number. When a StringEnumConverter is used,
            // each set value is written as its EnumMember text, for example Next as "next".
            Rel = rel;
            // Href is kept exactly as given; nothing here checks that it is a well-formed address
            // or that it is present together with Rel. A link may therefore carry a relation
            // without a target, or the reverse.
            Href = href;
        }

        /// <summary>
        /// Gets or Sets Href
        /// </summary>
        [DataMember(Name = "href", EmitDefaultValue = false)]
        public string Href { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class LinkAvailabilityV1 {\n");
            sb.Append("  Rel: ").Append(Rel).Append("\n");
            sb.Append("  Href: ").Append(Href).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as LinkAvailabilityV1);
        }

        /// <summary>
        /// Returns true if LinkAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of LinkAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LinkAvailabilityV1 input)
        {
            if (input == null)
                return false;

            return (this.Rel == input.Rel || (this.Rel != null && this.Rel.Equals(input.Rel)))
                && (this.Href == input.Href || (this.Href != null && this.Href.Equals(input.Href)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.Rel != null)
                    hashCode = hashCode * 59 + this.Rel.GetHashCode();
                if (this.Href != null)
                    hashCode = hashCode * 59 + this.Href.GetHashCode();
                return hashCode;
            }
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
