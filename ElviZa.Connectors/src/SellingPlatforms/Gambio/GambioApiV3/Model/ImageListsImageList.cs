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
    /// One image list with its id, name and images. All three members are nullable and omitted from
    /// output when null, so the same type can describe a list that has no id yet.
    /// </summary>
    [DataContract]
    public class ImageListsImageList : IEquatable<ImageListsImageList>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageListsImageList" /> class.
        /// </summary>
        /// <param name="Id">Id.</param>
        /// <param name="Name">Name.</param>
        /// <param name="Images">Images.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ImageListsImageList(int? id = default(int?), string name = default(string), List<ImageListsimageListImages> images = default(List<ImageListsimageListImages>))
        {
            // A null id is omitted from the serialized output. An id of 0 is not null for int?, so
            // it is still written.
            this.Id = id;
            // The name is stored as given. Null is omitted, but an empty string is still written.
            this.Name = name;
            // The images list is kept by reference, not copied, so adding to the caller's list
            // afterwards changes this object's Images. A null list drops "images" from the output,
            // while an empty list is written as an empty array.
            this.Images = images;
        }
        
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id{ get; set; }
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name{ get; set; }
        /// <summary>
        /// Gets or Sets Images
        /// </summary>
        [DataMember(Name="images", EmitDefaultValue=false)]
        public List<ImageListsimageListImages> Images{ get; set; }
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
            return this.Equals(input as ImageListsImageList);
        }

        /// <summary>
        /// Returns true if ImageListsImageList instances are equal
        /// </summary>
        /// <param name="input">Instance of ImageListsImageList to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ImageListsImageList input)
        {
            if (input == null)
                return false;
            return this.Id == input.Id &&
                this.Name == input.Name &&
                (this.Images == input.Images ||
                    (this.Images != null && input.Images != null && this.Images.SequenceEqual(input.Images)));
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
