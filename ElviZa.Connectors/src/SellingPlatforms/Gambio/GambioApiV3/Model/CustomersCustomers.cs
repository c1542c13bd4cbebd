using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;


namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    /// <summary>
    /// A list whose items are CustomerscustomersInner entries; it adds no fields of its own, so its
    /// contents are entirely the inherited list items.
    /// </summary>
    [DataContract]
    public class CustomersCustomers :  List<CustomerscustomersInner>, IEquatable<CustomersCustomers>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomersCustomers" /> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomersCustomers() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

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
            return this.Equals(input as CustomersCustomers);
        }

        /// <summary>
        /// Returns true if CustomersCustomers instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomersCustomers to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CustomersCustomers input)
        {
            return input != null && System.Linq.Enumerable.SequenceEqual(this, input);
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
        	yield return null;
        }
    }
}
