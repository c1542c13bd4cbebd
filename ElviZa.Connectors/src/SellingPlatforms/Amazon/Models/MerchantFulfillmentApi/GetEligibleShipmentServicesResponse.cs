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
    /// GetEligibleShipmentServicesResponse
    /// </summary> 
    [DataContract]
    public  class GetEligibleShipmentServicesResponse : IEquatable<GetEligibleShipmentServicesResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetEligibleShipmentServicesResponse" /> class.
        /// </summary>
        /// <param name="payload">GetEligibleShipmentServicesOutput object .</param>
        /// <param name="errors">Errors .</param>
        public GetEligibleShipmentServicesResponse(GetEligibleShipmentServicesResult payload = default(GetEligibleShipmentServicesResult), ErrorList errors = default(ErrorList)) 
        {
            // The payload is stored as given, with no copy or null check, so the caller's object
            // stays shared with this response. A null payload is left out of the serialized form,
            // because the member has EmitDefaultValue set to false.
            this.Payload = payload;
            // The errors list is kept by reference, like the payload. When it is null, no "errors"
            // key is written, so callers should treat a missing list and an empty one as different
            // shapes on the wire. Nothing here requires a payload or errors to be present, and a
            // response may carry both, either or neither.
            this.Errors = errors;
        }

        
        /// <summary>
        /// GetEligibleShipmentServicesOutput object 
        /// </summary>
        /// <value>GetEligibleShipmentServicesOutput object </value>
        [DataMember(Name="payload", EmitDefaultValue=false)]
        public GetEligibleShipmentServicesResult Payload { get; set; }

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
            return this.Equals(input as GetEligibleShipmentServicesResponse);
        }

        /// <summary>
        /// Returns true if GetEligibleShipmentServicesResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of GetEligibleShipmentServicesResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetEligibleShipmentServicesResponse input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.Payload == input.Payload ||
                    (this.Payload != null &&
                    this.Payload.Equals(input.Payload))
                ) && 
                (
                    this.Errors == input.Errors ||
                    (this.Errors != null &&
                    this.Errors.Equals(input.Errors))
                );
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
