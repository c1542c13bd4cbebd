using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.CatalogItems
{
    /// <summary>
    /// One browse category of an item. Parent links to the enclosing category, so a chain of
    /// parents runs from this category up towards the root. Members marked with
    /// EmitDefaultValue=false are left out when serialised while null.
    /// </summary>
    [DataContract]
    public class ItemBrowseClassification :  IEquatable<ItemBrowseClassification>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemBrowseClassification" /> class.
        /// </summary>
        /// <param name="displayName">DisplayName.</param>
        /// <param name="classificationId">ClassificationId.</param>
        /// <param name="parent">Parent.</param>
        [JsonConstructorAttribute]
        protected ItemBrowseClassification() { }
        /// <summary>
        /// Every argument is optional, so a category can be built with any field left null. Null
        /// members are then omitted from the serialised form rather than written as null.
        /// </summary>
        public ItemBrowseClassification(string displayName = null, string classificationId = null, ItemBrowseClassification parent = null)
        {
            this.DisplayName = displayName;
            this.ClassificationId = classificationId;
            // Stored as given, with no copy, so changes made later to the parent object show
            // through this category.
            this.Parent = parent;
        }
        
        /// <summary>
        /// Gets or Sets DisplayName
        /// </summary>
        [DataMember(Name="displayName", EmitDefaultValue=false)]
        public string DisplayName { get; set; }
        /// <summary>
        /// Gets or Sets ClassificationId
        /// </summary>
        [DataMember(Name="classificationId", EmitDefaultValue=false)]
        public string ClassificationId { get; set; }
        /// <summary>
        /// Gets or Sets Parent
        /// </summary>
        [DataMember(Name="parent", EmitDefaultValue=false)]
        public ItemBrowseClassification Parent { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ItemBrowseClassification {\n");
            sb.Append("  DisplayName: ").Append(DisplayName).Append("\n");
            sb.Append("  ClassificationId: ").Append(ClassificationId).Append("\n");
            sb.Append("  Parent: ").Append(Parent).Append("\n");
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
            return this.Equals(input as ItemBrowseClassification);
        }

        /// <summary>
        /// Returns true if ItemBrowseClassification instances are equal
        /// </summary>
        /// <param name="input">Instance of ItemBrowseClassification to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ItemBrowseClassification input)
        {
            if (input == null)
                return false;

            return (this.DisplayName == input.DisplayName || (this.DisplayName != null && this.DisplayName.Equals(input.DisplayName)))
                && (this.ClassificationId == input.ClassificationId || (this.ClassificationId != null && this.ClassificationId.Equals(input.ClassificationId)))
                && (this.Parent == input.Parent || (this.Parent != null && this.Parent.Equals(input.Parent)));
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
                if (this.DisplayName != null)
                    hashCode = hashCode * 59 + this.DisplayName.GetHashCode();
                if (this.ClassificationId != null)
                    hashCode = hashCode * 59 + this.ClassificationId.GetHashCode();
                if (this.Parent != null)
                    hashCode = hashCode * 59 + this.Parent.GetHashCode();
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
