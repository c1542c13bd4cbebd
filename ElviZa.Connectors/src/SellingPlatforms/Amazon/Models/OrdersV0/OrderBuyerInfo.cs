/*
 * Describes the buyer behind an order: the order identifier, email, name, county, a nested
 * tax-information object and a purchase order number, all optional and serialized by
 * Newtonsoft.Json through DataContract attributes. Equals and GetHashCode visit the six properties
 * in the same order and treat nulls consistently, so equal instances yield equal hashes. ToString
 * lists every property on its own line, and ToJson renders the same data as indented JSON.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{ 
    /// <summary>
    /// Same wire shape as OrderAddress: each DataMember name is the JSON key, and null members are
    /// omitted because EmitDefaultValue is false.
    /// </summary>
    [DataContract]
    public class OrderBuyerInfo : IEquatable<OrderBuyerInfo>, IValidatableObject
    {
        /// <summary>
        /// Json.NET uses this constructor during deserialization; all six properties start null,
        /// and only keys present in the JSON get set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        [JsonConstructorAttribute]
        protected OrderBuyerInfo() { }

        /// <summary>
        /// Each of the six arguments goes into its property as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OrderBuyerInfo(string amazonOrderId = null, string buyerEmail = null, string buyerName = null, string buyerCounty = null, BuyerTaxInfo buyerTaxInfo = null, string purchaseOrderNumber = null)
        {
            this.AmazonOrderId = amazonOrderId;
            this.BuyerEmail = buyerEmail;
            this.BuyerName = buyerName;
            this.BuyerCounty = buyerCounty;
            this.BuyerTaxInfo = buyerTaxInfo;
            this.PurchaseOrderNumber = purchaseOrderNumber;
        }
        
        [DataMember(Name="AmazonOrderId", EmitDefaultValue=false)]
        public string AmazonOrderId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember(Name="BuyerEmail", EmitDefaultValue=false)]
        public string BuyerEmail { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember(Name="BuyerName", EmitDefaultValue=false)]
        public string BuyerName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember(Name="BuyerCounty", EmitDefaultValue=false)]
        public string BuyerCounty { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// A nested object rather than a string; when null it is dropped from serialized output
        /// like the other members.
        /// </summary>
        [DataMember(Name="BuyerTaxInfo", EmitDefaultValue=false)]
        public BuyerTaxInfo BuyerTaxInfo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember(Name="PurchaseOrderNumber", EmitDefaultValue=false)]
        public string PurchaseOrderNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public override string ToString()
        {
            // Null strings append nothing after their labels; BuyerTaxInfo, being an object,
            // contributes its own ToString text when non-null, so its content appears inline
            // inside this block.
            var sb = new System.Text.StringBuilder();
            sb.Append("class OrderBuyerInfo {\n");
            sb.Append("  AmazonOrderId: ").Append(AmazonOrderId).Append("\n");
            sb.Append("  BuyerEmail: ").Append(BuyerEmail).Append("\n");
            sb.Append("  BuyerName: ").Append(BuyerName).Append("\n");
            sb.Append("  BuyerCounty: ").Append(BuyerCounty).Append("\n");
            sb.Append("  BuyerTaxInfo: ").Append(BuyerTaxInfo).Append("\n");
            sb.Append("  PurchaseOrderNumber: ").Append(PurchaseOrderNumber).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public virtual string ToJson()
        {
            // Serializes with indented formatting; properties left null do not appear as keys, so
            // an instance built with no arguments yields an empty JSON object.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public override bool Equals(object input)
        {
            // Arguments that are not an OrderBuyerInfo, and null itself, turn into null through
            // the as cast and compare unequal.
            return this.Equals(input as OrderBuyerInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public bool Equals(OrderBuyerInfo input)
        {
            if (input == null)
                return false;

            // Stops at the first pair that does not match, in declaration order; strings compare
            // by value, BuyerTaxInfo goes through its Equals when this side is non-null, and a
            // null here against a value there fails, e.g. PurchaseOrderNumber null versus "PO-1".
            return (this.AmazonOrderId == input.AmazonOrderId || (this.AmazonOrderId != null && this.AmazonOrderId.Equals(input.AmazonOrderId)))
                && (this.BuyerEmail == input.BuyerEmail || (this.BuyerEmail != null && this.BuyerEmail.Equals(input.BuyerEmail)))
                && (this.BuyerName == input.BuyerName || (this.BuyerName != null && this.BuyerName.Equals(input.BuyerName)))
                && (this.BuyerCounty == input.BuyerCounty || (this.BuyerCounty != null && this.BuyerCounty.Equals(input.BuyerCounty)))
                && (this.BuyerTaxInfo == input.BuyerTaxInfo || (this.BuyerTaxInfo != null && this.BuyerTaxInfo.Equals(input.BuyerTaxInfo)))
                && (this.PurchaseOrderNumber == input.PurchaseOrderNumber || (this.PurchaseOrderNumber != null && this.PurchaseOrderNumber.Equals(input.PurchaseOrderNumber)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public override int GetHashCode()
        {
            unchecked
            {
                // Seed 41, then hash*59+h for each non-null property, with overflow wrapping under
                // unchecked; null properties are skipped rather than hashed as zero, so with only
                // BuyerEmail (hash e) and BuyerName (hash n) set the result is (2419+e)*59+n.
                int hashCode = 41;
                if (this.AmazonOrderId != null)
                    hashCode = hashCode * 59 + this.AmazonOrderId.GetHashCode();
                if (this.BuyerEmail != null)
                    hashCode = hashCode * 59 + this.BuyerEmail.GetHashCode();
                if (this.BuyerName != null)
                    hashCode = hashCode * 59 + this.BuyerName.GetHashCode();
                if (this.BuyerCounty != null)
                    hashCode = hashCode * 59 + this.BuyerCounty.GetHashCode();
                if (this.BuyerTaxInfo != null)
                    hashCode = hashCode * 59 + this.BuyerTaxInfo.GetHashCode();
                if (this.PurchaseOrderNumber != null)
                    hashCode = hashCode * 59 + this.PurchaseOrderNumber.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// As an explicit interface implementation, this is reachable only through an
        /// IValidatableObject reference, which is how the DataAnnotations Validator invokes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Produces no ValidationResult, so any combination of values, empty or null, is
            // accepted.
            yield break;
        }
    }
}
