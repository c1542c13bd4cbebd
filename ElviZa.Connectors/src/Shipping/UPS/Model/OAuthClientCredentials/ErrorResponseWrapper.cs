using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.OAuthClientCredentials
{
    /// <summary>
    /// Represents the ErrorResponseWrapper
    /// </summary>
    [DataContract]
    public class ErrorResponseWrapper : IEquatable<ErrorResponseWrapper>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorResponseWrapper" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ErrorResponseWrapper(List<Errors> errors = null)
        {
            // The list is held by reference, so the caller and this wrapper share the same
            // instance. A null list is left out of the serialized output because of
            // EmitDefaultValue = false. An empty list, which is not null, is still written out.
            // The JSON member name is lower-case "errors", unlike the pickup models, which use
            // PascalCase names.
            this.Errors = errors;
        }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name = "errors", EmitDefaultValue = false)]
        public List<Errors> Errors { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return default;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as ErrorResponseWrapper);
        }

        /// <summary>
        /// Returns true if ErrorResponseWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of ErrorResponseWrapper to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ErrorResponseWrapper input)
        {
            if (input == null)
                return false;

            return (this.Errors == input.Errors || (this.Errors != null && input.Errors != null && System.Linq.Enumerable.SequenceEqual(this.Errors, input.Errors)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
