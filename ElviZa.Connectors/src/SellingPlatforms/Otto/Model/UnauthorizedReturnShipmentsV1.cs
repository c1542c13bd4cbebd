using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// shipment return which was reported without authorization and without a verified legal reason
    /// </summary>
    [DataContract]
    public class UnauthorizedReturnShipmentsV1 : IEquatable<UnauthorizedReturnShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnauthorizedReturnShipmentsV1" /> class.
        /// </summary>
        public UnauthorizedReturnShipmentsV1()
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
                return this.Equals(input as UnauthorizedReturnShipmentsV1);
            }

        }

        /// <summary>
        /// Returns true if UnauthorizedReturnShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of UnauthorizedReturnShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UnauthorizedReturnShipmentsV1 input)
        {

            {
                // With no fields to compare, every non-null instance of this type equals every
                // other. Only null is rejected.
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
                // The hash is the constant seed 41 for every instance. This matches Equals, which
                // treats all instances as equal.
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
