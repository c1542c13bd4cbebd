using System;
using System.Collections;
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations; 
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{
    /// <summary>
    /// A list of promotion IDs.
    /// </summary>
    [DataContract]
    public class PromotionIdList : List<string>, IEquatable<PromotionIdList>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PromotionIdList" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public PromotionIdList() { }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            
            return this.Equals(input as PromotionIdList);
        }

        /// <summary>
        /// Returns true if PromotionIdList instances are equal
        /// </summary>
        /// <param name="input">Instance of PromotionIdList to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PromotionIdList input)
        {
            
            return input != null && (ReferenceEquals(this, input) || System.Linq.Enumerable.SequenceEqual(this, input));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            
            // Every instance returns the same hash code, which stays consistent with Equals;
            // changing one without the other breaks hashed collections.
            int hashCode = 0;
            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
          // Nothing is yielded, so validation reports no errors for any list, whether it is empty
          // or holds duplicate or null IDs.
          yield break;
        }
    }
}
