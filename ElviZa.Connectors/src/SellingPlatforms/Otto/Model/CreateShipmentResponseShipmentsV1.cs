using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// CreateShipmentResponseShipmentsV1
    /// </summary>
    [DataContract]
    public class CreateShipmentResponseShipmentsV1 : IEquatable<CreateShipmentResponseShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// initializes a new instance of the <see cref="CreateShipmentResponseShipmentsV1" /> class.
        /// </summary>
        /// <param name="shipmentId">shipmentId.</param>
        public CreateShipmentResponseShipmentsV1(string shipmentId = default(string))
        {
            // The shipment id is kept as the string it arrives as, with no parsing or format
            // check. When the response carries no shipmentId, the default leaves it null. Callers
            // must handle null before using it as a key for later calls.
            this.ShipmentId = shipmentId;
        }

        /// <summary>
        /// Gets or Sets ShipmentId
        /// </summary>
        [DataMember(Name="shipmentId", EmitDefaultValue=false)]
        public string ShipmentId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CreateShipmentResponseShipmentsV1 {\n");
            sb.Append("  ShipmentId: ").Append(ShipmentId).Append("\n");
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
            return this.Equals(input as CreateShipmentResponseShipmentsV1);
        }

        /// <summary>
        /// Returns true if CreateShipmentResponseShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateShipmentResponseShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateShipmentResponseShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.ShipmentId == input.ShipmentId || (this.ShipmentId != null && this.ShipmentId.Equals(input.ShipmentId)));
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
                if (this.ShipmentId != null)
                    hashCode = hashCode * 59 + this.ShipmentId.GetHashCode();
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
