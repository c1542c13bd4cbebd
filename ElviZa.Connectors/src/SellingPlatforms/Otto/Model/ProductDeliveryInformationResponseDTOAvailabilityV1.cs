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
            this.ShippingProfileId = shippingProfileId;
            this.ProcessingTime = processingTime;
            this.Sku = sku;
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
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductDeliveryInformationResponseDTOAvailabilityV1 {\n");
            sb.Append("  ShippingProfileId: ").Append(ShippingProfileId).Append("\n");
            sb.Append("  ProcessingTime: ").Append(ProcessingTime).Append("\n");
            sb.Append("  Sku: ").Append(Sku).Append("\n");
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
            return this.Equals(input as ProductDeliveryInformationResponseDTOAvailabilityV1);
        }

        /// <summary>
        /// Returns true if ProductDeliveryInformationResponseDTOAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductDeliveryInformationResponseDTOAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductDeliveryInformationResponseDTOAvailabilityV1 input)
        {
            if (input == null)
                return false;

            return (this.ShippingProfileId == input.ShippingProfileId || (this.ShippingProfileId != null && this.ShippingProfileId.Equals(input.ShippingProfileId)))
                && (this.ProcessingTime == input.ProcessingTime || (this.ProcessingTime != null && this.ProcessingTime.Equals(input.ProcessingTime)))
                && (this.Sku == input.Sku || (this.Sku != null && this.Sku.Equals(input.Sku)));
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
                if (this.ShippingProfileId != null)
                    hashCode = hashCode * 59 + this.ShippingProfileId.GetHashCode();
                if (this.ProcessingTime != null)
                    hashCode = hashCode * 59 + this.ProcessingTime.GetHashCode();
                if (this.Sku != null)
                    hashCode = hashCode * 59 + this.Sku.GetHashCode();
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
            // Yields no results, so a response with every property null still passes validation.
            yield break;
        }
    }
}
