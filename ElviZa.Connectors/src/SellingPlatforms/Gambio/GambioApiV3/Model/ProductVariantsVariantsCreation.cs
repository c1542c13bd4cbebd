using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// ProductVariantsVariantsCreation
    /// </summary>
    [DataContract]
        public class ProductVariantsVariantsCreation : List<ProductVariantsvariantscreationInner>, IEquatable<ProductVariantsVariantsCreation>, IValidatableObject
    { 
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ProductVariantsVariantsCreation);
        }

        /// <summary>
        /// Returns true if ProductVariantsVariantsCreation instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantsVariantsCreation to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantsVariantsCreation input)
        {
            return input != null && (ReferenceEquals(this, input) || System.Linq.Enumerable.SequenceEqual(this, input));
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
