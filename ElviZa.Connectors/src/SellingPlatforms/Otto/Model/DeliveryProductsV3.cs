using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// DeliveryProductsV3
    /// </summary>
    [DataContract]
    public class DeliveryProductsV3 :  IEquatable<DeliveryProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Defines Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
        {
            /// <summary>
            /// Enum PARCEL for value: PARCEL
            /// </summary>
            [EnumMember(Value = "PARCEL")]
            PARCEL = 1,

            /// <summary>
            /// Enum FORWARDERPREFERREDLOCATION for value: FORWARDER_PREFERREDLOCATION
            /// </summary>
            [EnumMember(Value = "FORWARDER_PREFERREDLOCATION")]
            FORWARDERPREFERREDLOCATION = 2,

            /// <summary>
            /// Enum FORWARDERCURBSIDE for value: FORWARDER_CURBSIDE
            /// </summary>
            [EnumMember(Value = "FORWARDER_CURBSIDE")]
            FORWARDERCURBSIDE = 3,

            /// <summary>
            /// Enum FORWARDERHEAVYDUTY for value: FORWARDER_HEAVYDUTY
            /// </summary>
            [EnumMember(Value = "FORWARDER_HEAVYDUTY")]
            FORWARDERHEAVYDUTY = 4
        }

        /// <summary>
        /// TypeEnum numbers its members from 1, so this field's zero value matches none of them.
        /// Each member travels as its EnumMember string, such as "FORWARDER_CURBSIDE", so renaming
        /// a C# member leaves the JSON unchanged.
        /// </summary>
        private TypeEnum _type;
        /// <summary>
        /// Nullable so that a missing "deliveryTime" can be told apart from 0. Because
        /// EmitDefaultValue is false, null is left out of the output.
        /// </summary>
        private int? _deliveryTime;

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name = "type", EmitDefaultValue = false)]
        public TypeEnum Type
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryProductsV3" /> class.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="deliveryTime">DeliveryTime.</param>
        public DeliveryProductsV3(TypeEnum type = default, int? deliveryTime = default)
        {
        }
        
        /// <summary>
        /// Gets or Sets DeliveryTime
        /// </summary>
        [DataMember(Name = "deliveryTime", EmitDefaultValue = false)]
        public int? DeliveryTime
        {
            get { return default; }
            set {  }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return default;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return default;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            var other = input as DeliveryProductsV3;
            return other != null && this.Type == other.Type && this.DeliveryTime == other.DeliveryTime;
        }

        /// <summary>
        /// Returns true if DeliveryProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of DeliveryProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DeliveryProductsV3 input)
        {
            return this.Equals((object)input);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default;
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
