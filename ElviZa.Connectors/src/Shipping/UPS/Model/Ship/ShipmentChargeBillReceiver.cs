using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// The accountNumber and bill receiver address that are be billed for the return transportation charges
    /// </summary>
    [DataContract]
    public class ShipmentChargeBillReceiver : IEquatable<ShipmentChargeBillReceiver>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentChargeBillReceiver" /> class.
        /// </summary>
        /// <param name="accountNumber">Bill the receiver&#x27;s UPS account..</param>
        /// <param name="address">address.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShipmentChargeBillReceiver(string accountNumber = default(string), BillReceiverAddress address = default(BillReceiverAddress))
        {
        }

        /// <summary>
        /// Bill the receiver&#39;s UPS account.
        /// </summary>
        /// <value>Bill the receiver&#39;s UPS account.</value>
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
        /// Gets or Sets Address
        /// </summary>
        [DataMember(Name = "Address", EmitDefaultValue = false)]
        public BillReceiverAddress Address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(BillReceiverAddress);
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
            return this.Equals(input as ShipmentChargeBillReceiver);
        }

        /// <summary>
        /// Returns true if ShipmentChargeBillReceiver instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentChargeBillReceiver to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentChargeBillReceiver input)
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
