using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// ConflictMultiparcelShipmentsV1
    /// </summary>
    [DataContract]
    public class ConflictMultiparcelShipmentsV1 :  IEquatable<ConflictMultiparcelShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// The conflict body for multi-parcel shipments keeps its details in one
        /// ErrorDescriptionShipmentsV1; the field is null unless it is set or deserialized.
        /// </summary>
        private ErrorDescriptionShipmentsV1 errors;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictMultiparcelShipmentsV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        public ConflictMultiparcelShipmentsV1(ErrorDescriptionShipmentsV1 errors = null)
        {
            // Stored by reference and never checked, so a null argument leaves Errors null rather
            // than empty.
            this.errors = errors;
        }
        
        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public ErrorDescriptionShipmentsV1 Errors
        {
            // EmitDefaultValue false means a null value is dropped from the output, so a missing
            // "errors" key on read leaves this null.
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
        /// Returns true if ConflictMultiparcelShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ConflictMultiparcelShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ConflictMultiparcelShipmentsV1 input)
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
