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
            this.VariationPrices = variationPrices;
            this.Links = links;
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
            var sb = new System.Text.StringBuilder();
            sb.Append("class PriceApiResultProductsV4 {\n");
            sb.Append("  VariationPrices: ").Append(VariationPrices).Append("\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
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
            return this.Equals(input as PriceApiResultProductsV4);
        }

        /// <summary>
        /// Returns true if PriceApiResultProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of PriceApiResultProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PriceApiResultProductsV4 input)
        {
            if (input == null)
                return false;

            return (this.VariationPrices == input.VariationPrices || (this.VariationPrices != null && input.VariationPrices != null && System.Linq.Enumerable.SequenceEqual(this.VariationPrices, input.VariationPrices)))
                && (this.Links == input.Links || (this.Links != null && input.Links != null && System.Linq.Enumerable.SequenceEqual(this.Links, input.Links)));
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
                if (this.VariationPrices != null)
                    hashCode = hashCode * 59 + this.VariationPrices.GetHashCode();
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
                return hashCode;
            }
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
