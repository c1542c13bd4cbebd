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
    /// The charges that are related to taxes for the shipment that should be charged to the shipper
    /// </summary>
    [DataContract]
    public class ShipmentChargesTaxCharges : IEquatable<ShipmentChargesTaxCharges>, IValidatableObject, OneOfShipmentResultsShipmentChargesTaxCharges
    {
        /// <summary>
        /// This class has no currency code field, unlike the other charge types; only the tax type
        /// and amount are held.
        /// </summary>
        private string type;
        private string monetaryValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentChargesTaxCharges" /> class.
        /// </summary>
        /// <param name="type">This is the type of the tax that will be placed against usage, import, and service. (required).</param>
        /// <param name="monetaryValue">The tax that is payable by the recipient (required).</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShipmentChargesTaxCharges(string type=default(string), string monetaryValue=default(string)) {
            // No check is made here even though both arguments are described as required; null is
            // stored as is.
            this.type = type;
            // The amount is kept as an unparsed string, with no range or precision checks.
            this.monetaryValue = monetaryValue;
        }
        
        /// <summary>
        /// This is the type of the tax that will be placed against usage, import, and service.
        /// </summary>
        /// <value>This is the type of the tax that will be placed against usage, import, and service.</value>
        [DataMember(Name="Type", EmitDefaultValue=false)]
        public string Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Setting null removes the member from the JSON output, because EmitDefaultValue
                // is off.
                type = value;
            }
        }

        /// <summary>
        /// The tax that is payable by the recipient
        /// </summary>
        /// <value>The tax that is payable by the recipient</value>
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
          sb.Append("class ShipmentChargesTaxCharges {\n");
          // Null values append nothing, so a missing field shows as an empty field after its
          // label.
          sb.Append("  Type: ").Append(Type).Append("\n");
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
            // Serialization goes through this concrete class, so the DataMember names apply, not
            // anything from the OneOf interface.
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
            // A different type or null gives null after the cast, so the result is false. Another
            // implementer of the same interface never compares equal.
            return this.Equals(input as ShipmentChargesTaxCharges);
        }

        /// <summary>
        /// Returns true if ShipmentChargesTaxCharges instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentChargesTaxCharges to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentChargesTaxCharges input)
        {
            if (input == null)
                return false;

            // Both the tax type and the amount must match ordinally, and two nulls count as equal.
            return string.Equals(this.Type, input.Type) &&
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
                // Null fields are skipped, so an instance with both fields null hashes to 41. With
                // both set, the result is (41 * 59 + hType) * 59 + hAmount, which wraps on
                // overflow.
                int hashCode = 41;
                if (this.Type != null)
                    hashCode = hashCode * 59 + this.Type.GetHashCode();
                if (this.MonetaryValue != null)
                    hashCode = hashCode * 59 + this.MonetaryValue.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// Validation always yields no results, so the required type and amount are not enforced
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }
}
