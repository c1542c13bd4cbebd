/*
 * Wraps a list of TrackingCodestrackingCodesInner items as its own type so that two lists can be
 * compared as wholes. Equality walks both lists in order through each item's own Equals. Hashing
 * and validation never look at the items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    [DataContract]
    public class TrackingCodesTrackingCodes : List<TrackingCodestrackingCodesInner>, IEquatable<TrackingCodesTrackingCodes>, IValidatableObject
    {

        public override string ToString()
        {
            return null;
        }

        public string ToJson()
        {
            return null;
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TrackingCodesTrackingCodes);
        }

        public bool Equals(TrackingCodesTrackingCodes input)
        {
            if (input == null)
                return false;
            // SequenceEqual also checks length, so [a, b] differs from both [b, a] and [a], while
            // two empty lists are equal.
            return ReferenceEquals(this, input) || this.SequenceEqual(input);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Because every instance returns this constant, any two lists that Equals calls equal
            // also hash alike.
            return 0;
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
