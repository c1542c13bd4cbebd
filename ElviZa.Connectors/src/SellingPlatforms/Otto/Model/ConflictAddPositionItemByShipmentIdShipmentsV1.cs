using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// ConflictAddPositionItemByShipmentIdShipmentsV1
    /// </summary>
    [DataContract]
    public class ConflictAddPositionItemByShipmentIdShipmentsV1 :  IEquatable<ConflictAddPositionItemByShipmentIdShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Holds the whole error payload of the conflict response; it stays null when the
        /// constructor gets no argument or the response carries no "errors" key.
        /// </summary>
        private ErrorDescriptionShipmentsV1 errors;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictAddPositionItemByShipmentIdShipmentsV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        public ConflictAddPositionItemByShipmentIdShipmentsV1(ErrorDescriptionShipmentsV1 errors = null)
        {
            // The error object is stored by reference, so changes made to it later through another
            // reference show here too.
            this.errors = errors;
        }
        
        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public ErrorDescriptionShipmentsV1 Errors
        {
            // With EmitDefaultValue false, a null Errors is left out of serialized output, so
            // readers must treat a missing "errors" key and a null one the same way.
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
        /// Returns true if ConflictAddPositionItemByShipmentIdShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ConflictAddPositionItemByShipmentIdShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ConflictAddPositionItemByShipmentIdShipmentsV1 input)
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
