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
        /// Returns true if ItemDisplayGroupSalesRank instances are equal
        /// </summary>
        /// <param name="input">Instance of ItemDisplayGroupSalesRank to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ItemDisplayGroupSalesRank input)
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }

}
