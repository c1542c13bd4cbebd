using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model {
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, and each is read and
    /// written under its JSON name ("totalItems", "totalPages", "perPage", "page", "links"), so
    /// renaming a property does not change the wire format. All members are nullable and set
    /// EmitDefaultValue = false, so a value left null is left out of the output rather than written
    /// as null. On input, a field missing from the payload stays null rather than turning into 0,
    /// so a caller can tell an absent count from a real zero.
    /// </summary>
    [DataContract]
    public class WithdrawalsCollectionMetaData : IEquatable<WithdrawalsCollectionMetaData>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="WithdrawalsCollectionMetaData" /> class.
        /// </summary>
        /// <param name="totalItems">TotalItems.</param>
        /// <param name="totalPages">TotalPages.</param>
        /// <param name="perPage">PerPage.</param>
        /// <param name="page">Page.</param>
        /// <param name="links">Links.</param>
        public WithdrawalsCollectionMetaData(int? totalItems = default(int?), int? totalPages = default(int?), int? perPage = default(int?), int? page = default(int?), WithdrawalscollectionMetaDataLinks links = default(WithdrawalscollectionMetaDataLinks)) {
            this.TotalItems = totalItems;
            this.TotalPages = totalPages;
            this.PerPage = perPage;
            this.Page = page;
            this.Links = links;
        }

        /// <summary>
        /// Gets or Sets TotalItems
        /// </summary>
        [DataMember(Name = "totalItems", EmitDefaultValue = false)]
        public int? TotalItems { get; set; }

        /// <summary>
        /// Gets or Sets TotalPages
        /// </summary>
        [DataMember(Name = "totalPages", EmitDefaultValue = false)]
        public int? TotalPages { get; set; }

        /// <summary>
        /// Gets or Sets PerPage
        /// </summary>
        [DataMember(Name = "perPage", EmitDefaultValue = false)]
        public int? PerPage { get; set; }

        /// <summary>
        /// Gets or Sets Page
        /// </summary>
        [DataMember(Name = "page", EmitDefaultValue = false)]
        public int? Page { get; set; }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name = "links", EmitDefaultValue = false)]
        public WithdrawalscollectionMetaDataLinks Links { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class WithdrawalsCollectionMetaData {\n");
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
        public virtual string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return this.Equals(input as WithdrawalsCollectionMetaData);
        }

        /// <summary>
        /// Returns true if WithdrawalsCollectionMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of WithdrawalsCollectionMetaData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(WithdrawalsCollectionMetaData input) {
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
        public override int GetHashCode() {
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }
}
