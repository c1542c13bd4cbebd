/*
 * Holds the rate-result part of a pickup creation response as a data contract. It carries a rate
 * type, currency code and disclaimer, charge and tax detail objects, and five charge totals kept
 * as text. JSON output goes through Newtonsoft, which takes the wire names from the DataMember
 * attributes and leaves null members out. Equals and GetHashCode walk the same ten properties in
 * the same order, so both rest on the same set of values. ToString gives a line-per-property text
 * view, and the IValidatableObject hook reports no problems.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations; 

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{ 
    /// <summary>
    /// Total charges for package movement.
    /// </summary>
    [DataContract]
    public class PickupCreationResponseRateResult : IEquatable<PickupCreationResponseRateResult>, IValidatableObject
    { 
        /// <summary>
        /// Gets or Sets Disclaimer
        /// </summary>
        [DataMember(Name="Disclaimer", EmitDefaultValue=false)]
        public RateResultDisclaimer Disclaimer { get; set; }

        /// <summary>
        /// Gets or Sets RateType
        /// </summary>
        [DataMember(Name="RateType", EmitDefaultValue=false)]
        public string RateType { get; set; }

        /// <summary>
        /// Gets or Sets CurrencyCode
        /// </summary>
        [DataMember(Name="CurrencyCode", EmitDefaultValue=false)]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Gets or Sets ChargeDetail
        /// </summary>
        [DataMember(Name="ChargeDetail", EmitDefaultValue=false)]
        public OneOfPickupCreationResponseRateResultChargeDetail ChargeDetail { get; set; }

        /// <summary>
        /// Gets or Sets TaxCharges
        /// </summary>
        [DataMember(Name="TaxCharges", EmitDefaultValue=false)]
        public OneOfPickupCreationResponseRateResultTaxCharges TaxCharges { get; set; }

        /// <summary>
        /// Gets or Sets TotalTax
        /// </summary>
        [DataMember(Name="TotalTax", EmitDefaultValue=false)]
        public string TotalTax { get; set; }

        /// <summary>
        /// Gets or Sets GrandTotalOfAllCharge
        /// </summary>
        [DataMember(Name="GrandTotalOfAllCharge", EmitDefaultValue=false)]
        public string GrandTotalOfAllCharge { get; set; }

        /// <summary>
        /// Gets or Sets GrandTotalOfAllIncentedCharge
        /// </summary>
        [DataMember(Name="GrandTotalOfAllIncentedCharge", EmitDefaultValue=false)]
        public string GrandTotalOfAllIncentedCharge { get; set; }

        /// <summary>
        /// Gets or Sets PreTaxTotalCharge
        /// </summary>
        [DataMember(Name="PreTaxTotalCharge", EmitDefaultValue=false)]
        public string PreTaxTotalCharge { get; set; }

        /// <summary>
        /// Gets or Sets PreTaxTotalIncentedCharge
        /// </summary>
        [DataMember(Name="PreTaxTotalIncentedCharge", EmitDefaultValue=false)]
        public string PreTaxTotalIncentedCharge { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PickupCreationResponseRateResult" /> class.
        /// </summary>
        /// <param name="disclaimer">disclaimer.</param>
        /// <param name="rateType">rateType.</param>
        /// <param name="currencyCode">currencyCode.</param>
        /// <param name="chargeDetail">chargeDetail.</param>
        /// <param name="taxCharges">taxCharges.</param>
        /// <param name="totalTax">totalTax.</param>
        /// <param name="grandTotalOfAllCharge">grandTotalOfAllCharge.</param>
        /// <param name="grandTotalOfAllIncentedCharge">grandTotalOfAllIncentedCharge.</param>
        /// <param name="preTaxTotalCharge">preTaxTotalCharge.</param>
        /// <param name="preTaxTotalIncentedCharge">preTaxTotalIncentedCharge.</param>
        public PickupCreationResponseRateResult(RateResultDisclaimer disclaimer = default(RateResultDisclaimer), string rateType = default(string), string currencyCode = default(string), OneOfPickupCreationResponseRateResultChargeDetail chargeDetail = default(OneOfPickupCreationResponseRateResultChargeDetail), OneOfPickupCreationResponseRateResultTaxCharges taxCharges = default(OneOfPickupCreationResponseRateResultTaxCharges), string totalTax = default(string), string grandTotalOfAllCharge = default(string), string grandTotalOfAllIncentedCharge = default(string), string preTaxTotalCharge = default(string), string preTaxTotalIncentedCharge = default(string))
        { 
            // Every parameter defaults to null, so a call with no arguments gives an instance
            // whose ten properties are all null. Values are stored as given, with no checks or
            // trimming. The totals stay strings and are never parsed as numbers, so "10.0" and
            // "10.00" remain different values everywhere in this class.
            this.Disclaimer = disclaimer;
            this.RateType = rateType;
            this.CurrencyCode = currencyCode;
            this.ChargeDetail = chargeDetail;
            this.TaxCharges = taxCharges;
            this.TotalTax = totalTax;
            this.GrandTotalOfAllCharge = grandTotalOfAllCharge;
            this.GrandTotalOfAllIncentedCharge = grandTotalOfAllIncentedCharge;
            this.PreTaxTotalCharge = preTaxTotalCharge;
            this.PreTaxTotalIncentedCharge = preTaxTotalIncentedCharge;
        }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a human-readable dump rather than JSON. Each property gets its own line, and
            // each line ends in a bare "\n" whatever the platform newline is.
            var sb = new StringBuilder();
            sb.Append("class PickupCreationResponseRateResult {\n");
            // StringBuilder.Append(object) adds nothing for null, so an unset property shows as
            // its label followed by an empty value, for example "  Disclaimer: ".
            sb.Append("  Disclaimer: ").Append(Disclaimer).Append("\n");
            sb.Append("  RateType: ").Append(RateType).Append("\n");
            sb.Append("  CurrencyCode: ").Append(CurrencyCode).Append("\n");
            // Nested objects such as ChargeDetail and TaxCharges are written through their own
            // ToString, so their text lands inline inside this block.
            sb.Append("  ChargeDetail: ").Append(ChargeDetail).Append("\n");
            sb.Append("  TaxCharges: ").Append(TaxCharges).Append("\n");
            sb.Append("  TotalTax: ").Append(TotalTax).Append("\n");
            sb.Append("  GrandTotalOfAllCharge: ").Append(GrandTotalOfAllCharge).Append("\n");
            sb.Append("  GrandTotalOfAllIncentedCharge: ").Append(GrandTotalOfAllIncentedCharge).Append("\n");
            sb.Append("  PreTaxTotalCharge: ").Append(PreTaxTotalCharge).Append("\n");
            sb.Append("  PreTaxTotalIncentedCharge: ").Append(PreTaxTotalIncentedCharge).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft uses the DataContract and DataMember attributes here, so only the ten
            // marked properties are written, under their Name values. Because EmitDefaultValue is
            // false, null properties are dropped entirely. An instance with only CurrencyCode set
            // becomes a one-member object. The method is virtual, so a subclass may replace the
            // output.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The "as" cast yields null both for a null argument and for an object of another
            // type. The typed overload then returns false in either case.
            return this.Equals(input as PickupCreationResponseRateResult);
        }

        /// <summary>
        /// Returns true if PickupCreationResponseRateResult instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupCreationResponseRateResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupCreationResponseRateResult input)
        {
            // A null argument never equals an existing instance, and this check is the only guard
            // against it.
            if (input == null)
                return false;

            // Each property matches in one of two ways. The values can be the same reference,
            // which covers both being null, or this side can be non-null and its Equals can accept
            // the other. For the string properties this is an ordinal value comparison, so "USD"
            // and "usd" differ. The && chain stops at the first property that does not match.
            return 
                (
                    this.Disclaimer == input.Disclaimer ||
                    (this.Disclaimer != null &&
                    this.Disclaimer.Equals(input.Disclaimer))
                ) && 
                (
                    this.RateType == input.RateType ||
                    (this.RateType != null &&
                    this.RateType.Equals(input.RateType))
                ) && 
                (
                    this.CurrencyCode == input.CurrencyCode ||
                    (this.CurrencyCode != null &&
                    this.CurrencyCode.Equals(input.CurrencyCode))
                ) && 
                (
                    this.ChargeDetail == input.ChargeDetail ||
                    (this.ChargeDetail != null &&
                    this.ChargeDetail.Equals(input.ChargeDetail))
                ) && 
                (
                    this.TaxCharges == input.TaxCharges ||
                    (this.TaxCharges != null &&
                    this.TaxCharges.Equals(input.TaxCharges))
                ) && 
                (
                    this.TotalTax == input.TotalTax ||
                    (this.TotalTax != null &&
                    this.TotalTax.Equals(input.TotalTax))
                ) && 
                (
                    this.GrandTotalOfAllCharge == input.GrandTotalOfAllCharge ||
                    (this.GrandTotalOfAllCharge != null &&
                    this.GrandTotalOfAllCharge.Equals(input.GrandTotalOfAllCharge))
                ) && 
                (
                    this.GrandTotalOfAllIncentedCharge == input.GrandTotalOfAllIncentedCharge ||
                    (this.GrandTotalOfAllIncentedCharge != null &&
                    this.GrandTotalOfAllIncentedCharge.Equals(input.GrandTotalOfAllIncentedCharge))
                ) && 
                (
                    this.PreTaxTotalCharge == input.PreTaxTotalCharge ||
                    (this.PreTaxTotalCharge != null &&
                    this.PreTaxTotalCharge.Equals(input.PreTaxTotalCharge))
                ) && 
                (
                    this.PreTaxTotalIncentedCharge == input.PreTaxTotalIncentedCharge ||
                    (this.PreTaxTotalIncentedCharge != null &&
                    this.PreTaxTotalIncentedCharge.Equals(input.PreTaxTotalIncentedCharge))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // With ten properties the multiplier can reach 59^10, about 5.1e17, which is far above
            // int's range. The block keeps that from throwing an OverflowException in a checked
            // build.
            unchecked // Overflow is fine, just wrap
            {
                // The seed 41 is what an instance with every property null returns. Each non-null
                // property then multiplies the running value by 59 and adds its own hash.
                int hashCode = 41;
                // A null property is skipped rather than folded in as zero. If only RateType is
                // set and its hash is h, the result is 41 * 59 + h = 2419 + h.
                if (this.Disclaimer != null)
                    hashCode = hashCode * 59 + this.Disclaimer.GetHashCode();
                if (this.RateType != null)
                    hashCode = hashCode * 59 + this.RateType.GetHashCode();
                if (this.CurrencyCode != null)
                    hashCode = hashCode * 59 + this.CurrencyCode.GetHashCode();
                // Nested detail objects add whatever their own GetHashCode returns. For dictionary
                // keys to stay consistent with Equals, those types must hash and compare on the
                // same values.
                if (this.ChargeDetail != null)
                    hashCode = hashCode * 59 + this.ChargeDetail.GetHashCode();
                if (this.TaxCharges != null)
                    hashCode = hashCode * 59 + this.TaxCharges.GetHashCode();
                if (this.TotalTax != null)
                    hashCode = hashCode * 59 + this.TotalTax.GetHashCode();
                if (this.GrandTotalOfAllCharge != null)
                    hashCode = hashCode * 59 + this.GrandTotalOfAllCharge.GetHashCode();
                if (this.GrandTotalOfAllIncentedCharge != null)
                    hashCode = hashCode * 59 + this.GrandTotalOfAllIncentedCharge.GetHashCode();
                if (this.PreTaxTotalCharge != null)
                    hashCode = hashCode * 59 + this.PreTaxTotalCharge.GetHashCode();
                if (this.PreTaxTotalIncentedCharge != null)
                    hashCode = hashCode * 59 + this.PreTaxTotalIncentedCharge.GetHashCode();
                // The result changes whenever any of the ten properties changes. An instance used
                // as a hash key should not be modified while it is stored.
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
            // Returns an empty sequence, so validating an instance through IValidatableObject
            // always succeeds, whatever its properties hold. Any attribute checks a validator runs
            // on the properties are separate from this method.
            yield break;
        }
    }

}
