using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// shipment that was reported without authorization
    /// </summary>
    [DataContract]
    public class UnauthorizedShipmentsV1 : IEquatable<UnauthorizedShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnauthorizedShipmentsV1" /> class.
        /// </summary>
        public UnauthorizedShipmentsV1()
        {

            {
                // This type has no data members, so an instance carries no state beyond its type.
                return;
            }

        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {

            {
                // This always returns null, so callers must not rely on a textual form.
                return null;
            }

        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {

            {
                // This always returns null. JSON for this type has to come from a serializer used
                // elsewhere.
                return null;
            }

        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {

            {
                // Any other type, or null, becomes null through the cast and so compares unequal.
                return this.Equals(input as UnauthorizedShipmentsV1);
            }

        }

        /// <summary>
        /// Returns true if UnauthorizedShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of UnauthorizedShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UnauthorizedShipmentsV1 input)
        {

            {
                // With no fields to compare, every non-null instance equals every other. Only null
                // is rejected.
                if (input == null)
                    return false;
                return true;
            }

        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {

            {
                // The hash is the constant 41 for every instance, consistent with all instances
                // being equal.
                int hashCode = 41;
                return hashCode;
            }

        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {

            {
                // There are no members, so validation never reports anything.
                yield break;
            }

        }
    }
}
