using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Links for navigating the list of category groups.
    /// </summary>
    [DataContract]
    public partial class CategoryGroupsLinkProductsV3 : IEquatable<CategoryGroupsLinkProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Rel
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum RelEnum
        {
            /// <summary>
            /// Enum Self for value: self
            /// </summary>
            [EnumMember(Value = "self")]
            Self = 1,

            /// <summary>
            /// Enum Prev for value: prev
            /// </summary>
            [EnumMember(Value = "prev")]
            Prev = 2,

            /// <summary>
            /// Enum Next for value: next
            /// </summary>
            [EnumMember(Value = "next")]
            Next = 3
        }

        /// <summary>
        /// Gets or Sets Rel
        /// </summary>
        [DataMember(Name = "rel", EmitDefaultValue = false)]
        public RelEnum? Rel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryGroupsLinkProductsV3" /> class.
        /// </summary>
        /// <param name="Rel">Rel.</param>
        /// <param name="Href">Href.</param>
        public CategoryGroupsLinkProductsV3(RelEnum? rel = default(RelEnum?), string href = default(string))
        {
            this.Rel = rel;
            this.Href = href;
        }

        /// <summary>
        /// Gets or Sets Href
        /// </summary>
        [DataMember(Name = "href", EmitDefaultValue = false)]
        public string Href { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CategoryGroupsLinkProductsV3 {\n");
            sb.Append("  Rel: ").Append(Rel).Append("\n");
            sb.Append("  Href: ").Append(Href).Append("\n");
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
            return this.Equals(input as CategoryGroupsLinkProductsV3);
        }

        /// <summary>
        /// Returns true if CategoryGroupsLinkProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of CategoryGroupsLinkProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CategoryGroupsLinkProductsV3 input)
        {
            if (input == null)
                return false;

            return (this.Rel == input.Rel || (this.Rel != null && this.Rel.Equals(input.Rel)))
                && (this.Href == input.Href || (this.Href != null && this.Href.Equals(input.Href)));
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
                if (this.Rel != null)
                    hashCode = hashCode * 59 + this.Rel.GetHashCode();
                if (this.Href != null)
                    hashCode = hashCode * 59 + this.Href.GetHashCode();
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
