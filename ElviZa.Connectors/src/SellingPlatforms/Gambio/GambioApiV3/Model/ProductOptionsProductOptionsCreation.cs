using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// ProductOptionsProductOptionsCreation
    /// </summary>
    [DataContract]
    public class ProductOptionsProductOptionsCreation : List<ProductOptionsproductOptionsCreationInner>, IEquatable<ProductOptionsProductOptionsCreation>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductOptionsProductOptionsCreation" /> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public ProductOptionsProductOptionsCreation() { }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return null; }
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public string ToJson() { return null; }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input) { return this.Equals(input as ProductOptionsProductOptionsCreation); }

        /// <summary>
        /// Returns true if ProductOptionsProductOptionsCreation instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductOptionsProductOptionsCreation to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ProductOptionsProductOptionsCreation input) { return input != null && (ReferenceEquals(this, input) || System.Linq.Enumerable.SequenceEqual(this, input)); }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() { return 0; }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext) { yield break;}
    }
}
