using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
    /// <summary>
    /// Voucher
    /// </summary>
    [DataContract]
    public class Voucher : IEquatable<Voucher>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Voucher" /> class.
        /// </summary>
        /// <param name="voucherId">Needed for the initial voucher request, which would fail otherwise. At least one of voucherId, trackId must be specified..</param>
        /// <param name="trackId">trackId returned by an initial call, needed to fetch additional voucher pages. At least one of voucherId, trackId must be specified..</param>
        public Voucher(string voucherId = null, string trackId = null)
        {
            this.VoucherId = voucherId;
            this.TrackId = trackId;
        }

        /// <summary>
        /// Needed for the initial voucher request, which would fail otherwise. At least one of voucherId, trackId must be specified.
        /// </summary>
        /// <value>Needed for the initial voucher request, which would fail otherwise. At least one of voucherId, trackId must be specified.</value>
        [DataMember(Name = "voucherId", EmitDefaultValue = false)]
        public string VoucherId { get; set; }

        /// <summary>
        /// trackId returned by an initial call, needed to fetch additional voucher pages. At least one of voucherId, trackId must be specified.
        /// </summary>
        /// <value>trackId returned by an initial call, needed to fetch additional voucher pages. At least one of voucherId, trackId must be specified.</value>
        [DataMember(Name = "trackId", EmitDefaultValue = false)]
        public string TrackId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class Voucher {\n");
            sb.Append("  VoucherId: ").Append(VoucherId).Append("\n");
            sb.Append("  TrackId: ").Append(TrackId).Append("\n");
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
            return this.Equals(input as Voucher);
        }

        /// <summary>
        /// Returns true if Voucher instances are equal
        /// </summary>
        /// <param name="input">Instance of Voucher to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Voucher input)
        {
            if (input == null)
                return false;

            return (this.VoucherId == input.VoucherId || (this.VoucherId != null && this.VoucherId.Equals(input.VoucherId)))
                && (this.TrackId == input.TrackId || (this.TrackId != null && this.TrackId.Equals(input.TrackId)));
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
                if (this.VoucherId != null)
                    hashCode = hashCode * 59 + this.VoucherId.GetHashCode();
                if (this.TrackId != null)
                    hashCode = hashCode * 59 + this.TrackId.GetHashCode();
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
            // Yields no results, so the rule that at least one of voucherId and trackId is given
            // is not checked here. An instance with both null passes validation.
            yield break;
        }

    }
}
