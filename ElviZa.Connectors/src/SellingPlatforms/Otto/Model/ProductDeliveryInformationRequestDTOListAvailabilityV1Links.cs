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
            this.Href = href;
            this.Rel = rel;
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
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductDeliveryInformationRequestDTOListAvailabilityV1Links {\n");
            sb.Append("  Href: ").Append(Href).Append("\n");
            sb.Append("  Rel: ").Append(Rel).Append("\n");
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
            return this.Equals(input as ProductDeliveryInformationRequestDTOListAvailabilityV1Links);
        }

        /// <summary>
        /// Returns true if ProductDeliveryInformationRequestDTOListAvailabilityV1Links instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductDeliveryInformationRequestDTOListAvailabilityV1Links to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductDeliveryInformationRequestDTOListAvailabilityV1Links input)
        {
            if (input == null)
                return false;

            return (this.Href == input.Href || (this.Href != null && this.Href.Equals(input.Href)))
                && (this.Rel == input.Rel || (this.Rel != null && this.Rel.Equals(input.Rel)));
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
                if (this.Href != null)
                    hashCode = hashCode * 59 + this.Href.GetHashCode();
                if (this.Rel != null)
                    hashCode = hashCode * 59 + this.Rel.GetHashCode();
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
            // Yields nothing, so a null or empty Href or Rel never yields a validation error.
            yield break;
        }
    }
}
