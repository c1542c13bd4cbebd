using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// ContentChangesLink.Products.v4
    /// </summary>
    [DataContract]
    public class ContentChangesLinkProductsV4 : IEquatable<ContentChangesLinkProductsV4>, IValidatableObject
    {
        /// <summary>
        /// Defines Rel
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum RelEnum
        {
            /// <summary>
            /// Enum Self for value: self
            /// </summary>
            [EnumMember(Value = "self")]
            Self = 1,
            /// <summary>
            /// Enum Prev for value: prev
            /// </summary>
            [EnumMember(Value = "prev")]
            Prev = 2,
            /// <summary>
            /// Enum Next for value: next
            /// </summary>
            [EnumMember(Value = "next")]
            Next = 3        }
        /// <summary>
        /// Gets or Sets Rel
        /// </summary>
        [DataMember(Name="rel", EmitDefaultValue=false)]
public RelEnum? Rel
        {
            // The getter always returns null, never self, prev or next, so walking pages by Rel
            // finds no next link.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            // The value is discarded, so Rel cannot be changed after construction.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ContentChangesLinkProductsV4" /> class.
        /// </summary>
        /// <param name="rel">rel.</param>
        /// <param name="href">href.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public ContentChangesLinkProductsV4(RelEnum? rel = default(RelEnum?), string href = default(string))
        {
        }
        
        /// <summary>
        /// Gets or Sets Href
        /// </summary>
        [DataMember(Name="href", EmitDefaultValue=false)]
public string Href
        {
            // Always null, so no link here gives an address to follow.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            // The setter keeps nothing, whether the value comes from the constructor or from JSON.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override string ToString()
        {
            // Returns null, so formatting a link shows neither rel nor href.
            return null;
        }

        /// <summary>
        /// Gets the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public virtual string ToJson()
        {
            // Returns null; the enum's string names appear only when a serializer reads Rel
            // directly.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override bool Equals(object input)
        {
            // Only another link with the same rel and href is reported as equal.
            return this.Equals(input as ContentChangesLinkProductsV4);
        }

        /// <summary>
        /// Returns true if ContentChangesLinkProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of ContentChangesLinkProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public bool Equals(ContentChangesLinkProductsV4 input)
        {
            // Links compare equal only when both rel and href match.
            if (input == null)
                return false;
            return this.Rel == input.Rel && this.Href == input.Href;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override int GetHashCode()
        {
            // The constant hash keeps the rule that equal instances share a hash code.
            int hashCode = 0;
            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so links without a rel or an href are accepted.
            yield break;
        }
    }

}
