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
    /// The item's sales rank within one category, found through ClassificationId. Title and Link
    /// describe that category.
    /// </summary>
    [DataContract]
    public class ItemClassificationSalesRank :  IEquatable<ItemClassificationSalesRank>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemClassificationSalesRank" /> class.
        /// </summary>
        /// <param name="classificationId">ClassificationId.</param>
        /// <param name="title">Title.</param>
        /// <param name="link">Link.</param>
        /// <param name="rank">Rank.</param>
        [JsonConstructorAttribute]
        protected ItemClassificationSalesRank() { }
        /// <summary>
        /// Rank is a nullable int, so "no rank given" stays separate from a rank of 0. With
        /// EmitDefaultValue=false a null rank is omitted when serialised, while a rank of 0 is
        /// still written.
        /// </summary>
        public ItemClassificationSalesRank(string classificationId = null, string title = null, string link = null, int? rank = null)
        {
            this.ClassificationId = classificationId;
            this.Title = title;
            this.Link = link;
            this.Rank = rank;
        }
        
        /// <summary>
        /// Gets or Sets ClassificationId
        /// </summary>
        [DataMember(Name="classificationId", EmitDefaultValue=false)]
        public string ClassificationId { get; set; }
        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [DataMember(Name="title", EmitDefaultValue=false)]
        public string Title { get; set; }
        /// <summary>
        /// Gets or Sets Link
        /// </summary>
        [DataMember(Name="link", EmitDefaultValue=false)]
        public string Link { get; set; }
        /// <summary>
        /// Gets or Sets Rank
        /// </summary>
        [DataMember(Name="rank", EmitDefaultValue=false)]
        public int? Rank { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ItemClassificationSalesRank {\n");
            sb.Append("  ClassificationId: ").Append(ClassificationId).Append("\n");
            sb.Append("  Title: ").Append(Title).Append("\n");
            sb.Append("  Link: ").Append(Link).Append("\n");
            sb.Append("  Rank: ").Append(Rank).Append("\n");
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
            return this.Equals(input as ItemClassificationSalesRank);
        }

        /// <summary>
        /// Returns true if ItemClassificationSalesRank instances are equal
        /// </summary>
        /// <param name="input">Instance of ItemClassificationSalesRank to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ItemClassificationSalesRank input)
        {
            if (input == null)
                return false;

            return (this.ClassificationId == input.ClassificationId || (this.ClassificationId != null && this.ClassificationId.Equals(input.ClassificationId)))
                && (this.Title == input.Title || (this.Title != null && this.Title.Equals(input.Title)))
                && (this.Link == input.Link || (this.Link != null && this.Link.Equals(input.Link)))
                && (this.Rank == input.Rank || (this.Rank != null && this.Rank.Equals(input.Rank)));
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
                if (this.ClassificationId != null)
                    hashCode = hashCode * 59 + this.ClassificationId.GetHashCode();
                if (this.Title != null)
                    hashCode = hashCode * 59 + this.Title.GetHashCode();
                if (this.Link != null)
                    hashCode = hashCode * 59 + this.Link.GetHashCode();
                if (this.Rank != null)
                    hashCode = hashCode * 59 + this.Rank.GetHashCode();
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
