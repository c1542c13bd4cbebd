using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{ 
    /// <summary>
    /// Response wrapper for a single Order, with an optional error list. DataContract serialization
    /// covers just the two DataMember properties, named "payload" and "errors". Because
    /// EmitDefaultValue=false is set on both, a null value is omitted rather than emitted, and an
    /// empty instance serializes to an object with neither key.
    /// </summary>
    [DataContract]
    public class GetOrderResponse : IEquatable<GetOrderResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetOrderResponse" /> class.
        /// </summary>
        /// <param name="payload">payload.</param>
        /// <param name="errors">errors.</param>
        public GetOrderResponse(Order payload = default(Order), ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared.ErrorList errors = default(ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared.ErrorList))
        {
            this.Payload = payload;
            this.Errors = errors;
        }
		
        /// <summary>
        /// Gets or Sets Payload
        /// </summary>
        [DataMember(Name="payload", EmitDefaultValue=false)]
        public Order Payload { get; set;} 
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
            sb.Append("class GetOrderResponse {\n");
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
            return this.Equals(input as GetOrderResponse);
        }

        /// <summary>
        /// Returns true if GetOrderResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of GetOrderResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetOrderResponse input)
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
