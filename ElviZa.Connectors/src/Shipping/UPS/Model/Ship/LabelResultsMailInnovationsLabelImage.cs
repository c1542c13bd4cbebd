using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    /// <summary>
    /// only valid for MI packages.  If PreAdvice image requested it will contain the pre advice image.  MI Automation – if requested, a subset of the pre advice - MI Automation – Product Information Datawill be provided.  The values were originally encoded in the Intelligent Mail barcode on the label.
    /// </summary>
    [DataContract]
    public class LabelResultsMailInnovationsLabelImage :  IEquatable<LabelResultsMailInnovationsLabelImage>, IValidatableObject
    {
            
        /// <summary>
        /// Same layout as the general label image, but the format member is a separate type, so
        /// instances of the two classes never compare equal to each other.
        /// </summary>
        private MailInnovationsLabelImageLabelImageFormat _labelImageFormat;
        private string _graphicImage;
        private string _hTMLImage;
        private string _pDF417;
        private string _internationalSignatureGraphicImage;
        private string _uRL;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelResultsMailInnovationsLabelImage" /> class.
        /// </summary>
        /// <param name="labelImageFormat">LabelImageFormat.</param>
        /// <param name="graphicImage">This element will contain a Base 64 encoded GIF Enhanced Image of the shipping label..</param>
        /// <param name="hTMLImage">This is a Base 64 encoded Enhanced (GIF) and un-encoded HTML Generated Images..</param>
        /// <param name="pDF417">This is PDF417.</param>
        /// <param name="internationalSignatureGraphicImage">This is Int&#39;l Sig Image.</param>
        /// <param name="uRL">URL.</param>
        public LabelResultsMailInnovationsLabelImage(MailInnovationsLabelImageLabelImageFormat labelImageFormat = default(MailInnovationsLabelImageLabelImageFormat), string graphicImage = default(string), string hTMLImage = default(string), string pDF417 = default(string), string internationalSignatureGraphicImage = default(string), string uRL = default(string))
        {
            // All arguments are optional; members left at their default are omitted by the data
            // contract serializer because of EmitDefaultValue=false.
            this._labelImageFormat = labelImageFormat;
            this._graphicImage = graphicImage;
            this._hTMLImage = hTMLImage;
            this._pDF417 = pDF417;
            this._internationalSignatureGraphicImage = internationalSignatureGraphicImage;
            this._uRL = uRL;
        }
        
        /// <summary>
        /// Gets or Sets LabelImageFormat
        /// </summary>
        [DataMember(Name="LabelImageFormat", EmitDefaultValue=false)]
        public MailInnovationsLabelImageLabelImageFormat LabelImageFormat { get => _labelImageFormat; set => _labelImageFormat = value; }

        /// <summary>
        /// This element will contain a Base 64 encoded GIF Enhanced Image of the shipping label.
        /// </summary>
        /// <value>This element will contain a Base 64 encoded GIF Enhanced Image of the shipping label.</value>
        [DataMember(Name="GraphicImage", EmitDefaultValue=false)]
        public string GraphicImage { get => _graphicImage; set => _graphicImage = value; }
        
        /// <summary>
        /// This is a Base 64 encoded Enhanced (GIF) and un-encoded HTML Generated Images.
        /// </summary>
        /// <value>This is a Base 64 encoded Enhanced (GIF) and un-encoded HTML Generated Images.</value>
        [DataMember(Name="HTMLImage", EmitDefaultValue=false)]
        public string HTMLImage { get => _hTMLImage; set => _hTMLImage = value; }

        /// <summary>
        /// This is PDF417
        /// </summary>
        /// <value>This is PDF417</value>
        [DataMember(Name="PDF417", EmitDefaultValue=false)]
        public string PDF417 { get => _pDF417; set => _pDF417 = value; }
        
        /// <summary>
        /// This is Int&#39;l Sig Image
        /// </summary>
        /// <value>This is Int&#39;l Sig Image</value>
        [DataMember(Name="InternationalSignatureGraphicImage", EmitDefaultValue=false)]
        public string InternationalSignatureGraphicImage { get => _internationalSignatureGraphicImage; set => _internationalSignatureGraphicImage = value; }
        
        /// <summary>
        /// Gets or Sets URL
        /// </summary>
        [DataMember(Name="URL", EmitDefaultValue=false)]
        public string URL { get => _uRL; set => _uRL = value; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Null members append nothing, so the summary always shows all six labels, some with
            // empty values.
            var sb = new StringBuilder();
            sb.Append("class LabelResultsMailInnovationsLabelImage {\n");
            sb.Append("  LabelImageFormat: ").Append(LabelImageFormat).Append("\n");
            sb.Append("  GraphicImage: ").Append(GraphicImage).Append("\n");
            sb.Append("  HTMLImage: ").Append(HTMLImage).Append("\n");
            sb.Append("  PDF417: ").Append(PDF417).Append("\n");
            sb.Append("  InternationalSignatureGraphicImage: ").Append(InternationalSignatureGraphicImage).Append("\n");
            sb.Append("  URL: ").Append(URL).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Indented JSON for readability; the encoded image strings are written out in full.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The "as" cast turns a different type or null into null, which the typed overload
            // rejects with false.
            return this.Equals(input as LabelResultsMailInnovationsLabelImage);
        }

        /// <summary>
        /// Returns true if LabelResultsMailInnovationsLabelImage instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelResultsMailInnovationsLabelImage to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LabelResultsMailInnovationsLabelImage input)
        {
            if (input == null)
                return false;
            // Members match when both are null, the same reference, or equal by Equals called on
            // this side; the preceding null check avoids calling Equals on a null member.
            return 
                (
                    this.LabelImageFormat == input.LabelImageFormat ||
                    (this.LabelImageFormat != null &&
                    this.LabelImageFormat.Equals(input.LabelImageFormat))
                ) && 
                (
                    this.GraphicImage == input.GraphicImage ||
                    (this.GraphicImage != null &&
                    this.GraphicImage.Equals(input.GraphicImage))
                ) && 
                (
                    this.HTMLImage == input.HTMLImage ||
                    (this.HTMLImage != null &&
                    this.HTMLImage.Equals(input.HTMLImage))
                ) && 
                (
                    this.PDF417 == input.PDF417 ||
                    (this.PDF417 != null &&
                    this.PDF417.Equals(input.PDF417))
                ) && 
                (
                    this.InternationalSignatureGraphicImage == input.InternationalSignatureGraphicImage ||
                    (this.InternationalSignatureGraphicImage != null &&
                    this.InternationalSignatureGraphicImage.Equals(input.InternationalSignatureGraphicImage))
                ) && 
                (
                    this.URL == input.URL ||
                    (this.URL != null &&
                    this.URL.Equals(input.URL))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Wrapping on overflow is intended so the hash never throws under checked builds.
            unchecked // Overflow is fine, just wrap
            {
                // Starts at 41 and folds in each non-null member with factor 59, in the same
                // member order as Equals; keep both lists in step when adding a member or equal
                // objects may hash differently.
                int hashCode = 41;
                if (this.LabelImageFormat != null)
                    hashCode = hashCode * 59 + this.LabelImageFormat.GetHashCode();
                if (this.GraphicImage != null)
                    hashCode = hashCode * 59 + this.GraphicImage.GetHashCode();
                if (this.HTMLImage != null)
                    hashCode = hashCode * 59 + this.HTMLImage.GetHashCode();
                if (this.PDF417 != null)
                    hashCode = hashCode * 59 + this.PDF417.GetHashCode();
                if (this.InternationalSignatureGraphicImage != null)
                    hashCode = hashCode * 59 + this.InternationalSignatureGraphicImage.GetHashCode();
                if (this.URL != null)
                    hashCode = hashCode * 59 + this.URL.GetHashCode();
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
            // Validation has no rules for this type and always yields an empty result set.
            yield break;
        }
    }

}
