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
    /// Data contract for one handling unit in a freight shipment result. It also implements
    /// OneOfShipmentResultsFRSShipmentDataHandlingUnits, so it can stand in wherever that type is
    /// expected.
    /// </summary>
    [DataContract]
    public class FRSShipmentDataHandlingUnits :  IEquatable<FRSShipmentDataHandlingUnits>, IValidatableObject, OneOfShipmentResultsFRSShipmentDataHandlingUnits
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FRSShipmentDataHandlingUnits" /> class.
        /// </summary>
        /// <param name="quantity">quantity.</param>
        /// <param name="type">type.</param>
        /// <param name="dimensions">dimensions.</param>
        /// <param name="adjustedHeight">adjustedHeight.</param>
        [SuppressMessage("Microsoft.Design", "CA1725:Parameter names should match base declaration", Justification = "Keep to maintain backwards compatibility")]
        public FRSShipmentDataHandlingUnits(string quantity = default(string), HandlingUnitsType type = default(HandlingUnitsType), HandlingUnitsDimensions dimensions = default(HandlingUnitsDimensions), HandlingUnitsAdjustedHeight adjustedHeight = default(HandlingUnitsAdjustedHeight))
        {
            // Every argument defaults to null, so an instance built with no arguments serializes
            // to an empty object.
            this.Quantity = quantity;
            this.Type = type;
            this.Dimensions = dimensions;
            this.AdjustedHeight = adjustedHeight;
        }

        /// <summary>
        /// Gets or Sets Quantity
        /// </summary>
        [DataMember(Name="Quantity", EmitDefaultValue=false)]
        public string Quantity { get; set; }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="Type", EmitDefaultValue=false)]
        public HandlingUnitsType Type { get; set; }

        /// <summary>
        /// Gets or Sets Dimensions
        /// </summary>
        [DataMember(Name="Dimensions", EmitDefaultValue=false)]
        public HandlingUnitsDimensions Dimensions { get; set; }

        /// <summary>
        /// Gets or Sets AdjustedHeight
        /// </summary>
        [DataMember(Name="AdjustedHeight", EmitDefaultValue=false)]
        public HandlingUnitsAdjustedHeight AdjustedHeight { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class FRSShipmentDataHandlingUnits {\n");
            sb.Append("  Quantity: ").Append(Quantity).Append("\n");
            // Append(object) calls each nested object's own ToString, so nested members show up in
            // this text in their own format, and a null member leaves only its label.
            sb.Append("  Type: ").Append(Type).Append("\n");
            sb.Append("  Dimensions: ").Append(Dimensions).Append("\n");
            sb.Append("  AdjustedHeight: ").Append(AdjustedHeight).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Indented output is meant for reading. Members left null are omitted only if
            // Newtonsoft honors the DataMember EmitDefaultValue setting, which it does for a type
            // marked DataContract.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input) { return this.Equals(input as FRSShipmentDataHandlingUnits); }

        /// <summary>
        /// Returns true if FRSShipmentDataHandlingUnits instances are equal
        /// </summary>
        /// <param name="input">Instance of FRSShipmentDataHandlingUnits to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(FRSShipmentDataHandlingUnits input)
        {
            if (input == null)
                return false;

            // Type, Dimensions and AdjustedHeight are compared through their own Equals, so this
            // result is only as deep as those types make it. The == test comes first so that two
            // nulls or the same reference match without a call.
            return
                (this.Quantity == input.Quantity || (this.Quantity != null && this.Quantity.Equals(input.Quantity))) &&
                (this.Type == input.Type || (this.Type != null && this.Type.Equals(input.Type))) &&
                (this.Dimensions == input.Dimensions || (this.Dimensions != null && this.Dimensions.Equals(input.Dimensions))) &&
                (this.AdjustedHeight == input.AdjustedHeight || (this.AdjustedHeight != null && this.AdjustedHeight.Equals(input.AdjustedHeight)));
        }

        /// <summary>
        /// Returns the hash code for this instance
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // unchecked keeps the hash from throwing on overflow when checked arithmetic is
            // enabled. With all four members null the hash is just the seed, 17.
            unchecked
            {
                int hashCode = 17;
                // Order matters: each step multiplies the running value by 23 before adding, so
                // swapping two members would change the hash of the same data. Equal objects still
                // hash equal, since Equals checks the same four members.
                if (this.Quantity != null)
                    hashCode = hashCode * 23 + this.Quantity.GetHashCode();
                if (this.Type != null)
                    hashCode = hashCode * 23 + this.Type.GetHashCode();
                if (this.Dimensions != null)
                    hashCode = hashCode * 23 + this.Dimensions.GetHashCode();
                if (this.AdjustedHeight != null)
                    hashCode = hashCode * 23 + this.AdjustedHeight.GetHashCode();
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
