using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    [DataContract]
    public partial class ProductVariationApiResultProductsV4 : IEquatable<ProductVariationApiResultProductsV4>, IValidatableObject
    {
        /// <summary>
        /// All parameters are optional and default to null, so a caller may pass only the lists it
        /// has, for example only links for an empty page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductVariationApiResultProductsV4(List<ProductVariationProductsV4> productVariations = null, List<LinkProductsV4> links = null)
        {
            this.ProductVariations = productVariations;
            this.Links = links;
        }
        /// <summary>
        /// Backing field for the page's variations; null and an empty list are different states and
        /// are not normalised here.
        /// </summary>
        private List<ProductVariationProductsV4> _productVariations;
            
        /// <summary>
        /// Gets or Sets ProductVariations
        /// </summary>
        [DataMember(Name="productVariations", EmitDefaultValue=false)]
        public List<ProductVariationProductsV4> ProductVariations
        {
            // NoInlining keeps this accessor as its own call frame, so the JIT never folds it into
            // the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return _productVariations;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    _productVariations = value;
}
        }
            
        /// <summary>
        /// Backing field for the navigation links that accompany the page of variations.
        /// </summary>
        private List<LinkProductsV4> _links;
            
        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public List<LinkProductsV4> Links
        {
            // With EmitDefaultValue set to false, a null list is left out of data contract output
            // entirely rather than written as null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return _links;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    _links = value;
}
        }
            
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // Any change here must stay consistent with GetHashCode, because hashed collections
            // rely on equal objects giving equal hashes.
            return this.Equals(input as ProductVariationApiResultProductsV4);
        }

        /// <summary>
        /// Returns true if ProductVariationApiResultProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariationApiResultProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ProductVariationApiResultProductsV4 input)
        {
            if (input == null)
                return false;
            return (this.ProductVariations == input.ProductVariations ||
                    (this.ProductVariations != null && input.ProductVariations != null &&
                     this.ProductVariations.SequenceEqual(input.ProductVariations))) &&
                   (this.Links == input.Links ||
                    (this.Links != null && input.Links != null &&
                     this.Links.SequenceEqual(input.Links)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Objects that compare equal must return the same value here, or dictionaries and hash
            // sets will misplace them.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // As an iterator, this yields an empty sequence, so callers that validate through
            // IValidatableObject receive no results from this type.
            yield break;
        }
    }
}
