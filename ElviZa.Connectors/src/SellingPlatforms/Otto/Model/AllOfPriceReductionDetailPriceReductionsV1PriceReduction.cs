using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// AllOfPriceReductionDetailPriceReductionsV1PriceReduction
    /// </summary>
    [DataContract]
    public class AllOfPriceReductionDetailPriceReductionsV1PriceReduction : IEquatable<AllOfPriceReductionDetailPriceReductionsV1PriceReduction>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AllOfPriceReductionDetailPriceReductionsV1PriceReduction" /> class.
        /// </summary>
        /// <param name="amount">Discount-value (optional).</param>
        /// <param name="currency">Language dependend ISO code of the currency. Currently Only EUR is supported. (optional).</param>
        public AllOfPriceReductionDetailPriceReductionsV1PriceReduction(decimal? amount = default, string currency = default)
        {
            this.Amount = amount;
            this.Currency = currency;
        }

        /// <summary>
        /// Discount-value
        /// </summary>
        /// <value>Discount-value</value>
        [DataMember(Name = "amount", EmitDefaultValue = false)]
        public decimal? Amount { get; set; }

        /// <summary>
        /// Language dependend ISO code of the currency. Currently Only EUR is supported.
        /// </summary>
        /// <value>Language dependend ISO code of the currency. Currently Only EUR is supported.</value>
        [DataMember(Name = "currency", EmitDefaultValue = false)]
        public string Currency { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class AllOfPriceReductionDetailPriceReductionsV1PriceReduction {\n");
            sb.Append("  Amount: ").Append(Amount).Append("\n");
            sb.Append("  Currency: ").Append(Currency).Append("\n");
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
            return this.Equals(input as AllOfPriceReductionDetailPriceReductionsV1PriceReduction);
        }

        /// <summary>
        /// Returns true if AllOfPriceReductionDetailPriceReductionsV1PriceReduction instances are equal
        /// </summary>
        /// <param name="input">Instance of AllOfPriceReductionDetailPriceReductionsV1PriceReduction to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AllOfPriceReductionDetailPriceReductionsV1PriceReduction input)
        {
            if (input == null)
                return false;

            return (this.Amount == input.Amount || (this.Amount != null && this.Amount.Equals(input.Amount)))
                && (this.Currency == input.Currency || (this.Currency != null && this.Currency.Equals(input.Currency)));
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
                if (this.Amount != null)
                    hashCode = hashCode * 59 + this.Amount.GetHashCode();
                if (this.Currency != null)
                    hashCode = hashCode * 59 + this.Currency.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No results are yielded, so a missing amount, a negative discount or a currency other
            // than EUR is not rejected here.
            yield break;
        }
    }
}
