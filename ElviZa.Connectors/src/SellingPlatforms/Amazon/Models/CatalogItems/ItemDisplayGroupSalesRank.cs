using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Mail;
using System.Security;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using OpenAPIDateConverter = ElviZa.Connectors.SellingPlatforms.Amazon.Client.OpenAPIDateConverter;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.CatalogItems
{
    /// <summary>
    /// Sales rank of an item within one website display group. Under DataContract serialization,
    /// every member is marked EmitDefaultValue = false, so a null string or a null Rank is left out
    /// of the output rather than written as null. The parameterless constructor is protected but
    /// marked as the JSON constructor, so Newtonsoft.Json can create an instance and then fill the
    /// settable properties.
    /// </summary>
    [DataContract]
    public class ItemDisplayGroupSalesRank : IEquatable<ItemDisplayGroupSalesRank>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemDisplayGroupSalesRank" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        protected ItemDisplayGroupSalesRank() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemDisplayGroupSalesRank" /> class.
        /// </summary>
        /// <param name="websiteDisplayGroup">websiteDisplayGroup.</param>
        /// <param name="title">title.</param>
        /// <param name="link">link.</param>
        /// <param name="rank">rank.</param>
        public ItemDisplayGroupSalesRank(string websiteDisplayGroup = default(string), string title = default(string), string link = default(string), int? rank = default(int?))
        {
            // Values are stored as given, with no null or range checks. All parameters are
            // optional, so outside code can create an instance with every property null. Rank is
            // nullable, so a missing rank stays null instead of becoming 0.
            this.WebsiteDisplayGroup = websiteDisplayGroup;
            this.Title = title;
            this.Link = link;
            this.Rank = rank;
        }

        /// <summary>
        /// Gets or Sets WebsiteDisplayGroup
        /// </summary>
        [DataMember(Name = "websiteDisplayGroup", EmitDefaultValue = false)]
        public string WebsiteDisplayGroup { get; set; }

        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [DataMember(Name = "title", EmitDefaultValue = false)]
        public string Title { get; set; }

        /// <summary>
        /// Gets or Sets Link
        /// </summary>
        [DataMember(Name = "link", EmitDefaultValue = false)]
        public string Link { get; set; }

        /// <summary>
        /// Gets or Sets Rank
        /// </summary>
        [DataMember(Name = "rank", EmitDefaultValue = false)]
        public int? Rank { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ItemDisplayGroupSalesRank {\n");
            sb.Append("  WebsiteDisplayGroup: ").Append(WebsiteDisplayGroup).Append("\n");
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
            return this.Equals(input as ItemDisplayGroupSalesRank);
        }

        /// <summary>
        /// Returns true if ItemDisplayGroupSalesRank instances are equal
        /// </summary>
        /// <param name="input">Instance of ItemDisplayGroupSalesRank to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ItemDisplayGroupSalesRank input)
        {
            if (input == null)
                return false;

            return (this.WebsiteDisplayGroup == input.WebsiteDisplayGroup || (this.WebsiteDisplayGroup != null && this.WebsiteDisplayGroup.Equals(input.WebsiteDisplayGroup)))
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
                if (this.WebsiteDisplayGroup != null)
                    hashCode = hashCode * 59 + this.WebsiteDisplayGroup.GetHashCode();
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }

}
