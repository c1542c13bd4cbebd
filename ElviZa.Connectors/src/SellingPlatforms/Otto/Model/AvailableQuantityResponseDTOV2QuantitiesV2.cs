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
    /// Available quantity of the variation specified by its SKU
    /// </summary>
    [DataContract]
    public class AvailableQuantityResponseDTOV2QuantitiesV2 :  IEquatable<AvailableQuantityResponseDTOV2QuantitiesV2>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableQuantityResponseDTOV2QuantitiesV2" /> class.
        /// </summary>
        /// <param name="LastModified">Date of last modification.</param>
        /// <param name="Quantity">Available quantity..</param>
        /// <param name="Sku">SKU of the part provided as a query parameter..</param>
        /// <param name="Links">Collection of links to view.</param>
        public AvailableQuantityResponseDTOV2QuantitiesV2(string lastModified = default, long? quantity = default, string sku = default, List<LinkQuantitiesV2> links = default)
        {
            this.LastModified = lastModified;
            this.Quantity = quantity;
            this.Sku = sku;
            this.Links = links;
        }
        
        /// <summary>
        /// Date of last modification
        /// </summary>
        
        [DataMember(Name="lastModified", EmitDefaultValue=false)]
        
        public string LastModified { get; set; }

        /// <summary>
        /// Available quantity.
        /// </summary>
        
        [DataMember(Name="quantity", EmitDefaultValue=false)]
        
        public long? Quantity { get; set; }

        /// <summary>
        /// SKU of the part provided as a query parameter.
        /// </summary>
        
        [DataMember(Name="sku", EmitDefaultValue=false)]
        
        public string Sku { get; set; }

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
            sb.Append("class AvailableQuantityResponseDTOV2QuantitiesV2 {\n");
            sb.Append("  LastModified: ").Append(LastModified).Append("\n");
            sb.Append("  Quantity: ").Append(Quantity).Append("\n");
            sb.Append("  Sku: ").Append(Sku).Append("\n");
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
            return this.Equals(input as AvailableQuantityResponseDTOV2QuantitiesV2);
        }

        /// <summary>
        /// Returns true if AvailableQuantityResponseDTOV2QuantitiesV2 instances are equal
        /// </summary>
        /// <param name="input">Instance of AvailableQuantityResponseDTOV2QuantitiesV2 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AvailableQuantityResponseDTOV2QuantitiesV2 input)
        {
            if (input == null)
                return false;

            return (this.LastModified == input.LastModified || (this.LastModified != null && this.LastModified.Equals(input.LastModified)))
                && (this.Quantity == input.Quantity || (this.Quantity != null && this.Quantity.Equals(input.Quantity)))
                && (this.Sku == input.Sku || (this.Sku != null && this.Sku.Equals(input.Sku)))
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
                if (this.LastModified != null)
                    hashCode = hashCode * 59 + this.LastModified.GetHashCode();
                if (this.Quantity != null)
                    hashCode = hashCode * 59 + this.Quantity.GetHashCode();
                if (this.Sku != null)
                    hashCode = hashCode * 59 + this.Sku.GetHashCode();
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
