using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Same "errors" wrapper as the failed-dependency model. The two types differ only by name, so
    /// the caller must pick the class from the response status, not from the body. A null Errors is
    /// omitted when serialized.
    /// </summary>
    [DataContract]
    public class ForbiddenApplyPriceReductionPriceReductionsV1 : IEquatable<ForbiddenApplyPriceReductionPriceReductionsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ForbiddenApplyPriceReductionPriceReductionsV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        public ForbiddenApplyPriceReductionPriceReductionsV1(APIErrorResponsePriceReductionsV1 errors = default(APIErrorResponsePriceReductionsV1))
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
            sb.Append("class ForbiddenApplyPriceReductionPriceReductionsV1 {\n");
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
            return this.Equals(input as ForbiddenApplyPriceReductionPriceReductionsV1);
        }

        /// <summary>
        /// Returns true if ForbiddenApplyPriceReductionPriceReductionsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ForbiddenApplyPriceReductionPriceReductionsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ForbiddenApplyPriceReductionPriceReductionsV1 input)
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
        /// Yields nothing and does not visit the nested Errors object, so a missing or empty errors
        /// payload still passes validation.
        /// </summary>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
