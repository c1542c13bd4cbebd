using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model {
    /// <summary>
    /// One shipment in a multi-parcel create request. Every member is optional at this level, and
    /// any member left null is left out of the JSON body.
    /// </summary>
    [DataContract]
        public class MultiparcelCreateShipmentRequestShipmentsV1 :  IEquatable<MultiparcelCreateShipmentRequestShipmentsV1>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiparcelCreateShipmentRequestShipmentsV1" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public MultiparcelCreateShipmentRequestShipmentsV1(MultiparcelTrackingKeyShipmentsV1 trackingKey = default(MultiparcelTrackingKeyShipmentsV1), DateTime? shipDate = default(DateTime?), AddressShipmentsV1 shipFromAddress = default(AddressShipmentsV1), List<MultiparcelPositionItemShipmentsV1> positionItems = default(List<MultiparcelPositionItemShipmentsV1>))
        {
            // The constructor parameters all default to null, so a deserializer or caller can fill
            // the object through the constructor or through the setters afterwards.
            this.TrackingKey = trackingKey;
            // ShipDate is a nullable DateTime. The time zone and offset written depend on the
            // serializer settings used by the caller, because no converter is attached here.
            this.ShipDate = shipDate;
            this.ShipFromAddress = shipFromAddress;
            // The list reference is stored as passed, not copied. Changes the caller makes to that
            // list later also show up in this request. An empty list is still serialized as an
            // empty array, while null omits the key.
            this.PositionItems = positionItems;
        }
        
    
        /// <summary>
        /// Gets or Sets TrackingKey
        /// </summary>
        [DataMember(Name="trackingKey", EmitDefaultValue=false)]
        public MultiparcelTrackingKeyShipmentsV1 TrackingKey { get; set; }
    
    
        /// <summary>
        /// Gets or Sets ShipDate
        /// </summary>
        [DataMember(Name="shipDate", EmitDefaultValue=false)]
        public DateTime? ShipDate { get; set; }
    
    
        /// <summary>
        /// Gets or Sets ShipFromAddress
        /// </summary>
        [DataMember(Name="shipFromAddress", EmitDefaultValue=false)]
        public AddressShipmentsV1 ShipFromAddress { get; set; }
    
    
        /// <summary>
        /// Gets or Sets PositionItems
        /// </summary>
        [DataMember(Name="positionItems", EmitDefaultValue=false)]
        public List<MultiparcelPositionItemShipmentsV1> PositionItems { get; set; }
    
    
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MultiparcelCreateShipmentRequestShipmentsV1 {\n");
            sb.Append("  TrackingKey: ").Append(TrackingKey).Append("\n");
            sb.Append("  ShipDate: ").Append(ShipDate).Append("\n");
            sb.Append("  ShipFromAddress: ").Append(ShipFromAddress).Append("\n");
            sb.Append("  PositionItems: ").Append(PositionItems).Append("\n");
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
            return this.Equals(input as MultiparcelCreateShipmentRequestShipmentsV1);
        }

        /// <summary>
        /// Returns true if MultiparcelCreateShipmentRequestShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of MultiparcelCreateShipmentRequestShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MultiparcelCreateShipmentRequestShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.TrackingKey == input.TrackingKey || (this.TrackingKey != null && this.TrackingKey.Equals(input.TrackingKey)))
                && (this.ShipDate == input.ShipDate || (this.ShipDate != null && this.ShipDate.Equals(input.ShipDate)))
                && (this.ShipFromAddress == input.ShipFromAddress || (this.ShipFromAddress != null && this.ShipFromAddress.Equals(input.ShipFromAddress)))
                && (this.PositionItems == input.PositionItems || (this.PositionItems != null && input.PositionItems != null && System.Linq.Enumerable.SequenceEqual(this.PositionItems, input.PositionItems)));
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
                if (this.TrackingKey != null)
                    hashCode = hashCode * 59 + this.TrackingKey.GetHashCode();
                if (this.ShipDate != null)
                    hashCode = hashCode * 59 + this.ShipDate.GetHashCode();
                if (this.ShipFromAddress != null)
                    hashCode = hashCode * 59 + this.ShipFromAddress.GetHashCode();
                if (this.PositionItems != null)
                    hashCode = hashCode * 59 + this.PositionItems.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
