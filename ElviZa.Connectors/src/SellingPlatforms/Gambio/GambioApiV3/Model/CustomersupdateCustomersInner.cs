using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// CustomersupdateCustomersInner
    /// </summary>
    [DataContract]
    public class CustomersupdateCustomersInner :  IEquatable<CustomersupdateCustomersInner>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomersupdateCustomersInner" /> class.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="customerGroup">CustomerGroup.</param>
        /// <param name="isFavorite">IsFavorite.</param>
        /// <param name="personalInformation">PersonalInformation.</param>
        /// <param name="contactInformation">ContactInformation.</param>
        /// <param name="businessInformation">BusinessInformation.</param>
        /// <param name="credit">Credit.</param>
        public CustomersupdateCustomersInner(int? id = null, int? customerGroup = null, bool? isFavorite = null, Object personalInformation = null, Object contactInformation = null, Object businessInformation = null, decimal? credit = null)
        {
            // Every argument defaults to null, and each member is marked EmitDefaultValue=false,
            // so any field left null here is left out of the data-contract output rather than
            // written as null.
            this.Id = id;
            this.CustomerGroup = customerGroup;
            this.IsFavorite = isFavorite;
            // The personal, contact and business details are typed as Object, so whatever instance
            // is passed is stored as given and no shape is checked in this class.
            this.PersonalInformation = personalInformation;
            this.ContactInformation = contactInformation;
            this.BusinessInformation = businessInformation;
            // Credit is a nullable decimal, so an amount such as 12.50 keeps its exact decimal
            // digits rather than being rounded to a binary fraction.
            this.Credit = credit;
        }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id { get; set; }
        /// <summary>
        /// Gets or Sets CustomerGroup
        /// </summary>
        [DataMember(Name="customerGroup", EmitDefaultValue=false)]
        public int? CustomerGroup { get; set; }
        /// <summary>
        /// Gets or Sets IsFavorite
        /// </summary>
        [DataMember(Name="isFavorite", EmitDefaultValue=false)]
        public bool? IsFavorite { get; set; }
        /// <summary>
        /// Gets or Sets PersonalInformation
        /// </summary>
        [DataMember(Name="personalInformation", EmitDefaultValue=false)]
        public Object PersonalInformation { get; set; }
        /// <summary>
        /// Gets or Sets ContactInformation
        /// </summary>
        [DataMember(Name="contactInformation", EmitDefaultValue=false)]
        public Object ContactInformation { get; set; }
        /// <summary>
        /// Gets or Sets BusinessInformation
        /// </summary>
        [DataMember(Name="businessInformation", EmitDefaultValue=false)]
        public Object BusinessInformation { get; set; }
        /// <summary>
        /// Gets or Sets Credit
        /// </summary>
        [DataMember(Name="credit", EmitDefaultValue=false)]
        public decimal? Credit { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CustomersupdateCustomersInner {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  CustomerGroup: ").Append(CustomerGroup).Append("\n");
            sb.Append("  IsFavorite: ").Append(IsFavorite).Append("\n");
            sb.Append("  PersonalInformation: ").Append(PersonalInformation).Append("\n");
            sb.Append("  ContactInformation: ").Append(ContactInformation).Append("\n");
            sb.Append("  BusinessInformation: ").Append(BusinessInformation).Append("\n");
            sb.Append("  Credit: ").Append(Credit).Append("\n");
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
            return this.Equals(input as CustomersupdateCustomersInner);
        }

        /// <summary>
        /// Returns true if CustomersupdateCustomersInner instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomersupdateCustomersInner to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CustomersupdateCustomersInner input)
        {
            if (input == null)
                return false;

            return (this.Id == input.Id || (this.Id != null && this.Id.Equals(input.Id)))
                && (this.CustomerGroup == input.CustomerGroup || (this.CustomerGroup != null && this.CustomerGroup.Equals(input.CustomerGroup)))
                && (this.IsFavorite == input.IsFavorite || (this.IsFavorite != null && this.IsFavorite.Equals(input.IsFavorite)))
                && (this.PersonalInformation == input.PersonalInformation || (this.PersonalInformation != null && this.PersonalInformation.Equals(input.PersonalInformation)))
                && (this.ContactInformation == input.ContactInformation || (this.ContactInformation != null && this.ContactInformation.Equals(input.ContactInformation)))
                && (this.BusinessInformation == input.BusinessInformation || (this.BusinessInformation != null && this.BusinessInformation.Equals(input.BusinessInformation)))
                && (this.Credit == input.Credit || (this.Credit != null && this.Credit.Equals(input.Credit)));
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
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.CustomerGroup != null)
                    hashCode = hashCode * 59 + this.CustomerGroup.GetHashCode();
                if (this.IsFavorite != null)
                    hashCode = hashCode * 59 + this.IsFavorite.GetHashCode();
                if (this.PersonalInformation != null)
                    hashCode = hashCode * 59 + this.PersonalInformation.GetHashCode();
                if (this.ContactInformation != null)
                    hashCode = hashCode * 59 + this.ContactInformation.GetHashCode();
                if (this.BusinessInformation != null)
                    hashCode = hashCode * 59 + this.BusinessInformation.GetHashCode();
                if (this.Credit != null)
                    hashCode = hashCode * 59 + this.Credit.GetHashCode();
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
            yield break;
        }
    }
}
