using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// The payload is nested one level: the single "errors" key holds an
    /// APIErrorResponsePriceReductionsV1 object rather than the detail and logref strings used by
    /// the shipping-profile errors. Code reading these errors has to unwrap Errors first. With
    /// EmitDefaultValue false, a null Errors produces no "errors" key on write.
    /// </summary>
    [DataContract]
    public class FailedDependencyPriceReductionsV1 : IEquatable<FailedDependencyPriceReductionsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FailedDependencyPriceReductionsV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        public FailedDependencyPriceReductionsV1(APIErrorResponsePriceReductionsV1 errors = default(APIErrorResponsePriceReductionsV1))
        {
            this.Errors = errors;
        }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name = "errors", EmitDefaultValue = false)]
        public APIErrorResponsePriceReductionsV1 Errors { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class FailedDependencyPriceReductionsV1 {\n");
            sb.Append("  Errors: ").Append(Errors).Append("\n");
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
            return this.Equals(input as FailedDependencyPriceReductionsV1);
        }

        /// <summary>
        /// Returns true if FailedDependencyPriceReductionsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of FailedDependencyPriceReductionsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FailedDependencyPriceReductionsV1 input)
        {
            if (input == null)
                return false;

            return (this.Errors == input.Errors || (this.Errors != null && this.Errors.Equals(input.Errors)));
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
                if (this.Errors != null)
                    hashCode = hashCode * 59 + this.Errors.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Yields no results and does not descend into Errors, so any checks on the nested type are
        /// not run from here.
        /// </summary>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
