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
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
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
            return true;
        }

        /// <summary>
        /// Returns true if ProductVariantsVariantsCreatedResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantsVariantsCreatedResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantsVariantsCreatedResponse input)
        {
            return true;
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
