using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Schema for api result for products
    /// </summary>
    [DataContract]
    public class PriceApiResultProductsV3 : IEquatable<PriceApiResultProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceApiResultProductsV3" /> class.
        /// </summary>
        /// <param name="variationPrices">variationPrices.</param>
        /// <param name="links">links.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PriceApiResultProductsV3(List<SkuPricingProductsV3> variationPrices = default(List<SkuPricingProductsV3>), List<PriceApiResultLinkProductsV3> links = default(List<PriceApiResultLinkProductsV3>))
        {
            this.VariationPrices = variationPrices;
            this.Links = links;
        }
        
        /// <summary>
        /// Gets or Sets VariationPrices
        /// </summary>
        [DataMember(Name="variationPrices", EmitDefaultValue=false)]
        public List<SkuPricingProductsV3> VariationPrices
        {
            // Only a null list is treated as the default and omitted. An empty list is still
            // written, as "variationPrices": [].
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public List<PriceApiResultLinkProductsV3> Links
        {
            // Each entry carries a rel of self, prev or next for navigating pages. Only a null
            // list is omitted, so an empty list is serialized as "links": [].
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as PriceApiResultProductsV3);
        }

        /// <summary>
        /// Returns true if PriceApiResultProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of PriceApiResultProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(PriceApiResultProductsV3 input)
        {
            if (input == null)
                return false;

            return 
                (
                    VariationPrices == input.VariationPrices ||
                    (VariationPrices != null && input.VariationPrices != null &&
                    VariationPrices.SequenceEqual(input.VariationPrices))
                ) && 
                (
                    Links == input.Links ||
                    (Links != null && input.Links != null &&
                    Links.SequenceEqual(input.Links))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
