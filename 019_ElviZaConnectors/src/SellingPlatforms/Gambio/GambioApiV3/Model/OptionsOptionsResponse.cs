using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// OptionsOptionsResponse
    /// </summary>
    [DataContract]
    public class OptionsOptionsResponse : IEquatable<OptionsOptionsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsOptionsResponse" /> class.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="meta">Meta.</param>
        public OptionsOptionsResponse(OptionsOptions data = null, OptionsCollectionMetaData meta = null)
        {
        }

        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public OptionsOptions Data { get; set; }

        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public OptionsCollectionMetaData Meta { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Always yields null, so string concatenation or string.Format shows nothing for this
            // object, and calling a string method on the result throws NullReferenceException.
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Always yields null rather than a JSON text. Callers that write or log the payload
            // must handle null, and Data and Meta are not serialized here.
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Always false, even when input is this same instance, so lookups that rely on Equals
            // never find a match.
            return default(bool);
        }

        /// <summary>
        /// Returns true if OptionsOptionsResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of OptionsOptionsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OptionsOptionsResponse input)
        {
            // Always false whatever Data and Meta hold, including when input is null.
            return default(bool);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Every instance hashes to 0, so a dictionary or set keyed on these objects puts them
            // all in one bucket. Combined with Equals always being false, each insertion adds a
            // new entry.
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Produces an empty sequence, so Validator reports every instance as valid, including
            // one where Data or Meta is null.
            yield break;
        }
    }

}
