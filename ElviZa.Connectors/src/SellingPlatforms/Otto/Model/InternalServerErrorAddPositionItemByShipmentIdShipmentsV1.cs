using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// InternalServerErrorAddPositionItemByShipmentIdShipmentsV1
    /// </summary>
    [DataContract]
    public class InternalServerErrorAddPositionItemByShipmentIdShipmentsV1 : IEquatable<InternalServerErrorAddPositionItemByShipmentIdShipmentsV1>, IValidatableObject
    {
        private ErrorDescriptionShipmentsV1 errors;

        /// <summary>
        /// Initializes a new instance of the <see cref="InternalServerErrorAddPositionItemByShipmentIdShipmentsV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InternalServerErrorAddPositionItemByShipmentIdShipmentsV1(ErrorDescriptionShipmentsV1 errors = default(ErrorDescriptionShipmentsV1))
        {
            // Errors defaults to null. A null value is left out of serialized output because
            // EmitDefaultValue is false on its DataMember.
            this.Errors = errors;
        }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name = "errors", EmitDefaultValue = false)]
        public ErrorDescriptionShipmentsV1 Errors { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(ErrorDescriptionShipmentsV1); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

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
            return this.Equals(input as InternalServerErrorAddPositionItemByShipmentIdShipmentsV1);
        }

        /// <summary>
        /// Returns true if InternalServerErrorAddPositionItemByShipmentIdShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of InternalServerErrorAddPositionItemByShipmentIdShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(InternalServerErrorAddPositionItemByShipmentIdShipmentsV1 input)
        {
            if (input == null)
                return false;

            return Equals(this.Errors, input.Errors);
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
            // No validation rules are declared for this error reply, so validation yields nothing.
            yield break;
        }
    }

}
