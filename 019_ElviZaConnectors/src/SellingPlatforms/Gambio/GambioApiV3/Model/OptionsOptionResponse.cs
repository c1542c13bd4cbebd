using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// OptionsOptionResponse
    /// </summary>
    [DataContract]
    public class OptionsOptionResponse : IEquatable<OptionsOptionResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsOptionResponse" /> class.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="meta">Meta.</param>
        public OptionsOptionResponse(OptionsOption data = null, OptionsDocumentMetaData meta = null)
        {
        }

        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public OptionsOption Data { get; set; }

        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public OptionsDocumentMetaData Meta { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Always yields null, so string formatting shows nothing for this object, and calling
            // a method on the result throws NullReferenceException.
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Always yields null rather than JSON text. Data and Meta are not written out, so
            // callers must handle null.
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Always false, even for the same reference, so Contains, IndexOf and similar lookups
            // never match.
            return default(bool);
        }

        /// <summary>
        /// Returns true if OptionsOptionResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of OptionsOptionResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OptionsOptionResponse input)
        {
            // Always false regardless of Data, Meta or a null input.
            return default(bool);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // All instances share hash 0, so hashed collections keep them in one bucket. Because
            // Equals is always false, duplicates are never merged.
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Empty sequence: validation always passes, with no checks on a missing option or
            // missing meta.
            yield break;
        }
    }

}
