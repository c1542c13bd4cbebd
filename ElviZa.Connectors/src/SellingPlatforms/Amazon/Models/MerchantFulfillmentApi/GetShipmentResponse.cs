using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Converters;
using ElviZa.Connectors;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi
{
    /// <summary>
    /// GetShipmentResponse
    /// </summary> 
    [DataContract]
    public  class GetShipmentResponse : IEquatable<GetShipmentResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetShipmentResponse" /> class.
        /// </summary>
        /// <param name="payload">Shipment object .</param>
        /// <param name="errors">Errors .</param>
        public GetShipmentResponse(Shipment payload = default(Shipment), ErrorList errors = default(ErrorList)) 
        {
            // The shipment is stored as given, with no copy or validation. When it is null, the
            // "payload" key is omitted from serialized output because EmitDefaultValue is false.
            this.Payload = payload;
            // The errors list may be set alongside a payload or in its place. No rule here ties
            // the two together, so callers must check both rather than infer one from the other.
            this.Errors = errors;
        }

        
        /// <summary>
        /// Shipment object 
        /// </summary>
        /// <value>Shipment object </value>
        [DataMember(Name="payload", EmitDefaultValue=false)]
        public Shipment Payload { get; set; }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public ErrorList Errors { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return "";
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as GetShipmentResponse);
        }

        /// <summary>
        /// Returns true if GetShipmentResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of GetShipmentResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetShipmentResponse input)
        {
            if (input == null)
                return false;

            return object.Equals(this.Payload, input.Payload) && object.Equals(this.Errors, input.Errors);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
