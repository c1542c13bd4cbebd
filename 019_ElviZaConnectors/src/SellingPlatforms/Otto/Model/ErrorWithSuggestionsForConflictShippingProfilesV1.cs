using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Same wire shape as the precondition error: keys "detail" and "logref", both strings. Because
    /// EmitDefaultValue is false, a null property is left out of serialized output entirely rather
    /// than written as null, so readers of that output must treat an absent key and a null value
    /// alike.
    /// </summary>
    [DataContract]
    public class ErrorWithSuggestionsForConflictShippingProfilesV1 : IEquatable<ErrorWithSuggestionsForConflictShippingProfilesV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorWithSuggestionsForConflictShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="detail">A human-readable description of the error..</param>
        /// <param name="logref">A log reference to the error and request..</param>
        public ErrorWithSuggestionsForConflictShippingProfilesV1(string detail = default(string), string logref = default(string))
        {
        }

        /// <summary>
        /// A human-readable description of the error
        /// </summary>
        /// <value>A human-readable description of the error</value>
        [DataMember(Name = "detail", EmitDefaultValue = false)]
        public string Detail { get; set; }

        /// <summary>
        /// A log reference to the error and request
        /// </summary>
        /// <value>A log reference to the error and request</value>
        [DataMember(Name = "logref", EmitDefaultValue = false)]
        public string Logref { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return true;
        }

        /// <summary>
        /// Returns true if ErrorWithSuggestionsForConflictShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ErrorWithSuggestionsForConflictShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ErrorWithSuggestionsForConflictShippingProfilesV1 input)
        {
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
        /// Only reachable through IValidatableObject. It yields nothing, and neither string
        /// property has a length or pattern attribute, so any text the marketplace sends, including
        /// an empty string, is accepted as is.
        /// </summary>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
