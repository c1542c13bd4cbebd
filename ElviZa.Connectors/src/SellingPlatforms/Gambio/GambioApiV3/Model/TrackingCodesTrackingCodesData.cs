/*
 * Wraps a list of TrackingCodestrackingCodesDataInner items as its own type so that two lists can
 * be compared as wholes. Equality compares lengths first and then items by position. Hashing and
 * validation never look at the items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    [DataContract]
    public class TrackingCodesTrackingCodesData : List<TrackingCodestrackingCodesDataInner>, IEquatable<TrackingCodesTrackingCodesData>, IValidatableObject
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
            return this.Equals(input as TrackingCodesTrackingCodesData);
        }

        public bool Equals(TrackingCodesTrackingCodesData input)
        {
            if (input == null)
                return false;
            if (ReferenceEquals(this, input))
                return true;
            // Different lengths settle the result early, so lists of 2 and 3 items are unequal
            // without any item being compared.
            if (this.Count != input.Count)
                return false;
            for (int i = 0; i < this.Count; i++)
            {
                // object.Equals treats two null entries as equal; otherwise it calls the item's
                // Equals(object), which compares all five fields.
                if (!object.Equals(this[i], input[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields nothing, so validating this list reports no errors from this method.
            yield break;
        }
    }
}
