using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// The accountNumber and address for third party billing
    /// </summary>
    [DataContract]
    public class ShipmentChargeBillThirdParty : IEquatable<ShipmentChargeBillThirdParty>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentChargeBillThirdParty" /> class.
        /// </summary>
        /// <param name="accountNumber">Bill the third party&#x27;s UPS account..</param>
        /// <param name="certifiedElectronicMail">Certified Electronic Mail..</param>
        /// <param name="interchangeSystemCode">Interchange System Code used in conjunction with Certified Electronic Mail..</param>
        /// <param name="address">address.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShipmentChargeBillThirdParty(string accountNumber = default(string), string certifiedElectronicMail = default(string), string interchangeSystemCode = default(string), BillThirdPartyAddress address = default(BillThirdPartyAddress))
        {
        }

        /// <summary>
        /// Bill the third party&#39;s UPS account.
        /// </summary>
        /// <value>Bill the third party&#39;s UPS account.</value>
        [DataMember(Name = "AccountNumber", EmitDefaultValue = false)]
        public string AccountNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Certified Electronic Mail.
        /// </summary>
        /// <value>Certified Electronic Mail.</value>
        [DataMember(Name = "CertifiedElectronicMail", EmitDefaultValue = false)]
        public string CertifiedElectronicMail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Interchange System Code used in conjunction with Certified Electronic Mail.
        /// </summary>
        /// <value>Interchange System Code used in conjunction with Certified Electronic Mail.</value>
        [DataMember(Name = "InterchangeSystemCode", EmitDefaultValue = false)]
        public string InterchangeSystemCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Gets or Sets Address
        /// </summary>
        [DataMember(Name = "Address", EmitDefaultValue = false)]
        public BillThirdPartyAddress Address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(BillThirdPartyAddress);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as ShipmentChargeBillThirdParty);
        }

        /// <summary>
        /// Returns true if ShipmentChargeBillThirdParty instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentChargeBillThirdParty to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentChargeBillThirdParty input)
        {
            return input != null;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }

}
