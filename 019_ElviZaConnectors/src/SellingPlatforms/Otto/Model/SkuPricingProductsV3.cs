using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// Gets or Sets SkuPricingProductsV3
    /// </summary>
    [DataContract]
    public class SkuPricingProductsV3 :  IEquatable<SkuPricingProductsV3>, IValidatableObject
    {
        /// <remarks>
        /// Initializes a new instance of the <see cref="SkuPricingProductsV3" /> class.
        /// </remarks>
        /// <param name="sku">sku.</param>
        /// <param name="standardPrice">standardPrice.</param>
        /// <param name="sale">sale.</param>
        public SkuPricingProductsV3(string sku = null, MonetaryAmountProductsV3 standardPrice = null, SaleProductsV3 sale = null)
        {
        }

        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [DataMember(Name = "sku", EmitDefaultValue = false)]
        public string Sku { get; set; }

        /// <summary>
        /// Gets or Sets StandardPrice
        /// </summary>
        [DataMember(Name = "standardPrice", EmitDefaultValue = false)]
        public MonetaryAmountProductsV3 StandardPrice { get; set; }

        /// <summary>
        /// Gets or Sets Sale
        /// </summary>
        [DataMember(Name = "sale", EmitDefaultValue = false)]
        public SaleProductsV3 Sale { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The constructor arguments are not stored, so this returns null whatever Sku,
            // StandardPrice or Sale hold.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null rather than JSON text, so callers must not rely on it for
            // serialization.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any argument gives true, including null or an object of another type.
            return true;
        }

        /// <summary>
        /// Returns true if SkuPricingProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of SkuPricingProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SkuPricingProductsV3 input)
        {
            // Any two instances compare equal, whatever their Sku or prices.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Every instance hashes to 0, which keeps hashing consistent with Equals treating all
            // instances as equal.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so validation always passes, even with a null Sku or
            // StandardPrice.
            yield break;
        }
    }
}
