using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    /// <summary>
    /// The object returned that contains the Freight Rate Services shipment data.
    /// </summary>
    [DataContract]
    public partial class ShipmentResultsFRSShipmentData :  IEquatable<ShipmentResultsFRSShipmentData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentResultsFRSShipmentData" /> class.
        /// </summary>
        /// <param name="transportationCharges">TransportationCharges.</param>
        /// <param name="freightDensityRate">FreightDensityRate.</param>
        /// <param name="handlingUnits">HandlingUnits.</param>
        public ShipmentResultsFRSShipmentData(FRSShipmentDataTransportationCharges transportationCharges = default(FRSShipmentDataTransportationCharges), FRSShipmentDataFreightDensityRate freightDensityRate = default(FRSShipmentDataFreightDensityRate), OneOfShipmentResultsFRSShipmentDataHandlingUnits handlingUnits = default(OneOfShipmentResultsFRSShipmentDataHandlingUnits))
        {
            // Every argument may be null; each member is stored as given, with no copy and no
            // check.
            this.TransportationCharges = transportationCharges;
            this.FreightDensityRate = freightDensityRate;
            this.HandlingUnits = handlingUnits;
        }
        
        /// <summary>
        /// Gets or Sets TransportationCharges
        /// </summary>
        [DataMember(Name="TransportationCharges", EmitDefaultValue=false)]
        public FRSShipmentDataTransportationCharges TransportationCharges { get; set; }
        /// <summary>
        /// Gets or Sets FreightDensityRate
        /// </summary>
        [DataMember(Name="FreightDensityRate", EmitDefaultValue=false)]
        public FRSShipmentDataFreightDensityRate FreightDensityRate { get; set; }
        /// <summary>
        /// Gets or Sets HandlingUnits
        /// </summary>
        [DataMember(Name="HandlingUnits", EmitDefaultValue=false)]
        public OneOfShipmentResultsFRSShipmentDataHandlingUnits HandlingUnits { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShipmentResultsFRSShipmentData {\n");
            // Nested objects print through their own ToString, so their text lands inside this
            // block as they format it. A null member prints only the label.
            sb.Append("  TransportationCharges: ").Append(TransportationCharges).Append("\n");
            sb.Append("  FreightDensityRate: ").Append(FreightDensityRate).Append("\n");
            sb.Append("  HandlingUnits: ").Append(HandlingUnits).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // JSON names come from the DataMember attributes, and null members are left out
            // because EmitDefaultValue is false. Nested objects serialise by their own contracts.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A cast that fails yields null, so objects of another type never equal this one.
            return this.Equals(input as ShipmentResultsFRSShipmentData);
        }

        /// <summary>
        /// Returns true if ShipmentResultsFRSShipmentData instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResultsFRSShipmentData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentResultsFRSShipmentData input)
        {
            if (input == null)
                return false;

            // Equality is member by member and in order, stopping at the first mismatch. Nested
            // members compare through their own Equals overrides, and a member that is null on
            // both sides counts as equal.
            return object.Equals(this.TransportationCharges, input.TransportationCharges) &&
                   object.Equals(this.FreightDensityRate, input.FreightDensityRate) &&
                   object.Equals(this.HandlingUnits, input.HandlingUnits);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.TransportationCharges != null)
                    hashCode = hashCode * 59 + this.TransportationCharges.GetHashCode();
                if (this.FreightDensityRate != null)
                    hashCode = hashCode * 59 + this.FreightDensityRate.GetHashCode();
                if (this.HandlingUnits != null)
                    hashCode = hashCode * 59 + this.HandlingUnits.GetHashCode();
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
            // The method yields no results, so any combination of members, including all null,
            // passes validation.
            yield break;
        }
    }

}
