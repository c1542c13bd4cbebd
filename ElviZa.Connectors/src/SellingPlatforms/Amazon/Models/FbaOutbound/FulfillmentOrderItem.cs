/*
 * Serializable data model for an order item with fourteen optional members: two SKUs, an item id,
 * three quantities, text fields, two estimated dates and three Money amounts. DataMember
 * attributes give each property its camelCase wire name and leave it out of output when it holds
 * its default. The JsonConstructor mark tells Newtonsoft.Json which constructor to use on
 * deserialization. Equality treats any two non-null instances as equal, every instance hashes to
 * zero, and FulfillmentOrderItemList builds its element-wise comparison on this.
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
    /// <summary>
    /// Under DataContract, only properties marked with DataMember take part in serialization, each
    /// under the name given in its attribute rather than the C# property name.
    /// </summary>
    [DataContract]
    public class FulfillmentOrderItem : IEquatable<FulfillmentOrderItem>, IValidatableObject
    {
        private string sellerSku;
        private string sellerFulfillmentOrderItemId;
        private int? quantity;
        private string giftMessage;
        private string displayableComment;
        private string fulfillmentNetworkSku;
        private string orderItemDisposition;
        private int? cancelledQuantity;
        private int? unfulfillableQuantity;
        private DateTime? estimatedShipDate;
        private DateTime? estimatedArrivalDate;
        private Money perUnitPrice;
        private Money perUnitTax;
        private Money perUnitDeclaredValue;

        /// <summary>
        /// Newtonsoft.Json picks this constructor because of the JsonConstructor attribute even
        /// though it is protected, then fills members through the property setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonConstructorAttribute]
        protected FulfillmentOrderItem() { }
        /// <summary>
        /// Every parameter is optional and defaults to null, so callers can name only what they
        /// have, e.g. new FulfillmentOrderItem(sellerSku: "A1", quantity: 2); outside this class
        /// and its subclasses a bare new FulfillmentOrderItem() also binds here, since the
        /// parameterless constructor is protected, while inside them the parameterless one wins
        /// overload resolution.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FulfillmentOrderItem(string sellerSku = default(string), string sellerFulfillmentOrderItemId = default(string), int? quantity = default(int?), string giftMessage = default(string), string displayableComment = default(string), string fulfillmentNetworkSku = default(string), string orderItemDisposition = default(string), int? cancelledQuantity = default(int?), int? unfulfillableQuantity = default(int?), DateTime? estimatedShipDate = default(DateTime?), DateTime? estimatedArrivalDate = default(DateTime?), Money perUnitPrice = default(Money), Money perUnitTax = default(Money), Money perUnitDeclaredValue = default(Money))
        {
        }
    
        [DataMember(Name="sellerSku", EmitDefaultValue=false)]
        public string SellerSku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="sellerFulfillmentOrderItemId", EmitDefaultValue=false)]
        public string SellerFulfillmentOrderItemId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// A nullable int separates absent from zero: with EmitDefaultValue=false a null quantity
        /// is left out of the output, while an explicit 0 is not the default of int? and is still
        /// written.
        /// </summary>
        [DataMember(Name="quantity", EmitDefaultValue=false)]
        public int? Quantity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int?); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="giftMessage", EmitDefaultValue=false)]
        public string GiftMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="displayableComment", EmitDefaultValue=false)]
        public string DisplayableComment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="fulfillmentNetworkSku", EmitDefaultValue=false)]
        public string FulfillmentNetworkSku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="orderItemDisposition", EmitDefaultValue=false)]
        public string OrderItemDisposition
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// Same nullable rule as Quantity: a cancelled quantity of 0 is written, null is omitted.
        /// </summary>
        [DataMember(Name="cancelledQuantity", EmitDefaultValue=false)]
        public int? CancelledQuantity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int?); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="unfulfillableQuantity", EmitDefaultValue=false)]
        public int? UnfulfillableQuantity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int?); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// The nullable DateTime follows the same rule, so a null estimate is omitted while
        /// DateTime.MinValue, not being null, would still be serialized.
        /// </summary>
        [DataMember(Name="estimatedShipDate", EmitDefaultValue=false)]
        public DateTime? EstimatedShipDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(DateTime?); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="estimatedArrivalDate", EmitDefaultValue=false)]
        public DateTime? EstimatedArrivalDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(DateTime?); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="perUnitPrice", EmitDefaultValue=false)]
        public Money PerUnitPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Money); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="perUnitTax", EmitDefaultValue=false)]
        public Money PerUnitTax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Money); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [DataMember(Name="perUnitDeclaredValue", EmitDefaultValue=false)]
        public Money PerUnitDeclaredValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Money); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default(string);
        }
        
        /// <summary>
        /// Declared virtual, so a subclass can replace the JSON form; the list type's ToJson is not
        /// virtual.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return default(string);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // The as cast turns any object that is not a FulfillmentOrderItem or subclass into
            // null, so such inputs reach the typed overload as null and compare unequal.
            return this.Equals(input as FulfillmentOrderItem);
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(FulfillmentOrderItem input)
        {
            // Equality rests only on null-ness: no member is compared, so two items constructed
            // with different SKUs and quantities compare equal, and only a null input gives false.
            return input != null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Every instance hashes to zero, which keeps equal objects sharing a hash under the
            // Equals above; a HashSet or dictionary keyed by this type therefore treats all
            // non-null items as one key.
            return default(int);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields an empty sequence, so IValidatableObject-based validation reports no errors
            // for any instance whatever its member values.
            yield break;
        }
    }
}
