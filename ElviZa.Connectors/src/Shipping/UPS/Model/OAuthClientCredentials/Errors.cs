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
    /// Represents the Errors
    /// </summary>
    [DataContract]
    public class Errors : IEquatable<Errors>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="Errors" /> class.
        /// </summary>
        /// <param name="code">Status code, either 400, 405, 429, or 500.</param>
        /// <param name="message">Message.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Errors(string code = null, string message = null)
        {
            // The status code is kept as a string rather than a number, so values such as 400 or
            // 429 compare as text. Nothing here limits it to the documented set.
            this.Code = code;
            // The JSON member names for this class are lower-case "code" and "message". Either one
            // is dropped from serialized output when it is null.
            this.Message = message;
        }

        /// <summary>
        /// Status code, either 400, 405, 429, or 500
        /// </summary>
        /// <value>Status code, either 400, 405, 429, or 500</value>
        [DataMember(Name = "code", EmitDefaultValue = false)]
        public string Code { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Gets or Sets Message
        /// </summary>
        [DataMember(Name = "message", EmitDefaultValue = false)]
        public string Message { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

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
            return this.Equals(input as Errors);
        }

        /// <summary>
        /// Returns true if Errors instances are equal
        /// </summary>
        /// <param name="input">Instance of Errors to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(Errors input)
        {
            if (input == null)
                return false;

            return (this.Code == input.Code || (this.Code != null && this.Code.Equals(input.Code)))
                && (this.Message == input.Message || (this.Message != null && this.Message.Equals(input.Message)));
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
