using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// Information about the processing result of a position item within a partner return
    /// </summary>
    [DataContract]
    public class AcceptedPositionItemReturnsV3 : IEquatable<AcceptedPositionItemReturnsV3>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Condition
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum ConditionEnum
        {
            /// <summary>
            /// Enum ABCDEEnum for A/B/C/D/E
            /// </summary>
            [EnumMember(Value = "A/B/C/D/E")]
            ABCDE = 1,
        }

        /// <summary>
        /// Gets or Sets Condition
        /// </summary>
        [DataMember(Name="condition", EmitDefaultValue=false)]
        public ConditionEnum? Condition { get; set; }
        /// <summary>
        /// The reason of this position. Some values are only applicable for customer returns. Some values will trigger a warehous_stock_quantity_adjustment in case of sellable items 
        /// </summary>
        /// <value>The reason of this position. Some values are only applicable for customer returns. Some values will trigger a warehous_stock_quantity_adjustment in case of sellable items </value>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum ReasonEnum
        {
            /// <summary>
            /// Enum RETURNRECEIVEDEnum for RETURN_RECEIVED
            /// </summary>
            [EnumMember(Value = "RETURN_RECEIVED")]
            RETURNRECEIVED = 1,
            /// <summary>
            /// Enum STATUSSENTBYACCIDENTEnum for STATUS_SENT_BY_ACCIDENT
            /// </summary>
            [EnumMember(Value = "STATUS_SENT_BY_ACCIDENT")]
            STATUSSENTBYACCIDENT = 2,
            /// <summary>
            /// Enum CANCELREQUESTBYCUSTOMEREnum for CANCEL_REQUEST_BY_CUSTOMER
            /// </summary>
            [EnumMember(Value = "CANCEL_REQUEST_BY_CUSTOMER")]
            CANCELREQUESTBYCUSTOMER = 3,
            /// <summary>
            /// Enum REFUNDAFTERAFFIDAVITEnum for REFUND_AFTER_AFFIDAVIT
            /// </summary>
            [EnumMember(Value = "REFUND_AFTER_AFFIDAVIT")]
            REFUNDAFTERAFFIDAVIT = 4,
            /// <summary>
            /// Enum COMPLAINTEnum for COMPLAINT
            /// </summary>
            [EnumMember(Value = "COMPLAINT")]
            COMPLAINT = 5,
            /// <summary>
            /// Enum SHIPMENTLOSTEnum for SHIPMENT_LOST
            /// </summary>
            [EnumMember(Value = "SHIPMENT_LOST")]
            SHIPMENTLOST = 6,
            /// <summary>
            /// Enum RETURNLOSTEnum for RETURN_LOST
            /// </summary>
            [EnumMember(Value = "RETURN_LOST")]
            RETURNLOST = 7,
            /// <summary>
            /// Enum UNDELIVERABLEEnum for UNDELIVERABLE
            /// </summary>
            [EnumMember(Value = "UNDELIVERABLE")]
            UNDELIVERABLE = 8,
        }

        /// <summary>
        /// The reason of this position. Some values are only applicable for customer returns. Some values will trigger a warehous_stock_quantity_adjustment in case of sellable items 
        /// </summary>
        /// <value>The reason of this position. Some values are only applicable for customer returns. Some values will trigger a warehous_stock_quantity_adjustment in case of sellable items </value>
        [DataMember(Name="reason", EmitDefaultValue=false)]
        public ReasonEnum? Reason { get; set; }
        /// <summary>
        /// Position item id
        /// </summary>
        /// <value>Position item id</value>
        [DataMember(Name="positionItemId", EmitDefaultValue=false)]
        public string PositionItemId { get; set; }

        /// <summary>
        /// Sales order id
        /// </summary>
        /// <value>Sales order id</value>
        [DataMember(Name="salesOrderId", EmitDefaultValue=false)]
        public string SalesOrderId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AcceptedPositionItemReturnsV3" /> class.
        /// </summary>
        /// <param name="positionItemId">Position item id.</param>
        /// <param name="salesOrderId">Sales order id.</param>
        /// <param name="condition">Condition.</param>
        /// <param name="reason">The reason of this position. Some values are only applicable for customer returns. Some values will trigger a warehous_stock_quantity_adjustment in case of sellable items .</param>
        public AcceptedPositionItemReturnsV3(string positionItemId = default(string), string salesOrderId = default(string), ConditionEnum? condition = default(ConditionEnum?), ReasonEnum? reason = default(ReasonEnum?))
        {
            // All four values are optional and stored as passed; a null leaves the matching member
            // out of data-contract output because EmitDefaultValue is false.
            this.PositionItemId = positionItemId;
            this.SalesOrderId = salesOrderId;
            // Condition is nullable so that "not reported" stays apart from a real value. The enum
            // starts at 1, so a default of 0 would not match any named member.
            this.Condition = condition;
            // Reason follows the same rule: null means no reason was given. With
            // StringEnumConverter and EnumMember, Json.NET writes the wire text, for example
            // RETURN_LOST, rather than the number 7. The enum values are fixed at 1 to 8, so
            // renumbering them changes any stored numeric form but not the JSON text.
            this.Reason = reason;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class AcceptedPositionItemReturnsV3 {\n");
            sb.Append("  Condition: ").Append(Condition).Append("\n");
            sb.Append("  Reason: ").Append(Reason).Append("\n");
            sb.Append("  PositionItemId: ").Append(PositionItemId).Append("\n");
            sb.Append("  SalesOrderId: ").Append(SalesOrderId).Append("\n");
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
            return this.Equals(input as AcceptedPositionItemReturnsV3);
        }

        /// <summary>
        /// Returns true if AcceptedPositionItemReturnsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of AcceptedPositionItemReturnsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AcceptedPositionItemReturnsV3 input)
        {
            if (input == null)
                return false;

            return (this.Condition == input.Condition || (this.Condition != null && this.Condition.Equals(input.Condition)))
                && (this.Reason == input.Reason || (this.Reason != null && this.Reason.Equals(input.Reason)))
                && (this.PositionItemId == input.PositionItemId || (this.PositionItemId != null && this.PositionItemId.Equals(input.PositionItemId)))
                && (this.SalesOrderId == input.SalesOrderId || (this.SalesOrderId != null && this.SalesOrderId.Equals(input.SalesOrderId)));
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
                if (this.Condition != null)
                    hashCode = hashCode * 59 + this.Condition.GetHashCode();
                if (this.Reason != null)
                    hashCode = hashCode * 59 + this.Reason.GetHashCode();
                if (this.PositionItemId != null)
                    hashCode = hashCode * 59 + this.PositionItemId.GetHashCode();
                if (this.SalesOrderId != null)
                    hashCode = hashCode * 59 + this.SalesOrderId.GetHashCode();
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
            yield return null;
        }
    }
}
