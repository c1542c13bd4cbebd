/*
 * Label options for a UPS ship request: image format, stock size, a list of instructions, a
 * user-agent string and a character set. The nested option objects compare and hash through their
 * own overrides. The instruction list is compared element by element, so two specifications
 * holding separately built but matching lists are equal. ToJson and the data-contract names
 * control how it serializes, with null members left out, and validation accepts every instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
            [DataContract]
            public class ShipmentRequestLabelSpecification :  IEquatable<ShipmentRequestLabelSpecification> ,IValidatableObject
            {
            /// <summary>
            /// Each argument defaults to null, and the instruction list is stored by reference as
            /// passed, so later changes the caller makes to that list show up here.
            /// </summary>
            public ShipmentRequestLabelSpecification(
                LabelSpecificationLabelImageFormat labelImageFormat = default(LabelSpecificationLabelImageFormat), 
                string hTTPUserAgent = default(string), 
                LabelSpecificationLabelStockSize labelStockSize = default(LabelSpecificationLabelStockSize), 
                List<LabelSpecificationInstruction> instruction = default(List<LabelSpecificationInstruction>), 
                string characterSet = default(string))
            {
                this.LabelImageFormat = labelImageFormat;
                this.HTTPUserAgent = hTTPUserAgent;
                this.LabelStockSize = labelStockSize;
                this.Instruction = instruction;
                this.CharacterSet = characterSet;
            }
    
            [DataMember(Name="LabelImageFormat", EmitDefaultValue=false)]
            public LabelSpecificationLabelImageFormat LabelImageFormat { get; set; }

            [DataMember(Name="HTTPUserAgent", EmitDefaultValue=false)]
            public string HTTPUserAgent { get; set; }

            [DataMember(Name="LabelStockSize", EmitDefaultValue=false)]
            public LabelSpecificationLabelStockSize LabelStockSize { get; set; }

            [DataMember(Name="Instruction", EmitDefaultValue=false)]
            public List<LabelSpecificationInstruction> Instruction { get; set; }

            [DataMember(Name="CharacterSet", EmitDefaultValue=false)]
            public string CharacterSet { get; set; }

            public override string ToString()
            {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentRequestLabelSpecification {\n");
            sb.Append("  LabelImageFormat: ").Append(LabelImageFormat).Append("\n");
            sb.Append("  HTTPUserAgent: ").Append(HTTPUserAgent).Append("\n");
            sb.Append("  LabelStockSize: ").Append(LabelStockSize).Append("\n");
            // List<T> does not override ToString, so this prints the list's type name rather than
            // its instructions.
            sb.Append("  Instruction: ").Append(Instruction).Append("\n");
            sb.Append("  CharacterSet: ").Append(CharacterSet).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

            public virtual string ToJson()
            {
                return JsonConvert.SerializeObject(this, Formatting.Indented);
            }

            public override bool Equals(object input)
            {
                return this.Equals(input as ShipmentRequestLabelSpecification);
            }

            public bool Equals(ShipmentRequestLabelSpecification input)
            {
                if (input == null)
                    return false;

                return object.Equals(this.LabelImageFormat, input.LabelImageFormat) &&
                    object.Equals(this.HTTPUserAgent, input.HTTPUserAgent) &&
                    object.Equals(this.LabelStockSize, input.LabelStockSize) &&
                    (this.Instruction == input.Instruction ||
                        (this.Instruction != null && input.Instruction != null && this.Instruction.SequenceEqual(input.Instruction))) &&
                    object.Equals(this.CharacterSet, input.CharacterSet);
            }

            /// <summary>
            /// Mixes the fields' hash codes; the instruction list hashes by its items, in order.
            /// </summary>
            public override int GetHashCode()
            {
            unchecked
            {
                int hashCode = 41;
                // A null nested member is skipped; for example, with only CharacterSet set the
                // result is 41 * 59 + CharacterSet.GetHashCode().
                if (this.LabelImageFormat != null)
                    hashCode = hashCode * 59 + this.LabelImageFormat.GetHashCode();
                if (this.HTTPUserAgent != null)
                    hashCode = hashCode * 59 + this.HTTPUserAgent.GetHashCode();
                if (this.LabelStockSize != null)
                    hashCode = hashCode * 59 + this.LabelStockSize.GetHashCode();
                // Each item is folded in turn, with a null item counted as 0, which keeps the hash
                // order-sensitive in step with SequenceEqual. An empty list adds nothing and so
                // hashes the same as a null list, even though Equals tells the two apart.
                if (this.Instruction != null)
                    foreach (var item in this.Instruction)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.CharacterSet != null)
                    hashCode = hashCode * 59 + this.CharacterSet.GetHashCode();
                return hashCode;
            }
        }

          IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
          {
             yield break;
          }
        }
    
}
