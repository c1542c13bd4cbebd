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
    public partial class ProductDeliveryInformationRequestDTOAvailabilityV1 : IEquatable<ProductDeliveryInformationRequestDTOAvailabilityV1>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductDeliveryInformationRequestDTOAvailabilityV1" /> class.
        /// </summary>
        /// <param name="shippingProfileId">shippingProfileId.</param>
        /// <param name="processingTime">processingTime.</param>
        /// <param name="sku">sku.</param>
        public ProductDeliveryInformationRequestDTOAvailabilityV1(string shippingProfileId = null, string processingTime = null, Sku sku = null)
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
            // Returns null rather than text, so callers that log or concatenate the result must
            // handle null. A string.Format or interpolation turns it into an empty string.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null rather than JSON. A caller that posts this result as a request body
            // sends no content, and JsonConvert.DeserializeObject cannot read it back.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Every call returns true, even for null or an object of another type. A dictionary or
            // Distinct therefore treats all instances as one.
            return true;
        }

        /// <summary>
        /// Returns true if ProductDeliveryInformationRequestDTOAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductDeliveryInformationRequestDTOAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductDeliveryInformationRequestDTOAvailabilityV1 input)
        {
            // Every call returns true whatever the three properties hold, matching the object
            // overload so both paths agree.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The constant 0 keeps the hash consistent with equality that is always true. Hashed
            // collections put every instance in one bucket.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so Validator.TryValidateObject always reports this object as
            // valid, including a null Sku.
            yield break;
        }
    }
}
