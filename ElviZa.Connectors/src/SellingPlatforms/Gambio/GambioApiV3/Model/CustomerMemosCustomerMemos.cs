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
    /// A JSON array of memo entries: the type derives from List, so the list itself is the payload
    /// and has no wrapper object or member names of its own. Because it is marked DataContract but
    /// declares no DataMember, a DataContract-based serializer adds nothing beyond the list
    /// contents. Add, remove and indexing all come from List, so entry order is kept as received.
    /// </summary>
    [DataContract]
    public class CustomerMemosCustomerMemos : List<CustomerMemoscustomerMemosInner>, IEquatable<CustomerMemosCustomerMemos>, IValidatableObject
    {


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
        public string ToJson()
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
            return this.Equals(input as CustomerMemosCustomerMemos);
        }

        /// <summary>
        /// Returns true if CustomerMemosCustomerMemos instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerMemosCustomerMemos to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CustomerMemosCustomerMemos input)
        {
            return input != null && (ReferenceEquals(this, input) || System.Linq.Enumerable.SequenceEqual(this, input));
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
