using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model {
    /// <summary>
    /// One order position inside a multi-parcel shipment, tied to its sales order by id. The return
    /// tracking key is optional per position.
    /// </summary>
    [DataContract]
        public class MultiparcelPositionItemShipmentsV1 :  IEquatable<MultiparcelPositionItemShipmentsV1>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiparcelPositionItemShipmentsV1" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public MultiparcelPositionItemShipmentsV1(Guid? positionItemId = default(Guid?), Guid? salesOrderId = default(Guid?), MultiparcelReturnTrackingKeyShipmentsV1 returnTrackingKey = default(MultiparcelReturnTrackingKeyShipmentsV1))
        {
            // Both ids are nullable Guids. An unset id is omitted rather than sent as an all-zero
            // Guid, because only null counts as the default for a nullable member.
            this.PositionItemId = positionItemId;
            this.SalesOrderId = salesOrderId;
            // A null ReturnTrackingKey drops the returnTrackingKey key entirely, so the position
            // is sent with no return label.
            this.ReturnTrackingKey = returnTrackingKey;
        }
        
    
        /// <summary>
        /// Gets or Sets PositionItemId
        /// </summary>
        [DataMember(Name="positionItemId", EmitDefaultValue=false)]
        public Guid? PositionItemId { get; set; }
    
    
        /// <summary>
        /// Gets or Sets SalesOrderId
        /// </summary>
        [DataMember(Name="salesOrderId", EmitDefaultValue=false)]
        public Guid? SalesOrderId { get; set; }
    
    
        /// <summary>
        /// Gets or Sets ReturnTrackingKey
        /// </summary>
        [DataMember(Name="returnTrackingKey", EmitDefaultValue=false)]
        public MultiparcelReturnTrackingKeyShipmentsV1 ReturnTrackingKey { get; set; }
    
    
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MultiparcelPositionItemShipmentsV1 {\n");
            sb.Append("  PositionItemId: ").Append(PositionItemId).Append("\n");
            sb.Append("  SalesOrderId: ").Append(SalesOrderId).Append("\n");
            sb.Append("  ReturnTrackingKey: ").Append(ReturnTrackingKey).Append("\n");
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
            return this.Equals(input as MultiparcelPositionItemShipmentsV1);
        }

        /// <summary>
        /// Returns true if MultiparcelPositionItemShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of MultiparcelPositionItemShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MultiparcelPositionItemShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.PositionItemId == input.PositionItemId || (this.PositionItemId != null && this.PositionItemId.Equals(input.PositionItemId)))
                && (this.SalesOrderId == input.SalesOrderId || (this.SalesOrderId != null && this.SalesOrderId.Equals(input.SalesOrderId)))
                && (this.ReturnTrackingKey == input.ReturnTrackingKey || (this.ReturnTrackingKey != null && this.ReturnTrackingKey.Equals(input.ReturnTrackingKey)));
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
                if (this.PositionItemId != null)
                    hashCode = hashCode * 59 + this.PositionItemId.GetHashCode();
                if (this.SalesOrderId != null)
                    hashCode = hashCode * 59 + this.SalesOrderId.GetHashCode();
                if (this.ReturnTrackingKey != null)
                    hashCode = hashCode * 59 + this.ReturnTrackingKey.GetHashCode();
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
