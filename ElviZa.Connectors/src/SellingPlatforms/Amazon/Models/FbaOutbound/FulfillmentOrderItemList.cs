/*
 * Ordered collection of FulfillmentOrderItem objects that inherits storage, indexing and Add from
 * List and adds equality by value. Two lists are equal when they have the same count and each
 * position matches under object.Equals, so the outcome follows FulfillmentOrderItem.Equals. Every
 * list hashes to zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using System.Runtime.CompilerServices;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.FbaOutbound
{ 
    [DataContract]
    public class FulfillmentOrderItemList : List<FulfillmentOrderItem>, IEquatable<FulfillmentOrderItemList>, IValidatableObject
    {
        /// <summary>
        /// Public and marked for Newtonsoft.Json, which then adds each deserialized element through
        /// the List API.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonConstructorAttribute]
        public FulfillmentOrderItemList() { }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default(string);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToJson()
        {
            return default(string);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as FulfillmentOrderItemList);
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(FulfillmentOrderItemList input)
        {
            if (input == null) return false;
            if (ReferenceEquals(this, input)) return true;
            // Differing counts end the check early: a 2-item list never equals a 3-item list, even
            // if the first two positions match.
            if (this.Count != input.Count) return false;
            for (int i = 0; i < this.Count; i++)
            {
                // object.Equals is true for two nulls, false for null against an item, otherwise
                // it calls the item's Equals; so [a, b] equals [c, d] for any non-null items,
                // while [a, null] does not equal [a, b].
                if (!object.Equals(this[i], input[i])) return false;
            }
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // A constant zero keeps equal lists sharing a hash code.
            return default(int);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
