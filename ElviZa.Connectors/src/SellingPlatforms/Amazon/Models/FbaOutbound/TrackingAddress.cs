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
    /// Address that identifies the physical location of a shipment or a shipment delivery event.
    /// </summary>
    [DataContract]
    public class TrackingAddress : IEquatable<TrackingAddress>, IValidatableObject
    {
        /// <summary>
        /// Backing fields for City, State and Country, in that order.
        /// </summary>
        private string sud;
        private string sue;
        private string suf;

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingAddress" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected TrackingAddress()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingAddress" /> class.
        /// </summary>
        /// <param name="city">The city..</param>
        /// <param name="state">The state or region..</param>
        /// <param name="country">The two digit ISO country code..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TrackingAddress(string city = null, string state = null, string country = null)
        {
            // All three parts are optional here; any of them may stay null and is then left out of
            // the JSON.
            City = city;
            State = state;
            Country = country;
        }

        /// <summary>
        /// The city.
        /// </summary>
        /// <value>The city.</value>
        [DataMember(Name = "city", EmitDefaultValue = false)]
        public string City
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sud; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sud = value;
            }
        }

        /// <summary>
        /// The state or region.
        /// </summary>
        /// <value>The state or region.</value>
        [DataMember(Name = "state", EmitDefaultValue = false)]
        public string State
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sue; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sue = value;
            }
        }

        /// <summary>
        /// The two digit ISO country code.
        /// </summary>
        /// <value>The two digit ISO country code.</value>
        [DataMember(Name = "country", EmitDefaultValue = false)]
        public string Country
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return suf; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                suf = value;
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
            sb.Append("class TrackingAddress {\n");
            // A null part adds nothing after its label, so it looks the same as an empty string.
            sb.Append("  City: ").Append(City).Append("\n");
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  Country: ").Append(Country).Append("\n");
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
            return Equals(input as TrackingAddress);
        }

        /// <summary>
        /// Returns true if TrackingAddress instances are equal
        /// </summary>
        /// <param name="input">Instance of TrackingAddress to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(TrackingAddress input)
        {
            // Null input, or a non-TrackingAddress passed through Equals(object), gives false.
            if (input == null)
                return false;

            // Every part must match with ordinal, case-sensitive string equality, so "US" and "us"
            // are different countries.
            return object.Equals(City, input.City)
                && object.Equals(State, input.State)
                && object.Equals(Country, input.Country);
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
                // Parts are mixed in a fixed order: City, then State, then Country. Because a null
                // part is skipped and adds nothing, an address with only a City can hash the same
                // as one with only a State when the strings are the same. Equals still tells them
                // apart.
                int hashCode = 41;
                if (City != null)
                    hashCode = hashCode * 59 + City.GetHashCode();
                if (State != null)
                    hashCode = hashCode * 59 + State.GetHashCode();
                if (Country != null)
                    hashCode = hashCode * 59 + Country.GetHashCode();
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
            // No checks are made, including on the length or format of Country; the result is
            // always empty.
            yield break;
        }
    }
}
