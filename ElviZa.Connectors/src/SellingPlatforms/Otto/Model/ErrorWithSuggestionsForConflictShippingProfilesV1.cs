using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Same wire shape as the precondition error: keys "detail" and "logref", both strings. Because
    /// EmitDefaultValue is false, a null property is left out of serialized output entirely rather
    /// than written as null, so readers of that output must treat an absent key and a null value
    /// alike.
    /// </summary>
    [DataContract]
    public class ErrorWithSuggestionsForConflictShippingProfilesV1 : IEquatable<ErrorWithSuggestionsForConflictShippingProfilesV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorWithSuggestionsForConflictShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="detail">A human-readable description of the error..</param>
        /// <param name="logref">A log reference to the error and request..</param>
        public ErrorWithSuggestionsForConflictShippingProfilesV1(string detail = default(string), string logref = default(string))
        {
            this.Detail = detail;
            this.Logref = logref;
        }

        /// <summary>
        /// A human-readable description of the error
        /// </summary>
        /// <value>A human-readable description of the error</value>
        [DataMember(Name = "detail", EmitDefaultValue = false)]
        public string Detail { get; set; }

        /// <summary>
        /// A log reference to the error and request
        /// </summary>
        /// <value>A log reference to the error and request</value>
        [DataMember(Name = "logref", EmitDefaultValue = false)]
        public string Logref { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ErrorWithSuggestionsForConflictShippingProfilesV1 {\n");
            sb.Append("  Detail: ").Append(Detail).Append("\n");
            sb.Append("  Logref: ").Append(Logref).Append("\n");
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
            return this.Equals(input as ErrorWithSuggestionsForConflictShippingProfilesV1);
        }

        /// <summary>
        /// Returns true if ErrorWithSuggestionsForConflictShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ErrorWithSuggestionsForConflictShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ErrorWithSuggestionsForConflictShippingProfilesV1 input)
        {
            if (input == null)
                return false;

            return (this.Detail == input.Detail || (this.Detail != null && this.Detail.Equals(input.Detail)))
                && (this.Logref == input.Logref || (this.Logref != null && this.Logref.Equals(input.Logref)));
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
                if (this.Detail != null)
                    hashCode = hashCode * 59 + this.Detail.GetHashCode();
                if (this.Logref != null)
                    hashCode = hashCode * 59 + this.Logref.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Only reachable through IValidatableObject. It yields nothing, and neither string
        /// property has a length or pattern attribute, so any text the marketplace sends, including
        /// an empty string, is accepted as is.
        /// </summary>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
