using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// Gets or Sets SkuPricingProductsV4
    /// </summary>
    [DataContract]
    public class SkuPricingProductsV4 :  IEquatable<SkuPricingProductsV4>, IValidatableObject
    {
        /// <remarks>
        /// Initializes a new instance of the <see cref="SkuPricingProductsV4" /> class.
        /// </remarks>
        /// <param name="sku">sku.</param>
        /// <param name="standardPrice">standardPrice.</param>
        /// <param name="sale">sale.</param>
        public SkuPricingProductsV4(string sku = null, MonetaryAmountProductsV4 standardPrice = null, SaleProductsV4 sale = null)
        {
            this.Sku = sku;
            this.StandardPrice = standardPrice;
            this.Sale = sale;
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
        public MonetaryAmountProductsV4 StandardPrice { get; set; }

        /// <summary>
        /// Gets or Sets Sale
        /// </summary>
        [DataMember(Name = "sale", EmitDefaultValue = false)]
        public SaleProductsV4 Sale { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class SkuPricingProductsV4 {\n");
            sb.Append("  Sku: ").Append(Sku).Append("\n");
            sb.Append("  StandardPrice: ").Append(StandardPrice).Append("\n");
            sb.Append("  Sale: ").Append(Sale).Append("\n");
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
            return this.Equals(input as SkuPricingProductsV4);
        }

        /// <summary>
        /// Returns true if SkuPricingProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of SkuPricingProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SkuPricingProductsV4 input)
        {
            if (input == null)
                return false;

            return (this.Sku == input.Sku || (this.Sku != null && this.Sku.Equals(input.Sku)))
                && (this.StandardPrice == input.StandardPrice || (this.StandardPrice != null && this.StandardPrice.Equals(input.StandardPrice)))
                && (this.Sale == input.Sale || (this.Sale != null && this.Sale.Equals(input.Sale)));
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
                if (this.Sku != null)
                    hashCode = hashCode * 59 + this.Sku.GetHashCode();
                if (this.StandardPrice != null)
                    hashCode = hashCode * 59 + this.StandardPrice.GetHashCode();
                if (this.Sale != null)
                    hashCode = hashCode * 59 + this.Sale.GetHashCode();
                return hashCode;
            }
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
