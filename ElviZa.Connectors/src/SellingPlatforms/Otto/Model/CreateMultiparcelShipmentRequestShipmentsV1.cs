using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// CreateMultiparcelShipmentRequestShipmentsV1
    /// </summary>
    [DataContract]
    public class CreateMultiparcelShipmentRequestShipmentsV1 :  List<MultiparcelCreateShipmentRequestShipmentsV1>, IEquatable<CreateMultiparcelShipmentRequestShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateMultiparcelShipmentRequestShipmentsV1" /> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public CreateMultiparcelShipmentRequestShipmentsV1()
        {
        }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override string ToString()
        {
            // Returns null rather than a text form, so callers that format or log this list must
            // handle a null string.
            return null;
        }

        /// <summary>
        /// Gets the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public string ToJson()
        {
            // Returns null, so no JSON text comes from this list; serializers that walk the list
            // items directly are unaffected.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override bool Equals(object input)
        {
            // Reports equality only for another list of the same type holding equal parcels in the same order.
            var other = input as CreateMultiparcelShipmentRequestShipmentsV1;
            if (other == null)
            {
                return false;
            }
            return ReferenceEquals(this, other) || this.SequenceEqual(other);
        }

        /// <summary>
        /// Returns true if CreateMultiparcelShipmentRequestShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateMultiparcelShipmentRequestShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public bool Equals(CreateMultiparcelShipmentRequestShipmentsV1 input)
        {
            // Only another list holding equal parcels in the same order compares equal.
            return this.Equals((object)input);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override int GetHashCode()
        {
            // A constant hash keeps the rule that equal objects share a hash code.
            int hashCode = 0;
            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so validation always passes, even for an empty list.
            yield break;
        }
    }

}
