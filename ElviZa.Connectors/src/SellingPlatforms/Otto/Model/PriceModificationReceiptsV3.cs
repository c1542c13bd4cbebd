using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// PriceModificationReceiptsV3
    /// </summary>
    [DataContract]
    public class PriceModificationReceiptsV3 :  IEquatable<PriceModificationReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets PriceModificationType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum PriceModificationTypeEnum
        {
            
            /// <summary>
            /// Enum PARTNERDISCOUNT for value: PARTNER_DISCOUNT
            /// </summary>
            [EnumMember(Value = "PARTNER_DISCOUNT")]
            PARTNERDISCOUNT = 1,
            
            /// <summary>
            /// Enum DEFECTCOMPENSATION for value: DEFECT_COMPENSATION
            /// </summary>
            [EnumMember(Value = "DEFECT_COMPENSATION")]
            DEFECTCOMPENSATION = 2,
            
            /// <summary>
            /// Enum REFUNDCOMPLAINTITEM for value: REFUND_COMPLAINT_ITEM
            /// </summary>
            [EnumMember(Value = "REFUND_COMPLAINT_ITEM")]
            REFUNDCOMPLAINTITEM = 3,
            
            /// <summary>
            /// Enum REFUNDPAYPALDISPUTE for value: REFUND_PAYPAL_DISPUTE
            /// </summary>
            [EnumMember(Value = "REFUND_PAYPAL_DISPUTE")]
            REFUNDPAYPALDISPUTE = 4,
            
            /// <summary>
            /// Enum REFUNDESCALATION for value: REFUND_ESCALATION
            /// </summary>
            [EnumMember(Value = "REFUND_ESCALATION")]
            REFUNDESCALATION = 5,
            
            /// <summary>
            /// Enum REFUNDPARTIALAMOUNTAFTERSERVICECANCELLATION for value: REFUND_PARTIAL_AMOUNT_AFTER_SERVICE_CANCELLATION
            /// </summary>
            [EnumMember(Value = "REFUND_PARTIAL_AMOUNT_AFTER_SERVICE_CANCELLATION")]
            REFUNDPARTIALAMOUNTAFTERSERVICECANCELLATION = 6,
            
            /// <summary>
            /// Enum REFUNDCREDITCARDDISPUTE for value: REFUND_CREDIT_CARD_DISPUTE
            /// </summary>
            [EnumMember(Value = "REFUND_CREDIT_CARD_DISPUTE")]
            REFUNDCREDITCARDDISPUTE = 7
        }

        /// <summary>
        /// Gets or Sets PriceModificationType
        /// </summary>
        [DataMember(Name="priceModificationType", EmitDefaultValue=false)]
        public PriceModificationTypeEnum PriceModificationType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceModificationReceiptsV3" /> class.
        /// </summary>
        /// <param name="LineNumber">LineNumber.</param>
        /// <param name="PriceModificationType">PriceModificationType.</param>
        /// <param name="Details">Details.</param>
        /// <param name="PriceModificationAmount">PriceModificationAmount.</param>
        public PriceModificationReceiptsV3(int? lineNumber = default, PriceModificationTypeEnum priceModificationType = default, DetailsReceiptsV3 details = default, PriceReceiptsV3 priceModificationAmount = default)
        {
            this.LineNumber = lineNumber;
            this.PriceModificationType = priceModificationType;
            this.Details = details;
            this.PriceModificationAmount = priceModificationAmount;
        }
        
        /// <summary>
        /// Gets or Sets LineNumber
        /// </summary>
        [DataMember(Name="lineNumber", EmitDefaultValue=false)]
        public int? LineNumber { get; set; }
        
        /// <summary>
        /// Gets or Sets Details
        /// </summary>
        [DataMember(Name="details", EmitDefaultValue=false)]
        public DetailsReceiptsV3 Details { get; set; }
        
        /// <summary>
        /// Gets or Sets PriceModificationAmount
        /// </summary>
        [DataMember(Name="priceModificationAmount", EmitDefaultValue=false)]
        public PriceReceiptsV3 PriceModificationAmount { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class PriceModificationReceiptsV3 {\n");
            sb.Append("  PriceModificationType: ").Append(PriceModificationType).Append("\n");
            sb.Append("  LineNumber: ").Append(LineNumber).Append("\n");
            sb.Append("  Details: ").Append(Details).Append("\n");
            sb.Append("  PriceModificationAmount: ").Append(PriceModificationAmount).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as PriceModificationReceiptsV3);
        }

        /// <summary>
        /// Returns true if PriceModificationReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of PriceModificationReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PriceModificationReceiptsV3 input)
        {
            if (input == null)
                return false;

            return (this.PriceModificationType == input.PriceModificationType || (this.PriceModificationType != null && this.PriceModificationType.Equals(input.PriceModificationType)))
                && (this.LineNumber == input.LineNumber || (this.LineNumber != null && this.LineNumber.Equals(input.LineNumber)))
                && (this.Details == input.Details || (this.Details != null && this.Details.Equals(input.Details)))
                && (this.PriceModificationAmount == input.PriceModificationAmount || (this.PriceModificationAmount != null && this.PriceModificationAmount.Equals(input.PriceModificationAmount)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.PriceModificationType != null)
                    hashCode = hashCode * 59 + this.PriceModificationType.GetHashCode();
                if (this.LineNumber != null)
                    hashCode = hashCode * 59 + this.LineNumber.GetHashCode();
                if (this.Details != null)
                    hashCode = hashCode * 59 + this.Details.GetHashCode();
                if (this.PriceModificationAmount != null)
                    hashCode = hashCode * 59 + this.PriceModificationAmount.GetHashCode();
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
            // No property rules are checked here, so validating any instance yields no results,
            // whatever LineNumber, Details or PriceModificationAmount hold.
            yield break;
        }
    }
}
