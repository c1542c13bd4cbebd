/* 
 * Shipping API
 *
 * Use the UPS API to build shipping capabilities directly into your websites and back-office systems. The Shipping API supports domestic and international shipment services, highly secure delivery confirmations, and the ability to upload and add shipment details. It also supports shipping preferences and packaging options (such as Box, Pallet or Your Packaging) so you can compare shipping rates rather than estimate shipping charges.
 *
 * OpenAPI spec version: v2205.9-20220510T132541Z
 */

using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
    /// <summary>
    /// The total Value Added Services(VAS) charges applicable for rating the shipment.  This is used as a backup, we still need to look at the beakdown by going under in  \&quot;ItemizedCharges\&quot;. I.e., EAS service charge is under \&quot;ItemizedCharges up on getting the EAS Code from  Common Codes\&quot;.
    /// </summary>
    [DataContract]
    public class ShipmentChargesServiceOptionsCharges : IEquatable<ShipmentChargesServiceOptionsCharges>, IValidatableObject
    {
        /// <summary>
        /// The amount is kept as the carrier's string, so "5.00" and "5" differ for equality and
        /// hashing.
        /// </summary>
        private string currencyCode;
        private string monetaryValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentChargesServiceOptionsCharges" /> class.
        /// </summary>
        /// <param name="currencyCode">Referenced from the Address Validation API.   All the country codes can be found using address validation API.  (required).</param>
        /// <param name="monetaryValue">The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145074 - Monetary values greater than 9 digits.   - violation 21145082 - Monetary values with more than 2 digits in the fraction    - violation 21145078 - Monetary Values with less than 0 absolute value  </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShipmentChargesServiceOptionsCharges(string currencyCode=default(string), string monetaryValue=default(string)) {
            // No check is made here even though the currency code is described as required; null
            // is accepted.
            this.currencyCode = currencyCode;
            // The amount is not parsed or range-checked, so over-long or negative strings are
            // stored as given.
            this.monetaryValue = monetaryValue;
        }
        
        /// <summary>
        /// Referenced from the Address Validation API.   All the country codes can be found using address validation API.
        /// </summary>
        /// <value>Referenced from the Address Validation API.   All the country codes can be found using address validation API.</value>
        [DataMember(Name="CurrencyCode", EmitDefaultValue=false)]
        public string CurrencyCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return currencyCode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Setting null removes the member from the JSON output, because EmitDefaultValue
                // is off.
                currencyCode = value;
            }
        }

        /// <summary>
        /// The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145074 - Monetary values greater than 9 digits.   - violation 21145082 - Monetary values with more than 2 digits in the fraction    - violation 21145078 - Monetary Values with less than 0 absolute value
        /// </summary>
        /// <value>The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145074 - Monetary values greater than 9 digits.   - violation 21145082 - Monetary values with more than 2 digits in the fraction    - violation 21145078 - Monetary Values with less than 0 absolute value  </value>
        [DataMember(Name="MonetaryValue", EmitDefaultValue=false)]
        public string MonetaryValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return monetaryValue;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                monetaryValue = value;
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
          var sb = new StringBuilder();
          sb.Append("class ShipmentChargesServiceOptionsCharges {\n");
          // Null values append nothing, so a missing field shows as an empty field after its
          // label.
          sb.Append("  CurrencyCode: ").Append(CurrencyCode).Append("\n");
          sb.Append("  MonetaryValue: ").Append(MonetaryValue).Append("\n");
          sb.Append("}\n");
          return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            // The JSON member names come from the DataMember names, and null members are omitted.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // A different type or null gives null after the cast, so the result is false.
            return this.Equals(input as ShipmentChargesServiceOptionsCharges);
        }

        /// <summary>
        /// Returns true if ShipmentChargesServiceOptionsCharges instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentChargesServiceOptionsCharges to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentChargesServiceOptionsCharges input)
        {
            if (input == null)
                return false;

            // Comparison is ordinal and case-sensitive, and two nulls count as equal. This type is
            // not equal to a ShipmentChargesBaseServiceCharge holding the same values, because the
            // cast fails.
            return string.Equals(this.CurrencyCode, input.CurrencyCode) &&
                string.Equals(this.MonetaryValue, input.MonetaryValue);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                // An instance with both fields null hashes to 41. The hash values match those of
                // the base service charge type for the same strings, but equality still separates
                // the two types.
                int hashCode = 41;
                if (this.CurrencyCode != null)
                    hashCode = hashCode * 59 + this.CurrencyCode.GetHashCode();
                if (this.MonetaryValue != null)
                    hashCode = hashCode * 59 + this.MonetaryValue.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// Validation always yields no results, so no required field or amount limit is enforced
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }
}
