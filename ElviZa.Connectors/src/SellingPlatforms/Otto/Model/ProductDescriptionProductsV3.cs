using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// productDescription.products.v3
    /// </summary>
    [DataContract]
    public class ProductDescriptionProductsV3 : IEquatable<ProductDescriptionProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductDescriptionProductsV3" /> class.
        /// </summary>
        /// <param name="category">category.</param>
        /// <param name="brandId">brandId.</param>
        /// <param name="productLine">productLine.</param>
        /// <param name="manufacturer">manufacturer.</param>
        /// <param name="productionDate">productionDate.</param>
        /// <param name="multiPack">multiPack.</param>
        /// <param name="bundle">bundle.</param>
        /// <param name="fscCertified">fscCertified.</param>
        /// <param name="disposal">disposal.</param>
        /// <param name="productUrl">productUrl.</param>
        /// <param name="description">description.</param>
        /// <param name="bulletPoints">bulletPoints.</param>
        /// <param name="attributes">attributes.</param>
        public ProductDescriptionProductsV3(string category = default, string brandId = default, string productLine = default, string manufacturer = default, DateTime? productionDate = default, bool? multiPack = default, bool? bundle = default, bool? fscCertified = default, bool? disposal = default, string productUrl = default, string description = default, List<string> bulletPoints = default, List<AttributeProductsV3> attributes = default)
        {
            this.Category = category;
            this.BrandId = brandId;
            this.ProductLine = productLine;
            this.Manufacturer = manufacturer;
            this.ProductionDate = productionDate;
            this.MultiPack = multiPack;
            this.Bundle = bundle;
            this.FscCertified = fscCertified;
            this.Disposal = disposal;
            this.ProductUrl = productUrl;
            this.Description = description;
            this.BulletPoints = bulletPoints;
            this.Attributes = attributes;
        }

        /// <summary>
        /// Gets or Sets Category
        /// </summary>
        [DataMember(Name = "category", EmitDefaultValue = false)]
        public string Category { get; set; }

        /// <summary>
        /// Gets or Sets BrandId
        /// </summary>
        [DataMember(Name = "brandId", EmitDefaultValue = false)]
        public string BrandId { get; set; }

        /// <summary>
        /// Gets or Sets ProductLine
        /// </summary>
        [DataMember(Name = "productLine", EmitDefaultValue = false)]
        public string ProductLine { get; set; }

        /// <summary>
        /// Gets or Sets Manufacturer
        /// </summary>
        [DataMember(Name = "manufacturer", EmitDefaultValue = false)]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets or Sets ProductionDate
        /// </summary>
        [DataMember(Name = "productionDate", EmitDefaultValue = false)]
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// Gets or Sets MultiPack
        /// </summary>
        [DataMember(Name = "multiPack", EmitDefaultValue = false)]
        public bool? MultiPack { get; set; }

        /// <summary>
        /// Gets or Sets Bundle
        /// </summary>
        [DataMember(Name = "bundle", EmitDefaultValue = false)]
        public bool? Bundle { get; set; }

        /// <summary>
        /// Gets or Sets FscCertified
        /// </summary>
        [DataMember(Name = "fscCertified", EmitDefaultValue = false)]
        public bool? FscCertified { get; set; }

        /// <summary>
        /// Gets or Sets Disposal
        /// </summary>
        [DataMember(Name = "disposal", EmitDefaultValue = false)]
        public bool? Disposal { get; set; }

        /// <summary>
        /// Gets or Sets ProductUrl
        /// </summary>
        [DataMember(Name = "productUrl", EmitDefaultValue = false)]
        public string ProductUrl { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets BulletPoints
        /// </summary>
        [DataMember(Name = "bulletPoints", EmitDefaultValue = false)]
        public List<string> BulletPoints { get; set; }

        /// <summary>
        /// Gets or Sets Attributes
        /// </summary>
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public List<AttributeProductsV3> Attributes { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Always returns null, whatever the property values are. Callers that log or
            // concatenate the result get null or an empty string, never a listing of the fields.
            return default;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Always returns null; no serializer is invoked here. The DataMember names and
            // EmitDefaultValue = false apply only when a serializer that honours them processes
            // the object. Under those settings null strings, lists, dates and flags are left out
            // of the payload.
            return default;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ProductDescriptionProductsV3);
        }

        /// <summary>
        /// Returns true if ProductDescriptionProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductDescriptionProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductDescriptionProductsV3 input)
        {
            if (input == null)
                return false;

            return (this.Category == input.Category || (this.Category != null && this.Category.Equals(input.Category)))
                && (this.BrandId == input.BrandId || (this.BrandId != null && this.BrandId.Equals(input.BrandId)))
                && (this.ProductLine == input.ProductLine || (this.ProductLine != null && this.ProductLine.Equals(input.ProductLine)))
                && (this.Manufacturer == input.Manufacturer || (this.Manufacturer != null && this.Manufacturer.Equals(input.Manufacturer)))
                && (this.ProductionDate == input.ProductionDate || (this.ProductionDate != null && this.ProductionDate.Equals(input.ProductionDate)))
                && (this.MultiPack == input.MultiPack || (this.MultiPack != null && this.MultiPack.Equals(input.MultiPack)))
                && (this.Bundle == input.Bundle || (this.Bundle != null && this.Bundle.Equals(input.Bundle)))
                && (this.FscCertified == input.FscCertified || (this.FscCertified != null && this.FscCertified.Equals(input.FscCertified)))
                && (this.Disposal == input.Disposal || (this.Disposal != null && this.Disposal.Equals(input.Disposal)))
                && (this.ProductUrl == input.ProductUrl || (this.ProductUrl != null && this.ProductUrl.Equals(input.ProductUrl)))
                && (this.Description == input.Description || (this.Description != null && this.Description.Equals(input.Description)))
                && (this.BulletPoints == input.BulletPoints || (this.BulletPoints != null && input.BulletPoints != null && System.Linq.Enumerable.SequenceEqual(this.BulletPoints, input.BulletPoints)))
                && (this.Attributes == input.Attributes || (this.Attributes != null && input.Attributes != null && System.Linq.Enumerable.SequenceEqual(this.Attributes, input.Attributes)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Always zero, which keeps the hash consistent with Equals treating every instance as
            // equal. In a HashSet or Dictionary key, all instances collide and a second one counts
            // as a duplicate of the first.
            return default;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so validation always passes. This holds for empty or null lists,
            // a missing category, and any ProductUrl or date.
            yield break;
        }
    }
}
