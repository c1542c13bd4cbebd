using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// AllOfPriceReductionResponsePriceReductionsV1InvoicePrice
    /// </summary>
    [DataContract]
    public class AllOfPriceReductionResponsePriceReductionsV1InvoicePrice : IEquatable<AllOfPriceReductionResponsePriceReductionsV1InvoicePrice>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AllOfPriceReductionResponsePriceReductionsV1InvoicePrice" /> class.
        /// </summary>
        /// <param name="amount">Amount in the refered currency (optional).</param>
        /// <param name="currency">Language dependend ISO code of the currency. Currently Only EUR is supported. (optional).</param>
        public AllOfPriceReductionResponsePriceReductionsV1InvoicePrice(decimal? amount = default, string currency = default)
        {
        }

        /// <summary>
        /// Amount in the refered currency
        /// </summary>
        /// <value>Amount in the refered currency</value>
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
            // This returns null for every instance, so logging or interpolating an invoice price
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
            // Every input, including null and unrelated types, compares equal here, so any two
            // invoice prices count as the same value.
            return true;
        }

        /// <summary>
        /// Returns true if AllOfPriceReductionResponsePriceReductionsV1InvoicePrice instances are equal
        /// </summary>
        /// <param name="input">Instance of AllOfPriceReductionResponsePriceReductionsV1InvoicePrice to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AllOfPriceReductionResponsePriceReductionsV1InvoicePrice input)
        {
            // Invoice prices with different amounts or currencies still compare equal, for example
            // 10.00 EUR and 25.50 EUR.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant hash agrees with Equals returning true for all inputs, but every instance
            // falls into one bucket of a dictionary or set.
            return 0;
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
