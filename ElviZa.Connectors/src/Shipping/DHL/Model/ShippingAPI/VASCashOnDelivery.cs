using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI
{
    /// <summary>
    /// CashOnDelivery
    /// </summary>
    [DataContract]
    public class VASCashOnDelivery : IEquatable<VASCashOnDelivery>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VASCashOnDelivery" /> class.
        /// </summary>
        /// <param name="amount">amount.</param>
        /// <param name="bankAccount">bankAccount.</param>
        /// <param name="accountReference">Cash On Delivery Account Reference.</param>
        /// <param name="transferNote1">transferNote1.</param>
        /// <param name="transferNote2">transferNote2.</param>
        public VASCashOnDelivery(Value amount = default(Value), BankAccount bankAccount = default(BankAccount), string accountReference = default(string), string transferNote1 = default(string), string transferNote2 = default(string))
        {
            // Every parameter defaults to null, and each value is stored as passed with no check,
            // so an instance may have no amount and no bank account.
            this.Amount = amount;
            this.BankAccount = bankAccount;
            this.AccountReference = accountReference;
            this.TransferNote1 = transferNote1;
            this.TransferNote2 = transferNote2;
        }

        /// <summary>
        /// Gets or Sets Amount
        /// </summary>
        [DataMember(Name = "amount", EmitDefaultValue = false)]
        public Value Amount { get; set; }
        /// <summary>
        /// Gets or Sets BankAccount
        /// </summary>
        [DataMember(Name = "bankAccount", EmitDefaultValue = false)]
        public BankAccount BankAccount { get; set; }

        /// <summary>
        /// Cash On Delivery Account Reference
        /// </summary>
        /// <value>Cash On Delivery Account Reference</value>
        [DataMember(Name = "accountReference", EmitDefaultValue = false)]
        public string AccountReference { get; set; }
        /// <summary>
        /// Gets or Sets TransferNote1
        /// </summary>
        [DataMember(Name = "transferNote1", EmitDefaultValue = false)]
        public string TransferNote1 { get; set; }
        /// <summary>
        /// Gets or Sets TransferNote2
        /// </summary>
        [DataMember(Name = "transferNote2", EmitDefaultValue = false)]
        public string TransferNote2 { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class VASCashOnDelivery {\n");
            sb.Append("  Amount: ").Append(Amount).Append("\n");
            sb.Append("  BankAccount: ").Append(BankAccount).Append("\n");
            sb.Append("  AccountReference: ").Append(AccountReference).Append("\n");
            sb.Append("  TransferNote1: ").Append(TransferNote1).Append("\n");
            sb.Append("  TransferNote2: ").Append(TransferNote2).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // EmitDefaultValue is false on every member, so unset bank details, notes and
            // references are left out of the JSON rather than sent as null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A non-VASCashOnDelivery argument becomes null through the as cast, so the result is
            // false.
            return this.Equals(input as VASCashOnDelivery);
        }

        /// <summary>
        /// Returns true if VASCashOnDelivery instances are equal
        /// </summary>
        /// <param name="input">Instance of VASCashOnDelivery to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VASCashOnDelivery input)
        {
            if (input == null)
                return false;

            // Two nulls count as equal, so instances with the same set and unset fields match.
            // Amount and BankAccount compare by their own Equals.
            return
                object.Equals(this.Amount, input.Amount) &&
                object.Equals(this.BankAccount, input.BankAccount) &&
                object.Equals(this.AccountReference, input.AccountReference) &&
                object.Equals(this.TransferNote1, input.TransferNote1) &&
                object.Equals(this.TransferNote2, input.TransferNote2);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked allows the combined hash to wrap around on overflow instead of throwing.
            unchecked
            {
                // The hash starts at 41, with a multiply by 59 before each of the five members is
                // added, so field order affects the result. A null member adds 0, so an empty
                // instance hashes to 41 multiplied by 59 five times, wrapped to 32 bits.
                int hashCode = 41;
                hashCode = hashCode * 59 + (this.Amount?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.BankAccount?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.AccountReference?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.TransferNote1?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.TransferNote2?.GetHashCode() ?? 0);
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
            // No checks are made, so validation always succeeds, whatever the amount or bank
            // details hold.
            yield break;
        }
    }

}
