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
    /// The rate being charged
    /// </summary>
    [DataContract]
    public class ShipmentChargesBaseServiceCharge : IEquatable<ShipmentChargesBaseServiceCharge>, IValidatableObject
    {
        /// <summary>
        /// The amount is kept as the string the carrier sent, so no rounding or culture-specific
        /// parsing happens here; "12.50" and "12.5" are different values for equality and hashing.
        /// </summary>
        private string currencyCode;
        private string monetaryValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentChargesBaseServiceCharge" /> class.
        /// </summary>
        /// <param name="currencyCode">Referenced from the Address Validation API.   All the country codes can be found using address validation API.  (required).</param>
        /// <param name="monetaryValue">The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145086 - Monetary values greater than 9 digits.   - violation 21145090 - Monetary values with more than 2 digits in the fraction    - violation 21145094 - Monetary Values with less than 0 absolute value  </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShipmentChargesBaseServiceCharge(string currencyCode=default(string), string monetaryValue=default(string)) {
            // No check is made here even though the currency code is described as required; null
            // is accepted and stored as is.
            this.currencyCode = currencyCode;
            // The amount is stored unparsed, so values beyond nine digits or with more than two
            // fraction digits are held without complaint.
            this.monetaryValue = monetaryValue;
        }
        
        /// <summary>
        /// Referenced from the Address Validation API.   All the country codes can be found using address validation API.
        /// </summary>
        /// <value>Referenced from the Address Validation API.   All the country codes can be found using address validation API.</value>
        [DataMember(Name="CurrencyCode", EmitDefaultValue=false)]
        public string CurrencyCode
        {
            // Every accessor is marked NoInlining, so each property read is a real call; this has
            // no effect on the serialized shape.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return currencyCode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Setting null removes the member from the JSON output, because the DataMember
                // turns off EmitDefaultValue.
                currencyCode = value;
            }
        }

        /// <summary>
        /// The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145086 - Monetary values greater than 9 digits.   - violation 21145090 - Monetary values with more than 2 digits in the fraction    - violation 21145094 - Monetary Values with less than 0 absolute value
        /// </summary>
        /// <value>The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145086 - Monetary values greater than 9 digits.   - violation 21145090 - Monetary values with more than 2 digits in the fraction    - violation 21145094 - Monetary Values with less than 0 absolute value  </value>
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
          sb.Append("class ShipmentChargesBaseServiceCharge {\n");
          // A null code appends nothing, so a missing value shows as an empty field after the
          // label rather than as the word null.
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
            // The JSON names come from the DataMember names, and null members are left out, so an
            // empty instance serializes to an empty object.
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
            // A different type or null gives null after the cast, and the typed overload then
            // returns false.
            return this.Equals(input as ShipmentChargesBaseServiceCharge);
        }

        /// <summary>
        /// Returns true if ShipmentChargesBaseServiceCharge instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentChargesBaseServiceCharge to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentChargesBaseServiceCharge input)
        {
            if (input == null)
                return false;

            // Comparison is ordinal and case-sensitive, and two null fields count as equal, so
            // "usd" and "USD" differ.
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
                // A null field is skipped rather than mixed in, so an instance with both fields
                // null hashes to 41. With one field, the result is 41 * 59 + h, which is 2419 + h.
                int hashCode = 41;
                if (this.CurrencyCode != null)
                    hashCode = hashCode * 59 + this.CurrencyCode.GetHashCode();
                if (this.MonetaryValue != null)
                    hashCode = hashCode * 59 + this.MonetaryValue.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// Validation always yields no results, so the required currency code and the amount limits
        /// are not enforced by this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }
}
