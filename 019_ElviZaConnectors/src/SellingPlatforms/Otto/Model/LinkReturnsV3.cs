using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// V3 - Link-Objekt Returns
    /// </summary>
    [DataContract]
    public class LinkReturnsV3 :  IEquatable<LinkReturnsV3>, IValidatableObject
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkReturnsV3(string href = default(string), string rel = default(string))
        {
        }
        
        /// <summary>
        /// Serialized under the lowercase name "href"; with EmitDefaultValue=false, a null value is
        /// left out of the output rather than written as null.
        /// </summary>
        [DataMember(Name="href", EmitDefaultValue=false)]
        public string Href { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// Serialized as "rel"; when null, this member is omitted from the output because
        /// EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name="rel", EmitDefaultValue=false)]
        public string Rel { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
          return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
          return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return true;
        }

        /// <summary>
        /// Returns true if LinkReturnsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of LinkReturnsV3 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(LinkReturnsV3 input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
