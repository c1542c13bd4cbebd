using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model {
    /// <summary>
    /// Price reduction of a position item
    /// </summary>
    [DataContract]
    public partial class PartnerPriceReductionRequestPriceReductionsV1 : IEquatable<PartnerPriceReductionRequestPriceReductionsV1>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="PartnerPriceReductionRequestPriceReductionsV1" /> class.
        /// </summary>
        /// <param name="positionItemId">OTTO internal technical position item ID.</param> 
        /// <param name="salesOrderId">OTTO internal technical order ID.</param> 
        /// <param name="priceReduction">priceReduction.</param>
        public PartnerPriceReductionRequestPriceReductionsV1(Guid? positionItemId = default(Guid?), Guid? salesOrderId = default(Guid?), AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction priceReduction = default(AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction)) {
            // Both IDs are nullable Guids, and a null one is omitted from the JSON because of
            // EmitDefaultValue=false. A request built with the parameterless form therefore
            // carries no order or position item reference at all.
            this.PositionItemId = positionItemId;
            // The matching SalesOrderId on PartnerOrderOrdersV4 is a string. Filling this property
            // from an order needs a string-to-Guid conversion, which fails on a value that is not
            // in Guid form.
            this.SalesOrderId = salesOrderId;
            // The reduction object is stored by reference, so later changes to the caller's
            // instance also change this request.
            this.PriceReduction = priceReduction;
        }
        
        /// <summary>
        /// OTTO internal technical position item ID
        /// </summary>
        /// <value>OTTO internal technical position item ID</value>
        [DataMember(Name="positionItemId", EmitDefaultValue=false)]
        public Guid? PositionItemId { get; set; }

        /// <summary>
        /// OTTO internal technical order ID
        /// </summary>
        /// <value>OTTO internal technical order ID</value>
        [DataMember(Name="salesOrderId", EmitDefaultValue=false)]
        public Guid? SalesOrderId { get; set; }

        /// <summary>
        /// Gets or Sets PriceReduction
        /// </summary>
        [DataMember(Name="priceReduction", EmitDefaultValue=false)]
        public AllOfPartnerPriceReductionRequestPriceReductionsV1PriceReduction PriceReduction { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class PartnerPriceReductionRequestPriceReductionsV1 {\n");
            sb.Append("  PositionItemId: ").Append(PositionItemId).Append("\n");
            sb.Append("  SalesOrderId: ").Append(SalesOrderId).Append("\n");
            sb.Append("  PriceReduction: ").Append(PriceReduction).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson () {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // A null input and an object of any other type both reach the typed overload as null.
            return Equals(input as PartnerPriceReductionRequestPriceReductionsV1);
        }

        /// <summary>
        /// Returns true if PartnerPriceReductionRequestPriceReductionsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of PartnerPriceReductionRequestPriceReductionsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PartnerPriceReductionRequestPriceReductionsV1 input) {
            if (input == null)
                return false;

            return (this.PositionItemId == input.PositionItemId || (this.PositionItemId != null && this.PositionItemId.Equals(input.PositionItemId)))
                && (this.SalesOrderId == input.SalesOrderId || (this.SalesOrderId != null && this.SalesOrderId.Equals(input.SalesOrderId)))
                && (this.PriceReduction == input.PriceReduction || (this.PriceReduction != null && this.PriceReduction.Equals(input.PriceReduction)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.PositionItemId != null)
                    hashCode = hashCode * 59 + this.PositionItemId.GetHashCode();
                if (this.SalesOrderId != null)
                    hashCode = hashCode * 59 + this.SalesOrderId.GetHashCode();
                if (this.PriceReduction != null)
                    hashCode = hashCode * 59 + this.PriceReduction.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }

}
