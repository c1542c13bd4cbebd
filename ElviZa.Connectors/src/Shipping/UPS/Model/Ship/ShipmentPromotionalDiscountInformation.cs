using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ElviZa.Connectors.Shipping.UPS.Model.Ship;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// None
    /// </summary>
    [DataContract]
    public class ShipmentPromotionalDiscountInformation :  IEquatable<ShipmentPromotionalDiscountInformation>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentPromotionalDiscountInformation" /> class.
        /// </summary>
        /// <param name="promoCode">To identify the promotional code used for shipping discounts..</param>
        /// <param name="promoAliasCode">Used to identify the promotional alias code..</param>
        public ShipmentPromotionalDiscountInformation(string promoCode = default(string), string promoAliasCode = default(string))
        {            
            // Both codes are optional, and either can stay null.
            this.PromoCode = promoCode;
            this.PromoAliasCode = promoAliasCode;
        }

        
        /// <summary>
        /// To identify the promotional code used for shipping discounts.
        /// </summary>
        /// <value>To identify the promotional code used for shipping discounts.</value>
        [DataMember(Name="PromoCode", EmitDefaultValue=false)]
        public string PromoCode { get; set; }

        /// <summary>
        /// Used to identify the promotional alias code.
        /// </summary>
        /// <value>Used to identify the promotional alias code.</value>
        [DataMember(Name="PromoAliasCode", EmitDefaultValue=false)]
        public string PromoAliasCode { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null code prints as an empty value after its label.
            var sb = new StringBuilder();
            sb.Append("class ShipmentPromotionalDiscountInformation {\n");
            sb.Append("  PromoCode: ").Append(PromoCode).Append("\n");
            sb.Append("  PromoAliasCode: ").Append(PromoAliasCode).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // JSON keys come from the DataMember names "PromoCode" and "PromoAliasCode".
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A value of another type casts to null and compares as unequal.
            return this.Equals(input as ShipmentPromotionalDiscountInformation);
        }

        /// <summary>
        /// Returns true if ShipmentPromotionalDiscountInformation instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentPromotionalDiscountInformation to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentPromotionalDiscountInformation input)
        {
            // Comparing with null returns false and never throws.
            if (input == null)
                return false;

            // Both codes must match exactly, with ordinal, case-sensitive comparison. Two null
            // codes count as a match, so codes differing only in letter case are unequal.
            return 
                (
                    this.PromoCode == input.PromoCode ||
                    (this.PromoCode != null &&
                    this.PromoCode.Equals(input.PromoCode))
                ) && 
                (
                    this.PromoAliasCode == input.PromoAliasCode ||
                    (this.PromoAliasCode != null &&
                    this.PromoAliasCode.Equals(input.PromoAliasCode))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps here instead of raising an exception.
            unchecked // Overflow is fine, just wrap
            {
                // If only PromoCode is set, with hash h, the result is 41 * 59 + h = 2419 + h.
                // With both codes null, the result is 41.
                int hashCode = 41;
                if (this.PromoCode != null)
                    hashCode = hashCode * 59 + this.PromoCode.GetHashCode();
                if (this.PromoAliasCode != null)
                    hashCode = hashCode * 59 + this.PromoAliasCode.GetHashCode();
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
            // The method yields no results, so validation never reports a problem for these codes.
            yield break;
        }
    }
}
