using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// OptionsCollectionMetaData
    /// </summary>
    [DataContract]
    public class OptionsCollectionMetaData :  IEquatable<OptionsCollectionMetaData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsCollectionMetaData" /> class.
        /// </summary>
        /// <param name="totalItems">totalItems.</param>
        /// <param name="totalPages">totalPages.</param>
        /// <param name="perPage">perPage.</param>
        /// <param name="page">page.</param>
        /// <param name="links">links.</param>
        public OptionsCollectionMetaData(int? totalItems = default(int?), int? totalPages = default(int?), int? perPage = default(int?), int? page = default(int?), OptionsCollectionMetaData links = default(OptionsCollectionMetaData))
        {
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
        public OptionsCollectionMetaData Links { get; set; }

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
        /// Returns true if OptionsCollectionMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of OptionsCollectionMetaData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OptionsCollectionMetaData input)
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
            // No range is checked on the paging counts, so validation yields no results even for
            // null, zero or negative values.
            yield break;
        }
    }

}
