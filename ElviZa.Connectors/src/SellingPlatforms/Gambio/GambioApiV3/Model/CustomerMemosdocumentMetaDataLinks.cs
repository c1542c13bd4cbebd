using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// Holds the link strings for the document under the keys "customer" and "memos". Both are
    /// plain strings rather than Uri, so relative paths, absolute addresses and empty text all pass
    /// through with no check. Each key is omitted on output when its value is null.
    /// </summary>
    [DataContract]
    public class CustomerMemosdocumentMetaDataLinks :  IEquatable<CustomerMemosdocumentMetaDataLinks>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMemosdocumentMetaDataLinks" /> class.
        /// </summary>
        /// <param name="customer">customer.</param>
        /// <param name="memos">memos.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomerMemosdocumentMetaDataLinks(string customer = default, string memos = default)
        {
        }

        /// <summary>
        /// Gets or Sets Customer
        /// </summary>
        [DataMember(Name="customer", EmitDefaultValue=false)]
        public string Customer
        {
        // A null Customer drops the "customer" key from the written document.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        set{}
        }

        /// <summary>
        /// Gets or Sets Memos
        /// </summary>
        [DataMember(Name="memos", EmitDefaultValue=false)]
        public string Memos
        {
        // A null Memos drops the "memos" key, the same way as Customer.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        set{}
        }


        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as CustomerMemosdocumentMetaDataLinks);
        }

        /// <summary>
        /// Returns true if CustomerMemosdocumentMetaDataLinks instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerMemosdocumentMetaDataLinks to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CustomerMemosdocumentMetaDataLinks input)
        {
            if (input == null)
                return false;

            return object.Equals(this.Customer, input.Customer) &&
                object.Equals(this.Memos, input.Memos);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
        return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }
}
