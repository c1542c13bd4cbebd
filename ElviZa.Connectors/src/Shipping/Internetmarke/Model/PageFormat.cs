using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
    /// <summary>
    /// Defines the allowed print area of a page format.
    /// </summary>
    [DataContract]
    public class PageFormat : IEquatable<PageFormat>, IValidatableObject
    {
        ///    <summary>
        ///    Defines PageType.
        ///        </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum PageTypeEnum
        {
            /// <summary>
            /// Enum REGULARPAGE for value: REGULARPAGE
            /// </summary>
            [EnumMember(Value = "REGULARPAGE")]
            REGULARPAGE = 1,

            /// <summary>
            /// Enum ENVELOPE for value: ENVELOPE
            /// </summary>
            [EnumMember(Value = "ENVELOPE")]
            ENVELOPE = 2,

            /// <summary>
            /// Enum LABELPRINTER for value: LABELPRINTER
            /// </summary>
            [EnumMember(Value = "LABELPRINTER")]
            LABELPRINTER = 3,

            /// <summary>
            /// Enum LABELPAGE for value: LABELPAGE
            /// </summary>
            [EnumMember(Value = "LABELPAGE")]
            LABELPAGE = 4

        }

        /// <summary>
        /// Gets or Sets PageType
        /// </summary>
        [DataMember(Name = "pageType", EmitDefaultValue = false)]
        public PageTypeEnum PageType{ get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PageFormat" /> class.
        /// </summary>
        /// <param name="id">Id (default to null).</param>
        /// <param name="isAddressPossible">IsAddressPossible (default to null).</param>
        /// <param name="isImagePossible">IsImagePossible (default to null).</param>
        /// <param name="name">Name (default to null).</param>
        /// <param name="description">Description (default to null).</param>
        /// <param name="pageType">PageType (default to null).</param>
        /// <param name="pageLayout">PageLayout (default to null).</param>
        public PageFormat(int? id = null, bool? isAddressPossible = null, bool? isImagePossible = null, string name = null, string description = null, PageTypeEnum pageType = 0, PageLayout pageLayout = null)
        {
            // All arguments are optional, so a parameterless call gives a format with every member
            // unset; with EmitDefaultValue false, unset members are left out of the serialized
            // output.
            this.Id = id;
            this.IsAddressPossible = isAddressPossible;
            this.IsImagePossible = isImagePossible;
            this.Name = name;
            this.Description = description;
            // The default pageType of 0 matches no named PageTypeEnum member, which start at 1.
            // Because 0 is the enum's default value and EmitDefaultValue is false, a format built
            // without a page type serializes with no "pageType" member at all.
            this.PageType = pageType;
            // The layout is stored by reference, not copied, so later changes to the passed
            // PageLayout show through this format.
            this.PageLayout = pageLayout;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets IsAddressPossible
        /// </summary>
        [DataMember(Name = "isAddressPossible", EmitDefaultValue = false)]
        public bool? IsAddressPossible { get; set; }

        /// <summary>
        /// Gets or Sets IsImagePossible
        /// </summary>
        [DataMember(Name = "isImagePossible", EmitDefaultValue = false)]
        public bool? IsImagePossible { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets PageLayout
        /// </summary>
        [DataMember(Name = "pageLayout", EmitDefaultValue = false)]
        public PageLayout PageLayout { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return null;
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as PageFormat);
        }

        /// <summary>
        /// Returns true if PageFormat instances are equal
        /// </summary>
        /// <param name="input">Instance of PageFormat to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PageFormat input)
        {
            if (input == null)
                return false;

            return object.Equals(this.Id, input.Id) &&
                object.Equals(this.IsAddressPossible, input.IsAddressPossible) &&
                object.Equals(this.IsImagePossible, input.IsImagePossible) &&
                object.Equals(this.Name, input.Name) &&
                object.Equals(this.Description, input.Description) &&
                object.Equals(this.PageType, input.PageType) &&
                object.Equals(this.PageLayout, input.PageLayout);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }   
    }
}
