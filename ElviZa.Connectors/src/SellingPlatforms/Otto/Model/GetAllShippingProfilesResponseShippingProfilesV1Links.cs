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
    /// Paging link for the shipping-profile list. It has the same href and rel shape as the
    /// delivery-info link but is a separate type, so the two responses can change independently.
    /// </summary>
    [DataContract]
    public class GetAllShippingProfilesResponseShippingProfilesV1Links : IEquatable<GetAllShippingProfilesResponseShippingProfilesV1Links>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllShippingProfilesResponseShippingProfilesV1Links" /> class.
        /// </summary>
        /// <param name="href">Href.</param>
        /// <param name="rel">Rel.</param>
        public GetAllShippingProfilesResponseShippingProfilesV1Links(string href = null, string rel = null)
        {
            // Href is stored as given and is not checked here, so a null or relative value passes
            // through unchanged.
            this.Href = href;
            // A null Rel is omitted on serialization because EmitDefaultValue is false.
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
            sb.Append("class GetAllShippingProfilesResponseShippingProfilesV1Links {\n");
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
            return this.Equals(input as GetAllShippingProfilesResponseShippingProfilesV1Links);
        }

        /// <summary>
        /// Returns true if GetAllShippingProfilesResponseShippingProfilesV1Links instances are equal
        /// </summary>
        /// <param name="input">Instance of GetAllShippingProfilesResponseShippingProfilesV1Links to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetAllShippingProfilesResponseShippingProfilesV1Links input)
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
