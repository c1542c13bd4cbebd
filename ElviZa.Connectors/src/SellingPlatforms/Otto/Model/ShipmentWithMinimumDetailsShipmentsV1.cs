using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// Gets or Sets ShipmentWithMinimumDetailsShipmentsV1
    /// </summary>
    [DataContract]
    public class ShipmentWithMinimumDetailsShipmentsV1 :  IEquatable<ShipmentWithMinimumDetailsShipmentsV1>, IValidatableObject
    { 
        /// <remarks>
        /// Initializes a new instance of the <see cref="ShipmentWithMinimumDetailsShipmentsV1" /> class.
        /// </remarks>
        /// <param name="creationDate">creationDate.</param>
        /// <param name="shipmentId">shipmentId.</param>
        /// <param name="trackingKey">trackingKey.</param>
        /// <param name="states">states.</param>
        public ShipmentWithMinimumDetailsShipmentsV1(string creationDate = null, string shipmentId = null, TrackingKeyShipmentsV1 trackingKey = null, List<ShipmentStateShipmentsV1> states = null)
        {
            this.CreationDate = creationDate;
            this.ShipmentId = shipmentId;
            this.TrackingKey = trackingKey;
            this.States = states;
        }
        
        /// <summary>
        /// Gets or Sets CreationDate
        /// </summary>
        [DataMember(Name = "creationDate", EmitDefaultValue = false)]
        public string CreationDate { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentId
        /// </summary>
        [DataMember(Name = "shipmentId", EmitDefaultValue = false)]
        public string ShipmentId { get; set; }

        /// <summary>
        /// Gets or Sets TrackingKey
        /// </summary>
        [DataMember(Name = "trackingKey", EmitDefaultValue = false)]
        public TrackingKeyShipmentsV1 TrackingKey { get; set; }

        /// <summary>
        /// Gets or Sets States
        /// </summary>
        [DataMember(Name = "states", EmitDefaultValue = false)]
        public List<ShipmentStateShipmentsV1> States { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentWithMinimumDetailsShipmentsV1 {\n");
            sb.Append("  CreationDate: ").Append(CreationDate).Append("\n");
            sb.Append("  ShipmentId: ").Append(ShipmentId).Append("\n");
            sb.Append("  TrackingKey: ").Append(TrackingKey).Append("\n");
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
            return this.Equals(input as ShipmentWithMinimumDetailsShipmentsV1);
        }

        /// <summary>
        /// Returns true if ShipmentWithMinimumDetailsShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentWithMinimumDetailsShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentWithMinimumDetailsShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.CreationDate == input.CreationDate || (this.CreationDate != null && this.CreationDate.Equals(input.CreationDate)))
                && (this.ShipmentId == input.ShipmentId || (this.ShipmentId != null && this.ShipmentId.Equals(input.ShipmentId)))
                && (this.TrackingKey == input.TrackingKey || (this.TrackingKey != null && this.TrackingKey.Equals(input.TrackingKey)))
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
                if (this.CreationDate != null)
                    hashCode = hashCode * 59 + this.CreationDate.GetHashCode();
                if (this.ShipmentId != null)
                    hashCode = hashCode * 59 + this.ShipmentId.GetHashCode();
                if (this.TrackingKey != null)
                    hashCode = hashCode * 59 + this.TrackingKey.GetHashCode();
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
            // Yields no results, so validation always passes, including when every property is
            // null or States is empty.
            yield break;
        }
    }
}
