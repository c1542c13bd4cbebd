using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// ProductVariantsVariantsResponse
    /// </summary>
    [DataContract]
    public class ProductVariantsVariantsResponse : IEquatable<ProductVariantsVariantsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsVariantsResponse" /> class.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="meta">Meta.</param>
        public ProductVariantsVariantsResponse(ProductVariantsVariants data = null, ProductVariantsCollectionMetaData meta = null)
        {
        }

        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public ProductVariantsVariants Data { get; set; }

        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public ProductVariantsCollectionMetaData Meta { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Always yields null, so formatting shows nothing and calling a method on the result
            // throws NullReferenceException.
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Always yields null rather than JSON. The variants in Data and the collection meta in
            // Meta are not serialized here, so callers must check for null.
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Always false, even against the same reference, so list or dictionary lookups by
            // value never find an instance.
            return default(bool);
        }

        /// <summary>
        /// Returns true if ProductVariantsVariantsResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantsVariantsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantsVariantsResponse input)
        {
            // Always false for every input, including null and identical content.
            return default(bool);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Returns 0 for all instances, placing them in one hash bucket. With Equals always
            // false, a HashSet grows by one entry per Add.
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Empty sequence, so validation always succeeds without checking Data or Meta.
            yield break;
        }
    }

}
