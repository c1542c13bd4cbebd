using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model.Pickup;
using System;
using Newtonsoft;
namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{	/// <summary>
    /// PickupPendingStatusResponsePendingStatus
    /// </summary>
    [DataContract]
    public class PickupPendingStatusResponsePendingStatus : IEquatable<PickupPendingStatusResponsePendingStatus>, IValidatableObject, OneOfPickupPendingStatusResponsePendingStatus
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PickupPendingStatusResponsePendingStatus" /> class.
        /// </summary>
        /// <param name="pickupType">PickupType.</param>
        /// <param name="serviceDate">ServiceDate.</param>
        /// <param name="pRN">PRN.</param>
        /// <param name="gWNStatusCode">GWNStatusCode.</param>
        /// <param name="onCallStatusCode">OnCallStatusCode.</param>
        /// <param name="pickupStatusMessage">PickupStatusMessage.</param>
        /// <param name="billingCode">BillingCode.</param>
        /// <param name="contactName">ContactName.</param>
        /// <param name="referenceNumber">ReferenceNumber.</param>
        public PickupPendingStatusResponsePendingStatus(string pickupType = default(string), string serviceDate = default(string), string pRN = default(string), string gWNStatusCode = default(string), string onCallStatusCode = default(string), string pickupStatusMessage = default(string), string billingCode = default(string), string contactName = default(string), string referenceNumber = default(string))
        {
        }
        
        /// <summary>
        /// Gets or Sets PickupType
        /// </summary>
        [DataMember(Name="PickupType", EmitDefaultValue=false)]
        public string PickupType { get; set; }

        /// <summary>
        /// Gets or Sets ServiceDate
        /// </summary>
        [DataMember(Name="ServiceDate", EmitDefaultValue=false)]
        public string ServiceDate { get; set; }

        /// <summary>
        /// Gets or Sets PRN
        /// </summary>
        [DataMember(Name="PRN", EmitDefaultValue=false)]
        public string PRN { get; set; }

        /// <summary>
        /// Gets or Sets GWNStatusCode
        /// </summary>
        [DataMember(Name="GWNStatusCode", EmitDefaultValue=false)]
        public string GWNStatusCode { get; set; }

        /// <summary>
        /// Gets or Sets OnCallStatusCode
        /// </summary>
        [DataMember(Name="OnCallStatusCode", EmitDefaultValue=false)]
        public string OnCallStatusCode { get; set; }

        /// <summary>
        /// Gets or Sets PickupStatusMessage
        /// </summary>
        [DataMember(Name="PickupStatusMessage", EmitDefaultValue=false)]
        public string PickupStatusMessage { get; set; }

        /// <summary>
        /// Gets or Sets BillingCode
        /// </summary>
        [DataMember(Name="BillingCode", EmitDefaultValue=false)]
        public string BillingCode { get; set; }

        /// <summary>
        /// Gets or Sets ContactName
        /// </summary>
        [DataMember(Name="ContactName", EmitDefaultValue=false)]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or Sets ReferenceNumber
        /// </summary>
        [DataMember(Name="ReferenceNumber", EmitDefaultValue=false)]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
          // This returns null rather than text, so callers that log or concatenate the result get
          // null or an empty piece.
          return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
          // No JSON is produced here. A caller that needs the wire form must serialize the object
          // itself, for example through the DataMember names above.
          return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
          // This answers true for any argument, including null and objects of other types. It must
          // stay consistent with GetHashCode, which gives every instance the same value.
          return true;
        }

        /// <summary>
        /// Returns true if PickupPendingStatusResponsePendingStatus instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupPendingStatusResponsePendingStatus to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupPendingStatusResponsePendingStatus input)
        {
          // Every pair of instances counts as equal here, whatever their nine string fields hold.
          // A set or dictionary keyed on this type therefore keeps at most one entry.
          return true;
        }


        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
          // The constant 0 keeps the hash contract with the Equals overloads, which treat all
          // instances as equal. Hash lookups on this type fall into a single bucket.
          return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
          // No validation results are ever yielded, so Validator checks pass for any field values.
          // They also pass when every field is null.
          yield break;
        }
    }
}
