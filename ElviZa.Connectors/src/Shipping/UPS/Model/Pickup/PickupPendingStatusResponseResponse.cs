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
            this.ResponseStatus = responseStatus;
            this.Alert = alert;
            this.TransactionReference = transactionReference;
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
            var sb = new System.Text.StringBuilder();
            sb.Append("class PickupPendingStatusResponseResponse {\n");
            sb.Append("  ResponseStatus: ").Append(ResponseStatus).Append("\n");
            sb.Append("  Alert: ").Append(Alert).Append("\n");
            sb.Append("  TransactionReference: ").Append(TransactionReference).Append("\n");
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
            return this.Equals(input as PickupPendingStatusResponseResponse);
        }

        /// <summary>
        /// Returns true if PickupPendingStatusResponseResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupPendingStatusResponseResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupPendingStatusResponseResponse input)
        {
            if (input == null)
                return false;

            return (this.ResponseStatus == input.ResponseStatus || (this.ResponseStatus != null && this.ResponseStatus.Equals(input.ResponseStatus)))
                && (this.Alert == input.Alert || (this.Alert != null && this.Alert.Equals(input.Alert)))
                && (this.TransactionReference == input.TransactionReference || (this.TransactionReference != null && this.TransactionReference.Equals(input.TransactionReference)));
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
                if (this.ResponseStatus != null)
                    hashCode = hashCode * 59 + this.ResponseStatus.GetHashCode();
                if (this.Alert != null)
                    hashCode = hashCode * 59 + this.Alert.GetHashCode();
                if (this.TransactionReference != null)
                    hashCode = hashCode * 59 + this.TransactionReference.GetHashCode();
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
          // This yields nothing, so validation always succeeds, even when all three members are
          // null.
          yield break;
        }
    }
}
