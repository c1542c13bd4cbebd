using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// Billed weight for the shipment. The weight is kept as the text the carrier sent and is not
    /// parsed, so any numeric use has to parse it and deal with an empty or malformed value.
    /// </summary>
    [DataContract]
    public class ShipmentResultsBillingWeight :  IEquatable<ShipmentResultsBillingWeight>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentResultsBillingWeight" /> class.
        /// </summary>
        /// <param name="unitOfMeasurement">unitOfMeasurement.</param>
        /// <param name="weight">weight.</param>
        public ShipmentResultsBillingWeight(BillingWeightUnitOfMeasurement unitOfMeasurement = default(BillingWeightUnitOfMeasurement), string weight = default(string))
        {
            // Both members are optional and are stored as given; a null unit or weight is allowed.
            this.UnitOfMeasurement = unitOfMeasurement;
            this.Weight = weight;
        }
        
        /// <summary>
        /// Gets or Sets UnitOfMeasurement
        /// </summary>
        [DataMember(Name="UnitOfMeasurement", EmitDefaultValue=false)]
        public BillingWeightUnitOfMeasurement UnitOfMeasurement { get; set; }

        /// <summary>
        /// Gets or Sets Weight
        /// </summary>
        [DataMember(Name="Weight", EmitDefaultValue=false)]
        public string Weight { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShipmentResultsBillingWeight {\n");
            // A null unit or weight prints as an empty field after its label.
            sb.Append("  UnitOfMeasurement: ").Append(UnitOfMeasurement).Append("\n");
            sb.Append("  Weight: ").Append(Weight).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ShipmentResultsBillingWeight);
        }

        /// <summary>
        /// Returns true if ShipmentResultsBillingWeight instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResultsBillingWeight to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentResultsBillingWeight input)
        {
            if (input == null)
                return false;

            // Equal when both members match: the same reference, both null included, or a non-null
            // member whose Equals agrees. String weights compare by ordinal text, so "5.0" and "5"
            // are different.
            return 
                (
                    this.UnitOfMeasurement == input.UnitOfMeasurement ||
                    (this.UnitOfMeasurement != null &&
                    this.UnitOfMeasurement.Equals(input.UnitOfMeasurement))
                ) && 
                (
                    this.Weight == input.Weight ||
                    (this.Weight != null &&
                    this.Weight.Equals(input.Weight))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps around here instead of throwing.
            unchecked // Overflow is fine, just wrap
            {
                // 41 seed with a multiplier of 59, skipping null members; for example, with a null
                // unit only the weight is folded in, giving 41 * 59 + the weight's hash.
                int hashCode = 41;
                if (this.UnitOfMeasurement != null)
                    hashCode = hashCode * 59 + this.UnitOfMeasurement.GetHashCode();
                if (this.Weight != null)
                    hashCode = hashCode * 59 + this.Weight.GetHashCode();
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
            // No checks are made; any unit and weight, null or not, passes validation.
            yield break;
        }
    }

}
