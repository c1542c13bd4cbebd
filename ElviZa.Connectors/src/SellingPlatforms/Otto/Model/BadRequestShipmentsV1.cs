using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// BadRequestShipmentsV1
    /// </summary>
    [DataContract]
    public partial class BadRequestShipmentsV1 :  IEquatable<BadRequestShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Holds the value for the "errors" JSON member. Because of EmitDefaultValue=false on that
        /// member, a null value is left out of the output rather than written as null.
        /// </summary>
        private ErrorDescriptionShipmentsV1 errors;

        /// <summary>
        /// Initializes a new instance of the <see cref="BadRequestShipmentsV1" /> class.
        /// </summary>
        /// <param name="errors">The list of errors that occurred..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public BadRequestShipmentsV1(ErrorDescriptionShipmentsV1 errors = default(ErrorDescriptionShipmentsV1))
        {
        }

        /// <summary>
        /// The list of errors that occurred.
        /// </summary>
        /// <value>The list of errors that occurred.</value>
        [DataMember(Name="errors", EmitDefaultValue=false)]
		public ErrorDescriptionShipmentsV1 Errors
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(ErrorDescriptionShipmentsV1);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
        {
            return default(string);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }

        /// <summary>
        /// Gets the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string ToJson()
        {
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Equals(object input)
        {
            var other = input as BadRequestShipmentsV1;
            if (other == null)
                return false;
            return ReferenceEquals(this, other) || object.Equals(this.errors, other.errors);
        }

        /// <summary>
        /// Returns true if BadRequestShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of BadRequestShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(BadRequestShipmentsV1 input)
        {
            return this.Equals((object)input);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
        {
             return default(int);
        }

    }
}
