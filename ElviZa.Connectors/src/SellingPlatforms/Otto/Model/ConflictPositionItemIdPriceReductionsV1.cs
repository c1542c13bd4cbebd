using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// ConflictPositionItemIdPriceReductionsV1
    /// </summary>
    [DataContract]
    public class ConflictPositionItemIdPriceReductionsV1 :  IEquatable<ConflictPositionItemIdPriceReductionsV1>, IValidatableObject
    {
        /// <summary>
        /// Unlike the shipment conflict types, this one holds an APIErrorResponsePriceReductionsV1,
        /// so code that handles conflicts cannot treat all Errors members as one type.
        /// </summary>
        private APIErrorResponsePriceReductionsV1 errors;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictPositionItemIdPriceReductionsV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        public ConflictPositionItemIdPriceReductionsV1(APIErrorResponsePriceReductionsV1 errors = null)
        {
            // Kept as the same reference that was passed in; a null argument leaves Errors null.
            this.errors = errors;
        }
        
        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public APIErrorResponsePriceReductionsV1 Errors
        {
            // The "errors" key is set by the DataMember name; with EmitDefaultValue false a null
            // value is left out when the object is serialized.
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
        /// Returns true if ConflictPositionItemIdPriceReductionsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ConflictPositionItemIdPriceReductionsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ConflictPositionItemIdPriceReductionsV1 input)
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
