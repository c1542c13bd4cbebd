using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// WithdrawalsWithdrawalIdsResponse
    /// </summary>
    [DataContract]
    public class WithdrawalsWithdrawalIdsResponse : IEquatable<WithdrawalsWithdrawalIdsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WithdrawalsWithdrawalIdsResponse" /> class.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="meta">Meta.</param>
        public WithdrawalsWithdrawalIdsResponse(WithdrawalsWithdrawalIds data = null, WithdrawalsCreationMetaData meta = null)
        {
        }

        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public WithdrawalsWithdrawalIds Data { get; set; }

        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public WithdrawalsCreationMetaData Meta { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Always yields null, so formatting shows nothing and calling a method on the result
            // throws NullReferenceException.
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Always yields null rather than JSON. The withdrawal ids in Data and the creation
            // meta in Meta are not written out, so callers must handle null.
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Always false, even when input is this instance, so equality lookups never match.
            return default(bool);
        }

        /// <summary>
        /// Returns true if WithdrawalsWithdrawalIdsResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of WithdrawalsWithdrawalIdsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(WithdrawalsWithdrawalIdsResponse input)
        {
            // Always false regardless of input, null included, and regardless of the ids held.
            return default(bool);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // All instances hash to 0 and share one bucket in dictionaries and sets. Since Equals
            // is always false, each Add keeps a separate entry.
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so validation accepts every instance, including one with no ids
            // or no creation meta.
            yield break;
        }
    }

}
