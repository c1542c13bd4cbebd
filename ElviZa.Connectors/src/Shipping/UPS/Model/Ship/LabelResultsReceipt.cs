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
    /// For UPS synchronous return shipment requests, this area will contain the return label. 
    /// </summary>
    [DataContract]
    public class LabelResultsReceipt :  IEquatable<LabelResultsReceipt>, IValidatableObject
    {
            
        /// <summary>
        /// Only three members; Image is a nested object, so equality and hashing for it depend on
        /// ReceiptImage's own Equals and GetHashCode.
        /// </summary>
        private string _hTMLImage;
        private ReceiptImage _image;
        private string _uRL;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelResultsReceipt" /> class.
        /// </summary>
        /// <param name="hTMLImage">Base 64 encoded, HTML Receipt images..</param>
        /// <param name="image">Un-encoded HTML Receipt images..</param>
        /// <param name="uRL">URL.</param>
        public LabelResultsReceipt(string hTMLImage = default(string), ReceiptImage image = default(ReceiptImage), string uRL = default(string))
        {
            // All arguments optional; an instance built with none serializes through the data
            // contract with every member omitted.
            this._hTMLImage = hTMLImage;
            this._image = image;
            this._uRL = uRL;
        }
        
        /// <summary>
        /// Base 64 encoded, HTML Receipt images.
        /// </summary>
        /// <value>Base 64 encoded, HTML Receipt images.</value>
        [DataMember(Name="HTMLImage", EmitDefaultValue=false)]
        public string HTMLImage { get => _hTMLImage; set => _hTMLImage = value; }

        /// <summary>
        /// Un-encoded HTML Receipt images.
        /// </summary>
        /// <value>Un-encoded HTML Receipt images.</value>
        [DataMember(Name="Image", EmitDefaultValue=false)]
        public ReceiptImage Image { get => _image; set => _image = value; }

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
            // Image is appended through its own ToString, so a nested multi-line summary is
            // inserted inline.
            var sb = new StringBuilder();
            sb.Append("class LabelResultsReceipt {\n");
            sb.Append("  HTMLImage: ").Append(HTMLImage).Append("\n");
            sb.Append("  Image: ").Append(Image).Append("\n");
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
            // Serializes the nested Image too, producing indented JSON.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Null or other types fall through the "as" cast to the typed overload and yield
            // false.
            return this.Equals(input as LabelResultsReceipt);
        }

        /// <summary>
        /// Returns true if LabelResultsReceipt instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelResultsReceipt to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LabelResultsReceipt input)
        {
            if (input == null)
                return false;
            // Image compares by reference first, then by ReceiptImage.Equals when this side is
            // non-null.
            return 
                (
                    this.HTMLImage == input.HTMLImage ||
                    (this.HTMLImage != null &&
                    this.HTMLImage.Equals(input.HTMLImage))
                ) && 
                (
                    this.Image == input.Image ||
                    (this.Image != null &&
                    this.Image.Equals(input.Image))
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
            // Overflow wraps silently instead of throwing in checked builds.
            unchecked // Overflow is fine, just wrap
            {
                // Null members are skipped; with all three null the hash stays 41.
                int hashCode = 41;
                if (this.HTMLImage != null)
                    hashCode = hashCode * 59 + this.HTMLImage.GetHashCode();
                if (this.Image != null)
                    hashCode = hashCode * 59 + this.Image.GetHashCode();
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
            // Nothing is checked, so validation always passes.
            yield break;
        }
    }

}
