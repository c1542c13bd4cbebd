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
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        [JsonConstructorAttribute]
        protected OrderBuyerInfo() { }

        /// <summary>
        /// None of the six arguments is stored; every property starts null and must be set through
        /// its setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OrderBuyerInfo(string amazonOrderId = null, string buyerEmail = null, string buyerName = null, string buyerCounty = null, BuyerTaxInfo buyerTaxInfo = null, string purchaseOrderNumber = null)
        {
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
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public virtual string ToJson()
        {
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public override bool Equals(object input)
        {
            // Returns true for every argument, including null and objects of other types.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public bool Equals(OrderBuyerInfo input)
        {
            // Also true for any OrderBuyerInfo, so no field differences are ever detected.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public override int GetHashCode()
        {
            // Always 0, which matches Equals treating all instances as equal; all instances share
            // one hash bucket.
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Produces no ValidationResult, so any combination of values, empty or null, is
            // accepted.
            yield break;
        }
    }
}
