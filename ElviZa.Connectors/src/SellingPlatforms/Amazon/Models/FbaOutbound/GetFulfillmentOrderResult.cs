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
    /// The payload for the getFulfillmentOrder operation.
    /// </summary>
    [DataContract]
    public class GetFulfillmentOrderResult :  IEquatable<GetFulfillmentOrderResult>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets FulfillmentOrder
        /// </summary>
        [DataMember(Name="fulfillmentOrder", EmitDefaultValue=false)]
        public FulfillmentOrder FulfillmentOrder { get; set; }

        /// <summary>
        /// Gets or Sets FulfillmentOrderItems
        /// </summary>
        [DataMember(Name="fulfillmentOrderItems", EmitDefaultValue=false)]
        public FulfillmentOrderItemList FulfillmentOrderItems { get; set; }

        /// <summary>
        /// Gets or Sets FulfillmentShipments
        /// </summary>
        [DataMember(Name="fulfillmentShipments", EmitDefaultValue=false)]
        public FulfillmentShipmentList FulfillmentShipments { get; set; }

        /// <summary>
        /// Gets or Sets ReturnItems
        /// </summary>
        [DataMember(Name="returnItems", EmitDefaultValue=false)]
        public ReturnItemList ReturnItems { get; set; }

        /// <summary>
        /// Gets or Sets ReturnAuthorizations
        /// </summary>
        [DataMember(Name="returnAuthorizations", EmitDefaultValue=false)]
        public ReturnAuthorizationList ReturnAuthorizations { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetFulfillmentOrderResult" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected GetFulfillmentOrderResult() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetFulfillmentOrderResult" /> class.
        /// </summary>
        /// <param name="fulfillmentOrder">fulfillmentOrder (required).</param>
        /// <param name="fulfillmentOrderItems">fulfillmentOrderItems (required).</param>
        /// <param name="fulfillmentShipments">A list of fulfillment shipment status, tracking numbers, estimated arrival date, for package and fulfillment shipment item details.</param>
        /// <param name="returnItems">For each return item, information about the item and the return authorization that applies to it..</param>
        /// <param name="returnAuthorizations">For each return authorization, information about the item, the both start and end dates, and a return authorization id.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetFulfillmentOrderResult(FulfillmentOrder fulfillmentOrder = null, FulfillmentOrderItemList fulfillmentOrderItems = null, FulfillmentShipmentList fulfillmentShipments = null, ReturnItemList returnItems = null, ReturnAuthorizationList returnAuthorizations = null)
        {
            // The constructor stores each argument as given, null included, although the
            // documentation marks fulfillmentOrder and fulfillmentOrderItems as required. Nothing
            // here enforces that.
            this.FulfillmentOrder = fulfillmentOrder;

            this.FulfillmentOrderItems = fulfillmentOrderItems;

            // Shipments, return items and return authorizations are optional. When null they are
            // omitted from the JSON because EmitDefaultValue is false.
            this.FulfillmentShipments = fulfillmentShipments;

            this.ReturnItems = returnItems;

            this.ReturnAuthorizations = returnAuthorizations;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class GetFulfillmentOrderResult {\n");
            sb.Append("  FulfillmentOrder: ").Append(FulfillmentOrder).Append("\n");
            sb.Append("  FulfillmentOrderItems: ").Append(FulfillmentOrderItems).Append("\n");
            sb.Append("  FulfillmentShipments: ").Append(FulfillmentShipments).Append("\n");
            sb.Append("  ReturnItems: ").Append(ReturnItems).Append("\n");
            sb.Append("  ReturnAuthorizations: ").Append(ReturnAuthorizations).Append("\n");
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
            // The "as" cast turns a null or a differently typed argument into null before the
            // typed overload is called.
            return this.Equals(input as GetFulfillmentOrderResult);
        }

        /// <summary>
        /// Returns true if GetFulfillmentOrderResult instances are equal
        /// </summary>
        /// <param name="input">Instance of GetFulfillmentOrderResult to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(GetFulfillmentOrderResult input)
        {
            if (input == null)
                return false;

            return (this.FulfillmentOrder == input.FulfillmentOrder || (this.FulfillmentOrder != null && this.FulfillmentOrder.Equals(input.FulfillmentOrder)))
                && (this.FulfillmentOrderItems == input.FulfillmentOrderItems || (this.FulfillmentOrderItems != null && this.FulfillmentOrderItems.Equals(input.FulfillmentOrderItems)))
                && (this.FulfillmentShipments == input.FulfillmentShipments || (this.FulfillmentShipments != null && this.FulfillmentShipments.Equals(input.FulfillmentShipments)))
                && (this.ReturnItems == input.ReturnItems || (this.ReturnItems != null && this.ReturnItems.Equals(input.ReturnItems)))
                && (this.ReturnAuthorizations == input.ReturnAuthorizations || (this.ReturnAuthorizations != null && this.ReturnAuthorizations.Equals(input.ReturnAuthorizations)));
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
                if (this.FulfillmentOrder != null)
                    hashCode = hashCode * 59 + this.FulfillmentOrder.GetHashCode();
                if (this.FulfillmentOrderItems != null)
                    hashCode = hashCode * 59 + this.FulfillmentOrderItems.GetHashCode();
                if (this.FulfillmentShipments != null)
                    hashCode = hashCode * 59 + this.FulfillmentShipments.GetHashCode();
                if (this.ReturnItems != null)
                    hashCode = hashCode * 59 + this.ReturnItems.GetHashCode();
                if (this.ReturnAuthorizations != null)
                    hashCode = hashCode * 59 + this.ReturnAuthorizations.GetHashCode();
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
            // Validation yields no results, so a missing FulfillmentOrder or FulfillmentOrderItems
            // passes this check even though both are documented as required.
            yield break;
        }
    }

}
