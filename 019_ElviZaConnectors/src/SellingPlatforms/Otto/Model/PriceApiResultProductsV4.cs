using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// PriceApiResultProductsV4
    /// </summary>
    [DataContract]
    public class PriceApiResultProductsV4 :  IEquatable<PriceApiResultProductsV4>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceApiResultProductsV4" /> class.
        /// </summary>
        /// <param name="VariationPrices">VariationPrices.</param>
        /// <param name="Links">Links.</param>
        public PriceApiResultProductsV4(List<SkuPricingProductsV4> variationPrices = default, List<PriceApiResultLinkProductsV4> links = default)
        {
        }
        
        /// <summary>
        /// Gets or Sets VariationPrices
        /// </summary>
        [DataMember(Name="variationPrices", EmitDefaultValue=false)]
        public List<SkuPricingProductsV4> VariationPrices { get; set; }
        
        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public List<PriceApiResultLinkProductsV4> Links { get; set; }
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
        public virtual string ToJson()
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
            return true;
        }

        /// <summary>
        /// Returns true if PriceApiResultProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of PriceApiResultProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PriceApiResultProductsV4 input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No property rules are checked here, so validating any instance yields no results,
            // including when VariationPrices or Links is null or empty.
            yield break;
        }
    }
}
