/*
 * Top-level body of a UPS ship request, grouping four optional sections: request header, shipment,
 * label specification and receipt specification. It serializes under the data-contract member
 * names and prints each section through that section's own ToString. It compares and hashes by
 * delegating to each section's Equals and GetHashCode, so two requests are equal only when each
 * pair of sections is. Validation yields no results, so it never rejects a request, whatever the
 * sections hold.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
            [DataContract]
            public class ShipmentRequest :  IEquatable<ShipmentRequest> ,IValidatableObject
            {
            /// <summary>
            /// All four sections default to null, and a section left null is omitted from
            /// serialized output because of EmitDefaultValue=false.
            /// </summary>
            public ShipmentRequest(
                ShipmentRequestRequest request = default(ShipmentRequestRequest), 
                ShipmentRequestShipment shipment = default(ShipmentRequestShipment), 
                ShipmentRequestLabelSpecification labelSpecification = default(ShipmentRequestLabelSpecification), 
                ShipmentRequestReceiptSpecification receiptSpecification = default(ShipmentRequestReceiptSpecification))
            {
                this.Request = request;
                this.Shipment = shipment;
                this.LabelSpecification = labelSpecification;
                this.ReceiptSpecification = receiptSpecification;
            }
    
            [DataMember(Name="Request", EmitDefaultValue=false)]
            public ShipmentRequestRequest Request { get; set; }

            [DataMember(Name="Shipment", EmitDefaultValue=false)]
            public ShipmentRequestShipment Shipment { get; set; }

            [DataMember(Name="LabelSpecification", EmitDefaultValue=false)]
            public ShipmentRequestLabelSpecification LabelSpecification { get; set; }

            [DataMember(Name="ReceiptSpecification", EmitDefaultValue=false)]
            public ShipmentRequestReceiptSpecification ReceiptSpecification { get; set; }

            public override string ToString()
            {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentRequest {\n");
            // Append(object) calls the section's ToString, nesting its multi-line block under this
            // label; a null section appends nothing.
            sb.Append("  Request: ").Append(Request).Append("\n");
            sb.Append("  Shipment: ").Append(Shipment).Append("\n");
            sb.Append("  LabelSpecification: ").Append(LabelSpecification).Append("\n");
            sb.Append("  ReceiptSpecification: ").Append(ReceiptSpecification).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

            public virtual string ToJson()
            {
                // Newtonsoft.Json honours the DataMember names and EmitDefaultValue, so the
                // indented JSON carries only the non-null sections, under those names.
                return JsonConvert.SerializeObject(this, Formatting.Indented);
            }

            public override bool Equals(object input)
            {
                // The as-cast turns null and objects of other types into null, which the typed
                // overload then rejects with false.
                return this.Equals(input as ShipmentRequest);
            }

            public bool Equals(ShipmentRequest input)
            {
                if (input == null)
                    return false;

                // Each object.Equals call treats two null sections as equal and a null against a
                // non-null as unequal; otherwise it calls the section's own Equals override.
                return object.Equals(this.Request, input.Request) &&
                    object.Equals(this.Shipment, input.Shipment) &&
                    object.Equals(this.LabelSpecification, input.LabelSpecification) &&
                    object.Equals(this.ReceiptSpecification, input.ReceiptSpecification);
            }

            /// <summary>
            /// Mixes the hash codes of the four sections.
            /// </summary>
            public override int GetHashCode()
            {
            unchecked
            {
                int hashCode = 41;
                // A null section is skipped rather than counted as zero, so a request with no
                // sections set hashes to the seed 41.
                if (this.Request != null)
                    hashCode = hashCode * 59 + this.Request.GetHashCode();
                if (this.Shipment != null)
                    hashCode = hashCode * 59 + this.Shipment.GetHashCode();
                if (this.LabelSpecification != null)
                    hashCode = hashCode * 59 + this.LabelSpecification.GetHashCode();
                if (this.ReceiptSpecification != null)
                    hashCode = hashCode * 59 + this.ReceiptSpecification.GetHashCode();
                return hashCode;
            }
        }

          IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
          {
             yield break;
          }
        }
    
}
