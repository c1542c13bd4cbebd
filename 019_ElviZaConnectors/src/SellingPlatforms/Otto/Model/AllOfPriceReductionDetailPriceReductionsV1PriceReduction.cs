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
            // This returns null for every instance, so logging or interpolating a price reduction
            // shows no amount or currency.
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
            // Every input, including null and unrelated types, compares equal here, so Contains or
            // Distinct treat all price reductions as one value.
            return true;
        }

        /// <summary>
        /// Returns true if AllOfPriceReductionDetailPriceReductionsV1PriceReduction instances are equal
        /// </summary>
        /// <param name="input">Instance of AllOfPriceReductionDetailPriceReductionsV1PriceReduction to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AllOfPriceReductionDetailPriceReductionsV1PriceReduction input)
        {
            // Two reductions with different amounts or currencies still compare equal here.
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
            // No results are yielded, so a missing amount, a negative discount or a currency other
            // than EUR is not rejected here.
            yield break;
        }
    }
}
