using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Wire shape of one paging link in the delivery-info list response. Only members marked
    /// DataMember take part in DataContract serialization.
    /// </summary>
    [DataContract]
    public class GetAllProductDeliveryInfoResponseAvailabilityV1Links : IEquatable<GetAllProductDeliveryInfoResponseAvailabilityV1Links>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllProductDeliveryInfoResponseAvailabilityV1Links" /> class.
        /// </summary>
        /// <param name="href">Href.</param>
        /// <param name="rel">Rel.</param>
        public GetAllProductDeliveryInfoResponseAvailabilityV1Links(string href = null, string rel = null)
        {
            // Both arguments default to null, so a link can be built empty and filled in later
            // through the setters.
            this.Href = href;
            // With EmitDefaultValue=false, a null Rel is left out of the serialized output rather
            // than written as null.
            this.Rel = rel;
        }
        
        /// <summary>
        /// Gets or Sets Href
        /// </summary>
        [DataMember(Name="href", EmitDefaultValue=false)]
        public string Href { get; set; }

        /// <summary>
        /// Gets or Sets Rel
        /// </summary>
        [DataMember(Name="rel", EmitDefaultValue=false)]
        public string Rel { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class GetAllProductDeliveryInfoResponseAvailabilityV1Links {\n");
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
            return this.Equals(input as GetAllProductDeliveryInfoResponseAvailabilityV1Links);
        }

        /// <summary>
        /// Returns true if GetAllProductDeliveryInfoResponseAvailabilityV1Links instances are equal
        /// </summary>
        /// <param name="input">Instance of GetAllProductDeliveryInfoResponseAvailabilityV1Links to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetAllProductDeliveryInfoResponseAvailabilityV1Links input)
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
            { return 0; }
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
