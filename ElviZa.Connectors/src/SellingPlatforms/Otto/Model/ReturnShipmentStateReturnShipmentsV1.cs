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
    /// One entry in a parcel's state history, pairing a state with when it occurred and an optional
    /// status text. OccurredOn is a string, so its format is not checked.
    /// </summary>
    [DataContract]
    public class ReturnShipmentStateReturnShipmentsV1 :  IEquatable<ReturnShipmentStateReturnShipmentsV1>, IValidatableObject
    { 
        /// <summary>
        /// Defines State
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StateEnum
        {
            
            /// <summary>
            /// Enum ANNOUNCED for value: ANNOUNCED
            /// </summary>
            [EnumMember(Value = "ANNOUNCED")]
            ANNOUNCED = 1,
            
            /// <summary>
            /// Enum ONTHEWAY for value: ON_THE_WAY
            /// </summary>
            [EnumMember(Value = "ON_THE_WAY")]
            ONTHEWAY = 2,
            
            /// <summary>
            /// Enum DELIVERED for value: DELIVERED
            /// </summary>
            [EnumMember(Value = "DELIVERED")]
            DELIVERED = 3
        }

        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [DataMember(Name="state", EmitDefaultValue=false)]
        public StateEnum State { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnShipmentStateReturnShipmentsV1" /> class.
        /// </summary>
        /// <param name="state">state.</param>
        /// <param name="occurredOn">occurredOn.</param>
        /// <param name="statusText">statusText.</param>
        public ReturnShipmentStateReturnShipmentsV1(StateEnum state = default(StateEnum), string occurredOn = default(string), string statusText = default(string))
        {
            // The enum members start at 1, so default(StateEnum) is 0 and matches no named state.
            // Because of EmitDefaultValue=false, a State of 0 is left out of the serialized
            // output, while ANNOUNCED (1) through DELIVERED (3) are written as their EnumMember
            // strings, for example ON_THE_WAY.
            this.State = state;
            // Both strings default to null and are omitted on serialization when null.
            this.OccurredOn = occurredOn;
            this.StatusText = statusText;
        }

        /// <summary>
        /// Gets or Sets OccurredOn
        /// </summary>
        [DataMember(Name="occurredOn", EmitDefaultValue=false)]
        public string OccurredOn { get; set; }

        /// <summary>
        /// Gets or Sets StatusText
        /// </summary>
        [DataMember(Name="statusText", EmitDefaultValue=false)]
        public string StatusText { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ReturnShipmentStateReturnShipmentsV1 {\n");
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  OccurredOn: ").Append(OccurredOn).Append("\n");
            sb.Append("  StatusText: ").Append(StatusText).Append("\n");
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
            return this.Equals(input as ReturnShipmentStateReturnShipmentsV1);
        }

        /// <summary>
        /// Returns true if ReturnShipmentStateReturnShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ReturnShipmentStateReturnShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReturnShipmentStateReturnShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.State == input.State || (this.State != null && this.State.Equals(input.State)))
                && (this.OccurredOn == input.OccurredOn || (this.OccurredOn != null && this.OccurredOn.Equals(input.OccurredOn)))
                && (this.StatusText == input.StatusText || (this.StatusText != null && this.StatusText.Equals(input.StatusText)));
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
                if (this.State != null)
                    hashCode = hashCode * 59 + this.State.GetHashCode();
                if (this.OccurredOn != null)
                    hashCode = hashCode * 59 + this.OccurredOn.GetHashCode();
                if (this.StatusText != null)
                    hashCode = hashCode * 59 + this.StatusText.GetHashCode();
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
            // Yields nothing, so an unnamed State value of 0 passes validation.
            yield break;
        }
    }
}
