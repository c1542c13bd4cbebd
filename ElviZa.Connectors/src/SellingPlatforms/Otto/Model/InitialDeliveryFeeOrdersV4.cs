using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Container for initial delivery fee(s) of order or positionItem Used within #/definitions/orderCreateRequestV4 &amp; #/definitions/positionItemCreateRequestV4
    /// </summary>
    [DataContract]
    public class InitialDeliveryFeeOrdersV4 : IEquatable<InitialDeliveryFeeOrdersV4>, IValidatableObject
    {
        private AmountOrdersV4 deliveryFeeAmount;
        private string name;
        private List<string> positionItemIds;
        private decimal? vatRate;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitialDeliveryFeeOrdersV4" /> class.
        /// </summary>
        /// <param name="deliveryFeeAmount">deliveryFeeAmount.</param>
        /// <param name="name">name.</param>
        /// <param name="positionItemIds">positionItemIds.</param>
        /// <param name="vatRate">vatRate.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InitialDeliveryFeeOrdersV4(AmountOrdersV4 deliveryFeeAmount = default(AmountOrdersV4), string name = default(string), List<string> positionItemIds = default(List<string>), decimal? vatRate = default(decimal?))
        {
            // Every argument defaults to null, so a caller may pass any subset. A member left null
            // is omitted from serialized output, because each DataMember sets EmitDefaultValue =
            // false.
            this.DeliveryFeeAmount = deliveryFeeAmount;
            this.Name = name;
            this.PositionItemIds = positionItemIds;
            // VatRate is nullable, so "no rate given" (null) stays distinct from a rate of zero.
            // Only the null case is dropped from the serialized body.
            this.VatRate = vatRate;
        }

        /// <summary>
        /// Gets or Sets DeliveryFeeAmount
        /// </summary>
        [DataMember(Name = "deliveryFeeAmount", EmitDefaultValue = false)]
        public AmountOrdersV4 DeliveryFeeAmount { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(AmountOrdersV4); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Gets or Sets PositionItemIds
        /// </summary>
        [DataMember(Name = "positionItemIds", EmitDefaultValue = false)]
        public List<string> PositionItemIds { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(List<string>); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Gets or Sets VatRate
        /// </summary>
        [DataMember(Name = "vatRate", EmitDefaultValue = false)]
        public decimal? VatRate { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(decimal?); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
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
            return this.Equals(input as InitialDeliveryFeeOrdersV4);
        }

        /// <summary>
        /// Returns true if InitialDeliveryFeeOrdersV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of InitialDeliveryFeeOrdersV4 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(InitialDeliveryFeeOrdersV4 input)
        {
            if (input == null)
                return false;

            return Equals(this.DeliveryFeeAmount, input.DeliveryFeeAmount) &&
                Equals(this.Name, input.Name) &&
                (this.PositionItemIds == input.PositionItemIds || (this.PositionItemIds != null && input.PositionItemIds != null && this.PositionItemIds.SequenceEqual(input.PositionItemIds))) &&
                Equals(this.VatRate, input.VatRate);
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
            // No property rules are declared here, so validating an instance yields an empty
            // sequence of results.
            yield break;
        }
    }

}
