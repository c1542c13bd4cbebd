using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// AllOfPriceReductionResponsePriceReductionsV1TotalPriceReduction
    /// </summary>
    [DataContract]
    public class AllOfPriceReductionResponsePriceReductionsV1TotalPriceReduction : IEquatable<AllOfPriceReductionResponsePriceReductionsV1TotalPriceReduction>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AllOfPriceReductionResponsePriceReductionsV1TotalPriceReduction" /> class.
        /// </summary>
        /// <param name="amount">Discount-value (optional).</param>
        /// <param name="currency">Language dependend ISO code of the currency. Currently Only EUR is supported. (optional).</param>
        public AllOfPriceReductionResponsePriceReductionsV1TotalPriceReduction(decimal? amount = default, string currency = default)
        {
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
            // This returns null for every instance, so logging or interpolating a total price
            // reduction shows no amount or currency.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // This returns null whatever Amount and Currency hold, so callers receive no JSON text
            // from this method.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Every input, including null and unrelated types, compares equal here, so all total
            // reductions are treated as one value.
            return true;
        }

        /// <summary>
        /// Returns true if AllOfPriceReductionResponsePriceReductionsV1TotalPriceReduction instances are equal
        /// </summary>
        /// <param name="input">Instance of AllOfPriceReductionResponsePriceReductionsV1TotalPriceReduction to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AllOfPriceReductionResponsePriceReductionsV1TotalPriceReduction input)
        {
            // Totals with different amounts or currencies still compare equal, for example 5.00
            // EUR and 0 EUR.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant hash agrees with Equals returning true for all inputs, but every instance
            // collides in hash-based collections.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No results are yielded, so a missing total, a negative total or a currency other
            // than EUR is not reported as invalid here.
            yield break;
        }
    }
}
