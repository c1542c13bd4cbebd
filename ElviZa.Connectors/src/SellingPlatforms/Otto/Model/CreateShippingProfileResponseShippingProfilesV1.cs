using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// CreateShippingProfileResponseShippingProfilesV1
    /// </summary>
    [DataContract]
    public class CreateShippingProfileResponseShippingProfilesV1 : IEquatable<CreateShippingProfileResponseShippingProfilesV1>, IValidatableObject
    {
        /// <summary>
        /// initializes a new instance of the <see cref="CreateShippingProfileResponseShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="shippingProfileId">shippingProfileId.</param>
        /// <param name="message">message.</param>
        public CreateShippingProfileResponseShippingProfilesV1(string shippingProfileId = default(string), string message = default(string))
        {
            // The profile id is stored as received, with no format check. It stays null when the
            // response has no shippingProfileId. Check for null before using it to refer to the
            // created profile.
            this.ShippingProfileId = shippingProfileId;
            // Message is kept as a separate, optional text field next to the id. Both may be null
            // independently, because nothing here ties one to the other or requires either.
            this.Message = message;
        }

        /// <summary>
        /// Gets or Sets ShippingProfileId
        /// </summary>
        [DataMember(Name="shippingProfileId", EmitDefaultValue=false)]
        public string ShippingProfileId { get; set; }

        /// <summary>
        /// Gets or Sets Message
        /// </summary>
        [DataMember(Name="message", EmitDefaultValue=false)]
        public string Message { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CreateShippingProfileResponseShippingProfilesV1 {\n");
            sb.Append("  ShippingProfileId: ").Append(ShippingProfileId).Append("\n");
            sb.Append("  Message: ").Append(Message).Append("\n");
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
            return this.Equals(input as CreateShippingProfileResponseShippingProfilesV1);
        }

        /// <summary>
        /// Returns true if CreateShippingProfileResponseShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateShippingProfileResponseShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateShippingProfileResponseShippingProfilesV1 input)
        {
            if (input == null)
                return false;

            return (this.ShippingProfileId == input.ShippingProfileId || (this.ShippingProfileId != null && this.ShippingProfileId.Equals(input.ShippingProfileId)))
                && (this.Message == input.Message || (this.Message != null && this.Message.Equals(input.Message)));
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
                if (this.Message != null)
                    hashCode = hashCode * 59 + this.Message.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
