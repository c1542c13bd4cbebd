using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Only members marked DataMember are serialized under DataContract rules, so a new property
    /// stays out of the wire format until it gets that attribute. The Name values "detail" and
    /// "logref" are the exact JSON keys, so renaming a C# property is safe but changing a Name
    /// breaks the mapping to the marketplace response.
    /// </summary>
    [DataContract]
    public class ErrorWithPreconditionShippingProfilesV1 : IEquatable<ErrorWithPreconditionShippingProfilesV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorWithPreconditionShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="detail">A human-readable description of the error..</param>
        /// <param name="logref">A log reference to the error and request..</param>
        public ErrorWithPreconditionShippingProfilesV1(string detail = default(string), string logref = default(string))
        {
            this.Detail = detail;
            this.Logref = logref;
        }

        /// <summary>
        /// A human-readable description of the error.
        /// </summary>
        /// <value>A human-readable description of the error.</value>
        [DataMember(Name = "detail", EmitDefaultValue = false)]
        public string Detail { get; set; }

        /// <summary>
        /// A log reference to the error and request.
        /// </summary>
        /// <value>A log reference to the error and request.</value>
        [DataMember(Name = "logref", EmitDefaultValue = false)]
        public string Logref { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ErrorWithPreconditionShippingProfilesV1 {\n");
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
            return this.Equals(input as ErrorWithPreconditionShippingProfilesV1);
        }

        /// <summary>
        /// Returns true if ErrorWithPreconditionShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ErrorWithPreconditionShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ErrorWithPreconditionShippingProfilesV1 input)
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
        /// Explicit interface implementation, so callers reach it only through IValidatableObject,
        /// typically via Validator. It yields no results, and no property here carries a
        /// DataAnnotations attribute, so an instance with null Detail and Logref is accepted.
        /// </summary>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
