using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// One image as it appears inside a list. Unlike ImagelistsImageCreation, it carries Url. Its
    /// constructor takes SortOrder last, so positional calls differ between the two types.
    /// </summary>
    [DataContract]
    public class ImageListsimageListImages : IEquatable<ImageListsimageListImages>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageListsimageListImages" /> class.
        /// </summary>
        /// <param name="RelativePath">Relative path of image without pathname as defined in this instance.  Use CGI parameter escaping for this property e.g. \&quot;images/foo%20bar.png\&quot;..</param>
        /// <param name="Url">Url to the attached image (read-only).</param>
        /// <param name="Titles">Titles for image..</param>
        /// <param name="AltTitles">Alt-Titles for image..</param>
        /// <param name="SortOrder">Sets the position of the image in the list. Images with same position sorted alphabetically..</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ImageListsimageListImages(string relativePath = default(string), string url = default(string), List<ImageListsimageListTitles> titles = default(List<ImageListsimageListTitles>), List<ImageListsimageListTitles> altTitles = default(List<ImageListsimageListTitles>), int? sortOrder = default(int?))
        {
            // The path is stored as given, without escaping. Null is omitted from the serialized
            // output.
            this.RelativePath = relativePath;
            // Url is settable here, yet its own docs call it read-only. A value set on it is still
            // serialized unless it is null.
            this.Url = url;
            // The caller's list is kept by reference, not copied. A null list is omitted from the
            // output, while an empty list is emitted.
            this.Titles = titles;
            // AltTitles follows the same rules as Titles: it is kept by reference, omitted when
            // null and emitted when empty.
            this.AltTitles = altTitles;
            // A null SortOrder is omitted, but 0 is still written. Images with equal positions
            // fall back to alphabetical order.
            this.SortOrder = sortOrder;
        }
        
        /// <summary>
        /// Relative path of image without pathname as defined in this instance.  Use CGI parameter escaping for this property e.g. \&quot;images/foo%20bar.png\&quot;.
        /// </summary>
        /// <value>Relative path of image without pathname as defined in this instance.  Use CGI parameter escaping for this property e.g. \&quot;images/foo%20bar.png\&quot;.</value>
        [DataMember(Name="relativePath", EmitDefaultValue=false)]
        public string RelativePath{ get; set; }
        /// <summary>
        /// Url to the attached image (read-only)
        /// </summary>
        /// <value>Url to the attached image (read-only)</value>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url{ get; set; }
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
        /// Sets the position of the image in the list. Images with same position sorted alphabetically.
        /// </summary>
        /// <value>Sets the position of the image in the list. Images with same position sorted alphabetically.</value>
        [DataMember(Name="sortOrder", EmitDefaultValue=false)]
        public int? SortOrder{ get; set; }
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
            return this.Equals(input as ImageListsimageListImages);
        }

        /// <summary>
        /// Returns true if ImageListsimageListImages instances are equal
        /// </summary>
        /// <param name="input">Instance of ImageListsimageListImages to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ImageListsimageListImages input)
        {
            if (input == null)
                return false;

            return
                (
                    this.RelativePath == input.RelativePath ||
                    (this.RelativePath != null && this.RelativePath.Equals(input.RelativePath))
                ) &&
                (
                    this.Url == input.Url ||
                    (this.Url != null && this.Url.Equals(input.Url))
                ) &&
                (
                    this.Titles == input.Titles ||
                    (this.Titles != null && input.Titles != null && this.Titles.SequenceEqual(input.Titles))
                ) &&
                (
                    this.AltTitles == input.AltTitles ||
                    (this.AltTitles != null && input.AltTitles != null && this.AltTitles.SequenceEqual(input.AltTitles))
                ) &&
                (
                    this.SortOrder == input.SortOrder ||
                    (this.SortOrder != null && this.SortOrder.Equals(input.SortOrder))
                );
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
