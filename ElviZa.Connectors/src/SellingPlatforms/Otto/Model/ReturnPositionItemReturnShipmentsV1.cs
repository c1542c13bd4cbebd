using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// Data contract for one returned order item, tying a return to its sales order and to the
    /// position item within that order. Both ids are nullable, so either can be missing from a
    /// parsed payload.
    /// </summary>
    [DataContract]
    public class ReturnPositionItemReturnShipmentsV1 :  IEquatable<ReturnPositionItemReturnShipmentsV1>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnPositionItemReturnShipmentsV1" /> class.
        /// </summary>
        /// <param name="salesOrderId">salesOrderId.</param>
        /// <param name="salesOrderPositionItemId">salesOrderPositionItemId.</param>
        public ReturnPositionItemReturnShipmentsV1(Guid? salesOrderId = default(Guid?), Guid? salesOrderPositionItemId = default(Guid?))
        {
            // Both ids default to null. With EmitDefaultValue=false, a null id is left out of the
            // serialized output rather than written as null.
            this.SalesOrderId = salesOrderId;
            this.SalesOrderPositionItemId = salesOrderPositionItemId;
        }

        /// <summary>
        /// Gets or Sets SalesOrderId
        /// </summary>
        [DataMember(Name="salesOrderId", EmitDefaultValue=false)]
        public Guid? SalesOrderId { get; set; }

        /// <summary>
        /// Gets or Sets SalesOrderPositionItemId
        /// </summary>
        [DataMember(Name="salesOrderPositionItemId", EmitDefaultValue=false)]
        public Guid? SalesOrderPositionItemId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ReturnPositionItemReturnShipmentsV1 {\n");
            sb.Append("  SalesOrderId: ").Append(SalesOrderId).Append("\n");
            sb.Append("  SalesOrderPositionItemId: ").Append(SalesOrderPositionItemId).Append("\n");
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
            return this.Equals(input as ReturnPositionItemReturnShipmentsV1);
        }

        /// <summary>
        /// Returns true if ReturnPositionItemReturnShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ReturnPositionItemReturnShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReturnPositionItemReturnShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.SalesOrderId == input.SalesOrderId || (this.SalesOrderId != null && this.SalesOrderId.Equals(input.SalesOrderId)))
                && (this.SalesOrderPositionItemId == input.SalesOrderPositionItemId || (this.SalesOrderPositionItemId != null && this.SalesOrderPositionItemId.Equals(input.SalesOrderPositionItemId)));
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
                if (this.SalesOrderId != null)
                    hashCode = hashCode * 59 + this.SalesOrderId.GetHashCode();
                if (this.SalesOrderPositionItemId != null)
                    hashCode = hashCode * 59 + this.SalesOrderPositionItemId.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Ends without yielding anything, so callers running DataAnnotations validation always
            // get an empty result set for this type.
            yield break;
        }
    }
}
