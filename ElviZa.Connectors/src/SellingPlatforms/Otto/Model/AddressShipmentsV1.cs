using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// AddressShipmentsV1
    /// </summary>
    [DataContract]
    public class AddressShipmentsV1 :  IEquatable<AddressShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddressShipmentsV1" /> class.
        /// </summary>
        /// <param name="city">city.</param>
        /// <param name="countryCode">countryCode.</param>
        /// <param name="zipCode">zipCode.</param>
        public AddressShipmentsV1(string city = default(string), string countryCode = default(string), string zipCode = default(string))
        {
            this.City = city;
            this.CountryCode = countryCode;
            this.ZipCode = zipCode;
        }
        
        /// <summary>
        /// Gets or Sets City
        /// </summary>
        [DataMember(Name="city", EmitDefaultValue=false)]
        public string City { get; set; }

        /// <summary>
        /// Gets or Sets CountryCode
        /// </summary>
        [DataMember(Name="countryCode", EmitDefaultValue=false)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or Sets ZipCode
        /// </summary>
        [DataMember(Name="zipCode", EmitDefaultValue=false)]
        public string ZipCode { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class AddressShipmentsV1 {\n");
            sb.Append("  City: ").Append(City).Append("\n");
            sb.Append("  CountryCode: ").Append(CountryCode).Append("\n");
            sb.Append("  ZipCode: ").Append(ZipCode).Append("\n");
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
            return this.Equals(input as AddressShipmentsV1);
        }

        /// <summary>
        /// Returns true if AddressShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of AddressShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddressShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.City == input.City || (this.City != null && this.City.Equals(input.City)))
                && (this.CountryCode == input.CountryCode || (this.CountryCode != null && this.CountryCode.Equals(input.CountryCode)))
                && (this.ZipCode == input.ZipCode || (this.ZipCode != null && this.ZipCode.Equals(input.ZipCode)));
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
                if (this.City != null)
                    hashCode = hashCode * 59 + this.City.GetHashCode();
                if (this.CountryCode != null)
                    hashCode = hashCode * 59 + this.CountryCode.GetHashCode();
                if (this.ZipCode != null)
                    hashCode = hashCode * 59 + this.ZipCode.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
   }

}
