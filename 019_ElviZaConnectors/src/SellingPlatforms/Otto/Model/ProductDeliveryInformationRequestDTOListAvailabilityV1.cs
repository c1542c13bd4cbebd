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
    public partial class ProductDeliveryInformationRequestDTOListAvailabilityV1 : IEquatable<ProductDeliveryInformationRequestDTOListAvailabilityV1>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductDeliveryInformationRequestDTOListAvailabilityV1" /> class.
        /// </summary>
        /// <param name="results">results.</param>
        /// <param name="links">links.</param>
        public ProductDeliveryInformationRequestDTOListAvailabilityV1(List<ProductDeliveryInformationRequestDTOAvailabilityV1> results = null, ProductDeliveryInformationRequestDTOListAvailabilityV1Links links = null)
        {
        }

        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [DataMember(Name = "results", EmitDefaultValue = false)]
        public List<ProductDeliveryInformationRequestDTOAvailabilityV1> Results { get; set; }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name = "links", EmitDefaultValue = false)]
        public ProductDeliveryInformationRequestDTOListAvailabilityV1Links Links { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Returns null, so printing the list shows neither the result count nor the links.
            // Callers must guard against null before using string methods.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null rather than JSON, so serializing a page this way yields no body. An
            // empty Results list and a null one look the same here.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Every call returns true, including for null input. Two pages with different Results
            // or Links compare equal.
            return true;
        }

        /// <summary>
        /// Returns true if ProductDeliveryInformationRequestDTOListAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductDeliveryInformationRequestDTOListAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductDeliveryInformationRequestDTOListAvailabilityV1 input)
        {
            // Always true, so comparing a fetched page with an earlier one cannot detect a change
            // in Results or Links.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant 0 agrees with equality that is always true. Any set of pages collapses to
            // a single entry.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields nothing, so the items in Results and the Links object are never validated
            // through this list.
            yield break;
        }
    }
}
