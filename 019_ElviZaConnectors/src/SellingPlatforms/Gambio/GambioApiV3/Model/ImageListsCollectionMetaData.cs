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
        /// Returns true if ImageListsCollectionMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of ImageListsCollectionMetaData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ImageListsCollectionMetaData input)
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
