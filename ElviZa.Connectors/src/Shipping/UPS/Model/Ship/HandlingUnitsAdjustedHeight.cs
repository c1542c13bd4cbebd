using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// Data contract for a height value with its unit of measure. Value is kept as text and never
    /// parsed, so a value such as "48" and its unit are taken only as received.
    /// </summary>
    [DataContract]
    public class HandlingUnitsAdjustedHeight :  IEquatable<HandlingUnitsAdjustedHeight>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HandlingUnitsAdjustedHeight" /> class.
        /// </summary>
        /// <param name="value">value.</param>
        /// <param name="unitOfMeasurement">unitOfMeasurement.</param>
        [SuppressMessage("Microsoft.Design", "CA1725:Parameter names should match base declaration", Justification = "Keep to maintain backwards compatibility")]
        public HandlingUnitsAdjustedHeight(string value = default(string), AdjustedHeightUnitOfMeasurement unitOfMeasurement = default(AdjustedHeightUnitOfMeasurement))
        {
            // Nothing is checked here, so a value can be set without a unit or a unit without a
            // value.
            this.Value = value;
            this.UnitOfMeasurement = unitOfMeasurement;
        }

        /// <summary>
        /// Gets or Sets Value
        /// </summary>
        [DataMember(Name="Value", EmitDefaultValue=false)]
        public string Value { get; set; }

        /// <summary>
        /// Gets or Sets UnitOfMeasurement
        /// </summary>
        [DataMember(Name="UnitOfMeasurement", EmitDefaultValue=false)]
        public AdjustedHeightUnitOfMeasurement UnitOfMeasurement { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class HandlingUnitsAdjustedHeight {\n");
            // A null Value prints as an empty string after the label, not as the word null.
            sb.Append("  Value: ").Append(Value).Append("\n");
            sb.Append("  UnitOfMeasurement: ").Append(UnitOfMeasurement).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input) { return this.Equals(input as HandlingUnitsAdjustedHeight); }

        /// <summary>
        /// Returns true if HandlingUnitsAdjustedHeight instances are equal
        /// </summary>
        /// <param name="input">Instance of HandlingUnitsAdjustedHeight to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(HandlingUnitsAdjustedHeight input)
        {
            if (input == null)
                return false;

            // The string Value is compared ordinally. UnitOfMeasurement is compared through its
            // own Equals, so two distinct but equal unit objects count as the same.
            return
                (this.Value == input.Value || (this.Value != null && this.Value.Equals(input.Value))) &&
                (this.UnitOfMeasurement == input.UnitOfMeasurement || (this.UnitOfMeasurement != null && this.UnitOfMeasurement.Equals(input.UnitOfMeasurement)));
        }

        /// <summary>
        /// Returns the hash code for this instance
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // The arithmetic wraps on overflow rather than throwing. For example, with only Value
            // set the hash is 17 * 23 + Value.GetHashCode(), which is 391 plus the string's hash.
            unchecked
            {
                int hashCode = 17;
                if (this.Value != null)
                    hashCode = hashCode * 23 + this.Value.GetHashCode();
                // A null unit adds nothing to the hash, matching Equals, where two null units are
                // treated as equal.
                if (this.UnitOfMeasurement != null)
                    hashCode = hashCode * 23 + this.UnitOfMeasurement.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) { yield break; }
    }
}
