using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
 namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
 {
 /// <summary>
 /// MonetaryAmountProductsV3
 /// </summary>
 [DataContract]
    public class MonetaryAmountProductsV3 :  IEquatable<MonetaryAmountProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MonetaryAmountProductsV3" /> class.
        /// </summary>
        /// <param name="amount">A positive or negative amount.</param>
        /// <param name="currency">ISO 4217 currency code for the amount.</param>
        public MonetaryAmountProductsV3(decimal? amount = default(decimal?), string currency = default(string))
        {
            this.Amount = amount;
            this.Currency = currency;
        }
        
        /// <summary>
        /// A positive or negative amount
        /// </summary>
        /// <value>A positive or negative amount</value>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public decimal? Amount { get; set; }
        /// <summary>
        /// ISO 4217 currency code for the amount
        /// </summary>
        /// <value>ISO 4217 currency code for the amount</value>
        [DataMember(Name="currency", EmitDefaultValue=false)]
        public string Currency { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MonetaryAmountProductsV3 {\n");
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
            return this.Equals(input as MonetaryAmountProductsV3);
        }

        /// <summary>
        /// Returns true if MonetaryAmountProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of MonetaryAmountProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MonetaryAmountProductsV3 input)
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
           yield break;
        }
    }

}
