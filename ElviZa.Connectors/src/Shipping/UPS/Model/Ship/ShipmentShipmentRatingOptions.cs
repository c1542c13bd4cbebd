using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// ShipmentRatingOptions
    /// </summary>
    [DataContract]
    public class ShipmentShipmentRatingOptions : IEquatable<ShipmentShipmentRatingOptions>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentShipmentRatingOptions" /> class.
        /// </summary>
        /// <param name="negotiatedRatesIndicator">Indicates you are requesting negotiated rates on the Shipment.</param>
        /// <param name="fRSShipmentIndicator">Indicates you are requesting Freight rates on the Shipment.</param>
        /// <param name="rateChartIndicator">Indicates you are requesting rate chart information on the Shipment.</param>
        /// <param name="tPFCNegotiatedRatesIndicator">tPFCNegotiatedRatesIndicator.</param>
        /// <param name="userLevelDiscountIndicator">userLevelDiscountIndicator.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShipmentShipmentRatingOptions(string negotiatedRatesIndicator = null, string fRSShipmentIndicator = null, string rateChartIndicator = null, string tPFCNegotiatedRatesIndicator = null, string userLevelDiscountIndicator = null)
        {
            // Every argument defaults to null. Because each DataMember sets EmitDefaultValue =
            // false, a null field is left out of the serialized request entirely. That is
            // different from sending "0".
            this.NegotiatedRatesIndicator = negotiatedRatesIndicator;
            this.FRSShipmentIndicator = fRSShipmentIndicator;
            this.RateChartIndicator = rateChartIndicator;
            this.TPFCNegotiatedRatesIndicator = tPFCNegotiatedRatesIndicator;
            this.UserLevelDiscountIndicator = userLevelDiscountIndicator;
        }

        /// <summary>
        /// Indicates you are requesting negotiated rates on the Shipment.  The default value is 0.  Valid values are 0, 1, true and false.
        /// </summary>
        /// <value>Indicates you are requesting negotiated rates on the Shipment.  The default value is 0.  Valid values are 0, 1, true and false.</value>
        [DataMember(Name = "NegotiatedRatesIndicator", EmitDefaultValue = false)]
        public string NegotiatedRatesIndicator
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
            get;
          [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Indicates you are requesting Freight rates on the Shipment.  The default value is 0.  Valid values are 0, 1, true and false.
        /// </summary>
        /// <value>Indicates you are requesting Freight rates on the Shipment.  The default value is 0.  Valid values are 0, 1, true and false.</value>
        [DataMember(Name = "FRSShipmentIndicator", EmitDefaultValue = false)]
        public string FRSShipmentIndicator
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
            get;
          [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Indicates you are requesting rate chart information on the Shipment.  The default value is 0.  Valid values are 0, 1, true and false.
        /// </summary>
        /// <value>Indicates you are requesting rate chart information on the Shipment.  The default value is 0.  Valid values are 0, 1, true and false.</value>
        [DataMember(Name = "RateChartIndicator", EmitDefaultValue = false)]
        public string RateChartIndicator
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
            get;
          [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or Sets TPFCNegotiatedRatesIndicator
        /// </summary>
        [DataMember(Name = "TPFCNegotiatedRatesIndicator", EmitDefaultValue = false)]
        public string TPFCNegotiatedRatesIndicator
        {
          // Like the other fields, this is a free-form string. The class performs no check or
          // normalisation on the value.
          [MethodImpl(MethodImplOptions.NoInlining)]
            get;
          [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or Sets UserLevelDiscountIndicator
        /// </summary>
        [DataMember(Name = "UserLevelDiscountIndicator", EmitDefaultValue = false)]
        public string UserLevelDiscountIndicator
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
            get;
          [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Null fields are appended as nothing, leaving the label followed by an empty value.
            // The output is meant for diagnostics, and nothing in this class parses it back.
            var sb = new StringBuilder();
            sb.Append("class ShipmentShipmentRatingOptions {\n");
            sb.Append("  NegotiatedRatesIndicator: ").Append(NegotiatedRatesIndicator).Append("\n");
            sb.Append("  FRSShipmentIndicator: ").Append(FRSShipmentIndicator).Append("\n");
            sb.Append("  RateChartIndicator: ").Append(RateChartIndicator).Append("\n");
            sb.Append("  TPFCNegotiatedRatesIndicator: ").Append(TPFCNegotiatedRatesIndicator).Append("\n");
            sb.Append("  UserLevelDiscountIndicator: ").Append(UserLevelDiscountIndicator).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            // This method is virtual so derived request types can change how they serialize.
            // Newtonsoft writes properties by their DataMember names, and null fields are omitted
            // as described above.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
  
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // Anything that is not this type, including null, becomes null through the 'as' cast
            // and compares unequal.
            return this.Equals(input as ShipmentShipmentRatingOptions);
        }

        /// <summary>
        /// Returns true if ShipmentShipmentRatingOptions instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentShipmentRatingOptions to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentShipmentRatingOptions input)
        {
            // This only tests for null. Comparing an instance with itself still walks all five
            // fields.
            if (input == null)
                return false;

            // Equality is ordinal and case-sensitive, so "1" and "true" are different values here
            // even though both request the option. Two nulls compare equal, so a default instance
            // equals another default instance.
            return string.Equals(this.NegotiatedRatesIndicator, input.NegotiatedRatesIndicator) &&
                string.Equals(this.FRSShipmentIndicator, input.FRSShipmentIndicator) &&
                string.Equals(this.RateChartIndicator, input.RateChartIndicator) &&
                string.Equals(this.TPFCNegotiatedRatesIndicator, input.TPFCNegotiatedRatesIndicator) &&
                string.Equals(this.UserLevelDiscountIndicator, input.UserLevelDiscountIndicator);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-and-add wrap around on overflow instead of throwing.
            // Keep it if the project is built with overflow checking turned on.
            unchecked
            {
                // The hash seeds with 41 and multiplies by 59 per field. A null field is skipped
                // rather than mixed in, so instances with the same non-null values in shifted
                // positions can collide. That only costs speed, not correctness. It stays
                // consistent with Equals because equal strings give equal hashes.
                int hashCode = 41;
                // Each field must be null-checked before calling GetHashCode on it. Without the
                // check, a partially filled instance would throw instead of producing a hash.
                if (this.NegotiatedRatesIndicator != null)
                    hashCode = hashCode * 59 + this.NegotiatedRatesIndicator.GetHashCode();
                if (this.FRSShipmentIndicator != null)
                    hashCode = hashCode * 59 + this.FRSShipmentIndicator.GetHashCode();
                if (this.RateChartIndicator != null)
                    hashCode = hashCode * 59 + this.RateChartIndicator.GetHashCode();
                if (this.TPFCNegotiatedRatesIndicator != null)
                    hashCode = hashCode * 59 + this.TPFCNegotiatedRatesIndicator.GetHashCode();
                if (this.UserLevelDiscountIndicator != null)
                    hashCode = hashCode * 59 + this.UserLevelDiscountIndicator.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // There are no per-field rules, so validation always succeeds. Any string, including
            // values outside 0, 1, true and false, passes through unchanged.
            yield break;
        }
    }
}
