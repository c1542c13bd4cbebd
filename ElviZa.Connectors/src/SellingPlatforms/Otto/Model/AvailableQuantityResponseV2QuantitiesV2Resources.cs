using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Resources
    /// </summary>
    [DataContract]
    public class AvailableQuantityResponseV2QuantitiesV2Resources :  IEquatable<AvailableQuantityResponseV2QuantitiesV2Resources>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableQuantityResponseV2QuantitiesV2Resources" /> class.
        /// </summary>
        /// <param name="Variations">Variations.</param>
        public AvailableQuantityResponseV2QuantitiesV2Resources(List<AvailableQuantityResponseDTOV2QuantitiesV2> variations = default)
        {
            this.Variations = variations;
        }
        
        /// <summary>
        /// Gets or Sets Variations
        /// </summary>
        
        [DataMember(Name="variations", EmitDefaultValue=false)]
        
        public List<AvailableQuantityResponseDTOV2QuantitiesV2> Variations { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class AvailableQuantityResponseV2QuantitiesV2Resources {\n");
            sb.Append("  Variations: ").Append(Variations).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as AvailableQuantityResponseV2QuantitiesV2Resources);
        }

        /// <summary>
        /// Returns true if AvailableQuantityResponseV2QuantitiesV2Resources instances are equal
        /// </summary>
        /// <param name="input">Instance of AvailableQuantityResponseV2QuantitiesV2Resources to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AvailableQuantityResponseV2QuantitiesV2Resources input)
        {
            if (input == null)
                return false;

            return (this.Variations == input.Variations || (this.Variations != null && input.Variations != null && System.Linq.Enumerable.SequenceEqual(this.Variations, input.Variations)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.Variations != null)
                    hashCode = hashCode * 59 + this.Variations.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
