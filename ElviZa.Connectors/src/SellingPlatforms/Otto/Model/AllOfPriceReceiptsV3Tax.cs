using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// AllOfPriceReceiptsV3Tax
    /// </summary>
    [DataContract]
    public class AllOfPriceReceiptsV3Tax : IEquatable<AllOfPriceReceiptsV3Tax>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AllOfPriceReceiptsV3Tax" /> class.
        /// </summary>
        /// <param name="amount">Tax amount (optional).</param>
        /// <param name="currency">Currency of tax amount (optional).</param>
        public AllOfPriceReceiptsV3Tax(decimal? amount = default, string currency = default)
        {
            this.Amount = amount;
            this.Currency = currency;
        }

        /// <summary>
        /// Tax amount
        /// </summary>
        /// <value>Tax amount</value>
        [DataMember(Name = "amount", EmitDefaultValue = false)]
        public decimal? Amount { get; set; }

        /// <summary>
        /// Currency of tax amount
        /// </summary>
        /// <value>Currency of tax amount</value>
        [DataMember(Name = "currency", EmitDefaultValue = false)]
        public string Currency { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class AllOfPriceReceiptsV3Tax {\n");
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
            return this.Equals(input as AllOfPriceReceiptsV3Tax);
        }

        /// <summary>
        /// Returns true if AllOfPriceReceiptsV3Tax instances are equal
        /// </summary>
        /// <param name="input">Instance of AllOfPriceReceiptsV3Tax to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AllOfPriceReceiptsV3Tax input)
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
            // No results are yielded, so a null amount, a negative amount or any currency string
            // passes validation.
            yield break;
        }
    }
}
