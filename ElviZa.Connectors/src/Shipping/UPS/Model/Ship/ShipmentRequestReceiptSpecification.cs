/*
 * Receipt options for a UPS ship request, carrying a single image-format object. Equality and
 * hashing pass straight through to that object's own overrides, so two specifications are equal
 * exactly when their formats are equal or both null. Serialization leaves a null format out, and
 * validation never reports a result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
            [DataContract]
            public class ShipmentRequestReceiptSpecification :  IEquatable<ShipmentRequestReceiptSpecification> ,IValidatableObject
            {
            /// <summary>
            /// The default null format gives a specification that serializes as an empty JSON
            /// object.
            /// </summary>
            public ShipmentRequestReceiptSpecification(ReceiptSpecificationImageFormat imageFormat = default(ReceiptSpecificationImageFormat))
            {
                this.ImageFormat = imageFormat;
            }
    
            [DataMember(Name="ImageFormat", EmitDefaultValue=false)]
            public ReceiptSpecificationImageFormat ImageFormat { get; set; }

            public override string ToString()
            {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentRequestReceiptSpecification {\n");
            sb.Append("  ImageFormat: ").Append(ImageFormat).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

            public virtual string ToJson()
            {
                return JsonConvert.SerializeObject(this, Formatting.Indented);
            }

            public override bool Equals(object input)
            {
                return this.Equals(input as ShipmentRequestReceiptSpecification);
            }

            public bool Equals(ShipmentRequestReceiptSpecification input)
            {
                if (input == null)
                    return false;

                return object.Equals(this.ImageFormat, input.ImageFormat);
            }

            public override int GetHashCode()
            {
            unchecked
            {
                int hashCode = 41;
                // With no format the hash is the seed 41; otherwise it is 41 * 59 +
                // ImageFormat.GetHashCode(), wrapping on overflow.
                if (this.ImageFormat != null)
                    hashCode = hashCode * 59 + this.ImageFormat.GetHashCode();
                return hashCode;
            }
        }

          IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
          {
             // As an iterator with no yield return, this produces an empty sequence whenever it is
             // enumerated, so Validator checks see no errors from this object.
             yield break;
          }
        }
    
}
