using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// List of available attributes for products in this product group, when creating a product in this product group.
    /// </summary>
    [DataContract]
    public partial class CategoryGroupProductsV3 : IEquatable<CategoryGroupProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryGroupProductsV3" /> class.
        /// </summary>
        /// <param name="CategoryGroup">CategoryGroup.</param>
        /// <param name="Categories">Categories.</param>
        /// <param name="VariationThemes">VariationThemes.</param>
        /// <param name="Title">Title.</param>
        /// <param name="Attributes">Attributes.</param>
        /// <param name="CreatedAt">CreatedAt.</param>
        /// <param name="LastModified">LastModified.</param>
        /// <param name="AdditionalRequirements">AdditionalRequirements.</param>
        public CategoryGroupProductsV3(string categoryGroup = default(string), List<string> categories = default(List<string>), List<string> variationThemes = default(List<string>), string title = default(string), List<AttributeDefinitionProductsV3> attributes = default(List<AttributeDefinitionProductsV3>), DateTime? createdAt = default(DateTime?), DateTime? lastModified = default(DateTime?), List<AdditionalRequirementProductsV3> additionalRequirements = default(List<AdditionalRequirementProductsV3>))
        {
            this.CategoryGroup = categoryGroup;
            this.Categories = categories;
            this.VariationThemes = variationThemes;
            this.Title = title;
            this.Attributes = attributes;
            this.CreatedAt = createdAt;
            this.LastModified = lastModified;
            this.AdditionalRequirements = additionalRequirements;
        }

        /// <summary>
        /// Gets or Sets CategoryGroup
        /// </summary>
        [DataMember(Name = "categoryGroup", EmitDefaultValue = false)]
        public string CategoryGroup { get; set; }

        /// <summary>
        /// Product categories the category group can be used for.
        /// </summary>
        /// <value>Product categories the category group can be used for.</value>
        [DataMember(Name = "categories", EmitDefaultValue = false)]
        public List<string> Categories { get; set; }

        /// <summary>
        /// List of possible values for variationThemes
        /// </summary>
        /// <value>List of possible values for variationThemes</value>
        [DataMember(Name = "variationThemes", EmitDefaultValue = false)]
        public List<string> VariationThemes { get; set; }

        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [DataMember(Name = "title", EmitDefaultValue = false)]
        public string Title { get; set; }

        /// <summary>
        /// Gets or Sets Attributes
        /// </summary>
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public List<AttributeDefinitionProductsV3> Attributes { get; set; }

        /// <summary>
        /// Gets or Sets CreatedAt
        /// </summary>
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public DateTime? CreatedAt { get; set; }

        /// <summary>
        /// Gets or Sets LastModified
        /// </summary>
        [DataMember(Name = "lastModified", EmitDefaultValue = false)]
        public DateTime? LastModified { get; set; }

        /// <summary>
        /// List of available additional characteristics for products in this product group, when creating a product in this product group.
        /// </summary>
        /// <value>List of available additional characteristics for products in this product group, when creating a product in this product group.</value>
        [DataMember(Name = "additionalRequirements", EmitDefaultValue = false)]
        public List<AdditionalRequirementProductsV3> AdditionalRequirements { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CategoryGroupProductsV3 {\n");
            sb.Append("  CategoryGroup: ").Append(CategoryGroup).Append("\n");
            sb.Append("  Categories: ").Append(Categories).Append("\n");
            sb.Append("  VariationThemes: ").Append(VariationThemes).Append("\n");
            sb.Append("  Title: ").Append(Title).Append("\n");
            sb.Append("  Attributes: ").Append(Attributes).Append("\n");
            sb.Append("  CreatedAt: ").Append(CreatedAt).Append("\n");
            sb.Append("  LastModified: ").Append(LastModified).Append("\n");
            sb.Append("  AdditionalRequirements: ").Append(AdditionalRequirements).Append("\n");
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
            return this.Equals(input as CategoryGroupProductsV3);
        }

        /// <summary>
        /// Returns true if CategoryGroupProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of CategoryGroupProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CategoryGroupProductsV3 input)
        {
            if (input == null)
                return false;

            return (this.CategoryGroup == input.CategoryGroup || (this.CategoryGroup != null && this.CategoryGroup.Equals(input.CategoryGroup)))
                && (this.Categories == input.Categories || (this.Categories != null && input.Categories != null && System.Linq.Enumerable.SequenceEqual(this.Categories, input.Categories)))
                && (this.VariationThemes == input.VariationThemes || (this.VariationThemes != null && input.VariationThemes != null && System.Linq.Enumerable.SequenceEqual(this.VariationThemes, input.VariationThemes)))
                && (this.Title == input.Title || (this.Title != null && this.Title.Equals(input.Title)))
                && (this.Attributes == input.Attributes || (this.Attributes != null && input.Attributes != null && System.Linq.Enumerable.SequenceEqual(this.Attributes, input.Attributes)))
                && (this.CreatedAt == input.CreatedAt || (this.CreatedAt != null && this.CreatedAt.Equals(input.CreatedAt)))
                && (this.LastModified == input.LastModified || (this.LastModified != null && this.LastModified.Equals(input.LastModified)))
                && (this.AdditionalRequirements == input.AdditionalRequirements || (this.AdditionalRequirements != null && input.AdditionalRequirements != null && System.Linq.Enumerable.SequenceEqual(this.AdditionalRequirements, input.AdditionalRequirements)));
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
                if (this.CategoryGroup != null)
                    hashCode = hashCode * 59 + this.CategoryGroup.GetHashCode();
                if (this.Categories != null)
                    hashCode = hashCode * 59 + this.Categories.GetHashCode();
                if (this.VariationThemes != null)
                    hashCode = hashCode * 59 + this.VariationThemes.GetHashCode();
                if (this.Title != null)
                    hashCode = hashCode * 59 + this.Title.GetHashCode();
                if (this.Attributes != null)
                    hashCode = hashCode * 59 + this.Attributes.GetHashCode();
                if (this.CreatedAt != null)
                    hashCode = hashCode * 59 + this.CreatedAt.GetHashCode();
                if (this.LastModified != null)
                    hashCode = hashCode * 59 + this.LastModified.GetHashCode();
                if (this.AdditionalRequirements != null)
                    hashCode = hashCode * 59 + this.AdditionalRequirements.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            return default(IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult>);
        }
    }
}
