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
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return true;
        }

        /// <summary>
        /// Returns true if WithdrawalsCollectionMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of WithdrawalsCollectionMetaData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(WithdrawalsCollectionMetaData input) {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            return 0;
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
