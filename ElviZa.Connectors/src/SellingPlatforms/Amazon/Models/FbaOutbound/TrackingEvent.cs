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
    /// Tracking information for a package that is part of an Amazon fulfillment order.
    /// </summary>
    [DataContract]
    public class TrackingEvent : IEquatable<TrackingEvent>, IValidatableObject
    {
        /// <summary>
        /// EventCode is a value type, so it always holds a value (its default when not given) and
        /// needs no null checks in Equals and GetHashCode.
        /// </summary>
        private EventCode suk;
        /// <summary>
        /// A nullable date. A missing date stays null and is not written to the JSON.
        /// </summary>
        private Nullable<DateTime> sul;
        private TrackingAddress sum;
        private string sun;

        /// <summary>
        /// Gets or Sets EventCode
        /// </summary>
        [DataMember(Name = "eventCode", EmitDefaultValue = false)]
        public EventCode EventCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return suk; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                suk = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingEvent" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected TrackingEvent()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingEvent" /> class.
        /// </summary>
        /// <param name="eventDate">The event date..</param>
        /// <param name="eventAddress"> (required).</param>
        /// <param name="eventCode"> (required).</param>
        /// <param name="eventDescription">An Amazon-defined description of the event..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TrackingEvent(Nullable<DateTime> eventDate = default(DateTime?), TrackingAddress eventAddress = null, EventCode eventCode = default(EventCode), string eventDescription = null)
        {
            // The XML docs mark eventAddress and eventCode as required, but this constructor does
            // not enforce that: a null address or a default code is accepted.
            EventAddress = eventAddress;
            EventCode = eventCode;
            EventDate = eventDate;
            EventDescription = eventDescription;
        }

        /// <summary>
        /// The event date.
        /// </summary>
        /// <value>The event date.</value>
        [DataMember(Name = "eventDate", EmitDefaultValue = false)]
        public Nullable<DateTime> EventDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sul; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sul = value;
            }
        }

        /// <summary>
        /// Gets or Sets EventAddress
        /// </summary>
        [DataMember(Name = "eventAddress", EmitDefaultValue = false)]
        public TrackingAddress EventAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sum; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sum = value;
            }
        }

        /// <summary>
        /// An Amazon-defined description of the event.
        /// </summary>
        /// <value>An Amazon-defined description of the event.</value>
        [DataMember(Name = "eventDescription", EmitDefaultValue = false)]
        public string EventDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sun; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sun = value;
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
            sb.Append("class TrackingEvent {\n");
            sb.Append("  EventDate: ").Append(EventDate).Append("\n");
            sb.Append("  EventAddress: ").Append(EventAddress).Append("\n");
            sb.Append("  EventCode: ").Append(EventCode).Append("\n");
            sb.Append("  EventDescription: ").Append(EventDescription).Append("\n");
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
            return Equals(input as TrackingEvent);
        }

        /// <summary>
        /// Returns true if TrackingEvent instances are equal
        /// </summary>
        /// <param name="input">Instance of TrackingEvent to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(TrackingEvent input)
        {
            if (input == null)
                return false;

            // Lifted == on Nullable<DateTime>: two nulls are equal, and a null never equals a
            // value. DateTime equality compares ticks only and ignores Kind, so the same clock
            // time in UTC and in Local kind counts as equal.
            return EventDate == input.EventDate
                && object.Equals(EventAddress, input.EventAddress)
                && EventCode.Equals(input.EventCode)
                && object.Equals(EventDescription, input.EventDescription);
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
                int hashCode = 41;
                if (EventDate != null)
                    hashCode = hashCode * 59 + EventDate.GetHashCode();
                if (EventAddress != null)
                    hashCode = hashCode * 59 + EventAddress.GetHashCode();
                // EventCode is always mixed in because it cannot be null. The other fields are
                // skipped when null, to stay in line with Equals.
                hashCode = hashCode * 59 + EventCode.GetHashCode();
                if (EventDescription != null)
                    hashCode = hashCode * 59 + EventDescription.GetHashCode();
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
            // No validation is done here, so required fields are not checked; the result is always
            // empty.
            yield break;
        }
    }
}
