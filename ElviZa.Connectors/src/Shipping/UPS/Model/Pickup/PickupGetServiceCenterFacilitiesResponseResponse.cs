using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using ElviZa.Connectors.Shipping.UPS.Model.AdressValidation;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{
    /// <summary>
    /// PickupGetServiceCenterFacilitiesResponseResponse
    /// </summary>
    [DataContract]
    public class PickupGetServiceCenterFacilitiesResponseResponse : IEquatable<PickupGetServiceCenterFacilitiesResponseResponse>, IValidatableObject
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PickupGetServiceCenterFacilitiesResponseResponse" /> class.
        /// </summary>
        /// <param name="responseStatus">responseStatus.</param>
        /// <param name="alert">alert.</param>
        /// <param name="transactionReference">transactionReference.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PickupGetServiceCenterFacilitiesResponseResponse(ResponseResponseStatus responseStatus = default(ResponseResponseStatus), ResponseAlert alert = default(ResponseAlert), ResponseTransactionReference transactionReference = default(ResponseTransactionReference))
        {
            this.ResponseStatus = responseStatus;
            this.Alert = alert;
            this.TransactionReference = transactionReference;
        }
        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        [DataMember(Name="ResponseStatus", EmitDefaultValue=false)]
        public ResponseResponseStatus ResponseStatus {
          // A null ResponseStatus is left out of the serialized output, because EmitDefaultValue
          // is false. Consumers cannot tell "not sent" from null.
          [MethodImpl(MethodImplOptions.NoInlining)]
          get;
          [MethodImpl(MethodImplOptions.NoInlining)]
          set;
        }

        /// <summary>
        /// Gets or Sets Alert
        /// </summary>
        [DataMember(Name="Alert", EmitDefaultValue=false)]
        public ResponseAlert Alert {
          // Alert follows the same rule: a null value is omitted rather than written.
          [MethodImpl(MethodImplOptions.NoInlining)]
          get;
          [MethodImpl(MethodImplOptions.NoInlining)]
          set;
        }

        /// <summary>
        /// Gets or Sets TransactionReference
        /// </summary>
        [DataMember(Name="TransactionReference", EmitDefaultValue=false)]
        public ResponseTransactionReference TransactionReference {
          // TransactionReference follows the same rule: a null value is omitted rather than
          // written.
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
            return this.Equals(input as PickupGetServiceCenterFacilitiesResponseResponse);
        }

        /// <summary>
        /// Returns true if PickupGetServiceCenterFacilitiesResponseResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupGetServiceCenterFacilitiesResponseResponse to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(PickupGetServiceCenterFacilitiesResponseResponse input)
        {
            if (input == null)
                return false;

            return object.Equals(this.ResponseStatus, input.ResponseStatus) &&
                object.Equals(this.Alert, input.Alert) &&
                object.Equals(this.TransactionReference, input.TransactionReference);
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
