using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// One shipping profile: identity, working days, order cutoff, delivery type, and processing
    /// and transport times. Each member maps to the camel-case JSON name given in its DataMember.
    /// </summary>
    [DataContract]
    public class GetShippingProfileResponseShippingProfilesV1 : IEquatable<GetShippingProfileResponseShippingProfilesV1>, IValidatableObject
    {
        /// <summary>
        /// Defines DeliveryType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum DeliveryTypeEnum
        {
            /// <summary>
            /// Changes value to &#x60;PARCEL&#x60;.
            /// </summary>
            [EnumMember(Value = "PARCEL")]
            PARCEL = 1,

            /// <summary>
            /// Changes value to &#x60;FORWARDER_PREFERREDLOCATION&#x60;.
            /// </summary>
            [EnumMember(Value = "FORWARDER_PREFERREDLOCATION")]
            FORWARDERPREFERREDLOCATION = 2,

            /// <summary>
            /// Changes value to &#x60;FORWARDER_CURBSIDE&#x60;.
            /// </summary>
            [EnumMember(Value = "FORWARDER_CURBSIDE")]
            FORWARDERCURBSIDE = 3,

            /// <summary>
            /// Changes value to &#x60;FORWARDER_HEAVYDUTY&#x60;.
            /// </summary>
            [EnumMember(Value = "FORWARDER_HEAVYDUTY")]
            FORWARDERHEAVYDUTY = 4        }

        /// <summary>
        /// Gets or Sets DeliveryType
        /// </summary>
        [DataMember(Name="deliveryType", EmitDefaultValue=false)]
        public DeliveryTypeEnum DeliveryType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetShippingProfileResponseShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="shippingProfileId">ShippingProfileId.</param>
        /// <param name="shippingProfileName">ShippingProfileName.</param>
        /// <param name="workingDays">WorkingDays.</param>
        /// <param name="orderCutoff">OrderCutoff.</param>
        /// <param name="deliveryType">DeliveryType.</param>
        /// <param name="defaultProcessingTime">DefaultProcessingTime.</param>
        /// <param name="transportTime">TransportTime.</param>
        public GetShippingProfileResponseShippingProfilesV1(string shippingProfileId = null, string shippingProfileName = null, List<string> workingDays = null, string orderCutoff = null, DeliveryTypeEnum deliveryType = default(DeliveryTypeEnum), long? defaultProcessingTime = null, long? transportTime = null)
        {
            // Every argument is optional. A profile built with no arguments has null strings and
            // list, null times, and DeliveryType equal to default(DeliveryTypeEnum).
            this.ShippingProfileId = shippingProfileId;
            this.ShippingProfileName = shippingProfileName;
            // The caller's list is kept by reference, not copied. Its day strings are not checked
            // against any fixed set here.
            this.WorkingDays = workingDays;
            // OrderCutoff is kept as a raw string and no time format is parsed or enforced.
            this.OrderCutoff = orderCutoff;
            // The enum members start at 1, so default(DeliveryTypeEnum) is 0, which matches no
            // named member. StringEnumConverter writes an unnamed value as its number, for example
            // 0, instead of a name such as PARCEL. Under DataContract serialization with
            // EmitDefaultValue=false, a 0 value is left out.
            this.DeliveryType = deliveryType;
            // Nullable, so an absent processing time stays null rather than becoming 0. A null
            // value is omitted from output.
            this.DefaultProcessingTime = defaultProcessingTime;
            // Nullable for the same reason: null means no value was sent, while 0 is a real,
            // distinct value that is still written out.
            this.TransportTime = transportTime;
        }
        
        /// <summary>
        /// Gets or Sets ShippingProfileId
        /// </summary>
        [DataMember(Name="shippingProfileId", EmitDefaultValue=false)]
        public string ShippingProfileId { get; set; }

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
            sb.Append("class GetShippingProfileResponseShippingProfilesV1 {\n");
            sb.Append("  DeliveryType: ").Append(DeliveryType).Append("\n");
            sb.Append("  ShippingProfileId: ").Append(ShippingProfileId).Append("\n");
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
            return this.Equals(input as GetShippingProfileResponseShippingProfilesV1);
        }

        /// <summary>
        /// Returns true if GetShippingProfileResponseShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of GetShippingProfileResponseShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetShippingProfileResponseShippingProfilesV1 input)
        {
            if (input == null)
                return false;

            return (this.DeliveryType == input.DeliveryType || (this.DeliveryType != null && this.DeliveryType.Equals(input.DeliveryType)))
                && (this.ShippingProfileId == input.ShippingProfileId || (this.ShippingProfileId != null && this.ShippingProfileId.Equals(input.ShippingProfileId)))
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
            { return 0; }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
