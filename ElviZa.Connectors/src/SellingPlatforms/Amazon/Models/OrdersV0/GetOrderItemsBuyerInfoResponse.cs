using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{ 
    /// <summary>
    /// Response wrapper for buyer details of order line items. Under DataContract serialization
    /// only members marked DataMember are written, under the names "payload" and "errors". Both set
    /// EmitDefaultValue=false, so a null Payload or Errors is left out of the output rather than
    /// written as null. Readers should therefore expect either key to be absent.
    /// </summary>
    [DataContract]
    public class GetOrderItemsBuyerInfoResponse : IEquatable<GetOrderItemsBuyerInfoResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetOrderItemsBuyerInfoResponse" /> class.
        /// </summary>
        /// <param name="payload">payload.</param>
        /// <param name="errors">errors.</param>
        public GetOrderItemsBuyerInfoResponse(OrderItemsBuyerInfoList payload = default(OrderItemsBuyerInfoList), ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared.ErrorList errors = default(ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared.ErrorList))
        {
        }
		
        /// <summary>
        /// Gets or Sets Payload
        /// </summary>
        [DataMember(Name="payload", EmitDefaultValue=false)]
        public OrderItemsBuyerInfoList Payload { get; set;} 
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
            sb.Append("class GetOrderItemsBuyerInfoResponse {\n");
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
            return this.Equals(input as GetOrderItemsBuyerInfoResponse);
        }

        /// <summary>
        /// Returns true if GetOrderItemsBuyerInfoResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of GetOrderItemsBuyerInfoResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetOrderItemsBuyerInfoResponse input)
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
