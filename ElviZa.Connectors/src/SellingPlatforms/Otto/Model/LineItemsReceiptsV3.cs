/*
 * Holds a receipt's line items as six nullable lists: item, service and delivery-cost positions,
 * each paired with its partial-refund counterpart. The constructor only stores the lists it is
 * given. ToJson and ToString render the stored lists, and Equals compares them element by element
 * in a fixed order. GetHashCode folds the same six lists into one number, and validation never
 * reports a problem.
 */
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Because of DataContract, Newtonsoft and DataContract serializers pick up only the members
    /// marked DataMember, under the given JSON names. EmitDefaultValue = false means a null list is
    /// left out of the output rather than written as null.
    /// </summary>
    [DataContract]
    public class LineItemsReceiptsV3 : IEquatable<LineItemsReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// Every parameter defaults to null, so a parameterless call yields an instance whose six
        /// lists are all null.
        /// </summary>
        public LineItemsReceiptsV3(List<ItemPositionReceiptsV3> itemPositions = default, List<ItemPartialRefundPositionReceiptsV3> itemPartialRefundPositions = default, List<ServicePositionReceiptsV3> servicePositions = default, List<ServicePartialRefundPositionReceiptsV3> servicePartialRefundPositions = default, List<DeliveryCostReceiptsV3> deliveryCosts = default, List<DeliveryCostPartialRefundPositionReceiptsV3> deliveryFeePartialRefundPositions = default)
        {
            // The caller's list references are assigned, not copied, so the caller and this object
            // see each other's later changes to the same list.
            ItemPositions = itemPositions;
            ItemPartialRefundPositions = itemPartialRefundPositions;
            ServicePositions = servicePositions;
            ServicePartialRefundPositions = servicePartialRefundPositions;
            DeliveryCosts = deliveryCosts;
            DeliveryFeePartialRefundPositions = deliveryFeePartialRefundPositions;
        }

        /// <summary>
        /// Gets or Sets ItemPositions
        /// </summary>
        [DataMember(Name = "itemPositions", EmitDefaultValue = false)]
        public List<ItemPositionReceiptsV3> ItemPositions { get; set; }

        /// <summary>
        /// Gets or Sets ItemPartialRefundPositions
        /// </summary>
        [DataMember(Name = "itemPartialRefundPositions", EmitDefaultValue = false)]
        public List<ItemPartialRefundPositionReceiptsV3> ItemPartialRefundPositions { get; set; }

        /// <summary>
        /// Gets or Sets ServicePositions
        /// </summary>
        [DataMember(Name = "servicePositions", EmitDefaultValue = false)]
        public List<ServicePositionReceiptsV3> ServicePositions { get; set; }

        /// <summary>
        /// Gets or Sets ServicePartialRefundPositions
        /// </summary>
        [DataMember(Name = "servicePartialRefundPositions", EmitDefaultValue = false)]
        public List<ServicePartialRefundPositionReceiptsV3> ServicePartialRefundPositions { get; set; }

        /// <summary>
        /// Gets or Sets DeliveryCosts
        /// </summary>
        [DataMember(Name = "deliveryCosts", EmitDefaultValue = false)]
        public List<DeliveryCostReceiptsV3> DeliveryCosts { get; set; }

        /// <summary>
        /// Gets or Sets DeliveryFeePartialRefundPositions
        /// </summary>
        [DataMember(Name = "deliveryFeePartialRefundPositions", EmitDefaultValue = false)]
        public List<DeliveryCostPartialRefundPositionReceiptsV3> DeliveryFeePartialRefundPositions { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // StringBuilder.Append(object) writes nothing for a null list and otherwise writes the
            // list's ToString(), which for List<T> is its type name rather than its elements.
            var sb = new System.Text.StringBuilder();
            sb.Append("class LineItemsReceiptsV3 {\n");
            sb.Append("  ItemPositions: ").Append(ItemPositions).Append("\n");
            sb.Append("  ItemPartialRefundPositions: ").Append(ItemPartialRefundPositions).Append("\n");
            sb.Append("  ServicePositions: ").Append(ServicePositions).Append("\n");
            sb.Append("  ServicePartialRefundPositions: ").Append(ServicePartialRefundPositions).Append("\n");
            sb.Append("  DeliveryCosts: ").Append(DeliveryCosts).Append("\n");
            sb.Append("  DeliveryFeePartialRefundPositions: ").Append(DeliveryFeePartialRefundPositions).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Indented formatting puts each property on its own line; null lists are omitted
            // because of EmitDefaultValue = false.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast gives null for a null argument or any other type, and the typed overload
            // then returns false.
            return this.Equals(input as LineItemsReceiptsV3);
        }

        /// <summary>
        /// Returns true if LineItemsReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of LineItemsReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LineItemsReceiptsV3 input)
        {
            // A null argument never equals an instance.
            if (input == null)
                return false;

            // Each list matches if both hold the same reference (including both null), or if both
            // are non-null and SequenceEqual finds the same count with pairwise-equal elements in
            // the same order. For example, [a, b] against [b, a] is unequal, and null against an
            // empty list is unequal. && short-circuits, so comparison stops at the first differing
            // list.
            return (this.ItemPositions == input.ItemPositions || (this.ItemPositions != null && input.ItemPositions != null && System.Linq.Enumerable.SequenceEqual(this.ItemPositions, input.ItemPositions)))
                && (this.ItemPartialRefundPositions == input.ItemPartialRefundPositions || (this.ItemPartialRefundPositions != null && input.ItemPartialRefundPositions != null && System.Linq.Enumerable.SequenceEqual(this.ItemPartialRefundPositions, input.ItemPartialRefundPositions)))
                && (this.ServicePositions == input.ServicePositions || (this.ServicePositions != null && input.ServicePositions != null && System.Linq.Enumerable.SequenceEqual(this.ServicePositions, input.ServicePositions)))
                && (this.ServicePartialRefundPositions == input.ServicePartialRefundPositions || (this.ServicePartialRefundPositions != null && input.ServicePartialRefundPositions != null && System.Linq.Enumerable.SequenceEqual(this.ServicePartialRefundPositions, input.ServicePartialRefundPositions)))
                && (this.DeliveryCosts == input.DeliveryCosts || (this.DeliveryCosts != null && input.DeliveryCosts != null && System.Linq.Enumerable.SequenceEqual(this.DeliveryCosts, input.DeliveryCosts)))
                && (this.DeliveryFeePartialRefundPositions == input.DeliveryFeePartialRefundPositions || (this.DeliveryFeePartialRefundPositions != null && input.DeliveryFeePartialRefundPositions != null && System.Linq.Enumerable.SequenceEqual(this.DeliveryFeePartialRefundPositions, input.DeliveryFeePartialRefundPositions)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                // Seed 41 and multiplier 59; each non-null list folds in as hash * 59 + its hash.
                // With only ItemPositions set and its hash h, the result is 41 * 59 + h = 2419 +
                // h; with all lists null it stays 41.
                int hashCode = 41;
                // A null list is skipped rather than mixed in, so its slot adds nothing to the
                // running value.
                if (this.ItemPositions != null)
                    hashCode = hashCode * 59 + this.ItemPositions.GetHashCode();
                if (this.ItemPartialRefundPositions != null)
                    hashCode = hashCode * 59 + this.ItemPartialRefundPositions.GetHashCode();
                if (this.ServicePositions != null)
                    hashCode = hashCode * 59 + this.ServicePositions.GetHashCode();
                if (this.ServicePartialRefundPositions != null)
                    hashCode = hashCode * 59 + this.ServicePartialRefundPositions.GetHashCode();
                if (this.DeliveryCosts != null)
                    hashCode = hashCode * 59 + this.DeliveryCosts.GetHashCode();
                if (this.DeliveryFeePartialRefundPositions != null)
                    hashCode = hashCode * 59 + this.DeliveryFeePartialRefundPositions.GetHashCode();
                // The six lists are folded in declaration order, and that order changes the
                // result.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // yield break returns an empty sequence, so validation accepts any instance, including
            // one whose lists are all null.
            yield break;
        }
    }
}
