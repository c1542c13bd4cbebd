using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// general information for the document
    /// </summary>
    [DataContract]
    public class CustomerMemosDocumentMetaData :  IEquatable<CustomerMemosDocumentMetaData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMemosDocumentMetaData" /> class.
        /// </summary>
        /// <param name="links">links.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomerMemosDocumentMetaData(CustomerMemosdocumentMetaDataLinks links = default)
        {
        }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public CustomerMemosdocumentMetaDataLinks Links
        {
        // Links is a nested object under the "links" key. When it is null the whole key is left
        // out of the written document, so readers must expect both the key and its contents to be
        // missing.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        set{}
        }


        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as CustomerMemosDocumentMetaData);
        }

        /// <summary>
        /// Returns true if CustomerMemosDocumentMetaData instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerMemosDocumentMetaData to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CustomerMemosDocumentMetaData input)
        {
            if (input == null)
                return false;

            return object.Equals(this.Links, input.Links);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
        return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }
}
