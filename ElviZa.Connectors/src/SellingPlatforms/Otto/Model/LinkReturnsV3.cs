/*
 * Holds one link of a returns resource as a pair of strings, href and rel, which data-contract
 * serialization reads and writes under those lowercase names. Equality, hashing and the debug text
 * all use only these two strings. Validation adds no rules, so any pair, including two nulls,
 * passes.
 */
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
        
        /// <summary>
        /// Both arguments are optional, so a parameterless call leaves Href and Rel null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkReturnsV3(string href = default(string), string rel = default(string))
        {
            this.Href = href;
            this.Rel = rel;
        }
        
        /// <summary>
        /// With EmitDefaultValue false, a null Href is left out of data-contract output instead of
        /// being written as null.
        /// </summary>
        [DataMember(Name="href", EmitDefaultValue=false)]
        public string Href { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        [DataMember(Name="rel", EmitDefaultValue=false)]
        public string Rel { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class LinkReturnsV3 {\n");
            // A null Href appends nothing, so the line reads "  Href: " with an empty value.
            sb.Append("  Href: ").Append(Href).Append("\n");
            sb.Append("  Rel: ").Append(Rel).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            // Json.NET honours the DataContract attributes, so the keys come out as "href" and
            // "rel", indented over several lines.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // The as cast gives null for an object of another type, which the typed overload turns
            // into false.
            return this.Equals(input as LinkReturnsV3);
        }

        /// <summary>
        /// Returns true if LinkReturnsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of LinkReturnsV3 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(LinkReturnsV3 input)
        {
            if (input == null)
                return false;

            // Each string is compared by value. Two nulls count as equal, while null against a
            // non-null string fails both branches.
            return (this.Href == input.Href || (this.Href != null && this.Href.Equals(input.Href)))
                && (this.Rel == input.Rel || (this.Rel != null && this.Rel.Equals(input.Rel)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-add wrap around on overflow instead of throwing.
            unchecked
            {
                int hashCode = 41;
                // A null field adds nothing. Href null with Rel "a" therefore hashes like Href "a"
                // with Rel null, both giving 41 * 59 + hash("a"), yet the two objects are unequal.
                if (this.Href != null)
                    hashCode = hashCode * 59 + this.Href.GetHashCode();
                if (this.Rel != null)
                    hashCode = hashCode * 59 + this.Rel.GetHashCode();
                return hashCode;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields an empty sequence, so validation never reports an error.
            yield break;
        }
    }
}
