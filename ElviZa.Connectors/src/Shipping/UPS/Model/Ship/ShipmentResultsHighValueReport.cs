using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// The object returned to return the HighValue Report.
    /// </summary>
    [DataContract]
    public partial class ShipmentResultsHighValueReport :  IEquatable<ShipmentResultsHighValueReport>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentResultsHighValueReport" /> class.
        /// </summary>
        /// <param name="image">Image.</param>
        public ShipmentResultsHighValueReport(HighValueReportImage image = default(HighValueReportImage))
        {
            // A null image is allowed and is stored as given.
            this.Image = image;
        }
        
        /// <summary>
        /// Gets or Sets Image
        /// </summary>
        [DataMember(Name="Image", EmitDefaultValue=false)]
        public HighValueReportImage Image { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShipmentResultsHighValueReport {\n");
            // A null Image appends nothing after the label. Otherwise the nested object's ToString
            // text is inserted as it stands.
            sb.Append("  Image: ").Append(Image).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // The JSON property is named "Image" from the DataMember attribute and is omitted
            // entirely when Image is null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A non-matching type or null becomes null and yields false.
            return this.Equals(input as ShipmentResultsHighValueReport);
        }

        /// <summary>
        /// Returns true if ShipmentResultsHighValueReport instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResultsHighValueReport to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentResultsHighValueReport input)
        {
            if (input == null)
                return false;

            // Two reports with null images are equal. Otherwise the result follows the image
            // object's own Equals.
            return object.Equals(this.Image, input.Image);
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
                if (this.Image != null)
                    hashCode = hashCode * 59 + this.Image.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No validation rules apply; the result is always empty.
            yield break;
        }
    }

}
