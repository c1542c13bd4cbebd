using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.DHL.Model.ReturnsAPI
{
    /// <summary>
    /// Contract for the carrier's return-booking confirmation. Every member has
    /// EmitDefaultValue=false, so a null property is left out of DataContract output rather than
    /// written as null. The constructor stores none of its arguments, so the properties keep their
    /// defaults until set directly.
    /// </summary>
    [DataContract]
    public class ReturnOrderConfirmation :  IEquatable<ReturnOrderConfirmation>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnOrderConfirmation" /> class.
        /// </summary>
        /// <param name="sstatus">sstatus.</param>
        /// <param name="shipmentNo">shipmentNo.</param>
        /// <param name="internationalShipmentNo">internationalShipmentNo.</param>
        /// <param name="label">label.</param>
        /// <param name="qrLabel">qrLabel.</param>
        /// <param name="routingCode">routingCode.</param>
        public ReturnOrderConfirmation(AllOfReturnOrderConfirmationSstatus sstatus = default(AllOfReturnOrderConfirmationSstatus), string shipmentNo = default(string), string internationalShipmentNo = default(string), Document label = default(Document), Document qrLabel = default(Document), string routingCode = default(string))
        {
        }
        

        /// <summary>
        /// Gets or Sets Sstatus
        /// </summary>
        [DataMember(Name="sstatus", EmitDefaultValue=false)]
        public AllOfReturnOrderConfirmationSstatus Sstatus { get; set; }

        /// <summary>
        /// The unique tracking number for DHL products. The shipment number might exceed 60 characters in four-state postal barcode symbology.  Pay attention to the format specification of shipment number before using it, because in interoperable format the shipment number can be up to 70 characters long. 
        /// </summary>
        /// <value>The unique tracking number for DHL products. The shipment number might exceed 60 characters in four-state postal barcode symbology.  Pay attention to the format specification of shipment number before using it, because in interoperable format the shipment number can be up to 70 characters long. </value>
        [DataMember(Name="shipmentNo", EmitDefaultValue=false)]
        public string ShipmentNo { get; set; }

        /// <summary>
        /// The unique registration number for international shipments.
        /// </summary>
        /// <value>The unique registration number for international shipments.</value>
        [DataMember(Name="internationalShipmentNo", EmitDefaultValue=false)]
        public string InternationalShipmentNo { get; set; }

        /// <summary>
        /// Gets or Sets Label
        /// </summary>
        [DataMember(Name="label", EmitDefaultValue=false)]
        public Document Label { get; set; }

        /// <summary>
        /// Gets or Sets QrLabel
        /// </summary>
        [DataMember(Name="qrLabel", EmitDefaultValue=false)]
        public Document QrLabel { get; set; }

        /// <summary>
        /// ISO country code of the sender. This is returned as the routing code in the returns service.
        /// </summary>
        /// <value>ISO country code of the sender. This is returned as the routing code in the returns service.</value>
        [DataMember(Name="routingCode", EmitDefaultValue=false)]
        public string RoutingCode { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ReturnOrderConfirmation {\n");
            sb.Append("  Sstatus: ").Append(Sstatus).Append("\n");
            sb.Append("  ShipmentNo: ").Append(ShipmentNo).Append("\n");
            sb.Append("  InternationalShipmentNo: ").Append(InternationalShipmentNo).Append("\n");
            sb.Append("  Label: ").Append(Label).Append("\n");
            sb.Append("  QrLabel: ").Append(QrLabel).Append("\n");
            sb.Append("  RoutingCode: ").Append(RoutingCode).Append("\n");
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
            return this.Equals(input as ReturnOrderConfirmation);
        }

        /// <summary>
        /// Returns true if ReturnOrderConfirmation instances are equal
        /// </summary>
        /// <param name="input">Instance of ReturnOrderConfirmation to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReturnOrderConfirmation input)
        {
            if (input == null)
                return false;

            return (this.Sstatus == input.Sstatus || (this.Sstatus != null && this.Sstatus.Equals(input.Sstatus)))
                && (this.ShipmentNo == input.ShipmentNo || (this.ShipmentNo != null && this.ShipmentNo.Equals(input.ShipmentNo)))
                && (this.InternationalShipmentNo == input.InternationalShipmentNo || (this.InternationalShipmentNo != null && this.InternationalShipmentNo.Equals(input.InternationalShipmentNo)))
                && (this.Label == input.Label || (this.Label != null && this.Label.Equals(input.Label)))
                && (this.QrLabel == input.QrLabel || (this.QrLabel != null && this.QrLabel.Equals(input.QrLabel)))
                && (this.RoutingCode == input.RoutingCode || (this.RoutingCode != null && this.RoutingCode.Equals(input.RoutingCode)));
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
                if (this.Sstatus != null)
                    hashCode = hashCode * 59 + this.Sstatus.GetHashCode();
                if (this.ShipmentNo != null)
                    hashCode = hashCode * 59 + this.ShipmentNo.GetHashCode();
                if (this.InternationalShipmentNo != null)
                    hashCode = hashCode * 59 + this.InternationalShipmentNo.GetHashCode();
                if (this.Label != null)
                    hashCode = hashCode * 59 + this.Label.GetHashCode();
                if (this.QrLabel != null)
                    hashCode = hashCode * 59 + this.QrLabel.GetHashCode();
                if (this.RoutingCode != null)
                    hashCode = hashCode * 59 + this.RoutingCode.GetHashCode();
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
            // Yields no results, so validation of a confirmation always passes whatever the
            // shipment numbers or labels hold.
            yield break;
        }
    }
}
