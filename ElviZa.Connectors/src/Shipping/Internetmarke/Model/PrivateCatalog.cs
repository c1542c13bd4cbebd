using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
    /// <summary>
    /// Defines the list of MotiveLinks the user can select from
    /// </summary>
    [DataContract]
    public class PrivateCatalog : IEquatable<PrivateCatalog>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrivateCatalog" /> class.
        /// </summary>
        /// <param name="imageLink">ImageLink (default to null).</param>
        public PrivateCatalog(List<MotiveLink> imageLink = null)
        {
            // The list is stored by reference, not copied, so adding to or removing from the
            // caller's list changes this catalog. A null list is omitted when serialized, while an
            // empty list is still written as an empty array.
            this.ImageLink = imageLink;
        }

        /// <summary>
        /// Gets or Sets ImageLink
        /// </summary>
        [DataMember(Name = "imageLink", EmitDefaultValue = false)]
        public List<MotiveLink> ImageLink { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class PrivateCatalog {\n");
            sb.Append("  ImageLink: ").Append(ImageLink).Append("\n");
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
            return this.Equals(input as PrivateCatalog);
        }

        /// <summary>
        /// Returns true if PrivateCatalog instances are equal
        /// </summary>
        /// <param name="input">Instance of PrivateCatalog to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PrivateCatalog input)
        {
            if (input == null)
                return false;

            return (this.ImageLink == input.ImageLink || (this.ImageLink != null && input.ImageLink != null && System.Linq.Enumerable.SequenceEqual(this.ImageLink, input.ImageLink)));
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
                if (this.ImageLink != null)
                    foreach (var item in this.ImageLink)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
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
            yield break;
        }   
    }
}
