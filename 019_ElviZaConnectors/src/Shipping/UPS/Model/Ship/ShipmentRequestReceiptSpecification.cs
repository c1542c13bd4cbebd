using System;
using System.Collections.Generic;
using System.Runtime.Serialization;using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
            /// <summary>
            /// Receipt output settings, with image format as the only member.
            /// </summary>
            [DataContract]
            public class ShipmentRequestReceiptSpecification :  IEquatable<ShipmentRequestReceiptSpecification> ,IValidatableObject
            {
            public ShipmentRequestReceiptSpecification(ReceiptSpecificationImageFormat imageFormat = default(ReceiptSpecificationImageFormat))
            {
                this.ImageFormat = imageFormat;
            }
    
            /// <summary>
            /// Left out of the JSON when null.
            /// </summary>
            [DataMember(Name="ImageFormat", EmitDefaultValue=false)]
            public ReceiptSpecificationImageFormat ImageFormat { get; set; }

            public override string ToString()
            {
                return null;
            }

            public virtual string ToJson()
            {
                return JsonConvert.SerializeObject(this, Formatting.Indented);
            }

            public override bool Equals(object input)
            {
                return this.Equals(input as ShipmentRequestReceiptSpecification);
            }

            /// <summary>
            /// Equal when both image formats are null, or when the format's own Equals says they
            /// match.
            /// </summary>
            public bool Equals(ShipmentRequestReceiptSpecification input)
            {
                if (input == null)
                    return false;

                return object.Equals(this.ImageFormat, input.ImageFormat);
            }

            /// <summary>
            /// Same hash for all instances. Equality alone decides matches.
            /// </summary>
            public override int GetHashCode()
            {
                return default(int);
            }

          IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
          {
             yield break;
          }
        }
    
}
