/*
 * Selling Partner API for FBA Outbound
 *
 * The Selling Partner API for FBA Outbound Fulfillment lets selling partners check fulfillment availability, calculate fulfillment cost and fee, and submit fulfillment orders for items sold on Amazon Sites.
 *
 * OpenAPI spec version: v0
 */

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.FbaOutbound
{
    /// <summary>
    /// The item information for a request to getFulfillmentPreview.
    /// </summary>
    [DataContract]
    public class GetFulfillmentPreviewItem :  IEquatable<GetFulfillmentPreviewItem>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets SellerSku
        /// </summary>
        [DataMember(Name="sellerSku", EmitDefaultValue=false)]
        public string SellerSku { get; set; }

        /// <summary>
        /// Gets or Sets Quantity
        /// </summary>
        [DataMember(Name="quantity", EmitDefaultValue=false)]
        public int? Quantity { get; set; }

        /// <summary>
        /// Gets or Sets PerUnitDeclaredValue
        /// </summary>
        [DataMember(Name="perUnitDeclaredValue", EmitDefaultValue=false)]
        public Money PerUnitDeclaredValue { get; set; }

        /// <summary>
        /// Gets or Sets SellerFulfillmentOrderItemId
        /// </summary>
        [DataMember(Name="sellerFulfillmentOrderItemId", EmitDefaultValue=false)]
        public string SellerFulfillmentOrderItemId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetFulfillmentPreviewItem" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected GetFulfillmentPreviewItem() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetFulfillmentPreviewItem" /> class.
        /// </summary>
        /// <param name="sellerSku">Stock keeping unit (SKU) of the item. (required).</param>
        /// <param name="quantity">Quantity of the item. (required).</param>
        /// <param name="perUnitDeclaredValue">perUnitDeclaredValue.</param>
        /// <param name="sellerFulfillmentOrderItemId">Seller provided identifier for an item in a fulfillment order. (required).</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetFulfillmentPreviewItem(string sellerSku = null, int? quantity = default(int?), Money perUnitDeclaredValue = null, string sellerFulfillmentOrderItemId = null)
        {
            // Assignment does not check required fields. A null SellerSku, Quantity or
            // SellerFulfillmentOrderItemId is only reported later by Validate.
            this.SellerSku = sellerSku;

            // Quantity is nullable so that "not supplied" (null) can be told apart from zero.
            // Validate rejects only null, so a quantity of 0 or a negative number passes here.
            this.Quantity = quantity;

            // PerUnitDeclaredValue is the one optional field. Leaving it null removes it from the
            // JSON and raises no validation result.
            this.PerUnitDeclaredValue = perUnitDeclaredValue;

            this.SellerFulfillmentOrderItemId = sellerFulfillmentOrderItemId;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class GetFulfillmentPreviewItem {\n");
            sb.Append("  SellerSku: ").Append(SellerSku).Append("\n");
            sb.Append("  Quantity: ").Append(Quantity).Append("\n");
            sb.Append("  PerUnitDeclaredValue: ").Append(PerUnitDeclaredValue).Append("\n");
            sb.Append("  SellerFulfillmentOrderItemId: ").Append(SellerFulfillmentOrderItemId).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // The "as" cast makes a null argument, or one of another type, reach the typed
            // overload as null.
            return this.Equals(input as GetFulfillmentPreviewItem);
        }

        /// <summary>
        /// Returns true if GetFulfillmentPreviewItem instances are equal
        /// </summary>
        /// <param name="input">Instance of GetFulfillmentPreviewItem to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(GetFulfillmentPreviewItem input)
        {
            if (input == null)
                return false;

            return (this.SellerSku == input.SellerSku || (this.SellerSku != null && this.SellerSku.Equals(input.SellerSku)))
                && (this.Quantity == input.Quantity || (this.Quantity != null && this.Quantity.Equals(input.Quantity)))
                && (this.PerUnitDeclaredValue == input.PerUnitDeclaredValue || (this.PerUnitDeclaredValue != null && this.PerUnitDeclaredValue.Equals(input.PerUnitDeclaredValue)))
                && (this.SellerFulfillmentOrderItemId == input.SellerFulfillmentOrderItemId || (this.SellerFulfillmentOrderItemId != null && this.SellerFulfillmentOrderItemId.Equals(input.SellerFulfillmentOrderItemId)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.SellerSku != null)
                    hashCode = hashCode * 59 + this.SellerSku.GetHashCode();
                if (this.Quantity != null)
                    hashCode = hashCode * 59 + this.Quantity.GetHashCode();
                if (this.PerUnitDeclaredValue != null)
                    hashCode = hashCode * 59 + this.PerUnitDeclaredValue.GetHashCode();
                if (this.SellerFulfillmentOrderItemId != null)
                    hashCode = hashCode * 59 + this.SellerFulfillmentOrderItemId.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
        	// Only null counts as missing. An empty or whitespace SellerSku passes this check.
        	if(this.SellerSku == null)
        	{
              yield return new ValidationResult("SellerSku is required.", new [] { "SellerSku" });
        	}

        	// Each check is independent and yields its own result, so an item missing all three
        	// required fields produces three results in this order: SellerSku, Quantity,
        	// SellerFulfillmentOrderItemId.
        	if(this.Quantity == null)
        	{
              yield return new ValidationResult("Quantity is required.", new [] { "Quantity" });
        	}

        	// As with SellerSku, only null is caught here. An empty identifier passes.
        	if(this.SellerFulfillmentOrderItemId == null)
        	{
              // The member name in each result matches the C# property name, not the JSON name
              // "sellerFulfillmentOrderItemId".
              yield return new ValidationResult("SellerFulfillmentOrderItemId is required.", new [] { "SellerFulfillmentOrderItemId" });
        	}
        }
    }

}
