using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI
{
    /// <summary>
    /// Dimensions
    /// </summary>
    [DataContract]
    public class Dimensions :  IEquatable<Dimensions>, IValidatableObject
    { 
        /// <summary>
        /// Unit of measurement. Use \&quot;cm\&quot; if not supplied.\\n
        /// </summary>
        /// <value>Unit of measurement. Use \&quot;cm\&quot; if not supplied.\\n</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum UomEnum
        { 
            /// <summary>
            /// Enum Cm for value: cm
            /// </summary>
            [EnumMember(Value = "cm")]
            Cm = 1,
            /// <summary>
            /// Enum Mm for value: mm
            /// </summary>
            [EnumMember(Value = "mm")]
            Mm = 2

        }

        /// <summary>
        /// Unit of measurement. Use \&quot;cm\&quot; if not supplied.\\n
        /// </summary>
        /// <value>Unit of measurement. Use \&quot;cm\&quot; if not supplied.\\n</value>
        [DataMember(Name="uom", EmitDefaultValue=false)]
        public UomEnum Uom { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Dimensions" /> class.
        /// </summary>
        /// <param name="Uom">Unit of measurement. Use \&quot;cm\&quot; if not supplied.\\n.</param>
        /// <param name="Height">Height (can be decimal). Use item attribute if not supplied..</param>
        /// <param name="Length">Length (can be decimal). Use item attribute if not supplied..</param>
        /// <param name="Width">Width (can be decimal). Use item attribute if not supplied..</param>
        public Dimensions(UomEnum uom = default(UomEnum), int? height = default(int?), int? length = default(int?), int? width = default(int?))
        {
            // The enum members start at 1, so the default uom of 0 is neither Cm nor Mm. Because
            // of EmitDefaultValue=false, a value of 0 is left out of the JSON.
            this.Uom = uom;
            // The sizes are whole numbers, and null means the dimension is not sent. Nothing is
            // checked here; limits apply only in Validate.
            this.Height = height;
            this.Length = length;
            this.Width = width;
        }
        
        /// <summary>
        /// Height (can be decimal). Use item attribute if not supplied.
        /// </summary>
        /// <value>Height (can be decimal). Use item attribute if not supplied.</value>
        [DataMember(Name="height", EmitDefaultValue=false)]
        public int? Height { get; set; }

        /// <summary>
        /// Length (can be decimal). Use item attribute if not supplied.
        /// </summary>
        /// <value>Length (can be decimal). Use item attribute if not supplied.</value>
        [DataMember(Name="length", EmitDefaultValue=false)]
        public int? Length { get; set; }

        /// <summary>
        /// Width (can be decimal). Use item attribute if not supplied.
        /// </summary>
        /// <value>Width (can be decimal). Use item attribute if not supplied.</value>
        [DataMember(Name="width", EmitDefaultValue=false)]
        public int? Width { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class Dimensions {\n");
            // Uom prints as the enum member name, e.g. "Mm", not the JSON value "mm".
            sb.Append("  Uom: ").Append(Uom).Append("\n");
            sb.Append("  Height: ").Append(Height).Append("\n");
            sb.Append("  Length: ").Append(Length).Append("\n");
            sb.Append("  Width: ").Append(Width).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Writes uom as "cm" or "mm" and drops any null height, length or width.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A non-Dimensions input or null is passed on as null and compares as not equal.
            return this.Equals(input as Dimensions);
        }

        /// <summary>
        /// Returns true if Dimensions instances are equal
        /// </summary>
        /// <param name="input">Instance of Dimensions to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Dimensions input)
        {
            if (input == null)
                return false;

            // Two instances are equal when they have the same unit and the same three sizes. Null
            // sizes are equal only to null. No unit conversion is done, so 10 cm and 100 mm are
            // not equal.
            return 
                (
                    this.Uom == input.Uom ||
                    this.Uom.Equals(input.Uom)
                ) && 
                (
                    this.Height == input.Height ||
                    (this.Height != null &&
                    this.Height.Equals(input.Height))
                ) && 
                (
                    this.Length == input.Length ||
                    (this.Length != null &&
                    this.Length.Equals(input.Length))
                ) && 
                (
                    this.Width == input.Width ||
                    (this.Width != null &&
                    this.Width.Equals(input.Width))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Same scheme as CustomsDetails: 41 times 59 plus each field, with null sizes
                // skipped. For example, Uom=Cm and Height=5 gives (41*59 + 1)*59 + 5.
                int hashCode = 41;
                hashCode = hashCode * 59 + this.Uom.GetHashCode();
                if (this.Height != null)
                    hashCode = hashCode * 59 + this.Height.GetHashCode();
                if (this.Length != null)
                    hashCode = hashCode * 59 + this.Length.GetHashCode();
                if (this.Width != null)
                    hashCode = hashCode * 59 + this.Width.GetHashCode();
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
            // Height (double) maximum
            if (this.Height > (int?)999)
            {
                // A lifted comparison against a null Height is false, so an unset Height never
                // produces either bound error.
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("Invalid value for Height, must be a value less than or equal to 999.", new [] { "Height" });
            }

            // Height (double) minimum
            if (this.Height < 0.01)
            {
                // Each bound is checked separately and yields its own result, so one call can
                // report several fields.
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("Invalid value for Height, must be a value greater than or equal to 0.01.", new [] { "Height" });
            }

            // Length (double) maximum
            if (this.Length > (int?)999)
            {
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("Invalid value for Length, must be a value less than or equal to 999.", new [] { "Length" });
            }

            // Length (double) minimum
            if (this.Length < 0.01)
            {
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("Invalid value for Length, must be a value greater than or equal to 0.01.", new [] { "Length" });
            }

            // Width (double) maximum
            if (this.Width > (int?)999)
            {
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("Invalid value for Width, must be a value less than or equal to 999.", new [] { "Width" });
            }

            // Width (double) minimum
            if (this.Width < 0.01)
            {
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("Invalid value for Width, must be a value greater than or equal to 0.01.", new [] { "Width" });
            }

            // Ends the sequence once all six checks have run. An instance with every size null
            // produces no results.
            yield break;
        }
    }
}
