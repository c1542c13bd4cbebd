using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{ 
    /// <summary>
    /// Response wrapper for a list of order line items, with an optional error list. As a
    /// DataContract, only the DataMember properties take part in serialization, keyed "payload" and
    /// "errors". EmitDefaultValue=false drops whichever of them is null, so a reply holding only
    /// errors serializes with no "payload" key.
    /// </summary>
    [DataContract]
    public class GetOrderItemsResponse : IEquatable<GetOrderItemsResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetOrderItemsResponse" /> class.
        /// </summary>
        /// <param name="payload">payload.</param>
        /// <param name="errors">errors.</param>
        public GetOrderItemsResponse(OrderItemsList payload = default(OrderItemsList), ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared.ErrorList errors = default(ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared.ErrorList))
        {
            this.Payload = payload;
            this.Errors = errors;
        }
		
        /// <summary>
        /// Gets or Sets Payload
        /// </summary>
        [DataMember(Name="payload", EmitDefaultValue=false)]
        public OrderItemsList Payload { get; set;} 
        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared.ErrorList Errors { get; set;}
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class GetOrderItemsResponse {\n");
            sb.Append("  Payload: ").Append(Payload).Append("\n");
            sb.Append("  Errors: ").Append(Errors).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
		/// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as GetOrderItemsResponse);
        }

        /// <summary>
        /// Returns true if GetOrderItemsResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of GetOrderItemsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetOrderItemsResponse input)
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
