using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Shares its shape with the apply-price-reduction forbidden model: one "errors" key holding
    /// APIErrorResponsePriceReductionsV1. The body alone cannot tell the two apart, so the class is
    /// chosen from the request that was made. Null Errors is not emitted on write.
    /// </summary>
    [DataContract]
    public class ForbiddenGetPriceReductionPriceReductionsV1 : IEquatable<ForbiddenGetPriceReductionPriceReductionsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ForbiddenGetPriceReductionPriceReductionsV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        public ForbiddenGetPriceReductionPriceReductionsV1(APIErrorResponsePriceReductionsV1 errors = default(APIErrorResponsePriceReductionsV1))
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
            sb.Append("class ForbiddenGetPriceReductionPriceReductionsV1 {\n");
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
            return this.Equals(input as ForbiddenGetPriceReductionPriceReductionsV1);
        }

        /// <summary>
        /// Returns true if ForbiddenGetPriceReductionPriceReductionsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ForbiddenGetPriceReductionPriceReductionsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ForbiddenGetPriceReductionPriceReductionsV1 input)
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
        /// Reachable only through IValidatableObject. It yields no results and leaves the nested
        /// Errors unchecked.
        /// </summary>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
