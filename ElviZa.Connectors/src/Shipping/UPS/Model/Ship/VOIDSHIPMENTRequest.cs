using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel.DataAnnotations;
using ElviZa.Connectors.Shipping.UPS.Model.Ship;
namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    /// <summary>
    /// VoidShipmentRequest
    /// </summary>
    [DataContract]
    public class VoidShipmentRequest :  IEquatable<VoidShipmentRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoidShipmentRequest" /> class.
        /// </summary>
        /// <param name="Request">Request.</param>
        /// <param name="VoidShipment">VoidShipment.</param>
        public VoidShipmentRequest(VoidShipmentRequestRequest request = default(VoidShipmentRequestRequest), VoidShipmentRequestVoidShipment voidShipment = default(VoidShipmentRequestVoidShipment))
        {
            // The constructor stores both references as given, with no copy and no null check.
            // Later changes to those objects show up through this instance.
            this.Request = request;
            this.VoidShipment = voidShipment;
        }
        
        /// <summary>
        /// Gets or Sets Request
        /// </summary>
        [DataMember(Name="Request", EmitDefaultValue=false)]
        public VoidShipmentRequestRequest Request { get; set; }

        /// <summary>
        /// Gets or Sets VoidShipment
        /// </summary>
        [DataMember(Name="VoidShipment", EmitDefaultValue=false)]
        public VoidShipmentRequestVoidShipment VoidShipment { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Output is for reading only and has no fixed format. A null member prints as an empty
            // value after its label.
            var sb = new StringBuilder();
            sb.Append("class VoidShipmentRequest {\n");
            sb.Append("  Request: ").Append(Request).Append("\n");
            sb.Append("  VoidShipment: ").Append(VoidShipment).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft.Json honours the DataContract and DataMember attributes, so keys use the
            // DataMember names. Because of EmitDefaultValue=false, a null member is left out of
            // the JSON rather than written as null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null or an object of another type becomes null through the "as" cast, and the
            // typed overload then returns false.
            return this.Equals(input as VoidShipmentRequest);
        }

        /// <summary>
        /// Returns true if VoidShipmentRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of VoidShipmentRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VoidShipmentRequest input)
        {
            if (input == null)
                return false;

            // Each member matches if both sides are the same reference, including both null.
            // Otherwise it is compared with the member's own Equals. A null here against a
            // non-null there does not match.
            return
                (
                    this.Request == input.Request ||
                    (this.Request != null && this.Request.Equals(input.Request))
                ) &&
                (
                    this.VoidShipment == input.VoidShipment ||
                    (this.VoidShipment != null && this.VoidShipment.Equals(input.VoidShipment))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The arithmetic may overflow. Unchecked lets it wrap instead of throwing, even if the
            // project turns on overflow checking.
            unchecked
            {
                // Seed 41 and factor 59 are applied to each non-null member in turn. With Request
                // null and VoidShipment hashing to h, the result is 41 * 59 + h = 2419 + h. The
                // same result comes from Request hashing to h with VoidShipment null.
                int hashCode = 41;
                if (this.Request != null)
                    hashCode = hashCode * 59 + this.Request.GetHashCode();
                if (this.VoidShipment != null)
                    hashCode = hashCode * 59 + this.VoidShipment.GetHashCode();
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
            // No rules are checked, so every instance passes validation, including one whose
            // members are all null.
            yield break;
        }
    }

}
