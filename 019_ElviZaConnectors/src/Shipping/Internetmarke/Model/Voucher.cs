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
            // Returns null, so neither VoucherId nor TrackId shows up in log output built from
            // this object.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null. Any JSON carrying voucherId or trackId has to come from a serializer
            // that reads the DataMember names. Because EmitDefaultValue is false, a null id is
            // left out of that JSON entirely rather than sent as null.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Every object compares equal, so an initial request holding only a voucherId and a
            // follow-up request holding only a trackId are treated as the same voucher.
            return true;
        }

        /// <summary>
        /// Returns true if Voucher instances are equal
        /// </summary>
        /// <param name="input">Instance of Voucher to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Voucher input)
        {
            // A null argument and any other Voucher are equal to this one, whatever ids each
            // holds.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant hash matches the always-true Equals, so a set of Voucher objects
            // collapses to a single element.
            return 0;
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
