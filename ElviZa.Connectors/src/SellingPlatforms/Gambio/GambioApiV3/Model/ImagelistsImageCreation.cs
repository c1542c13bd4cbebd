using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// Request body for adding an image to a list. There is no Url member, unlike
    /// ImageListsimageListImages, so a link is never sent from here. Every member has
    /// EmitDefaultValue=false, so a null member is left out of the serialized output rather than
    /// written as null.
    /// </summary>
    [DataContract]
    public class ImagelistsImageCreation : IEquatable<ImagelistsImageCreation>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagelistsImageCreation" /> class.
        /// </summary>
        /// <param name="SortOrder">Sets the position of the image in the list. Images with same position sorted alphabetically..</param>
        /// <param name="RelativePath">Relative path of image without pathname as defined in this instance.  Use CGI parameter escaping for this property e.g. \&quot;images/foo%20bar.png\&quot;..</param>
        /// <param name="Titles">Titles for image..</param>
        /// <param name="AltTitles">Alt-Titles for image..</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ImagelistsImageCreation(int? sortOrder = default(int?), string relativePath = default(string), List<ImageListsimageListTitles> titles = default(List<ImageListsimageListTitles>), List<ImageListsimageListTitles> altTitles = default(List<ImageListsimageListTitles>))
        {
            // A null SortOrder is omitted when serialized, but 0 is not null for int?, so 0 is
            // still written as a position. Images that share a position are ordered
            // alphabetically.
            this.SortOrder = sortOrder;
            // The path is stored exactly as given; nothing here escapes it. Callers pass an
            // already escaped value such as "images/foo%20bar.png", or the space is sent raw.
            this.RelativePath = relativePath;
            // The caller's list is stored by reference, so later changes to it show up in this
            // object. A null list omits "titles" entirely, while an empty list is still emitted.
            this.Titles = titles;
            // AltTitles follows the same rules as Titles: it is stored by reference, omitted when
            // null and emitted when empty.
            this.AltTitles = altTitles;
        }
        
        /// <summary>
        /// Sets the position of the image in the list. Images with same position sorted alphabetically.
        /// </summary>
        /// <value>Sets the position of the image in the list. Images with same position sorted alphabetically.</value>
        [DataMember(Name="sortOrder", EmitDefaultValue=false)]
        public int? SortOrder{ get; set; }
        /// <summary>
        /// Relative path of image without pathname as defined in this instance.  Use CGI parameter escaping for this property e.g. \&quot;images/foo%20bar.png\&quot;.
        /// </summary>
        /// <value>Relative path of image without pathname as defined in this instance.  Use CGI parameter escaping for this property e.g. \&quot;images/foo%20bar.png\&quot;.</value>
        [DataMember(Name="relativePath", EmitDefaultValue=false)]
        public string RelativePath{ get; set; }
        /// <summary>
        /// Titles for image.
        /// </summary>
        /// <value>Titles for image.</value>
        [DataMember(Name="titles", EmitDefaultValue=false)]
        public List<ImageListsimageListTitles> Titles{ get; set; }
        /// <summary>
        /// Alt-Titles for image.
        /// </summary>
        /// <value>Alt-Titles for image.</value>
        [DataMember(Name="altTitles", EmitDefaultValue=false)]
        public List<ImageListsimageListTitles> AltTitles{ get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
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
            return this.Equals(input as ImagelistsImageCreation);
        }

        /// <summary>
        /// Returns true if ImagelistsImageCreation instances are equal
        /// </summary>
        /// <param name="input">Instance of ImagelistsImageCreation to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ImagelistsImageCreation input)
        {
            if (input == null)
                return false;

            return this.SortOrder == input.SortOrder &&
                this.RelativePath == input.RelativePath &&
                (this.Titles == input.Titles || (this.Titles != null && input.Titles != null && System.Linq.Enumerable.SequenceEqual(this.Titles, input.Titles))) &&
                (this.AltTitles == input.AltTitles || (this.AltTitles != null && input.AltTitles != null && System.Linq.Enumerable.SequenceEqual(this.AltTitles, input.AltTitles)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
