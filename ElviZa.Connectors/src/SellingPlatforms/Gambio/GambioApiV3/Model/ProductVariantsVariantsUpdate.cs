using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    /// <summary>
    /// Deriving from List of ProductVariantsVariantInner makes Json.NET write the update as a bare
    /// JSON array of variant objects, not an object with named members. Items keep their list
    /// order, and an empty update serialises as an empty array.
    /// </summary>
    [DataContract]
    public class ProductVariantsVariantsUpdate : List<ProductVariantsVariantInner>, IEquatable<ProductVariantsVariantsUpdate>, IValidatableObject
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
            return this.Equals(input as ProductVariantsVariantsUpdate);
        }

        /// <summary>
        /// Returns true if ProductVariantsVariantsUpdate instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantsVariantsUpdate to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantsVariantsUpdate input)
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // No results are yielded here, and the variants in the list are not validated one by
            // one. An update therefore passes validation even when it is empty.
            yield break;
        }
    }
}
