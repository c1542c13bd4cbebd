using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{ 
    /// <summary>
    /// PICKUPRequestWrapper
    /// </summary>
    [DataContract]
        public class PICKUPRequestWrapper :  IEquatable<PICKUPRequestWrapper>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="PICKUPRequestWrapper" /> class.
        /// </summary>
        /// <param name="pickupRateRequest">pickupRateRequest.</param>
        public PICKUPRequestWrapper(PickupRateRequest pickupRateRequest = default(PickupRateRequest))
        {
        }

        /// <summary>
        /// Gets or Sets PickupRateRequest
        /// </summary>
        [DataMember(Name="PickupRateRequest", EmitDefaultValue=false)]
        public PickupRateRequest PickupRateRequest
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as PICKUPRequestWrapper);
        }

        /// <summary>
        /// Returns true if PICKUPRequestWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPRequestWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PICKUPRequestWrapper input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.PickupRateRequest == input.PickupRateRequest ||
                    (this.PickupRateRequest != null &&
                    this.PickupRateRequest.Equals(input.PickupRateRequest))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
