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
            this.PickupType = pickupType;
            this.ServiceDate = serviceDate;
            this.PRN = pRN;
            this.GWNStatusCode = gWNStatusCode;
            this.OnCallStatusCode = onCallStatusCode;
            this.PickupStatusMessage = pickupStatusMessage;
            this.BillingCode = billingCode;
            this.ContactName = contactName;
            this.ReferenceNumber = referenceNumber;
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
            var sb = new System.Text.StringBuilder();
            sb.Append("class PickupPendingStatusResponsePendingStatus {\n");
            sb.Append("  PickupType: ").Append(PickupType).Append("\n");
            sb.Append("  ServiceDate: ").Append(ServiceDate).Append("\n");
            sb.Append("  PRN: ").Append(PRN).Append("\n");
            sb.Append("  GWNStatusCode: ").Append(GWNStatusCode).Append("\n");
            sb.Append("  OnCallStatusCode: ").Append(OnCallStatusCode).Append("\n");
            sb.Append("  PickupStatusMessage: ").Append(PickupStatusMessage).Append("\n");
            sb.Append("  BillingCode: ").Append(BillingCode).Append("\n");
            sb.Append("  ContactName: ").Append(ContactName).Append("\n");
            sb.Append("  ReferenceNumber: ").Append(ReferenceNumber).Append("\n");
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
            return this.Equals(input as PickupPendingStatusResponsePendingStatus);
        }

        /// <summary>
        /// Returns true if PickupPendingStatusResponsePendingStatus instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupPendingStatusResponsePendingStatus to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupPendingStatusResponsePendingStatus input)
        {
            if (input == null)
                return false;

            return (this.PickupType == input.PickupType || (this.PickupType != null && this.PickupType.Equals(input.PickupType)))
                && (this.ServiceDate == input.ServiceDate || (this.ServiceDate != null && this.ServiceDate.Equals(input.ServiceDate)))
                && (this.PRN == input.PRN || (this.PRN != null && this.PRN.Equals(input.PRN)))
                && (this.GWNStatusCode == input.GWNStatusCode || (this.GWNStatusCode != null && this.GWNStatusCode.Equals(input.GWNStatusCode)))
                && (this.OnCallStatusCode == input.OnCallStatusCode || (this.OnCallStatusCode != null && this.OnCallStatusCode.Equals(input.OnCallStatusCode)))
                && (this.PickupStatusMessage == input.PickupStatusMessage || (this.PickupStatusMessage != null && this.PickupStatusMessage.Equals(input.PickupStatusMessage)))
                && (this.BillingCode == input.BillingCode || (this.BillingCode != null && this.BillingCode.Equals(input.BillingCode)))
                && (this.ContactName == input.ContactName || (this.ContactName != null && this.ContactName.Equals(input.ContactName)))
                && (this.ReferenceNumber == input.ReferenceNumber || (this.ReferenceNumber != null && this.ReferenceNumber.Equals(input.ReferenceNumber)));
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
                if (this.PickupType != null)
                    hashCode = hashCode * 59 + this.PickupType.GetHashCode();
                if (this.ServiceDate != null)
                    hashCode = hashCode * 59 + this.ServiceDate.GetHashCode();
                if (this.PRN != null)
                    hashCode = hashCode * 59 + this.PRN.GetHashCode();
                if (this.GWNStatusCode != null)
                    hashCode = hashCode * 59 + this.GWNStatusCode.GetHashCode();
                if (this.OnCallStatusCode != null)
                    hashCode = hashCode * 59 + this.OnCallStatusCode.GetHashCode();
                if (this.PickupStatusMessage != null)
                    hashCode = hashCode * 59 + this.PickupStatusMessage.GetHashCode();
                if (this.BillingCode != null)
                    hashCode = hashCode * 59 + this.BillingCode.GetHashCode();
                if (this.ContactName != null)
                    hashCode = hashCode * 59 + this.ContactName.GetHashCode();
                if (this.ReferenceNumber != null)
                    hashCode = hashCode * 59 + this.ReferenceNumber.GetHashCode();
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
          // No validation results are ever yielded, so Validator checks pass for any field values.
          // They also pass when every field is null.
          yield break;
        }
    }
}
