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
    /// The available quantity of parts.
    /// </summary>
    [DataContract]
    public class AvailableQuantityResponseV2QuantitiesV2 :  IEquatable<AvailableQuantityResponseV2QuantitiesV2>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableQuantityResponseV2QuantitiesV2" /> class.
        /// </summary>
        /// <param name="Resources">Resources.</param>
        /// <param name="Links">Collection of links to view.</param>
        public AvailableQuantityResponseV2QuantitiesV2(AvailableQuantityResponseV2QuantitiesV2Resources resources = default, List<LinkQuantitiesV2> links = default)
        {
            this.Resources = resources;
            this.Links = links;
        }
        
        /// <summary>
        /// Gets or Sets Resources
        /// </summary>
        
        [DataMember(Name="resources", EmitDefaultValue=false)]
        
        public AvailableQuantityResponseV2QuantitiesV2Resources Resources { get; set; }

        /// <summary>
        /// Collection of links to view
        /// </summary>
        
        [DataMember(Name="links", EmitDefaultValue=false)]
        
        public List<LinkQuantitiesV2> Links { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class AvailableQuantityResponseV2QuantitiesV2 {\n");
            sb.Append("  Resources: ").Append(Resources).Append("\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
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
            return this.Equals(input as AvailableQuantityResponseV2QuantitiesV2);
        }

        /// <summary>
        /// Returns true if AvailableQuantityResponseV2QuantitiesV2 instances are equal
        /// </summary>
        /// <param name="input">Instance of AvailableQuantityResponseV2QuantitiesV2 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AvailableQuantityResponseV2QuantitiesV2 input)
        {
            if (input == null)
                return false;

            return (this.Resources == input.Resources || (this.Resources != null && this.Resources.Equals(input.Resources)))
                && (this.Links == input.Links || (this.Links != null && input.Links != null && System.Linq.Enumerable.SequenceEqual(this.Links, input.Links)));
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
                if (this.Resources != null)
                    hashCode = hashCode * 59 + this.Resources.GetHashCode();
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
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
