using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Details of benefits related to partial refund query results
    /// </summary>
    [DataContract]
    public class PartialRefundDetailsReceiptsV3 : IEquatable<PartialRefundDetailsReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PartialRefundDetailsReceiptsV3" /> class.
        /// </summary>
        /// <param name="benefit">benefit.</param>
        public PartialRefundDetailsReceiptsV3(BenefitReceiptsV3 benefit = default)
        {
            // Only the reference is stored, so changes made later to the same BenefitReceiptsV3
            // instance show up through this object as well.
            Benefit = benefit;
        }
        
        /// <summary>
        /// Gets or Sets Benefit
        /// </summary>
        [DataMember(Name = "benefit", EmitDefaultValue = false)]
        public BenefitReceiptsV3 Benefit
        {
            // When Benefit is null, the "benefit" member is left out of the serialized output
            // rather than written as null, because EmitDefaultValue is false.
            get { return _benefit; }
            set { _benefit = value; }
        }

        private BenefitReceiptsV3 _benefit;
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return default;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return default;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as PartialRefundDetailsReceiptsV3);
        }

        /// <summary>
        /// Returns true if PartialRefundDetailsReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of PartialRefundDetailsReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PartialRefundDetailsReceiptsV3 input)
        {
            if (input == null)
                return false;

            return Equals(this._benefit, input._benefit);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
