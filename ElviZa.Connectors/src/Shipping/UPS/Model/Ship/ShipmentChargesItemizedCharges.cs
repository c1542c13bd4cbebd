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
    /// Object that contains itemized charges object.
    /// </summary>
    [DataContract]
    public class ShipmentChargesItemizedCharges : IEquatable<ShipmentChargesItemizedCharges>, IValidatableObject
    {
        /// <summary>
        /// All five fields are plain strings taken from the carrier response; none is parsed,
        /// trimmed or checked against a known list of codes.
        /// </summary>
        private string code;
        private string description;
        private string currencyCode;
        private string monetaryValue;
        /// <summary>
        /// The sub type is held as free text, not a flag, so any value the carrier sends is kept
        /// unchanged.
        /// </summary>
        private string subType;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentChargesItemizedCharges" /> class.
        /// </summary>
        /// <param name="code">Code of the charge.   The codes and values are provided in Code field. if there are multiple charges under the \"ItemizedChargess\", its always recommended to look at the code to make any rating sub-total calculations.   The violations for the rating amounts are:    - 21145087: APPLY_FOR_ACCESS_POINT_STORAGE_MIN_THRESHOLD  - 21145408: APPLY_FOR_ACCESS_POINT_STORAGE_MAX_THRESHOLD    The unknown code will return 31140001 and can be proceeded without APPLY option.    (required).</param>
        /// <param name="description">This describes the code. If there are multiple charges under the \&quot;ItemizedChargress\&quot;, its always recommended to look at the code to make any rating sub-total calculations. **example of some of the common codes:**    - AcesAdminFee - this is a fee for the Administracion Aduanera de Costa Rica (ACE) for electronic customs clearance and shipment tracking.  - AccesPointStorageCharge - this is a fee for keeping the shipment in the "UPS Access Point" for a specified amount of time.  - SurCharge - This covers the general fuel surcharges and fuel fluctuations.  - DutiesAndTaxes - The duties and taxes that will need to be paid once the shipment reaches the destination country.  - Tax - This is the tax that has been applied based on the destination country and city.  - MiscFee - This is the miscellaneous fee.</param>
        /// <param name="currencyCode">Referenced from the Address Validation API.   All the country codes can be found using address validation API.</param>
        /// <param name="monetaryValue">The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145062 - Monetary values greater than 9 digits.   - violation 21145066 - Monetary values with more than 2 digits in the fraction    - violation 21145070 - Monetary values with less than 0 absolute value  </param>
        /// <param name="subType">This indicates if this is a sub charge. If there are multiple charges under the \&quot;ItemizedChargess\&quot;, its always recommended to look at the code to make any rating sub-total calculations.  </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShipmentChargesItemizedCharges(string code=default(string), string description=default(string), string currencyCode=default(string), string monetaryValue=default(string), string subType=default(string)) {
            // No check is made here even though the code is described as required; every argument
            // may be null and is stored as is.
            this.code = code;
            this.description = description;
            this.currencyCode = currencyCode;
            // The amount stays in its string form, so sums across several itemized charges must
            // parse it first, and the currency codes of those charges are not compared here.
            this.monetaryValue = monetaryValue;
            this.subType = subType;
        }
        
        /// <summary>
        /// Code of the charge.   The codes and values are provided in Code field. if there are multiple charges under the \"ItemizedChargess\", its always recommended to look at the code to make any rating sub-total calculations.   The violations for the rating amounts are:    - 21145087: APPLY_FOR_ACCESS_POINT_STORAGE_MIN_THRESHOLD  - 21145408: APPLY_FOR_ACCESS_POINT_STORAGE_MAX_THRESHOLD    The unknown code will return 31140001 and can be proceeded without APPLY option.  
        /// </summary>
        /// <value>Code of the charge.   The codes and values are provided in Code field. if there are multiple charges under the \&quot;ItemizedChargess\&quot;, its always recommended to look at the code to make any rating sub-total calculations.   The violations for the rating amounts are:    - 21145087: APPLY_FOR_ACCESS_POINT_STORAGE_MIN_THRESHOLD  - 21145408: APPLY_FOR_ACCESS_POINT_STORAGE_MAX_THRESHOLD    The unknown code will return 31140001 and can be proceeded without APPLY option.  </value>
        [DataMember(Name="Code", EmitDefaultValue=false)]
        public string Code
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return code;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Setting null removes the member from the JSON output, because EmitDefaultValue
                // is off for every member of this class.
                code = value;
            }
        }

        /// <summary>
        /// This describes the code. If there are multiple charges under the \&quot;ItemizedChargress\&quot;, its always recommended to look at the code to make any rating sub-total calculations. **example of some of the common codes:**    - AcesAdminFee - this is a fee for the Administracion Aduanera de Costa Rica (ACE) for electronic customs clearance and shipment tracking.  - AccesPointStorageCharge - this is a fee for keeping the shipment in the "UPS Access Point" for a specified amount of time.  - SurCharge - This covers the general fuel surcharges and fuel fluctuations.  - DutiesAndTaxes - The duties and taxes that will need to be paid once the shipment reaches the destination country.  - Tax - This is the tax that has been applied based on the destination country and city.  - MiscFee - This is the miscellaneous fee.
        /// </summary>
        /// <value>This describes the code. If there are multiple charges under the \&quot;ItemizedChargress\&quot;, its always recommended to look at the code to make any rating sub-total calculations. **example of some of the common codes:**    - AcesAdminFee - this is a fee for the Administracion Aduanera de Costa Rica (ACE) for electronic customs clearance and shipment tracking.  - AccesPointStorageCharge - this is a fee for keeping the shipment in the "UPS Access Point" for a specified amount of time.  - SurCharge - This covers the general fuel surcharges and fuel fluctuations.  - DutiesAndTaxes - The duties and taxes that will need to be paid once the shipment reaches the destination country.  - Tax - This is the tax that has been applied based on the destination country and city.  - MiscFee - This is the miscellaneous fee.</value>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return description;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                description = value;
            }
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
                currencyCode = value;
            }
        }

        /// <summary>
        /// The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145062 - Monetary values greater than 9 digits.   - violation 21145066 - Monetary values with more than 2 digits in the fraction    - violation 21145070 - Monetary values with less than 0 absolute value
        /// </summary>
        /// <value>The rate being charged for the sub-division of the rating.   The violations for the rating amounts are:    - violation 21145062 - Monetary values greater than 9 digits.   - violation 21145066 - Monetary values with more than 2 digits in the fraction    - violation 21145070 - Monetary values with less than 0 absolute value  </value>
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
        /// This indicates if this is a sub charge. If there are multiple charges under the \&quot;ItemizedChargess\&quot;, its always recommended to look at the code to make any rating sub-total calculations. 
        /// </summary>
        /// <value>This indicates if this is a sub charge. If there are multiple charges under the \&quot;ItemizedChargess\&quot;, its always recommended to look at the code to make any rating sub-total calculations. </value>
        [DataMember(Name="SubType", EmitDefaultValue=false)]
        public string SubType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return subType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                subType = value;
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
          sb.Append("class ShipmentChargesItemizedCharges {\n");
          // Null values append nothing, so a missing field shows as an empty field after its
          // label.
          sb.Append("  Code: ").Append(Code).Append("\n");
          sb.Append("  Description: ").Append(Description).Append("\n");
          sb.Append("  CurrencyCode: ").Append(CurrencyCode).Append("\n");
          sb.Append("  MonetaryValue: ").Append(MonetaryValue).Append("\n");
          sb.Append("  SubType: ").Append(SubType).Append("\n");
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
            // A different type or null gives null after the cast, and the typed overload then
            // returns false.
            return this.Equals(input as ShipmentChargesItemizedCharges);
        }

        /// <summary>
        /// Returns true if ShipmentChargesItemizedCharges instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentChargesItemizedCharges to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentChargesItemizedCharges input)
        {
            if (input == null)
                return false;

            // All five fields must match ordinally. The description and sub type count too, so two
            // charges with the same code and amount but different wording are not equal. Two null
            // fields count as equal.
            return string.Equals(this.Code, input.Code) &&
                string.Equals(this.Description, input.Description) &&
                string.Equals(this.CurrencyCode, input.CurrencyCode) &&
                string.Equals(this.MonetaryValue, input.MonetaryValue) &&
                string.Equals(this.SubType, input.SubType);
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
                // Fields are mixed in the same order as the equality check, and null fields are
                // skipped. With code and amount set and the rest null, the result is (41 * 59 +
                // hCode) * 59 + hAmount. The unchecked block lets the multiplication wrap on
                // overflow instead of throwing.
                int hashCode = 41;
                if (this.Code != null)
                    hashCode = hashCode * 59 + this.Code.GetHashCode();
                if (this.Description != null)
                    hashCode = hashCode * 59 + this.Description.GetHashCode();
                if (this.CurrencyCode != null)
                    hashCode = hashCode * 59 + this.CurrencyCode.GetHashCode();
                if (this.MonetaryValue != null)
                    hashCode = hashCode * 59 + this.MonetaryValue.GetHashCode();
                if (this.SubType != null)
                    hashCode = hashCode * 59 + this.SubType.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// Validation always yields no results, so the required code and the amount limits are not
        /// enforced by this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }
}
