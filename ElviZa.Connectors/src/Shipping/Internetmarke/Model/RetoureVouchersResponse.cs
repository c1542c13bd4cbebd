using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
    /// <summary>
    /// Serializable anwser for a request which wants a retoure voucher.
    /// </summary>
    [DataContract]
    public class RetoureVouchersResponse:  IEquatable<RetoureVouchersResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RetoureVouchersResponse" /> class.
        /// </summary>
        /// <param name="shopRetoureId">An id is requested by the Deutsche Post to generate retoure vouchers. Max. 20 characters.</param>
        /// <param name="retoureTransactionId">An id created by Deutsche Post while generating retoure vouchers, used to reuse in a later retoure voucher requests. Max. 50 characters.</param>
        public RetoureVouchersResponse(string shopRetoureId = default(string), string retoureTransactionId = default(string))
        {
            // Values are stored as given. No length check runs here or in Validate, so longer ids
            // pass through unchanged.
            this.ShopRetoureId = shopRetoureId;
            this.RetoureTransactionId = retoureTransactionId;
        }

        /// <summary>
        /// An id is requested by the Deutsche Post to generate retoure vouchers. Max. 20 characters
        /// </summary>
        /// <value>An id is requested by the Deutsche Post to generate retoure vouchers. Max. 20 characters</value>
        [DataMember(Name="shopRetoureId", EmitDefaultValue=false)]
        public string ShopRetoureId { get; set; }

        /// <summary>
        /// An id created by Deutsche Post while generating retoure vouchers, used to reuse in a later retoure voucher requests. Max. 50 characters
        /// </summary>
        /// <value>An id created by Deutsche Post while generating retoure vouchers, used to reuse in a later retoure voucher requests. Max. 50 characters</value>
        [DataMember(Name="retoureTransactionId", EmitDefaultValue=false)]
        public string RetoureTransactionId { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RetoureVouchersResponse {\n");
            sb.Append("  ShopRetoureId: ").Append(ShopRetoureId).Append("\n");
            sb.Append("  RetoureTransactionId: ").Append(RetoureTransactionId).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft.Json reads the DataContract and DataMember attributes, so the JSON uses
            // the camelCase member names. With EmitDefaultValue=false, a null id is left out of
            // the output rather than written as null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // "as" yields null for a null argument or any other type, and the typed Equals then
            // returns false.
            return this.Equals(input as RetoureVouchersResponse);
        }

        /// <summary>
        /// Returns true if RetoureVouchersResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of RetoureVouchersResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RetoureVouchersResponse input)
        {
            if (input == null)
                return false;

            // For each id, == is true when both are null or both point to the same string.
            // Otherwise string.Equals compares the content ordinally and case-sensitively. The
            // null check on this side keeps Equals from being called on null.
            return 
                (
                    this.ShopRetoureId == input.ShopRetoureId ||
                    (this.ShopRetoureId != null &&
                    this.ShopRetoureId.Equals(input.ShopRetoureId))
                ) && 
                (
                    this.RetoureTransactionId == input.RetoureTransactionId ||
                    (this.RetoureTransactionId != null &&
                    this.RetoureTransactionId.Equals(input.RetoureTransactionId))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked keeps the multiplications from throwing OverflowException if the project
            // builds with overflow checking on.
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, then for each non-null id multiply by 59 and add its hash. With both
                // ids null the result is 41. With only ShopRetoureId set, it is 41*59 + h = 2419 +
                // h. The ids are mixed in a fixed order, so swapping their values changes the
                // hash.
                int hashCode = 41;
                if (this.ShopRetoureId != null)
                    hashCode = hashCode * 59 + this.ShopRetoureId.GetHashCode();
                if (this.RetoureTransactionId != null)
                    hashCode = hashCode * 59 + this.RetoureTransactionId.GetHashCode();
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
            // The iterator yields nothing, so validation of this type always reports success.
            yield break;
        }
    }
}
