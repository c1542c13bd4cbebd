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
            return null;
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return true;
        }

        /// <summary>
        /// Returns true if PrivateCatalog instances are equal
        /// </summary>
        /// <param name="input">Instance of PrivateCatalog to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PrivateCatalog input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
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
