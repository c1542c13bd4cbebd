using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model {
    /// <summary>
    /// Request and response shape for a price with its currency. DataMember names give the JSON
    /// keys, and EmitDefaultValue=false leaves a null member out of the output instead of writing
    /// it as null.
    /// </summary>
    [DataContract]
        public class MonetaryAmountProductsV4 :  IEquatable<MonetaryAmountProductsV4>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="MonetaryAmountProductsV4" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public MonetaryAmountProductsV4(decimal? amount = default(decimal?), string currency = default(string))
        {
            // Both values are stored exactly as given, with no range or format check. Amount stays
            // a nullable decimal so that a missing amount is omitted, not sent as zero. A zero
            // amount is still written, because only null is its default.
            this.Amount = amount;
            this.Currency = currency;
        }
        
    
        /// <summary>
        /// Gets or Sets Amount
        /// </summary>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public decimal? Amount { get; set; }
        /// <summary>
        /// Gets or Sets Currency
        /// </summary>
        [DataMember(Name="currency", EmitDefaultValue=false)]
        public string Currency { get; set; }
    
    
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MonetaryAmountProductsV4 {\n");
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
            return this.Equals(input as MonetaryAmountProductsV4);
        }

        /// <summary>
        /// Returns true if MonetaryAmountProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of MonetaryAmountProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MonetaryAmountProductsV4 input)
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
