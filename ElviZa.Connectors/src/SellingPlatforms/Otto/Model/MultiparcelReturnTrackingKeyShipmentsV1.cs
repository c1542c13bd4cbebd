using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model {
    /// <summary>
    /// Return tracking key for a single position. The carrier is restricted to the three enum
    /// members and written as their names through StringEnumConverter.
    /// </summary>
    [DataContract]
        public class MultiparcelReturnTrackingKeyShipmentsV1 :  IEquatable<MultiparcelReturnTrackingKeyShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Defines Carrier
        /// </summary>
        
        [JsonConverter(typeof(StringEnumConverter))]
        public enum CarrierEnum
        {
            /// <summary>
            /// Enum DHL for value: DHL
            /// </summary>
            [EnumMember(Value = "DHL")]
            DHL = 1,
            
            /// <summary>
            /// Enum BRIRODOR for value: BRIRODOR
            /// </summary>
            [EnumMember(Value = "BRIRODOR")]
            BRIRODOR = 2,
            
            /// <summary>
            /// Enum HERMES for value: HERMES
            /// </summary>
            [EnumMember(Value = "HERMES")]
            HERMES = 3        }

                /// <summary>
        /// Gets or Sets Carrier
        /// </summary>
        [DataMember(Name="carrier", EmitDefaultValue=false)]
        public CarrierEnum Carrier { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiparcelReturnTrackingKeyShipmentsV1" /> class.
        /// </summary>
        /// <param name="carrier">carrier.</param>
        /// <param name="trackingNumber">trackingNumber.</param>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public MultiparcelReturnTrackingKeyShipmentsV1(CarrierEnum carrier = default(CarrierEnum), string trackingNumber = default(string))
        {
            // default(CarrierEnum) is 0, and the members start at 1, so a carrier left at its
            // default matches no named carrier. With EmitDefaultValue=false that 0 is the default
            // value and is left out of the output.
            this.Carrier = carrier;
            // The tracking number is kept as free text, with no length or format rule applied
            // here.
            this.TrackingNumber = trackingNumber;
        }
        
    
        /// <summary>
        /// Gets or Sets TrackingNumber
        /// </summary>
        [DataMember(Name="trackingNumber", EmitDefaultValue=false)]
        public string TrackingNumber { get; set; }
    
    
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MultiparcelReturnTrackingKeyShipmentsV1 {\n");
            sb.Append("  Carrier: ").Append(Carrier).Append("\n");
            sb.Append("  TrackingNumber: ").Append(TrackingNumber).Append("\n");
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
            return this.Equals(input as MultiparcelReturnTrackingKeyShipmentsV1);
        }

        /// <summary>
        /// Returns true if MultiparcelReturnTrackingKeyShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of MultiparcelReturnTrackingKeyShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MultiparcelReturnTrackingKeyShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.Carrier == input.Carrier || (this.Carrier != null && this.Carrier.Equals(input.Carrier)))
                && (this.TrackingNumber == input.TrackingNumber || (this.TrackingNumber != null && this.TrackingNumber.Equals(input.TrackingNumber)));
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
                if (this.Carrier != null)
                    hashCode = hashCode * 59 + this.Carrier.GetHashCode();
                if (this.TrackingNumber != null)
                    hashCode = hashCode * 59 + this.TrackingNumber.GetHashCode();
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
