using System;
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
    /// Represents the ShipperChargeCard
    /// </summary>
    [DataContract]
    public class ShipperChargeCard : IEquatable<ShipperChargeCard>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipperChargeCard" /> class.
        /// </summary>
        /// <param name="cardHolderName">Required if children of this structure are populated.</param>
        /// <param name="cardType">Required if children of this structure are populated. - Valid Values: 01, 03, 04, 05, 06</param>
        /// <param name="cardNumber">Required if children of this structure are populated.</param>
        /// <param name="expirationDate">Expiration date must be specified in YYYYMM format. Required if children of this structure are populated.</param>
        /// <param name="securityCode">Required if children of this structure are populated.</param>
        /// <param name="cardAddress">Card holder's address. Required if children of this structure are populated.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShipperChargeCard(string cardHolderName = null, string cardType = null, string cardNumber = null, string expirationDate = null, string securityCode = null, ChargeCardCardAddress cardAddress = null)
        {
            // Every argument defaults to null, so a card can be built with only some fields. The
            // property notes say all of them become required once any child of this structure is
            // populated. The constructor does not enforce that, so a partly filled card reaches
            // the carrier as it is.
            this.CardHolderName = cardHolderName;
            // This is stored as passed, with no check against the listed values (01, 03, 04, 05,
            // 06). It stays a string, so a leading zero such as in 01 is kept.
            this.CardType = cardType;
            this.CardNumber = cardNumber;
            // This is taken as a raw string and must already be in YYYYMM form, for example 202512
            // for December 2025. No parsing or range check on the month happens here.
            this.ExpirationDate = expirationDate;
            // The security code is kept in plain form on the object like the other card fields.
            this.SecurityCode = securityCode;
            // The address is held by reference, not copied. Later changes to the passed
            // ChargeCardCardAddress instance show up in this card. A null address is omitted from
            // the serialized output.
            this.CardAddress = cardAddress;
        }

        /// <summary>
        /// Required if children of this structure are populated.
        /// </summary>
        /// <value>Required if children of this structure are populated.</value>
        [DataMember(Name = "CardHolderName", EmitDefaultValue = false)]
        public string CardHolderName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Required if children of this structure are populated.
        /// </summary>
        /// <value>Required if children of this structure are populated.</value>
        [DataMember(Name = "CardType", EmitDefaultValue = false)]
        public string CardType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Required if children of this structure are populated.
        /// </summary>
        /// <value>Required if children of this structure are populated.</value>
        [DataMember(Name = "CardNumber", EmitDefaultValue = false)]
        public string CardNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Expiration date must be specified in YYYYMM format. Required if children of this structure are populated.
        /// </summary>
        /// <value>Expiration date must be specified in YYYYMM format. Required if children of this structure are populated.</value>
        [DataMember(Name = "ExpirationDate", EmitDefaultValue = false)]
        public string ExpirationDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Required if children of this structure are populated.
        /// </summary>
        /// <value>Required if children of this structure are populated.</value>
        [DataMember(Name = "SecurityCode", EmitDefaultValue = false)]
        public string SecurityCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Gets or Sets CardAddress
        /// </summary>
        [DataMember(Name = "CardAddress", EmitDefaultValue = false)]
        public ChargeCardCardAddress CardAddress { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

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
            return this.Equals(input as ShipperChargeCard);
        }

        /// <summary>
        /// Returns true if ShipperChargeCard instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipperChargeCard to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ShipperChargeCard input)
        {
            if (input == null)
                return false;

            return (this.CardHolderName == input.CardHolderName || (this.CardHolderName != null && this.CardHolderName.Equals(input.CardHolderName)))
                && (this.CardType == input.CardType || (this.CardType != null && this.CardType.Equals(input.CardType)))
                && (this.CardNumber == input.CardNumber || (this.CardNumber != null && this.CardNumber.Equals(input.CardNumber)))
                && (this.ExpirationDate == input.ExpirationDate || (this.ExpirationDate != null && this.ExpirationDate.Equals(input.ExpirationDate)))
                && (this.SecurityCode == input.SecurityCode || (this.SecurityCode != null && this.SecurityCode.Equals(input.SecurityCode)))
                && (this.CardAddress == input.CardAddress || (this.CardAddress != null && this.CardAddress.Equals(input.CardAddress)));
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
