using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// DeliveryCostPartialRefundPositionReceiptsV3
    /// </summary>
    [DataContract]
    public class DeliveryCostPartialRefundPositionReceiptsV3 :  IEquatable<DeliveryCostPartialRefundPositionReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryCostPartialRefundPositionReceiptsV3" /> class.
        /// </summary>
        public DeliveryCostPartialRefundPositionReceiptsV3()
        {
        }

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
            return this.Equals(input as DeliveryCostPartialRefundPositionReceiptsV3);
        }

        /// <summary>
        /// Returns true if DeliveryCostPartialRefundPositionReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of DeliveryCostPartialRefundPositionReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DeliveryCostPartialRefundPositionReceiptsV3 input)
        {
            return input != null;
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
