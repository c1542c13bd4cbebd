using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// ConflictAddPositionItemByTrackingNumberShipmentsV1
    /// </summary>
    [DataContract]
    public class ConflictAddPositionItemByTrackingNumberShipmentsV1 :  IEquatable<ConflictAddPositionItemByTrackingNumberShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Same layout as the other shipment conflict types; the single errors member uses the
        /// shared ErrorDescriptionShipmentsV1 type and is null when not supplied.
        /// </summary>
        private ErrorDescriptionShipmentsV1 errors;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictAddPositionItemByTrackingNumberShipmentsV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        public ConflictAddPositionItemByTrackingNumberShipmentsV1(ErrorDescriptionShipmentsV1 errors = null)
        {
            // The reference is kept as passed in, with no copy or null check, so callers may get
            // the same instance back through Errors.
            this.errors = errors;
        }
        
        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public ErrorDescriptionShipmentsV1 Errors
        {
            // The wire key "errors" comes from the DataMember name, not the property name; it must
            // match the key in the response body for deserialization to fill this member.
            get{ return errors;}
            set{ errors = value;}
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return default(bool);
        }

        /// <summary>
        /// Returns true if ConflictAddPositionItemByTrackingNumberShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ConflictAddPositionItemByTrackingNumberShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ConflictAddPositionItemByTrackingNumberShipmentsV1 input)
        {
            return default(bool);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
