using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
    /// <summary>
    /// Data contract for the density rate of a freight shipment result. Both members are strings,
    /// so no numeric parsing or range check happens here, and values pass through exactly as
    /// received.
    /// </summary>
    [DataContract]
    public class FRSShipmentDataFreightDensityRate : IEquatable<FRSShipmentDataFreightDensityRate>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="FRSShipmentDataFreightDensityRate" /> class.
        /// </summary>
        /// <param name="density">density.</param>
        /// <param name="totalCubicFeet">totalCubicFeet.</param>
        [SuppressMessage("Microsoft.Design", "CA1725:Parameter names should match base declaration", Justification = "Keep to maintain backwards compatibility")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FRSShipmentDataFreightDensityRate(string density = null, string totalCubicFeet = null) {
            // No copy or validation is made; null is allowed for both and is then left out of the
            // serialized output because EmitDefaultValue is false.
            this.Density = density;
            this.TotalCubicFeet = totalCubicFeet;
        }

        /// <summary>
        /// Gets or Sets Density
        /// </summary>
        [DataMember(Name = "Density", EmitDefaultValue = false)]
        public string Density { get; set; }

        /// <summary>
        /// Gets or Sets TotalCubicFeet
        /// </summary>
        [DataMember(Name = "TotalCubicFeet", EmitDefaultValue = false)]
        public string TotalCubicFeet { get; set; }

        /// <summary>
        /// Returns the string presentation of the object.
        /// </summary>
        /// <returns>String presentation of the object.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() {
            var sb = new StringBuilder();
            // The "\n" separators are fixed, so the text is the same on every platform; a null
            // member prints as an empty value after its label.
            sb.Append("class FRSShipmentDataFreightDensityRate {\n");
            sb.Append("  Density: ").Append(Density).Append("\n");
            sb.Append("  TotalCubicFeet: ").Append(TotalCubicFeet).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object.
        /// </summary>
        /// <returns>JSON string presentation of the object.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson() { return JsonConvert.SerializeObject(this, Formatting.Indented); }

        /// <summary>
        /// Returns true if objects are equal.
        /// </summary>
        /// <param name="input">Object to be compared.</param>
        /// <returns>Boolean.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input) { return this.Equals(input as FRSShipmentDataFreightDensityRate); }

        /// <summary>
        /// Returns true if FRSShipmentDataFreightDensityRate instances are equal.
        /// </summary>
        /// <param name="input">Instance of FRSShipmentDataFreightDensityRate to be compared.</param>
        /// <returns>Boolean.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(FRSShipmentDataFreightDensityRate input) {
            if (input == null)
                return false;

            // Each pair matches when both sides are null or the strings are equal with an ordinal,
            // case-sensitive comparison; a null on only one side makes the whole result false.
            return
                (this.Density == input.Density || (this.Density != null && this.Density.Equals(input.Density))) &&
                (this.TotalCubicFeet == input.TotalCubicFeet || (this.TotalCubicFeet != null && this.TotalCubicFeet.Equals(input.TotalCubicFeet)));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>Hash code.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() {
            // The multiply-and-add chain may overflow int; unchecked lets it wrap instead of
            // throwing, even when the project builds with overflow checking on.
            unchecked {
                int hashCode = 17;
                // A null member adds nothing, so null and a missing value hash alike, in keeping
                // with Equals treating two nulls as equal.
                if (this.Density != null)
                    hashCode = hashCode * 23 + this.Density.GetHashCode();
                if (this.TotalCubicFeet != null)
                    hashCode = hashCode * 23 + this.TotalCubicFeet.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance.
        /// </summary>
        /// <param name="validationContext">Validation context.</param>
        /// <returns>Validation Result.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) { yield break; }
    }
}
