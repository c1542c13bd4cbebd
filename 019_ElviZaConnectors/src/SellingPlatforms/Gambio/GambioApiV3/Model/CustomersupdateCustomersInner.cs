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
            return null;
        }
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return true;
        }

        /// <summary>
        /// Returns true if CustomersupdateCustomersInner instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomersupdateCustomersInner to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CustomersupdateCustomersInner input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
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
