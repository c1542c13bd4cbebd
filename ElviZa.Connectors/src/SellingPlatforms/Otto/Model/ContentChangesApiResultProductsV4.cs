using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// ContentChangesApiResult.Products.v4
    /// </summary>
    [DataContract]
    public class ContentChangesApiResultProductsV4 : IEquatable<ContentChangesApiResultProductsV4>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContentChangesApiResultProductsV4" /> class.
        /// </summary>
        /// <param name="contentChanges">contentChanges.</param>
        /// <param name="links">links.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ContentChangesApiResultProductsV4(List<ContentChangeProductsV4> contentChanges = default(List<ContentChangeProductsV4>), List<ContentChangesLinkProductsV4> links = default(List<ContentChangesLinkProductsV4>))
        {
        }
        
        /// <summary>
        /// Gets or Sets ContentChanges
        /// </summary>
        [DataMember(Name="contentChanges", EmitDefaultValue=false)]
public List<ContentChangeProductsV4> ContentChanges
        {
            // The getter always returns null, so callers must check for null before iterating the
            // changes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            // The setter keeps nothing; the list passed to the constructor is also dropped.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
public List<ContentChangesLinkProductsV4> Links
        {
            // Always null, so following the paging links from this object finds no next page.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            // The value is discarded, so links set here cannot be read back.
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
            // Returns null, so formatting this page yields no text.
            return null;
        }

        /// <summary>
        /// Gets the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public virtual string ToJson()
        {
            // Returns null; only an override in a derived type produces JSON here.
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
            // Only another page with the same changes and links is equal.
            return this.Equals(input as ContentChangesApiResultProductsV4);
        }

        /// <summary>
        /// Returns true if ContentChangesApiResultProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of ContentChangesApiResultProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public bool Equals(ContentChangesApiResultProductsV4 input)
        {
            // Pages compare equal when their changes and links match.
            if (input == null)
                return false;

            return 
                (
                    this.ContentChanges == input.ContentChanges ||
                    (this.ContentChanges != null &&
                    input.ContentChanges != null &&
                    this.ContentChanges.SequenceEqual(input.ContentChanges))
                ) && 
                (
                    this.Links == input.Links ||
                    (this.Links != null &&
                    input.Links != null &&
                    this.Links.SequenceEqual(input.Links))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override int GetHashCode()
        {
            // Always zero, which keeps the rule that equal pages share a hash code.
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
            // No validation results are produced, so a page with no changes or no links passes.
            yield break;
        }
    }

}
