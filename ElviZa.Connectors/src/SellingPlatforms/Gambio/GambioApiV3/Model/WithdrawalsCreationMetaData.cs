using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model {
    /// <summary>
    /// Carries the links returned after creating a withdrawal as one list under the JSON name
    /// "links". A null list is left out of the output entirely. An empty list is not the default
    /// value, so it is still written as an empty array. The list is kept in its received order, and
    /// any duplicate entries stay as they are.
    /// </summary>
    [DataContract]
    public class WithdrawalsCreationMetaData : IEquatable<WithdrawalsCreationMetaData>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="WithdrawalsCreationMetaData" /> class.
        /// </summary>
        /// <param name="links">Links.</param>
        public WithdrawalsCreationMetaData(List<string> links = default(List<string>)) {
            this.Links = links;
        }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name = "links", EmitDefaultValue = false)]
        public List<string> Links { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class WithdrawalsCreationMetaData {\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return this.Equals(input as WithdrawalsCreationMetaData);
        }

        /// <summary>
        /// Returns true if WithdrawalsCreationMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of WithdrawalsCreationMetaData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(WithdrawalsCreationMetaData input) {
            if (input == null)
                return false;

            return (this.Links == input.Links || (this.Links != null && input.Links != null && System.Linq.Enumerable.SequenceEqual(this.Links, input.Links)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }
}
