using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
 namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
 {
 /// <summary>
 /// MisdirectedStatusDataReturnsV3
 /// </summary>
 [DataContract]
    public class MisdirectedStatusDataReturnsV3 :  IEquatable<MisdirectedStatusDataReturnsV3>, IValidatableObject, ReturnedItemStatusDataReturnsV3
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MisdirectedStatusDataReturnsV3" /> class.
        /// </summary>
        /// <param name="orderNumber">orderNumber.</param>
        /// <param name="ottoWarehouseID">ottoWarehouseID.</param>
        public MisdirectedStatusDataReturnsV3(string orderNumber = default(string), string ottoWarehouseID = default(string))
        {
            this.OrderNumber = orderNumber;
            this.OttoWarehouseID = ottoWarehouseID;
        }
        
        /// <summary>
        /// Gets or Sets OrderNumber
        /// </summary>
        [DataMember(Name="orderNumber", EmitDefaultValue=false)]
        public string OrderNumber { get; set; }
        /// <summary>
        /// Gets or Sets OttoWarehouseID
        /// </summary>
        [DataMember(Name="ottoWarehouseID", EmitDefaultValue=false)]
        public string OttoWarehouseID { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MisdirectedStatusDataReturnsV3 {\n");
            sb.Append("  OrderNumber: ").Append(OrderNumber).Append("\n");
            sb.Append("  OttoWarehouseID: ").Append(OttoWarehouseID).Append("\n");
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
            return this.Equals(input as MisdirectedStatusDataReturnsV3);
        }

        /// <summary>
        /// Returns true if MisdirectedStatusDataReturnsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of MisdirectedStatusDataReturnsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MisdirectedStatusDataReturnsV3 input)
        {
            if (input == null)
                return false;

            return (this.OrderNumber == input.OrderNumber || (this.OrderNumber != null && this.OrderNumber.Equals(input.OrderNumber)))
                && (this.OttoWarehouseID == input.OttoWarehouseID || (this.OttoWarehouseID != null && this.OttoWarehouseID.Equals(input.OttoWarehouseID)));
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
                if (this.OrderNumber != null)
                    hashCode = hashCode * 59 + this.OrderNumber.GetHashCode();
                if (this.OttoWarehouseID != null)
                    hashCode = hashCode * 59 + this.OttoWarehouseID.GetHashCode();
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
           yield break;
        }
    }

}
