using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model.AdressValidation;
using ElviZa.Connectors.Shipping.UPS.Model.Pickup;
using System;
using Newtonsoft;
namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{	/// <summary>
    /// PickupPendingStatusResponseResponse
    /// </summary>
    [DataContract]
    public class PickupPendingStatusResponseResponse : IEquatable<PickupPendingStatusResponseResponse>, IValidatableObject
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PickupPendingStatusResponseResponse" /> class.
        /// </summary>
        /// <param name="responseStatus">ResponseStatus.</param>
        /// <param name="alert">Alert.</param>
        /// <param name="transactionReference">TransactionReference.</param>
        public PickupPendingStatusResponseResponse(ResponseResponseStatus responseStatus = default(ResponseResponseStatus), ResponseAlert alert = default(ResponseAlert), ResponseTransactionReference transactionReference = default(ResponseTransactionReference))
        {
        }
        
        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        [DataMember(Name="ResponseStatus", EmitDefaultValue=false)]
        public ResponseResponseStatus ResponseStatus { get; set; }

        /// <summary>
        /// Gets or Sets Alert
        /// </summary>
        [DataMember(Name="Alert", EmitDefaultValue=false)]
        public ResponseAlert Alert { get; set; }

        /// <summary>
        /// Gets or Sets TransactionReference
        /// </summary>
        [DataMember(Name="TransactionReference", EmitDefaultValue=false)]
        public ResponseTransactionReference TransactionReference { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
          // This returns null rather than a description. Status, alert and transaction reference
          // are not rendered.
          return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
          // No JSON is produced here. Serializing the response header has to go through a
          // serializer directly, using the DataMember names above.
          return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
          // This answers true for any argument, including null. It matches GetHashCode returning
          // one constant value.
          return true;
        }

        /// <summary>
        /// Returns true if PickupPendingStatusResponseResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupPendingStatusResponseResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupPendingStatusResponseResponse input)
        {
          // Two headers compare equal even when their ResponseStatus, Alert or
          // TransactionReference differ.
          return true;
        }


        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
          // The constant 0 agrees with the Equals overloads, which treat every instance as equal.
          return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
          // This yields nothing, so validation always succeeds, even when all three members are
          // null.
          yield break;
        }
    }
}
