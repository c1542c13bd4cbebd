using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    /// <summary>
    /// ProductVariantsVariantsCreatedResponse
    /// </summary>
    [DataContract]
    public class ProductVariantsVariantsCreatedResponse : System.IEquatable<ProductVariantsVariantsCreatedResponse>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsVariantsCreatedResponse" /> class.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="meta">Meta.</param>
        public ProductVariantsVariantsCreatedResponse(ProductVariantsVariantsCreated data = null, ProductVariantsCreationMetaData meta = null)
        {
            this.Data = data;
            this.Meta = meta;
        }
        
        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public ProductVariantsVariantsCreated Data { get; set; }

        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public ProductVariantsCreationMetaData Meta { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductVariantsVariantsCreatedResponse {\n");
            sb.Append("  Data: ").Append(Data).Append("\n");
            sb.Append("  Meta: ").Append(Meta).Append("\n");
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
            return this.Equals(input as ProductVariantsVariantsCreatedResponse);
        }

        /// <summary>
        /// Returns true if ProductVariantsVariantsCreatedResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantsVariantsCreatedResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantsVariantsCreatedResponse input)
        {
            if (input == null)
                return false;

            return (this.Data == input.Data || (this.Data != null && this.Data.Equals(input.Data)))
                && (this.Meta == input.Meta || (this.Meta != null && this.Meta.Equals(input.Meta)));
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
                if (this.Data != null)
                    hashCode = hashCode * 59 + this.Data.GetHashCode();
                if (this.Meta != null)
                    hashCode = hashCode * 59 + this.Meta.GetHashCode();
                return hashCode;
            }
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
