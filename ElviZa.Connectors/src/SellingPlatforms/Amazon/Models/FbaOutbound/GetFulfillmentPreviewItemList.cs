/*
 * Selling Partner API for FBA Outbound
 *
 * The Selling Partner API for FBA Outbound Fulfillment lets selling partners check fulfillment availability, calculate fulfillment cost and fee, and submit fulfillment orders for items sold on Amazon Sites.
 *
 * OpenAPI spec version: v0
 */

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.FbaOutbound
{
    /// <summary>
    /// A list of items (SKUs) and quantities & dimensions for which to retrieve fulfillment availability and shipping & fulfillment fees.
    /// </summary>
    [DataContract]
    public class GetFulfillmentPreviewItemList : List<GetFulfillmentPreviewItem>, IEquatable<GetFulfillmentPreviewItemList>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetFulfillmentPreviewItemList" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetFulfillmentPreviewItemList() { }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // The "as" cast passes null to the typed overload for a null argument or any other
            // type.
            return this.Equals(input as GetFulfillmentPreviewItemList);
        }

        /// <summary>
        /// Returns true if GetFulfillmentPreviewItemList instances are equal
        /// </summary>
        /// <param name="input">Instance of GetFulfillmentPreviewItemList to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(GetFulfillmentPreviewItemList input)
        {
            if (input == null)
                return false;
            return System.Linq.Enumerable.SequenceEqual(this, input);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // The list yields no results of its own and does not run Validate on its items. Each
            // GetFulfillmentPreviewItem has to be validated separately for its required-field
            // checks to apply. An empty list also passes.
            yield break;
        }
    }

}
