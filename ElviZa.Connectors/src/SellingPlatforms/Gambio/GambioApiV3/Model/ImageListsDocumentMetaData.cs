using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// ImageListsDocumentMetaData
    /// </summary>
    [DataContract]
    public class ImageListsDocumentMetaData :  IEquatable<ImageListsDocumentMetaData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageListsDocumentMetaData" /> class.
        /// </summary>
        /// <param name="links">Links.</param>
        public ImageListsDocumentMetaData(Object links = null)
        {
            // Links is typed as Object, so any value is stored as given with no shape check. A
            // null value is left out of the output because EmitDefaultValue is false.
            this.Links = links;
        }
        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public Object Links { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ImageListsDocumentMetaData {\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ImageListsDocumentMetaData);
        }

        /// <summary>
        /// Returns true if ImageListsDocumentMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of ImageListsDocumentMetaData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ImageListsDocumentMetaData input)
        {
            if (input == null)
                return false;

            return (this.Links == input.Links || (this.Links != null && this.Links.Equals(input.Links)));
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
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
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
            yield break;
        }
    }
}
