using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// CreateShippingProfileRequestShippingProfilesV1
    /// </summary>
    [DataContract]
    public class CreateShippingProfileRequestShippingProfilesV1 : IEquatable<CreateShippingProfileRequestShippingProfilesV1>, IValidatableObject
    {
        /// <summary>
        /// Defines DeliveryType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum DeliveryTypeEnum
        {
            /// <summary>
            /// Enum PARCEL for "PARCEL"
            /// </summary>
            [EnumMember(Value = "PARCEL")]
            PARCEL = 1,
        
            /// <summary>
            /// Enum FORWARDERPREFERREDLOCATION for "FORWARDER_PREFERREDLOCATION"
            /// </summary>
            [EnumMember(Value = "FORWARDER_PREFERREDLOCATION")]
            FORWARDERPREFERREDLOCATION = 2,
        
            /// <summary>
            /// Enum FORWARDERCURBSIDE for "FORWARDER_CURBSIDE"
            /// </summary>
            [EnumMember(Value = "FORWARDER_CURBSIDE")]
            FORWARDERCURBSIDE = 3,
        
            /// <summary>
            /// Enum FORWARDERHEAVYDUTY for "FORWARDER_HEAVYDUTY"
            /// </summary>
            [EnumMember(Value = "FORWARDER_HEAVYDUTY")]
            FORWARDERHEAVYDUTY = 4        }

        /// <summary>
        /// Gets or Sets DeliveryType
        /// </summary>
        [DataMember(Name="deliveryType", EmitDefaultValue=false)]
        public DeliveryTypeEnum DeliveryType { get; set; }
        /// <summary>
        /// initializes a new instance of the <see cref="CreateShippingProfileRequestShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="shippingProfileName">shippingProfileName.</param>
        /// <param name="workingDays">workingDays.</param>
        /// <param name="orderCutoff">orderCutoff.</param>
        /// <param name="deliveryType">deliveryType.</param>
        /// <param name="defaultProcessingTime">defaultProcessingTime.</param>
        /// <param name="transportTime">transportTime.</param>
        public CreateShippingProfileRequestShippingProfilesV1(string shippingProfileName = default(string), List<string> workingDays = default(List<string>), string orderCutoff = default(string), DeliveryTypeEnum deliveryType = default(DeliveryTypeEnum), long? defaultProcessingTime = default(long?), long? transportTime = default(long?))
        {
            // The profile name is stored unchecked. Null and empty strings are both accepted here.
            // Only null is dropped from the output; an empty string is still written as a value.
            this.ShippingProfileName = shippingProfileName;
            // Working days are plain strings, not an enum, so no spelling or value check happens
            // on this side. The list is stored by reference and not copied. Duplicates and an
            // empty list pass through unchanged.
            this.WorkingDays = workingDays;
            // The cutoff is a free-form string, not a TimeSpan or DateTime. Its format is not
            // parsed or checked here, so whatever text is passed is what gets sent.
            this.OrderCutoff = orderCutoff;
            // DeliveryTypeEnum has no member for 0; its values start at PARCEL = 1. Leaving the
            // argument out therefore gives default(DeliveryTypeEnum), which is 0.
            // EmitDefaultValue=false omits that 0 instead of sending an undefined name. Pass a
            // real member explicitly to send a delivery type.
            this.DeliveryType = deliveryType;
            // Processing time is a nullable long, so null means "not given" and is omitted from
            // the output. A value of 0 is not null, so it is still emitted. No range or sign check
            // is made, so negative values are stored as given.
            this.DefaultProcessingTime = defaultProcessingTime;
            // Transport time follows the same rule as processing time. Null is omitted, while 0
            // and negative values are kept and emitted unchanged.
            this.TransportTime = transportTime;
        }

        /// <summary>
        /// Gets or Sets ShippingProfileName
        /// </summary>
        [DataMember(Name="shippingProfileName", EmitDefaultValue=false)]
        public string ShippingProfileName { get; set; }

        /// <summary>
        /// Gets or Sets WorkingDays
        /// </summary>
        [DataMember(Name="workingDays", EmitDefaultValue=false)]
        public List<string> WorkingDays { get; set; }

        /// <summary>
        /// Gets or Sets OrderCutoff
        /// </summary>
        [DataMember(Name="orderCutoff", EmitDefaultValue=false)]
        public string OrderCutoff { get; set; }

        /// <summary>
        /// Gets or Sets DefaultProcessingTime
        /// </summary>
        [DataMember(Name="defaultProcessingTime", EmitDefaultValue=false)]
        public long? DefaultProcessingTime { get; set; }

        /// <summary>
        /// Gets or Sets TransportTime
        /// </summary>
        [DataMember(Name="transportTime", EmitDefaultValue=false)]
        public long? TransportTime { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CreateShippingProfileRequestShippingProfilesV1 {\n");
            sb.Append("  DeliveryType: ").Append(DeliveryType).Append("\n");
            sb.Append("  ShippingProfileName: ").Append(ShippingProfileName).Append("\n");
            sb.Append("  WorkingDays: ").Append(WorkingDays).Append("\n");
            sb.Append("  OrderCutoff: ").Append(OrderCutoff).Append("\n");
            sb.Append("  DefaultProcessingTime: ").Append(DefaultProcessingTime).Append("\n");
            sb.Append("  TransportTime: ").Append(TransportTime).Append("\n");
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
            return this.Equals(input as CreateShippingProfileRequestShippingProfilesV1);
        }

        /// <summary>
        /// Returns true if CreateShippingProfileRequestShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateShippingProfileRequestShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateShippingProfileRequestShippingProfilesV1 input)
        {
            if (input == null)
                return false;

            return (this.DeliveryType == input.DeliveryType || (this.DeliveryType != null && this.DeliveryType.Equals(input.DeliveryType)))
                && (this.ShippingProfileName == input.ShippingProfileName || (this.ShippingProfileName != null && this.ShippingProfileName.Equals(input.ShippingProfileName)))
                && (this.WorkingDays == input.WorkingDays || (this.WorkingDays != null && input.WorkingDays != null && System.Linq.Enumerable.SequenceEqual(this.WorkingDays, input.WorkingDays)))
                && (this.OrderCutoff == input.OrderCutoff || (this.OrderCutoff != null && this.OrderCutoff.Equals(input.OrderCutoff)))
                && (this.DefaultProcessingTime == input.DefaultProcessingTime || (this.DefaultProcessingTime != null && this.DefaultProcessingTime.Equals(input.DefaultProcessingTime)))
                && (this.TransportTime == input.TransportTime || (this.TransportTime != null && this.TransportTime.Equals(input.TransportTime)));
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
                if (this.DeliveryType != null)
                    hashCode = hashCode * 59 + this.DeliveryType.GetHashCode();
                if (this.ShippingProfileName != null)
                    hashCode = hashCode * 59 + this.ShippingProfileName.GetHashCode();
                if (this.WorkingDays != null)
                    hashCode = hashCode * 59 + this.WorkingDays.GetHashCode();
                if (this.OrderCutoff != null)
                    hashCode = hashCode * 59 + this.OrderCutoff.GetHashCode();
                if (this.DefaultProcessingTime != null)
                    hashCode = hashCode * 59 + this.DefaultProcessingTime.GetHashCode();
                if (this.TransportTime != null)
                    hashCode = hashCode * 59 + this.TransportTime.GetHashCode();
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
