using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// The object returned to return images.
    /// </summary>
    [DataContract]
    public partial class ShipmentResultsFormImage :  IEquatable<ShipmentResultsFormImage>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentResultsFormImage" /> class.
        /// </summary>
        /// <param name="imageFormat">ImageFormat.</param>
        /// <param name="graphicImage">GraphicImage.</param>
        public ShipmentResultsFormImage(ShipmentResultsImageImageFormat imageFormat = default(ShipmentResultsImageImageFormat), string graphicImage = default(string))
        {
            // Both arguments default to null, so a parameterless call leaves both members unset;
            // nothing here rejects null or checks the image text.
            this.ImageFormat = imageFormat;
            this.GraphicImage = graphicImage;
        }
        
        /// <summary>
        /// Gets or Sets ImageFormat
        /// </summary>
        [DataMember(Name="ImageFormat", EmitDefaultValue=false)]
        public ShipmentResultsImageImageFormat ImageFormat { get; set; }
        /// <summary>
        /// Gets or Sets GraphicImage
        /// </summary>
        [DataMember(Name="GraphicImage", EmitDefaultValue=false)]
        public string GraphicImage { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShipmentResultsFormImage {\n");
            // A null ImageFormat or GraphicImage appends nothing, so the line ends right after the
            // label.
            sb.Append("  ImageFormat: ").Append(ImageFormat).Append("\n");
            sb.Append("  GraphicImage: ").Append(GraphicImage).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft honours the DataContract, so the JSON uses the DataMember names and drops
            // null members because EmitDefaultValue is false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any object that is not a ShipmentResultsFormImage, including null, becomes null here
            // and so compares unequal.
            return this.Equals(input as ShipmentResultsFormImage);
        }

        /// <summary>
        /// Returns true if ShipmentResultsFormImage instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResultsFormImage to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentResultsFormImage input)
        {
            if (input == null)
                return false;

            // object.Equals treats two nulls as equal and a null against a non-null as unequal
            // before it calls the member's own Equals.
            return object.Equals(this.ImageFormat, input.ImageFormat) &&
                   object.Equals(this.GraphicImage, input.GraphicImage);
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
                if (this.ImageFormat != null)
                    hashCode = hashCode * 59 + this.ImageFormat.GetHashCode();
                if (this.GraphicImage != null)
                    hashCode = hashCode * 59 + this.GraphicImage.GetHashCode();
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
            // No rules are checked, so validation always succeeds, even when both members are
            // null.
            yield break;
        }
    }

}
