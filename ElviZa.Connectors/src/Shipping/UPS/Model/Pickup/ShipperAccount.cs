using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{
    /// <summary>
    /// Represents the ShipperAccount
    /// </summary>
    [DataContract]
    public class ShipperAccount : IEquatable<ShipperAccount>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipperAccount" /> class.
        /// </summary>
        /// <param name="accountNumber">6 character UPS shipper number from whom you are picking it up</param>
        /// <param name="accountCountryCode">Country code of alternate shipper number. (The fields AccountNumber and AccountCountryCode are mutually exclusive.)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShipperAccount(string accountNumber = null, string accountCountryCode = null)
        {
            // Both values are stored as given, and the constructor does not check that only one of
            // them is set, even though the property notes call them mutually exclusive. Callers
            // must leave one of them null themselves.
            this.AccountNumber = accountNumber;
            // A null value here, as with AccountNumber, is left out of the serialized output
            // because the member is marked with EmitDefaultValue = false. So setting only one of
            // the two fields produces a body with a single field.
            this.AccountCountryCode = accountCountryCode;
        }

        /// <summary>
        /// 6 character UPS shipper number from whom you are picking it up
        /// </summary>
        /// <value>6 character UPS shipper number from whom you are picking it up</value>
        [DataMember(Name = "AccountNumber", EmitDefaultValue = false)]
        public string AccountNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Country code of alternate shipper number. (The fields AccountNumber and AccountCountryCode are mutually exclusive.)
        /// </summary>
        /// <value>Country code of alternate shipper number. (The fields AccountNumber and AccountCountryCode are mutually exclusive.)</value>
        [DataMember(Name = "AccountCountryCode", EmitDefaultValue = false)]
        public string AccountCountryCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return default;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as ShipperAccount);
        }

        /// <summary>
        /// Returns true if ShipperAccount instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipperAccount to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ShipperAccount input)
        {
            if (input == null)
                return false;

            return (this.AccountNumber == input.AccountNumber || (this.AccountNumber != null && this.AccountNumber.Equals(input.AccountNumber)))
                && (this.AccountCountryCode == input.AccountCountryCode || (this.AccountCountryCode != null && this.AccountCountryCode.Equals(input.AccountCountryCode)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
