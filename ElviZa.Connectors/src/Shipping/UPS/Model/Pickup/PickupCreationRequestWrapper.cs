using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations; 

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{ 
    /// <summary>
    /// Wraps the request under a single PickupCreationRequest key, so the serialized body has that
    /// name as its outer field.
    /// </summary>
    [DataContract]
    public class PICKUPCreationRequestWrapper : IEquatable<PICKUPCreationRequestWrapper>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets PickupCreationRequest
        /// </summary>
        [DataMember(Name="PickupCreationRequest", EmitDefaultValue=false)]
        public PickupCreationRequest PickupCreationRequest { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PICKUPCreationRequestWrapper" /> class.
        /// </summary>
        /// <param name="pickupCreationRequest">pickupCreationRequest.</param>
        public PICKUPCreationRequestWrapper(PickupCreationRequest pickupCreationRequest = default(PickupCreationRequest))
        {
            // Null by default; serializing then gives an empty JSON object, since null members are
            // not emitted.
            this.PickupCreationRequest = pickupCreationRequest;
        }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class PICKUPCreationRequestWrapper {\n");
            sb.Append("  PickupCreationRequest: ").Append(PickupCreationRequest).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // The inner request is serialized under the DataMember name PickupCreationRequest.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as PICKUPCreationRequestWrapper);
        }

        /// <summary>
        /// Returns true if PICKUPCreationRequestWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPCreationRequestWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PICKUPCreationRequestWrapper input)
        {
            // Null input is never equal.
            if (input == null)
                return false;

            // Two wrappers whose requests are both null are equal; otherwise equality is delegated
            // to the request's own Equals.
            return 
                (
                    this.PickupCreationRequest == input.PickupCreationRequest ||
                    (this.PickupCreationRequest != null &&
                    this.PickupCreationRequest.Equals(input.PickupCreationRequest))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // With a null request the hash stays 41, the same for every empty wrapper, which
                // agrees with those wrappers comparing equal.
                int hashCode = 41;
                if (this.PickupCreationRequest != null)
                    hashCode = hashCode * 59 + this.PickupCreationRequest.GetHashCode();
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
            // No validation rules; always yields nothing.
            yield break;
        }
    }

}
