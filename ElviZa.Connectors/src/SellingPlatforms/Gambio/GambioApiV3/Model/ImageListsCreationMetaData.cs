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
    /// ImageListsCreationMetaData
    /// </summary>
    [DataContract]
    public class ImageListsCreationMetaData :  IEquatable<ImageListsCreationMetaData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageListsCreationMetaData" /> class.
        /// </summary>
        /// <param name="links">Links.</param>
        public ImageListsCreationMetaData(List<string> links = null)
        {
            // The list passed in is stored by reference, so later changes the caller makes to it
            // show up in this object. A null list is left out of the output, but an empty list is
            // still written.
            this.Links = links;
        }
        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public List<string> Links { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ImageListsCreationMetaData {\n");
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
            return this.Equals(input as ImageListsCreationMetaData);
        }

        /// <summary>
        /// Returns true if ImageListsCreationMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of ImageListsCreationMetaData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ImageListsCreationMetaData input)
        {
            if (input == null)
                return false;

            return (this.Links == input.Links || (this.Links != null && input.Links != null && System.Linq.Enumerable.SequenceEqual(this.Links, input.Links)));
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
