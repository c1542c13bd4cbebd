using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model {
    /// <summary>
    /// Holds the four paging links as plain strings under the JSON names "firstPage",
    /// "previousPage", "nextPage" and "lastPage". Each one set to null is left out of the
    /// serialized output because of EmitDefaultValue = false. Nothing here checks or parses the
    /// strings, so callers must not assume they are well-formed links. A missing link, such as no
    /// "nextPage", stays null after reading.
    /// </summary>
    [DataContract]
    public class WithdrawalscollectionMetaDataLinks : IEquatable<WithdrawalscollectionMetaDataLinks>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="WithdrawalscollectionMetaDataLinks" /> class.
        /// </summary>
        /// <param name="firstPage">FirstPage.</param>
        /// <param name="previousPage">PreviousPage.</param>
        /// <param name="nextPage">NextPage.</param>
        /// <param name="lastPage">LastPage.</param>
        public WithdrawalscollectionMetaDataLinks(string firstPage = default(string), string previousPage = default(string), string nextPage = default(string), string lastPage = default(string)) {
            this.FirstPage = firstPage;
            this.PreviousPage = previousPage;
            this.NextPage = nextPage;
            this.LastPage = lastPage;
        }

        /// <summary>
        /// Gets or Sets FirstPage
        /// </summary>
        [DataMember(Name = "firstPage", EmitDefaultValue = false)]
        public string FirstPage { get; set; }

        /// <summary>
        /// Gets or Sets PreviousPage
        /// </summary>
        [DataMember(Name = "previousPage", EmitDefaultValue = false)]
        public string PreviousPage { get; set; }

        /// <summary>
        /// Gets or Sets NextPage
        /// </summary>
        [DataMember(Name = "nextPage", EmitDefaultValue = false)]
        public string NextPage { get; set; }

        /// <summary>
        /// Gets or Sets LastPage
        /// </summary>
        [DataMember(Name = "lastPage", EmitDefaultValue = false)]
        public string LastPage { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class WithdrawalscollectionMetaDataLinks {\n");
            sb.Append("  FirstPage: ").Append(FirstPage).Append("\n");
            sb.Append("  PreviousPage: ").Append(PreviousPage).Append("\n");
            sb.Append("  NextPage: ").Append(NextPage).Append("\n");
            sb.Append("  LastPage: ").Append(LastPage).Append("\n");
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
            return this.Equals(input as WithdrawalscollectionMetaDataLinks);
        }

        /// <summary>
        /// Returns true if WithdrawalscollectionMetaDataLinks instances are equal
        /// </summary>
        /// <param name="input">Instance of WithdrawalscollectionMetaDataLinks to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(WithdrawalscollectionMetaDataLinks input) {
            if (input == null)
                return false;

            return (this.FirstPage == input.FirstPage || (this.FirstPage != null && this.FirstPage.Equals(input.FirstPage)))
                && (this.PreviousPage == input.PreviousPage || (this.PreviousPage != null && this.PreviousPage.Equals(input.PreviousPage)))
                && (this.NextPage == input.NextPage || (this.NextPage != null && this.NextPage.Equals(input.NextPage)))
                && (this.LastPage == input.LastPage || (this.LastPage != null && this.LastPage.Equals(input.LastPage)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.FirstPage != null)
                    hashCode = hashCode * 59 + this.FirstPage.GetHashCode();
                if (this.PreviousPage != null)
                    hashCode = hashCode * 59 + this.PreviousPage.GetHashCode();
                if (this.NextPage != null)
                    hashCode = hashCode * 59 + this.NextPage.GetHashCode();
                if (this.LastPage != null)
                    hashCode = hashCode * 59 + this.LastPage.GetHashCode();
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
