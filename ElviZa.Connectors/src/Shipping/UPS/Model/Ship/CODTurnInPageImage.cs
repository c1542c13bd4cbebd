#pragma warning disable CS8032
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Serialization;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship { 
    /// <summary>
    /// TurnInPageImage
    /// </summary>
    [DataContract]
    public class CODTurnInPageImage : IEquatable<CODTurnInPageImage>, IValidatableObject
    {
        /// <summary>
        /// The format is a nested model, not an enum, so it may be null and is compared and hashed
        /// through its own members.
        /// </summary>
        private CODTurnInPageImageImageFormat _imageFormat;
        private string _graphicImage;

        /// <summary>
        /// Initializes a new instance of the <see cref="CODTurnInPageImage" /> class.
        /// </summary>
        /// <param name="imageFormat">CODTurnInPageImageImageFormat.</param>
        /// <param name="graphicImage">The COD Turn-in page image as a base64 encoded String. If passing image, pass in Base64EncoadedString..</param>
        public CODTurnInPageImage(CODTurnInPageImageImageFormat imageFormat = default(CODTurnInPageImageImageFormat), string graphicImage = default(string))
        {
            // Both default to null; the image string is kept exactly as passed and is never
            // decoded or checked here.
            this.ImageFormat = imageFormat;
            this.GraphicImage = graphicImage;
        }
        
        /// <summary>
        /// Gets or Sets ImageFormat
        /// </summary>
        [DataMember(Name="ImageFormat", EmitDefaultValue=false)]
        public CODTurnInPageImageImageFormat ImageFormat
        {
            get { return _imageFormat; }
            set { _imageFormat = value; }
        }

        /// <summary>
        /// The COD Turn-in page image as a base64 encoded String. If passing image, pass in Base64EncoadedString.
        /// </summary>
        /// <value>The COD Turn-in page image as a base64 encoded String. If passing image, pass in Base64EncoadedString.</value>
        [DataMember(Name="GraphicImage", EmitDefaultValue=false)]
        public string GraphicImage
        {
            get { return _graphicImage; }
            set { _graphicImage = value; }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CODTurnInPageImage {\n");
            sb.Append("  ImageFormat: ").Append(ImageFormat).Append("\n");
            // The whole image string is written out, so for a large image this text can be very
            // long.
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
            // Null properties are left out of the JSON because EmitDefaultValue is false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as CODTurnInPageImage);
        }

        /// <summary>
        /// Returns true if CODTurnInPageImage instances are equal
        /// </summary>
        /// <param name="input">Instance of CODTurnInPageImage to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CODTurnInPageImage input)
        {
            if (input == null)
                return false;

            // Equality compares the format by its own value equality and the image by full string
            // content, so large images are compared character by character.
            return
                object.Equals(this.ImageFormat, input.ImageFormat) &&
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
                // A null format is skipped, leaving the running hash unchanged, 41 when nothing is
                // set.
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No checks run, so a missing format or an image that is not valid base64 passes.
            yield break;
        }
    }
}
