using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
    /// <summary>
    /// The position as count of labels on the page.
    /// </summary>
    [DataContract]
    public class Position : IEquatable<Position>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Position" /> class.
        /// </summary>
        /// <param name="labelX">The horizontal position as count of a label on the page beginning with 1 upper left corner from left to right (default to null).</param>
        /// <param name="labelY">The vertical position as count of a label on the page beginning with 1 upper left corner from top to bottom (default to null).</param>
        public Position(int? labelX = null, int? labelY = null)
        {
            // Both coordinates are 1-based from the upper-left label, so the top-left label is (1,
            // 1), and the one to its right is (2, 1). No range check is made here, so 0, negative
            // or null values are stored as given.
            this.LabelX = labelX;
            // A null coordinate is left out of the serialized output rather than written as 0,
            // because EmitDefaultValue is false.
            this.LabelY = labelY;
        }

        /// <summary>
        /// The horizontal position as count of a label on the page beginning with 1 upper left corner from left to right
        /// </summary>
        /// <value>The horizontal position as count of a label on the page beginning with 1 upper left corner from left to right</value>
        [DataMember(Name = "labelX", EmitDefaultValue = false)]
        public int? LabelX { get; set; }

        /// <summary>
        /// The vertical position as count of a label on the page beginning with 1 upper left corner from top to bottom
        /// </summary>
        /// <value>The vertical position as count of a label on the page beginning with 1 upper left corner from top to bottom</value>
        [DataMember(Name = "labelY", EmitDefaultValue = false)]
        public int? LabelY { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class Position {\n");
            sb.Append("  LabelX: ").Append(LabelX).Append("\n");
            sb.Append("  LabelY: ").Append(LabelY).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as Position);
        }

        /// <summary>
        /// Returns true if Position instances are equal
        /// </summary>
        /// <param name="input">Instance of Position to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Position input)
        {
            if (input == null)
                return false;

            return (this.LabelX == input.LabelX || (this.LabelX != null && this.LabelX.Equals(input.LabelX)))
                && (this.LabelY == input.LabelY || (this.LabelY != null && this.LabelY.Equals(input.LabelY)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.LabelX != null)
                    hashCode = hashCode * 59 + this.LabelX.GetHashCode();
                if (this.LabelY != null)
                    hashCode = hashCode * 59 + this.LabelY.GetHashCode();
                return hashCode;
            }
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
