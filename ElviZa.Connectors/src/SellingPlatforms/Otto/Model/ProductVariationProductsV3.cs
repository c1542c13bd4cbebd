/*
 * Holds fourteen optional members as a data contract: six strings, a nullable date, one list and
 * six nested objects. Each member has a camelCase wire name and is left out of serialized output
 * while it holds its default. The constructor takes every member as an optional argument and hands
 * it to the matching property. Equality is by value: the typed Equals walks the backing fields in
 * declaration order, and the object overload forwards to it. The hash code is a constant and
 * validation reports nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    [DataContract]
    public partial class ProductVariationProductsV3 : IEquatable<ProductVariationProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Every parameter defaults to null, so a caller can name only the members it has, for
        /// example new ProductVariationProductsV3(sku: s, ean: e), and the others are passed as
        /// null. NoInlining stops the JIT from inlining this method, so it keeps its own frame in
        /// stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductVariationProductsV3(string productReference = null, string sku = null, string ean = null, string pzn = null, string mpn = null, string moin = null, DateTime? releaseDate = null, ProductDescriptionProductsV3 productDescription = null, List<MediaAssetProductsV3> mediaAssets = null, OrderProductsV3 order = null, DeliveryProductsV3 delivery = null, PricingProductsV3 pricing = null, LogisticsProductsV3 logistics = null, ProductSafetyProductsV3 productSafety = null)
        {
            this.ProductReference = productReference;
            this.Sku = sku;
            this.Ean = ean;
            this.Pzn = pzn;
            this.Mpn = mpn;
            this.Moin = moin;
            this.ReleaseDate = releaseDate;
            this.ProductDescription = productDescription;
            this.MediaAssets = mediaAssets;
            this.Order = order;
            this.Delivery = delivery;
            this.Pricing = pricing;
            this.Logistics = logistics;
            this.ProductSafety = productSafety;
        }
        /// <summary>
        /// Equals reads this field directly rather than the ProductReference property, so equality
        /// follows what the field holds. object.Equals on two strings compares their characters
        /// ordinally, and two nulls count as equal.
        /// </summary>
        private string _productReference;
            
        /// <summary>
        /// Gets or Sets ProductReference
        /// </summary>
        [DataMember(Name="productReference", EmitDefaultValue=false)]
        public string ProductReference
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private string _sku;
            
        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [DataMember(Name="sku", EmitDefaultValue=false)]
        public string Sku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private string _ean;
            
        /// <summary>
        /// Gets or Sets Ean
        /// </summary>
        [DataMember(Name="ean", EmitDefaultValue=false)]
        public string Ean
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private string _pzn;
            
        /// <summary>
        /// Gets or Sets Pzn
        /// </summary>
        [DataMember(Name="pzn", EmitDefaultValue=false)]
        public string Pzn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private string _mpn;
            
        /// <summary>
        /// Gets or Sets Mpn
        /// </summary>
        [DataMember(Name="mpn", EmitDefaultValue=false)]
        public string Mpn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private string _moin;
            
        /// <summary>
        /// Gets or Sets Moin
        /// </summary>
        [DataMember(Name="moin", EmitDefaultValue=false)]
        public string Moin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        /// <summary>
        /// The nullable DateTime is boxed when it is passed to object.Equals. Two empty values are
        /// equal, and an empty value never equals a set one. Two set values compare by
        /// DateTime.Equals, which looks only at ticks, so values with the same ticks but a
        /// different Kind still match.
        /// </summary>
        private DateTime? _releaseDate;
            
        /// <summary>
        /// Gets or Sets ReleaseDate
        /// </summary>
        [DataMember(Name="releaseDate", EmitDefaultValue=false)]
        public DateTime? ReleaseDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        /// <summary>
        /// For this field and the other five nested-object fields, Equals uses object.Equals. That
        /// returns true for the same reference or for two nulls and false when only one side is
        /// null. In every other case it defers to the nested type's own Equals.
        /// </summary>
        private ProductDescriptionProductsV3 _productDescription;
            
        /// <summary>
        /// Gets or Sets ProductDescription
        /// </summary>
        [DataMember(Name="productDescription", EmitDefaultValue=false)]
        public ProductDescriptionProductsV3 ProductDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        /// <summary>
        /// The list equals the other side's list when both are the same reference or both are null.
        /// Otherwise both must be non-null and SequenceEqual must match them element by element in
        /// order. So [a, b] against [b, a] gives false, and an empty list against null also gives
        /// false.
        /// </summary>
        private List<MediaAssetProductsV3> _mediaAssets;
            
        /// <summary>
        /// Gets or Sets MediaAssets
        /// </summary>
        [DataMember(Name="mediaAssets", EmitDefaultValue=false)]
        public List<MediaAssetProductsV3> MediaAssets
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private OrderProductsV3 _order;
            
        /// <summary>
        /// Gets or Sets Order
        /// </summary>
        [DataMember(Name="order", EmitDefaultValue=false)]
        public OrderProductsV3 Order
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private DeliveryProductsV3 _delivery;
            
        /// <summary>
        /// Gets or Sets Delivery
        /// </summary>
        [DataMember(Name="delivery", EmitDefaultValue=false)]
        public DeliveryProductsV3 Delivery
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private PricingProductsV3 _pricing;
            
        /// <summary>
        /// Gets or Sets Pricing
        /// </summary>
        [DataMember(Name="pricing", EmitDefaultValue=false)]
        public PricingProductsV3 Pricing
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private LogisticsProductsV3 _logistics;
            
        /// <summary>
        /// Gets or Sets Logistics
        /// </summary>
        [DataMember(Name="logistics", EmitDefaultValue=false)]
        public LogisticsProductsV3 Logistics
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
        private ProductSafetyProductsV3 _productSafety;
            
        /// <summary>
        /// Gets or Sets ProductSafety
        /// </summary>
        [DataMember(Name="productSafety", EmitDefaultValue=false)]
        public ProductSafetyProductsV3 ProductSafety
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
    return null;
}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
    
}
        }
            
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
            // The as cast turns any argument that is not a ProductVariationProductsV3, including
            // null, into null. The typed overload then answers false instead of throwing.
            return this.Equals(input as ProductVariationProductsV3);
        }

        /// <summary>
        /// Returns true if ProductVariationProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariationProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ProductVariationProductsV3 input)
        {
            // Guards the reads of input's fields below, because a null argument would otherwise
            // throw NullReferenceException at input._productReference.
            if (input == null)
                return false;

            // The && chain stops at the first member that differs, so the order of the checks
            // changes only how much work a mismatch costs, not the result. For example, when only
            // the ean fields differ, evaluation returns false at ean and the eleven later
            // comparisons never run. Nested objects rely on their own Equals, while the list gets
            // the null-aware element-wise check inline.
            return Equals(this._productReference, input._productReference) &&
                Equals(this._sku, input._sku) &&
                Equals(this._ean, input._ean) &&
                Equals(this._pzn, input._pzn) &&
                Equals(this._mpn, input._mpn) &&
                Equals(this._moin, input._moin) &&
                Equals(this._releaseDate, input._releaseDate) &&
                Equals(this._productDescription, input._productDescription) &&
                (this._mediaAssets == input._mediaAssets || (this._mediaAssets != null && input._mediaAssets != null && this._mediaAssets.SequenceEqual(input._mediaAssets))) &&
                Equals(this._order, input._order) &&
                Equals(this._delivery, input._delivery) &&
                Equals(this._pricing, input._pricing) &&
                Equals(this._logistics, input._logistics) &&
                Equals(this._productSafety, input._productSafety);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // A constant keeps the hash contract with Equals, because any two equal instances
            // return the same value. The result does not depend on any member.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // yield break makes this an empty sequence, so Validator.TryValidateObject gets no
            // errors from this method, whatever the members hold.
            yield break;
        }
    }
}
