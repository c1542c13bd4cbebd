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
    /// Container for initial discount(s) of order or positionItem Used within #/definitions/orderCreateRequestV4 &amp; #/definitions/positionItemCreateRequestV4
    /// </summary>
    [DataContract]
    public class InitialDiscountOrdersV4 : IEquatable<InitialDiscountOrdersV4>, IValidatableObject
    {
        private AmountOrdersV4 discountAmount;
        private string discountId;
        private string discountName;
        private string name;
        private List<string> positionItemIds;
        private decimal? vatRate;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitialDiscountOrdersV4" /> class.
        /// </summary>
        /// <param name="discountAmount">discountAmount.</param>
        /// <param name="discountId">discountId.</param>
        /// <param name="discountName">discountName.</param>
        /// <param name="name">name.</param>
        /// <param name="positionItemIds">positionItemIds.</param>
        /// <param name="vatRate">vatRate.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InitialDiscountOrdersV4(AmountOrdersV4 discountAmount = default(AmountOrdersV4), string discountId = default(string), string discountName = default(string), string name = default(string), List<string> positionItemIds = default(List<string>), decimal? vatRate = default(decimal?))
        {
            // All six arguments are optional and default to null. Any member still null is left
            // out when the object is serialized, since EmitDefaultValue is false on each
            // DataMember.
            this.DiscountAmount = discountAmount;
            // DiscountId, DiscountName and Name are separate string members with their own JSON
            // names ("discountId", "discountName", "name"). Set each one independently.
            this.DiscountId = discountId;
            this.DiscountName = discountName;
            this.Name = name;
            // PositionItemIds is taken as the caller's List<string> reference. A null list is
            // omitted from the serialized output, but an empty list is not null and is still
            // emitted.
            this.PositionItemIds = positionItemIds;
            // VatRate is nullable, so an absent rate (null) differs from a rate of zero. Only null
            // is dropped during serialization.
            this.VatRate = vatRate;
        }

        /// <summary>
        /// Gets or Sets DiscountAmount
        /// </summary>
        [DataMember(Name = "discountAmount", EmitDefaultValue = false)]
        public AmountOrdersV4 DiscountAmount { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(AmountOrdersV4); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Gets or Sets DiscountId
        /// </summary>
        [DataMember(Name = "discountId", EmitDefaultValue = false)]
        public string DiscountId { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Gets or Sets DiscountName
        /// </summary>
        [DataMember(Name = "discountName", EmitDefaultValue = false)]
        public string DiscountName { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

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
            return this.Equals(input as InitialDiscountOrdersV4);
        }

        /// <summary>
        /// Returns true if InitialDiscountOrdersV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of InitialDiscountOrdersV4 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(InitialDiscountOrdersV4 input)
        {
            if (input == null)
                return false;

            return Equals(this.DiscountAmount, input.DiscountAmount) &&
                Equals(this.DiscountId, input.DiscountId) &&
                Equals(this.DiscountName, input.DiscountName) &&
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
            // No property rules are declared for this model, so validation produces no results.
            yield break;
        }
    }

}
