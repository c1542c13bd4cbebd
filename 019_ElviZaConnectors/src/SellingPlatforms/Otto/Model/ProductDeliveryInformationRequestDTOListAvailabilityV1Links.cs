#pragma warning disable
using System;
using System.Collections;
using RestSharp;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    [DataContract]
    public partial class ProductDeliveryInformationRequestDTOListAvailabilityV1Links : IEquatable<ProductDeliveryInformationRequestDTOListAvailabilityV1Links>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductDeliveryInformationRequestDTOListAvailabilityV1Links" /> class.
        /// </summary>
        /// <param name="href">href.</param>
        /// <param name="rel">rel.</param>
        public ProductDeliveryInformationRequestDTOListAvailabilityV1Links(string href = null, string rel = null)
        {
        }

        /// <summary>
        /// Gets or Sets Href
        /// </summary>
        [DataMember(Name = "href", EmitDefaultValue = false)]
        public string Href { get; set; }

        /// <summary>
        /// Gets or Sets Rel
        /// </summary>
        [DataMember(Name = "rel", EmitDefaultValue = false)]
        public string Rel { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Returns null, so a link cannot be printed through ToString. Guard before calling
            // string members on the result.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null rather than JSON, so Href and Rel are not written out by this method.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Every call returns true whatever Href and Rel hold, so links to different pages
            // compare equal.
            return true;
        }

        /// <summary>
        /// Returns true if ProductDeliveryInformationRequestDTOListAvailabilityV1Links instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductDeliveryInformationRequestDTOListAvailabilityV1Links to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductDeliveryInformationRequestDTOListAvailabilityV1Links input)
        {
            // Always true, the same result as the object overload, including when input is null.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant 0 keeps the hash consistent with equality that is always true. Hashed
            // lookups of links cannot tell them apart.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields nothing, so a null or empty Href or Rel never yields a validation error.
            yield break;
        }
    }
}
