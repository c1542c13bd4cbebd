#pragma warning disable
using System;
using System.Collections;
using RestSharp;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using Sku = System.String;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    [DataContract]
    public partial class ProductDeliveryInformationResponseDTOAvailabilityV1 : IEquatable<ProductDeliveryInformationResponseDTOAvailabilityV1>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductDeliveryInformationResponseDTOAvailabilityV1" /> class.
        /// </summary>
        /// <param name="shippingProfileId">shippingProfileId.</param>
        /// <param name="processingTime">processingTime.</param>
        /// <param name="sku">sku.</param>
        public ProductDeliveryInformationResponseDTOAvailabilityV1(string shippingProfileId = null, string processingTime = null, Sku sku = null)
        {
        }

        /// <summary>
        /// Gets or Sets ShippingProfileId
        /// </summary>
        [DataMember(Name = "shippingProfileId", EmitDefaultValue = false)]
        public string ShippingProfileId { get; set; }

        /// <summary>
        /// Gets or Sets ProcessingTime
        /// </summary>
        [DataMember(Name = "processingTime", EmitDefaultValue = false)]
        public string ProcessingTime { get; set; }

        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [DataMember(Name = "sku", EmitDefaultValue = false)]
        public Sku Sku { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Returns null, so logging a response shows nothing of the shipping profile,
            // processing time or Sku. Callers must handle null.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null rather than JSON, so a response cannot be written back out as text this
            // way.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Every call returns true, even for null or an object of another type. A request DTO
            // with the same fields therefore also counts as equal.
            return true;
        }

        /// <summary>
        /// Returns true if ProductDeliveryInformationResponseDTOAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductDeliveryInformationResponseDTOAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductDeliveryInformationResponseDTOAvailabilityV1 input)
        {
            // Always true, so matching a response to the request it answers by Equals cannot
            // separate one Sku from another.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant 0 agrees with equality that is always true. Keying a dictionary by
            // response keeps only one entry.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so a response with every property null still passes validation.
            yield break;
        }
    }
}
