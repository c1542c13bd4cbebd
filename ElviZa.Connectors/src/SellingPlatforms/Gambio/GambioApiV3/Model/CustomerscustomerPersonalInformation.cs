/*
 * Holds a customer's personal details (gender, first and last name, birth date and customer
 * number) as a data-contract model that a serializer can read and write. Serializers that honour
 * the DataMember attributes use the camelCase names as keys and leave out any property that is
 * null. The constructor fills all five properties from optional arguments, and the typed Equals
 * compares them one by one, with the object overload routing into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    [DataContract]
    public class CustomerscustomerPersonalInformation : IEquatable<CustomerscustomerPersonalInformation>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerscustomerPersonalInformation" /> class.
        /// </summary>
        /// <param name="gender">gender.</param>
        /// <param name="firstName">firstName.</param>
        /// <param name="lastName">lastName.</param>
        /// <param name="dateOfBirth">dateOfBirth.</param>
        /// <param name="customerNumber">customerNumber.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomerscustomerPersonalInformation(string gender = default, string firstName = default, string lastName = default, DateTime? dateOfBirth = default, string customerNumber = default)
        {
            // Every argument defaults to null, so a parameterless call yields an instance whose
            // five properties are all null, and each of them is then left out when serialized.
            this.Gender = gender;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.DateOfBirth = dateOfBirth;
            this.CustomerNumber = customerNumber;
        }
        
        /// <summary>
        /// Gets or Sets Gender
        /// </summary>
        [DataMember(Name="gender", EmitDefaultValue=false)]
        public string Gender
        {
            // The DataMember names, not the C# property names, set the keys that serializers
            // honouring these attributes read and write, such as "gender" for Gender.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets FirstName
        /// </summary>
        [DataMember(Name="firstName", EmitDefaultValue=false)]
        public string FirstName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets LastName
        /// </summary>
        [DataMember(Name="lastName", EmitDefaultValue=false)]
        public string LastName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets DateOfBirth
        /// </summary>
        [DataMember(Name="dateOfBirth", EmitDefaultValue=false)]
        public DateTime? DateOfBirth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets CustomerNumber
        /// </summary>
        [DataMember(Name="customerNumber", EmitDefaultValue=false)]
        public string CustomerNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // The as cast yields null for null input and for any object that is not this type or a
            // subclass, so both end in false through the typed overload's null check. A subclass
            // instance is compared on these five properties only.
            return this.Equals(input as CustomerscustomerPersonalInformation);
        }

        /// <summary>
        /// Returns true if CustomerscustomerPersonalInformation instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerscustomerPersonalInformation to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CustomerscustomerPersonalInformation input)
        {
            // Null input returns false before any property is read.
            if (input == null)
                return false;

            // Each clause first uses ==, which is true when both sides are null or equal, and the
            // second half matters only when this side is not null. The strings compare ordinally
            // and case-sensitively, so "Anna" and "anna" differ. For example, Gender null against
            // "m" gives false from ==, the null check then fails, and the whole result is false.
            // DateOfBirth compares nullable DateTime values, and DateTime equality looks at ticks
            // and ignores Kind, so a Utc and a Local value with the same ticks count as equal.
            return 
                (
                    this.Gender == input.Gender ||
                    (this.Gender != null &&
                    this.Gender.Equals(input.Gender))
                ) && 
                (
                    this.FirstName == input.FirstName ||
                    (this.FirstName != null &&
                    this.FirstName.Equals(input.FirstName))
                ) && 
                (
                    this.LastName == input.LastName ||
                    (this.LastName != null &&
                    this.LastName.Equals(input.LastName))
                ) && 
                (
                    this.DateOfBirth == input.DateOfBirth ||
                    (this.DateOfBirth != null &&
                    this.DateOfBirth.Equals(input.DateOfBirth))
                ) && 
                (
                    this.CustomerNumber == input.CustomerNumber ||
                    (this.CustomerNumber != null &&
                    this.CustomerNumber.Equals(input.CustomerNumber))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
        	yield return null;
        }
    }
}
