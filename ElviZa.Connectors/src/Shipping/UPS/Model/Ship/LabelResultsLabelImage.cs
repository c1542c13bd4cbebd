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
    /// Pre Advice Results.  This element will be returned when Pre-Advice Image customer choice tag is sent in the request and will contain an image rendering the bar coded information. 
    /// </summary>
    [DataContract]
    public class LabelResultsLabelImage :  IEquatable<LabelResultsLabelImage>, IValidatableObject
    {
            
        /// <summary>
        /// Fields back the DataMember properties; the constructor and setters write them directly,
        /// with no null or format checks, so any value received from the response is kept as given.
        /// </summary>
        private LabelImageLabelImageFormat _labelImageFormat;
        private string _graphicImage;
        private string _hTMLImage;
        private string _pDF417;
        private string _internationalSignatureGraphicImage;
        private string _uRL;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelResultsLabelImage" /> class.
        /// </summary>
        /// <param name="labelImageFormat">LabelImageFormat.</param>
        /// <param name="graphicImage">This element will contain a Base 64 encoded GIF Enhanced Image of the shipping label..</param>
        /// <param name="hTMLImage">This is a Base 64 encoded Enhanced (GIF) and un-encoded HTML Generated Images..</param>
        /// <param name="pDF417">This is PDF417.</param>
        /// <param name="internationalSignatureGraphicImage">This is Int&#39;l Sig Image.</param>
        /// <param name="uRL">URL.</param>
        public LabelResultsLabelImage(LabelImageLabelImageFormat labelImageFormat = default(LabelImageLabelImageFormat), string graphicImage = default(string), string hTMLImage = default(string), string pDF417 = default(string), string internationalSignatureGraphicImage = default(string), string uRL = default(string))
        {
            // Every argument is optional, so a parameterless call yields an instance with all
            // members at their defaults; EmitDefaultValue=false then leaves those members out when
            // serialized through the data contract.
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
        public LabelImageLabelImageFormat LabelImageFormat { get => _labelImageFormat; set => _labelImageFormat = value; }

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
            // Each member prints on its own line even when null, because StringBuilder.Append of a
            // null string appends nothing; an empty instance still lists all six names.
            var sb = new StringBuilder();
            sb.Append("class LabelResultsLabelImage {\n");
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
            // Indented output is meant for reading and logging; the Base 64 image members can make
            // this string very large.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A non-matching type or null becomes null through the "as" cast, so the typed
            // overload returns false instead of throwing.
            return this.Equals(input as LabelResultsLabelImage);
        }

        /// <summary>
        /// Returns true if LabelResultsLabelImage instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelResultsLabelImage to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LabelResultsLabelImage input)
        {
            if (input == null)
                return false;
            // Each member compares equal when both sides are null or the same reference, otherwise
            // through Equals on this side; the null check keeps a null here from throwing when the
            // other side is set.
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
            // The multiply-and-add chain can exceed int range on large inputs; unchecked keeps it
            // from throwing when the project enables overflow checking.
            unchecked // Overflow is fine, just wrap
            {
                // Null members are skipped rather than mixed in, so two instances equal under
                // Equals always take the same path and get the same hash. For one member with hash
                // 7 and the rest null the result is 41 * 59 + 7 = 2426.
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
            // No rules are enforced here, so validation of this type always succeeds with no
            // results.
            yield break;
        }
    }

}
