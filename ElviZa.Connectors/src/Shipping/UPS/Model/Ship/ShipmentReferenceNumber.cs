/*
 * Holds one reference entry for a UPS shipment as three optional strings, for serialization
 * through data-contract attributes or Newtonsoft.Json. Equality and hashing compare the three
 * values by content, with a null matching only another null, and validation accepts every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
            [DataContract]
            public class ShipmentReferenceNumber :  IEquatable<ShipmentReferenceNumber> ,IValidatableObject
            {
            /// <summary>
            /// Every parameter defaults to null, so a parameterless call yields an instance whose
            /// members all serialize as absent.
            /// </summary>
            public ShipmentReferenceNumber(
                string barCodeIndicator = default(string), 
                string code = default(string), 
                string value = default(string))
            {
                this.BarCodeIndicator = barCodeIndicator;
                this.Code = code;
                this.Value = value;
            }
    
            /// <summary>
            /// EmitDefaultValue=false drops a null value from the serialized output instead of
            /// writing an explicit null; the other two members behave the same way.
            /// </summary>
            [DataMember(Name="BarCodeIndicator", EmitDefaultValue=false)]
            public string BarCodeIndicator { get; set; }

            [DataMember(Name="Code", EmitDefaultValue=false)]
            public string Code { get; set; }

            [DataMember(Name="Value", EmitDefaultValue=false)]
            public string Value { get; set; }

            public override string ToString()
            {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentReferenceNumber {\n");
            sb.Append("  BarCodeIndicator: ").Append(BarCodeIndicator).Append("\n");
            sb.Append("  Code: ").Append(Code).Append("\n");
            sb.Append("  Value: ").Append(Value).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

            public virtual string ToJson()
            {
                return JsonConvert.SerializeObject(this, Formatting.Indented);
            }

            public override bool Equals(object input)
            {
                return this.Equals(input as ShipmentReferenceNumber);
            }

            public bool Equals(ShipmentReferenceNumber input)
            {
                if (input == null)
                    return false;

                // object.Equals returns true when both sides are null and otherwise defers to
                // string equality, so the comparison is ordinal and case-sensitive.
                return object.Equals(this.BarCodeIndicator, input.BarCodeIndicator) &&
                    object.Equals(this.Code, input.Code) &&
                    object.Equals(this.Value, input.Value);
            }

            public override int GetHashCode()
            {
            unchecked
            {
                // A null member is skipped rather than mixed in, so with only Code set to "X" the
                // result is 41 * 59 + "X".GetHashCode(); unchecked lets the products wrap on
                // overflow instead of throwing. The properties are settable, so changing one after
                // the object is stored in a hash-based collection leaves it filed under its old
                // hash.
                int hashCode = 41;
                if (this.BarCodeIndicator != null)
                    hashCode = hashCode * 59 + this.BarCodeIndicator.GetHashCode();
                if (this.Code != null)
                    hashCode = hashCode * 59 + this.Code.GetHashCode();
                if (this.Value != null)
                    hashCode = hashCode * 59 + this.Value.GetHashCode();
                return hashCode;
            }
        }

          IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
          {
             yield break;
          }
        }
    
}
