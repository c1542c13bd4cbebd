#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// A list of ids of options created for the destination product
    /// </summary>
    [DataContract]
    public partial class ProductOptionsOptionsCreated : List<int?>, IEquatable<ProductOptionsOptionsCreated>, IValidatableObject
    { 

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return "";
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ProductOptionsOptionsCreated);
        }

        /// <summary>
        /// Returns true if ProductOptionsOptionsCreated instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductOptionsOptionsCreated to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductOptionsOptionsCreated input)
        {
            return input != null && (ReferenceEquals(this, input) || this.SequenceEqual(input));
        }
        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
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
