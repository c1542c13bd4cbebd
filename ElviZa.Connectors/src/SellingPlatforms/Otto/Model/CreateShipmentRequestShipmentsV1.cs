using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// CreateShipmentRequestShipmentsV1
    /// </summary>
    [DataContract]
    public class CreateShipmentRequestShipmentsV1 : IEquatable<CreateShipmentRequestShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// initializes a new instance of the <see cref="CreateShipmentRequestShipmentsV1" /> class.
        /// </summary>
        /// <param name="trackingKey">trackingKey.</param>
        /// <param name="shipDate">shipDate.</param>
        /// <param name="shipFromAddress">shipFromAddress.</param>
        /// <param name="positionItems">positionItems.</param>
        public CreateShipmentRequestShipmentsV1(TrackingKeyShipmentsV1 trackingKey = default(TrackingKeyShipmentsV1), DateTime? shipDate = default(DateTime?), AddressShipmentsV1 shipFromAddress = default(AddressShipmentsV1), List<PositionItemShipmentsV1> positionItems = default(List<PositionItemShipmentsV1>))
        {
            // All four parameters are optional and default to null. No null check is made here, so
            // any subset may be left unset. Members marked EmitDefaultValue=false are left out of
            // the serialized output while they are null, so an unset tracking key is simply absent
            // from the request.
            this.TrackingKey = trackingKey;
            // ShipDate is nullable, so "not given" (null, omitted from output) stays distinct from
            // a real date. It is stored exactly as passed. DateTimeKind and time zone are not
            // converted, so the caller decides which instant is sent.
            this.ShipDate = shipDate;
            // The address object is stored by reference, not copied. Later changes the caller
            // makes to it show up in this request.
            this.ShipFromAddress = shipFromAddress;
            // The list reference is kept as is, not copied. Items the caller adds or removes
            // afterwards still change what this request holds. A null list is omitted from the
            // output. An empty list is not null, so it is still emitted as an empty array.
            this.PositionItems = positionItems;
        }

        /// <summary>
        /// Gets or Sets TrackingKey
        /// </summary>
        [DataMember(Name="trackingKey", EmitDefaultValue=false)]
        public TrackingKeyShipmentsV1 TrackingKey { get; set; }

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
        public List<PositionItemShipmentsV1> PositionItems { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CreateShipmentRequestShipmentsV1 {\n");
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
            return this.Equals(input as CreateShipmentRequestShipmentsV1);
        }

        /// <summary>
        /// Returns true if CreateShipmentRequestShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateShipmentRequestShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateShipmentRequestShipmentsV1 input)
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
