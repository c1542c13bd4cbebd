using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.FbaOutbound
{
    /// <summary>
    /// Detailed delivery information for an order.
    /// </summary>
    [DataContract]
    public class ScheduledDeliveryInfo : IEquatable<ScheduledDeliveryInfo>, IValidatableObject
    {
        /// <summary>
        /// Backing field for DeliveryTimeZone; it is read and written only through the property, so
        /// equality, hashing and serialization all see the same value.
        /// </summary>
        private string sts;
        private DeliveryWindowList stt;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduledDeliveryInfo" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ScheduledDeliveryInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduledDeliveryInfo" /> class.
        /// </summary>
        /// <param name="deliveryTimeZone">The time zone associated with the Amazon fulfillment center that is scheduled to deliver the order..</param>
        /// <param name="deliveryWindows">A list of time periods in which a standard-size order is scheduled to be delivered..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScheduledDeliveryInfo(string deliveryTimeZone = null, DeliveryWindowList deliveryWindows = null)
        {
            // Both arguments may be null; a null property is left out of the JSON because its
            // DataMember sets EmitDefaultValue to false.
            DeliveryTimeZone = deliveryTimeZone;
            DeliveryWindows = deliveryWindows;
        }

        /// <summary>
        /// The time zone associated with the Amazon fulfillment center that is scheduled to deliver the order.
        /// </summary>
        /// <value>The time zone associated with the Amazon fulfillment center that is scheduled to deliver the order.</value>
        [DataMember(Name = "deliveryTimeZone", EmitDefaultValue = false)]
        public string DeliveryTimeZone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sts; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sts = value;
            }
        }

        /// <summary>
        /// A list of time periods in which a standard-size order is scheduled to be delivered.
        /// </summary>
        /// <value>A list of time periods in which a standard-size order is scheduled to be delivered.</value>
        [DataMember(Name = "deliveryWindows", EmitDefaultValue = false)]
        public DeliveryWindowList DeliveryWindows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return stt; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                stt = value;
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ScheduledDeliveryInfo {\n");
            sb.Append("  DeliveryTimeZone: ").Append(DeliveryTimeZone).Append("\n");
            sb.Append("  DeliveryWindows: ").Append(DeliveryWindows).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            // The string comes from Newtonsoft.Json, so the output is shaped by the JSON
            // attributes and settings, not by the DataMember names alone.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return Equals(input as ScheduledDeliveryInfo);
        }

        /// <summary>
        /// Returns true if ScheduledDeliveryInfo instances are equal
        /// </summary>
        /// <param name="input">Instance of ScheduledDeliveryInfo to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ScheduledDeliveryInfo input)
        {
            // A null argument, or an object of another type passed in through Equals(object), is
            // never equal to this instance.
            if (input == null)
                return false;

            // object.Equals counts two nulls as equal, so two instances that both lack a time zone
            // and windows compare equal. The windows compare through DeliveryWindowList's own
            // Equals.
            return object.Equals(DeliveryTimeZone, input.DeliveryTimeZone)
                && object.Equals(DeliveryWindows, input.DeliveryWindows);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts at 41 and multiplies by 59 for each field. A null field is
                // skipped instead of adding zero, so the hash still matches Equals, which treats
                // two nulls as equal.
                int hashCode = 41;
                if (DeliveryTimeZone != null)
                    hashCode = hashCode * 59 + DeliveryTimeZone.GetHashCode();
                if (DeliveryWindows != null)
                    hashCode = hashCode * 59 + DeliveryWindows.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // This model has no validation rules, so it always returns an empty result set.
            yield break;
        }
    }
}
