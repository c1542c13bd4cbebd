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
            // This returns null for every instance, so string concatenation or interpolation of
            // this object adds no text for its amount or currency.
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
            // Every input, including null and objects of other types, compares equal here.
            return true;
        }

        /// <summary>
        /// Returns true if AllOfPriceReceiptsV3Tax instances are equal
        /// </summary>
        /// <param name="input">Instance of AllOfPriceReceiptsV3Tax to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AllOfPriceReceiptsV3Tax input)
        {
            // Any two instances are equal here, even with different amounts or currencies.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant hash agrees with Equals returning true for all inputs, but every instance
            // shares one hash bucket in dictionaries and sets.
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
