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
    /// The response schema for the getFulfillmentOrder operation.
    /// </summary>
    [DataContract]
    public class GetFulfillmentOrderResponse :  IEquatable<GetFulfillmentOrderResponse>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Payload
        /// </summary>
        [DataMember(Name="payload", EmitDefaultValue=false)]
        public GetFulfillmentOrderResult Payload { get; set; }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public Models.Shared.ErrorList Errors { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetFulfillmentOrderResponse" /> class.
        /// </summary>
        /// <param name="payload">payload.</param>
        /// <param name="errors">errors.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetFulfillmentOrderResponse(GetFulfillmentOrderResult payload = null, Models.Shared.ErrorList errors = null)
        {
            // Both arguments default to null. A null property is left out of the serialized JSON
            // because EmitDefaultValue is false, so a reply may carry a payload, errors, both or
            // neither.
            this.Payload = payload;
            this.Errors = errors;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class GetFulfillmentOrderResponse {\n");
            sb.Append("  Payload: ").Append(Payload).Append("\n");
            sb.Append("  Errors: ").Append(Errors).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // The "as" cast turns any object that is not a GetFulfillmentOrderResponse, including
            // null, into null before the typed overload is called.
            return this.Equals(input as GetFulfillmentOrderResponse);
        }

        /// <summary>
        /// Returns true if GetFulfillmentOrderResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of GetFulfillmentOrderResponse to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(GetFulfillmentOrderResponse input)
        {
            if (input == null)
                return false;

            return (this.Payload == input.Payload || (this.Payload != null && this.Payload.Equals(input.Payload)))
                && (this.Errors == input.Errors || (this.Errors != null && this.Errors.Equals(input.Errors)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.Payload != null)
                    hashCode = hashCode * 59 + this.Payload.GetHashCode();
                if (this.Errors != null)
                    hashCode = hashCode * 59 + this.Errors.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No results are produced here, so validation accepts an instance with a null Payload
            // and a null Errors alike.
            yield break;
        }
    }

}
