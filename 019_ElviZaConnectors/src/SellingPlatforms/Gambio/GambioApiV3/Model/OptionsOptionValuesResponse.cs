using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// OptionsOptionValuesResponse
    /// </summary>
    [DataContract]
    public class OptionsOptionValuesResponse : IEquatable<OptionsOptionValuesResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsOptionValuesResponse" /> class.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <param name="meta">Meta.</param>
        public OptionsOptionValuesResponse(OptionsOptionValues data = null, OptionsCollectionMetaData meta = null)
        {
        }

        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public OptionsOptionValues Data { get; set; }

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
            // Always yields null, so formatting shows nothing and calling a method on the result
            // throws NullReferenceException.
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Always yields null rather than JSON. Neither the option values in Data nor the
            // paging data in Meta are written out.
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Always false, even when input is this instance, so equality-based lookups never
            // succeed.
            return default(bool);
        }

        /// <summary>
        /// Returns true if OptionsOptionValuesResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of OptionsOptionValuesResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OptionsOptionValuesResponse input)
        {
            // Always false for any input, null included, whatever the contents of Data and Meta.
            return default(bool);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Every instance returns 0, so all of them collide in hashed collections. Since Equals
            // is always false, no entry is ever treated as a duplicate.
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so DataAnnotations validation accepts any instance, including one
            // with null Data or Meta.
            yield break;
        }
    }

}
