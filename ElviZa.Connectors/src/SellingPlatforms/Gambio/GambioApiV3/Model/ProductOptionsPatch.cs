#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// A list of product options that should be patched. Only options that are not combined to buckets can be changed
    /// </summary>
    [DataContract]
    public partial class ProductOptionsPatch : List<ProductOptionsPatchInner>, IEquatable<ProductOptionsPatch>, IValidatableObject
    { 

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return "";
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ProductOptionsPatch);
        }

        /// <summary>
        /// Returns true if ProductOptionsPatch instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductOptionsPatch to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductOptionsPatch input)
        {
            if (input == null || this.Count != input.Count)
                return false;
            for (int i = 0; i < this.Count; i++)
            {
                if (!object.Equals(this[i], input[i]))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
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
