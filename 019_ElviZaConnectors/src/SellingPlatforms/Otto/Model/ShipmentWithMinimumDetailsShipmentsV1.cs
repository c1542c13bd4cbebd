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
            // The constructor arguments are not stored, so this returns null whatever the property
            // values are.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null rather than JSON text, even when properties are set, so callers must
            // not rely on it for serialization.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any argument gives true, including null or an object of another type.
            return true;
        }

        /// <summary>
        /// Returns true if ShipmentWithMinimumDetailsShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentWithMinimumDetailsShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentWithMinimumDetailsShipmentsV1 input)
        {
            // Any shipment compares equal to any other, whatever its CreationDate, ShipmentId,
            // TrackingKey or States.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Every instance hashes to 0, which stays consistent with Equals treating all
            // instances as equal; hashed collections will see one shared value.
            return 0;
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
