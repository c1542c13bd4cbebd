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
            this.Results = results;
            this.Links = links;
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
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductDeliveryInformationRequestDTOListAvailabilityV1 {\n");
            sb.Append("  Results: ").Append(Results).Append("\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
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
            return this.Equals(input as ProductDeliveryInformationRequestDTOListAvailabilityV1);
        }

        /// <summary>
        /// Returns true if ProductDeliveryInformationRequestDTOListAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductDeliveryInformationRequestDTOListAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductDeliveryInformationRequestDTOListAvailabilityV1 input)
        {
            if (input == null)
                return false;

            return (this.Results == input.Results || (this.Results != null && input.Results != null && System.Linq.Enumerable.SequenceEqual(this.Results, input.Results)))
                && (this.Links == input.Links || (this.Links != null && this.Links.Equals(input.Links)));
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
                if (this.Results != null)
                    hashCode = hashCode * 59 + this.Results.GetHashCode();
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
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
            // Yields nothing, so the items in Results and the Links object are never validated
            // through this list.
            yield break;
        }
    }
}
