using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// One returned parcel, with its id, creation time, tracking key, returned items and state
    /// history. CreatedAt is kept as a plain string, so no date parsing or format check takes place
    /// here.
    /// </summary>
    [DataContract]
    public class ReturnShipmentReturnShipmentsV1 :  IEquatable<ReturnShipmentReturnShipmentsV1>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnShipmentReturnShipmentsV1" /> class.
        /// </summary>
        /// <param name="returnShipmentId">returnShipmentId.</param>
        /// <param name="createdAt">createdAt.</param>
        /// <param name="trackingKey">trackingKey.</param>
        /// <param name="returnPositionItems">returnPositionItems.</param>
        /// <param name="states">states.</param>
        public ReturnShipmentReturnShipmentsV1(string returnShipmentId = default(string), string createdAt = default(string), TrackingKeyReturnShipmentsV1 trackingKey = default(TrackingKeyReturnShipmentsV1), List<ReturnPositionItemReturnShipmentsV1> returnPositionItems = default(List<ReturnPositionItemReturnShipmentsV1>), List<ReturnShipmentStateReturnShipmentsV1> states = default(List<ReturnShipmentStateReturnShipmentsV1>))
        {
            this.ReturnShipmentId = returnShipmentId;
            // CreatedAt is stored exactly as given. Code that compares or sorts by it works on the
            // text, not on a point in time.
            this.CreatedAt = createdAt;
            // The tracking key and both lists are held by reference, and any of them may be null.
            // A null value is omitted when serialized.
            this.TrackingKey = trackingKey;
            this.ReturnPositionItems = returnPositionItems;
            this.States = states;
        }

        /// <summary>
        /// Gets or Sets ReturnShipmentId
        /// </summary>
        [DataMember(Name="returnShipmentId", EmitDefaultValue=false)]
        public string ReturnShipmentId { get; set; }

        /// <summary>
        /// Gets or Sets CreatedAt
        /// </summary>
        [DataMember(Name="createdAt", EmitDefaultValue=false)]
        public string CreatedAt { get; set; }

        /// <summary>
        /// Gets or Sets TrackingKey
        /// </summary>
        [DataMember(Name="trackingKey", EmitDefaultValue=false)]
        public TrackingKeyReturnShipmentsV1 TrackingKey { get; set; }

        /// <summary>
        /// Gets or Sets ReturnPositionItems
        /// </summary>
        [DataMember(Name="returnPositionItems", EmitDefaultValue=false)]
        public List<ReturnPositionItemReturnShipmentsV1> ReturnPositionItems { get; set; }

        /// <summary>
        /// Gets or Sets States
        /// </summary>
        [DataMember(Name="states", EmitDefaultValue=false)]
        public List<ReturnShipmentStateReturnShipmentsV1> States { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ReturnShipmentReturnShipmentsV1 {\n");
            sb.Append("  ReturnShipmentId: ").Append(ReturnShipmentId).Append("\n");
            sb.Append("  CreatedAt: ").Append(CreatedAt).Append("\n");
            sb.Append("  TrackingKey: ").Append(TrackingKey).Append("\n");
            sb.Append("  ReturnPositionItems: ").Append(ReturnPositionItems).Append("\n");
            sb.Append("  States: ").Append(States).Append("\n");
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
            return this.Equals(input as ReturnShipmentReturnShipmentsV1);
        }

        /// <summary>
        /// Returns true if ReturnShipmentReturnShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ReturnShipmentReturnShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReturnShipmentReturnShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.ReturnShipmentId == input.ReturnShipmentId || (this.ReturnShipmentId != null && this.ReturnShipmentId.Equals(input.ReturnShipmentId)))
                && (this.CreatedAt == input.CreatedAt || (this.CreatedAt != null && this.CreatedAt.Equals(input.CreatedAt)))
                && (this.TrackingKey == input.TrackingKey || (this.TrackingKey != null && this.TrackingKey.Equals(input.TrackingKey)))
                && (this.ReturnPositionItems == input.ReturnPositionItems || (this.ReturnPositionItems != null && input.ReturnPositionItems != null && System.Linq.Enumerable.SequenceEqual(this.ReturnPositionItems, input.ReturnPositionItems)))
                && (this.States == input.States || (this.States != null && input.States != null && System.Linq.Enumerable.SequenceEqual(this.States, input.States)));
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
                if (this.ReturnShipmentId != null)
                    hashCode = hashCode * 59 + this.ReturnShipmentId.GetHashCode();
                if (this.CreatedAt != null)
                    hashCode = hashCode * 59 + this.CreatedAt.GetHashCode();
                if (this.TrackingKey != null)
                    hashCode = hashCode * 59 + this.TrackingKey.GetHashCode();
                if (this.ReturnPositionItems != null)
                    hashCode = hashCode * 59 + this.ReturnPositionItems.GetHashCode();
                if (this.States != null)
                    hashCode = hashCode * 59 + this.States.GetHashCode();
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
            // Yields no results. A missing id, tracking key or state list is therefore never
            // reported by validation.
            yield break;
        }
    }
}
