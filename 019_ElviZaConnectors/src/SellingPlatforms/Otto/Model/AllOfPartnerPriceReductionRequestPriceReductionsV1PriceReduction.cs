using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction
    /// </summary>
    [DataContract]
    public class AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction :  IEquatable<AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction" /> class.
        /// </summary>
        /// <param name="amount">amount.</param>
        /// <param name="currency">currency.</param>
        public AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction(decimal? amount = default(decimal?), string currency = default(string))
        {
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
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return true;
        }

        /// <summary>
        /// Returns true if AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction instances are equal
        /// </summary>
        /// <param name="input">Instance of AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
   }

}
