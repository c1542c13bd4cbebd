using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// InlineResponse202
    /// </summary>
    [DataContract]
    public class InlineResponse202 : IEquatable<InlineResponse202>, IValidatableObject
    {
        private string message;

        /// <summary>
        /// Initializes a new instance of the <see cref="InlineResponse202" /> class.
        /// </summary>
        /// <param name="message">OK.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InlineResponse202(string message = default(string))
        {
            // The message defaults to null. A null message is omitted from serialized output
            // because the DataMember sets EmitDefaultValue = false.
            this.Message = message;
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <value>OK</value>
        [DataMember(Name = "message", EmitDefaultValue = false)]
        public string Message { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.message; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.message = value; } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as InlineResponse202);
        }

        /// <summary>
        /// Returns true if InlineResponse202 instances are equal
        /// </summary>
        /// <param name="input">Instance of InlineResponse202 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(InlineResponse202 input)
        {
            if (input == null)
                return false;

            return this.Message == input.Message ||
                (this.Message != null && this.Message.Equals(input.Message));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // This model declares no validation rules, so the result sequence is empty.
            yield break;
        }
    }

}
