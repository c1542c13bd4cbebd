using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model {
    /// <summary>
    /// Address fields are plain strings under the JSON names "street", "postcode", "city" and
    /// "country". A postcode is a string, so leading zeros survive a round trip. Fields left null
    /// are dropped from the output, while an empty string is still written because it is not null.
    /// No length or format rule is applied to any field.
    /// </summary>
    [DataContract]
    public class WithdrawalsCustomerAddress : IEquatable<WithdrawalsCustomerAddress>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="WithdrawalsCustomerAddress" /> class.
        /// </summary>
        /// <param name="street">Street.</param>
        /// <param name="postcode">Postcode.</param>
        /// <param name="city">City.</param>
        /// <param name="country">Country.</param>
        public WithdrawalsCustomerAddress(string street = default(string), string postcode = default(string), string city = default(string), string country = default(string)) {
            this.Street = street;
            this.Postcode = postcode;
            this.City = city;
            this.Country = country;
        }

        /// <summary>
        /// Gets or Sets Street
        /// </summary>
        [DataMember(Name = "street", EmitDefaultValue = false)]
        public string Street { get; set; }

        /// <summary>
        /// Gets or Sets Postcode
        /// </summary>
        [DataMember(Name = "postcode", EmitDefaultValue = false)]
        public string Postcode { get; set; }

        /// <summary>
        /// Gets or Sets City
        /// </summary>
        [DataMember(Name = "city", EmitDefaultValue = false)]
        public string City { get; set; }

        /// <summary>
        /// Gets or Sets Country
        /// </summary>
        [DataMember(Name = "country", EmitDefaultValue = false)]
        public string Country { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class WithdrawalsCustomerAddress {\n");
            sb.Append("  Street: ").Append(Street).Append("\n");
            sb.Append("  Postcode: ").Append(Postcode).Append("\n");
            sb.Append("  City: ").Append(City).Append("\n");
            sb.Append("  Country: ").Append(Country).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return this.Equals(input as WithdrawalsCustomerAddress);
        }

        /// <summary>
        /// Returns true if WithdrawalsCustomerAddress instances are equal
        /// </summary>
        /// <param name="input">Instance of WithdrawalsCustomerAddress to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(WithdrawalsCustomerAddress input) {
            if (input == null)
                return false;

            return (this.Street == input.Street || (this.Street != null && this.Street.Equals(input.Street)))
                && (this.Postcode == input.Postcode || (this.Postcode != null && this.Postcode.Equals(input.Postcode)))
                && (this.City == input.City || (this.City != null && this.City.Equals(input.City)))
                && (this.Country == input.Country || (this.Country != null && this.Country.Equals(input.Country)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.Street != null)
                    hashCode = hashCode * 59 + this.Street.GetHashCode();
                if (this.Postcode != null)
                    hashCode = hashCode * 59 + this.Postcode.GetHashCode();
                if (this.City != null)
                    hashCode = hashCode * 59 + this.City.GetHashCode();
                if (this.Country != null)
                    hashCode = hashCode * 59 + this.Country.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }
}
