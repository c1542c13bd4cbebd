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
    /// <summary>
    /// One customer entry in CustomersCustomers. All members are nullable, so any field may be
    /// absent, and with EmitDefaultValue=false an absent field is dropped from the output.
    /// </summary>
    [DataContract]
    public class CustomerscustomersInner : IEquatable<CustomerscustomersInner>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerscustomersInner" /> class.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="customerGroup">customerGroup.</param>
        /// <param name="isGuestAccount">isGuestAccount.</param>
        /// <param name="isFavorite">isFavorite.</param>
        /// <param name="personalInformation">personalInformation.</param>
        /// <param name="contactInformation">contactInformation.</param>
        /// <param name="businessInformation">businessInformation.</param>
        /// <param name="credit">credit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomerscustomersInner(int? id = default, int? customerGroup = default, bool? isGuestAccount = default, bool? isFavorite = default, Object personalInformation = default, Object contactInformation = default, Object businessInformation = default, decimal? credit = default)
        {
            // Each argument is assigned without checks; omitted arguments stay null.
            this.Id = id;
            this.CustomerGroup = customerGroup;
            this.IsGuestAccount = isGuestAccount;
            this.IsFavorite = isFavorite;
            // The nested blocks are typed as Object, so their shape is set by whatever the
            // serializer or caller places here; callers must cast or inspect them at runtime.
            this.PersonalInformation = personalInformation;
            this.ContactInformation = contactInformation;
            this.BusinessInformation = businessInformation;
            // Credit is a nullable decimal, so a missing credit (null) differs from a credit of 0,
            // and amounts keep exact decimal digits with no binary rounding.
            this.Credit = credit;
        }
        
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets CustomerGroup
        /// </summary>
        [DataMember(Name="customerGroup", EmitDefaultValue=false)]
        public int? CustomerGroup
        {
            // CustomerGroup holds a group number, not a group object; null means the group was not
            // given.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets IsGuestAccount
        /// </summary>
        [DataMember(Name="isGuestAccount", EmitDefaultValue=false)]
        public bool? IsGuestAccount
        {
            // Nullable flag with three states: true, false, or null when not given. Because of
            // EmitDefaultValue=false, null is left out of the output, while false is a non-default
            // value for bool? and is still written.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets IsFavorite
        /// </summary>
        [DataMember(Name="isFavorite", EmitDefaultValue=false)]
        public bool? IsFavorite
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets PersonalInformation
        /// </summary>
        [DataMember(Name="personalInformation", EmitDefaultValue=false)]
        public Object PersonalInformation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets ContactInformation
        /// </summary>
        [DataMember(Name="contactInformation", EmitDefaultValue=false)]
        public Object ContactInformation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets BusinessInformation
        /// </summary>
        [DataMember(Name="businessInformation", EmitDefaultValue=false)]
        public Object BusinessInformation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Gets or Sets Credit
        /// </summary>
        [DataMember(Name="credit", EmitDefaultValue=false)]
        public decimal? Credit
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
            return this.Equals(input as CustomerscustomersInner);
        }

        /// <summary>
        /// Returns true if CustomerscustomersInner instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerscustomersInner to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CustomerscustomersInner input)
        {
            if (input == null)
                return false;

            return this.Id == input.Id &&
                this.CustomerGroup == input.CustomerGroup &&
                this.IsGuestAccount == input.IsGuestAccount &&
                this.IsFavorite == input.IsFavorite &&
                object.Equals(this.PersonalInformation, input.PersonalInformation) &&
                object.Equals(this.ContactInformation, input.ContactInformation) &&
                object.Equals(this.BusinessInformation, input.BusinessInformation) &&
                this.Credit == input.Credit;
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
