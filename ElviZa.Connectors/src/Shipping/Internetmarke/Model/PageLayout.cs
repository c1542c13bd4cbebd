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
    /// Defines the layout of the page including orientation and the positions.
    /// </summary>
    [DataContract]
    public class PageLayout : IEquatable<PageLayout>, IValidatableObject
    {
        ///    <summary>
        ///    Defines Orientation.
        ///        </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum OrientationEnum
        {
            /// <summary>
            /// Enum LANDSCAPE for value: LANDSCAPE
            /// </summary>
            [EnumMember(Value = "LANDSCAPE")]
            LANDSCAPE = 1,

            /// <summary>
            /// Enum PORTRAIT for value: PORTRAIT
            /// </summary>
            [EnumMember(Value = "PORTRAIT")]
            PORTRAIT = 2

        }

        /// <summary>
        /// Gets or Sets Orientation
        /// </summary>
        [DataMember(Name = "orientation", EmitDefaultValue = false)]
        public OrientationEnum Orientation{ get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PageLayout" /> class.
        /// </summary>
        /// <param name="size">Size (default to null).</param>
        /// <param name="orientation">Orientation (default to null).</param>
        /// <param name="labelSpacing">LabelSpacing (default to null).</param>
        /// <param name="labelCount">LabelCount (default to null).</param>
        /// <param name="margin">Margin (default to null).</param>
        public PageLayout(Dimension size = null, OrientationEnum orientation = 0, Dimension labelSpacing = null, Position labelCount = null, BorderDimension margin = null)
        {
            // Size, LabelSpacing and Margin are held by reference; changing the passed objects
            // afterwards also changes this layout.
            this.Size = size;
            // The default orientation of 0 matches neither LANDSCAPE (1) nor PORTRAIT (2). As the
            // enum default it is skipped on serialization, so "orientation" is then absent rather
            // than sent as a number.
            this.Orientation = orientation;
            this.LabelSpacing = labelSpacing;
            // LabelCount reuses Position, so its LabelX and LabelY are read as counts of labels
            // across and down, not as one label's place. For example, LabelX 2 and LabelY 5
            // describe a sheet of ten labels.
            this.LabelCount = labelCount;
            this.Margin = margin;
        }

        /// <summary>
        /// Gets or Sets Size
        /// </summary>
        [DataMember(Name = "size", EmitDefaultValue = false)]
        public Dimension Size { get; set; }

        /// <summary>
        /// Gets or Sets LabelSpacing
        /// </summary>
        [DataMember(Name = "labelSpacing", EmitDefaultValue = false)]
        public Dimension LabelSpacing { get; set; }

        /// <summary>
        /// Gets or Sets LabelCount
        /// </summary>
        [DataMember(Name = "labelCount", EmitDefaultValue = false)]
        public Position LabelCount { get; set; }

        /// <summary>
        /// Gets or Sets Margin
        /// </summary>
        [DataMember(Name = "margin", EmitDefaultValue = false)]
        public BorderDimension Margin { get; set; }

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
            return this.Equals(input as PageLayout);
        }

        /// <summary>
        /// Returns true if PageLayout instances are equal
        /// </summary>
        /// <param name="input">Instance of PageLayout to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PageLayout input)
        {
            if (input == null)
                return false;

            return object.Equals(this.Size, input.Size) &&
                object.Equals(this.Orientation, input.Orientation) &&
                object.Equals(this.LabelSpacing, input.LabelSpacing) &&
                object.Equals(this.LabelCount, input.LabelCount) &&
                object.Equals(this.Margin, input.Margin);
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
