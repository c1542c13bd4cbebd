using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// ImageListsCollectionMetaData
    /// </summary>
    [DataContract]
    public class ImageListsCollectionMetaData :  IEquatable<ImageListsCollectionMetaData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageListsCollectionMetaData" /> class.
        /// </summary>
        /// <param name="totalItems">TotalItems.</param>
        /// <param name="totalPages">TotalPages.</param>
        /// <param name="perPage">PerPage.</param>
        /// <param name="page">Page.</param>
        /// <param name="links">Links.</param>
        public ImageListsCollectionMetaData(int? totalItems = null, int? totalPages = null, int? perPage = null, int? page = null, WithdrawalscollectionMetaDataLinks links = null)
        {
            // All paging values are nullable and default to null, so a missing count stays
            // distinct from zero. A null count is left out of the output because EmitDefaultValue
            // is false.
            this.TotalItems = totalItems;
            this.TotalPages = totalPages;
            // No relation between the values is enforced here. For example, with 45 items and 20
            // per page, nothing checks that TotalPages is 3 or that Page lies between 1 and
            // TotalPages.
            this.PerPage = perPage;
            this.Page = page;
            // The links object is shared with the withdrawals collection metadata type, so a
            // change to that type also changes the links shape written here.
            this.Links = links;
        }
        /// <summary>
        /// Gets or Sets TotalItems
        /// </summary>
        [DataMember(Name="totalItems", EmitDefaultValue=false)]
        public int? TotalItems { get; set; }
        /// <summary>
        /// Gets or Sets TotalPages
        /// </summary>
        [DataMember(Name="totalPages", EmitDefaultValue=false)]
        public int? TotalPages { get; set; }
        /// <summary>
        /// Gets or Sets PerPage
        /// </summary>
        [DataMember(Name="perPage", EmitDefaultValue=false)]
        public int? PerPage { get; set; }
        /// <summary>
        /// Gets or Sets Page
        /// </summary>
        [DataMember(Name="page", EmitDefaultValue=false)]
        public int? Page { get; set; }
        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public WithdrawalscollectionMetaDataLinks Links { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ImageListsCollectionMetaData {\n");
            sb.Append("  TotalItems: ").Append(TotalItems).Append("\n");
            sb.Append("  TotalPages: ").Append(TotalPages).Append("\n");
            sb.Append("  PerPage: ").Append(PerPage).Append("\n");
            sb.Append("  Page: ").Append(Page).Append("\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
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
            return this.Equals(input as ImageListsCollectionMetaData);
        }

        /// <summary>
        /// Returns true if ImageListsCollectionMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of ImageListsCollectionMetaData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ImageListsCollectionMetaData input)
        {
            if (input == null)
                return false;

            return (this.TotalItems == input.TotalItems || (this.TotalItems != null && this.TotalItems.Equals(input.TotalItems)))
                && (this.TotalPages == input.TotalPages || (this.TotalPages != null && this.TotalPages.Equals(input.TotalPages)))
                && (this.PerPage == input.PerPage || (this.PerPage != null && this.PerPage.Equals(input.PerPage)))
                && (this.Page == input.Page || (this.Page != null && this.Page.Equals(input.Page)))
                && (this.Links == input.Links || (this.Links != null && this.Links.Equals(input.Links)));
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
                if (this.TotalItems != null)
                    hashCode = hashCode * 59 + this.TotalItems.GetHashCode();
                if (this.TotalPages != null)
                    hashCode = hashCode * 59 + this.TotalPages.GetHashCode();
                if (this.PerPage != null)
                    hashCode = hashCode * 59 + this.PerPage.GetHashCode();
                if (this.Page != null)
                    hashCode = hashCode * 59 + this.Page.GetHashCode();
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
