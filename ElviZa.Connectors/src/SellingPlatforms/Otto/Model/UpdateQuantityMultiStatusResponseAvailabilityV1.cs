using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Json node that contains success and error update quantity responses
    /// </summary>
    [DataContract]
    public class UpdateQuantityMultiStatusResponseAvailabilityV1 : IEquatable<UpdateQuantityMultiStatusResponseAvailabilityV1>, IValidatableObject
    {
        /// <summary>
        /// Json node that contains success messages
        /// </summary>
        /// <value>Json node that contains success messages</value>
        [DataMember(Name="results", EmitDefaultValue=false)]
        public List<AvailableQuantityResponseDTOAvailabilityV1> Results { get; set; }

        /// <summary>
        /// Json node that contains error messages
        /// </summary>
        /// <value>Json node that contains error messages</value>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public List<QuantityApiErrorAvailabilityV1> Errors { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateQuantityMultiStatusResponseAvailabilityV1" /> class.
        /// </summary>
        /// <param name="results">Json node that contains success messages.</param>
        /// <param name="errors">Json node that contains error messages.</param>
        public UpdateQuantityMultiStatusResponseAvailabilityV1(List<AvailableQuantityResponseDTOAvailabilityV1> results = default(List<AvailableQuantityResponseDTOAvailabilityV1>), List<QuantityApiErrorAvailabilityV1> errors = default(List<QuantityApiErrorAvailabilityV1>))
        {

            {
                // The lists are stored as the very references passed in, and either may be null.
                // Later changes to a caller's list are visible through this object.
                this.Results = results;
                this.Errors = errors;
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
                // This always returns null, so callers must not rely on a textual form of the
                // response.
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
                // This always returns null. JSON for this response has to come from a serializer
                // used elsewhere.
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
                return this.Equals(input as UpdateQuantityMultiStatusResponseAvailabilityV1);
            }

        }

        /// <summary>
        /// Returns true if UpdateQuantityMultiStatusResponseAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of UpdateQuantityMultiStatusResponseAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UpdateQuantityMultiStatusResponseAvailabilityV1 input)
        {

            {
                // A null argument is never equal, which also guards the member accesses below.
                if (input == null)
                    return false;
                // Each list matches if both are null, the same reference, or the same length with
                // element-wise equal items in the same order. A null list never equals an empty
                // one. The same items in a different order are unequal.
                return 
                (
                    this.Results == input.Results ||
                    this.Results != null &&
                    input.Results != null &&
                    this.Results.SequenceEqual(input.Results)
                ) && 
                (
                    this.Errors == input.Errors ||
                    this.Errors != null &&
                    input.Errors != null &&
                    this.Errors.SequenceEqual(input.Errors)
                );
            }

        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {

            {
                // The hash uses the same 41 seed and 59 multiplier. A null list is skipped, so a
                // response with both lists null hashes to 41.
                int hashCode = 41;
                if (this.Results != null)
                    hashCode = hashCode * 59 + ListHash(this.Results);
                if (this.Errors != null)
                    hashCode = hashCode * 59 + ListHash(this.Errors);
                return hashCode;
            }

        }

        private static int ListHash<T>(List<T> list)
        {
            unchecked
            {
                int hash = 41;
                foreach (var item in list)
                    hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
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
                // No validation rules apply. Null or empty Results and Errors lists pass, and
                // their items are not validated here.
                yield break;
            }

        }
    }
}
