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
    /// One page of shipping profiles together with its paging link, as returned by the
    /// shipping-profile list call.
    /// </summary>
    [DataContract]
    public class GetAllShippingProfilesResponseShippingProfilesV1 : IEquatable<GetAllShippingProfilesResponseShippingProfilesV1>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllShippingProfilesResponseShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="results">Results.</param>
        /// <param name="links">Links.</param>
        public GetAllShippingProfilesResponseShippingProfilesV1(List<GetShippingProfileResponseShippingProfilesV1> results = null, GetAllShippingProfilesResponseShippingProfilesV1Links links = null)
        {
            // The list passed in is stored as given, so later changes the caller makes to it show
            // up in Results. A null list leaves the results member out of the output.
            this.Results = results;
            // Links is a single object, not a list. Because EmitDefaultValue is false, a null
            // value is omitted from serialized output.
            this.Links = links;
        }
        
        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [DataMember(Name="results", EmitDefaultValue=false)]
        public List<GetShippingProfileResponseShippingProfilesV1> Results { get; set; }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public GetAllShippingProfilesResponseShippingProfilesV1Links Links { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class GetAllShippingProfilesResponseShippingProfilesV1 {\n");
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
            return this.Equals(input as GetAllShippingProfilesResponseShippingProfilesV1);
        }

        /// <summary>
        /// Returns true if GetAllShippingProfilesResponseShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of GetAllShippingProfilesResponseShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetAllShippingProfilesResponseShippingProfilesV1 input)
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
