/*
 * Holds an order identifier and its shipping address as a JSON data model that Newtonsoft.Json
 * serializes through the DataContract attributes. Equals and GetHashCode walk the same two
 * properties, so equal instances hash alike. ToString and ToJson give a readable view and an
 * indented-JSON view of the same state.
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
    /// Serialized under the wire names given in each DataMember; with EmitDefaultValue=false a null
    /// property is left out of the output rather than written as null.
    /// </summary>
    [DataContract]
    public class OrderAddress : IEquatable<OrderAddress>, IValidatableObject
    {
        /// <summary>
        /// Json.NET builds instances through this protected constructor, which leaves both
        /// properties null until the deserializer fills them through their setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        [JsonConstructorAttribute]
        protected OrderAddress() { }

        /// <summary>
        /// Both properties take the arguments as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OrderAddress(string amazonOrderId = null, Address shippingAddress = null)
        {
            this.AmazonOrderId = amazonOrderId;
            this.ShippingAddress = shippingAddress;
        }
        
        [DataMember(Name="AmazonOrderId", EmitDefaultValue=false)]
        public string AmazonOrderId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember(Name="ShippingAddress", EmitDefaultValue=false)]
        public Address ShippingAddress { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public override string ToString()
        {
            // A null property appends nothing, so its label is followed directly by the newline; a
            // non-null ShippingAddress is written using its own ToString.
            var sb = new System.Text.StringBuilder();
            sb.Append("class OrderAddress {\n");
            sb.Append("  AmazonOrderId: ").Append(AmazonOrderId).Append("\n");
            sb.Append("  ShippingAddress: ").Append(ShippingAddress).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public virtual string ToJson()
        {
            // Indented formatting puts each key on its own line, and because the method is virtual
            // a derived model can supply different output.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public override bool Equals(object input)
        {
            // Any argument that is not an OrderAddress, including null, becomes null through the
            // as cast and so compares unequal.
            return this.Equals(input as OrderAddress);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public bool Equals(OrderAddress input)
        {
            if (input == null)
                return false;

            // A pair matches when both sides are null or when this side's non-null value Equals
            // the other; if only this side is null the pair fails, e.g. AmazonOrderId null against
            // "A1" gives false.
            return (this.AmazonOrderId == input.AmazonOrderId || (this.AmazonOrderId != null && this.AmazonOrderId.Equals(input.AmazonOrderId)))
                && (this.ShippingAddress == input.ShippingAddress || (this.ShippingAddress != null && this.ShippingAddress.Equals(input.ShippingAddress)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 41 and folds in each non-null property as hash*59+h, wrapping on
                // overflow; with only AmazonOrderId set to hash h the result is 2419+h, and with
                // both properties null it stays 41.
                int hashCode = 41;
                if (this.AmazonOrderId != null)
                    hashCode = hashCode * 59 + this.AmazonOrderId.GetHashCode();
                if (this.ShippingAddress != null)
                    hashCode = hashCode * 59 + this.ShippingAddress.GetHashCode();
                return hashCode;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so validation always passes.
            yield break;
        }
    }
}
