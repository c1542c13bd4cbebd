using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{
    /// <summary>
    /// PICKUPPendingRequestWrapper
    /// </summary>
    [DataContract]
    public class PICKUPPendingRequestWrapper : IEquatable<PICKUPPendingRequestWrapper>, IValidatableObject
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PICKUPPendingRequestWrapper" /> class.
        /// </summary>
        /// <param name="pickupPendingStatusRequest">pickupPendingStatusRequest.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PICKUPPendingRequestWrapper(PickupPendingStatusRequest pickupPendingStatusRequest = default(PickupPendingStatusRequest))
        {
            this.PickupPendingStatusRequest = pickupPendingStatusRequest;
        }
        /// <summary>
        /// Gets or Sets PickupPendingStatusRequest
        /// </summary>
        [DataMember(Name="PickupPendingStatusRequest", EmitDefaultValue=false)]
        public PickupPendingStatusRequest PickupPendingStatusRequest {
          // A null PickupPendingStatusRequest is left out of the serialized wrapper, because
          // EmitDefaultValue is false, so the body carries no PickupPendingStatusRequest member at
          // all.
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
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as PICKUPPendingRequestWrapper);
        }

        /// <summary>
        /// Returns true if PICKUPPendingRequestWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPPendingRequestWrapper to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(PICKUPPendingRequestWrapper input)
        {
            if (input == null)
                return false;

            return object.Equals(this.PickupPendingStatusRequest, input.PickupPendingStatusRequest);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }
}
