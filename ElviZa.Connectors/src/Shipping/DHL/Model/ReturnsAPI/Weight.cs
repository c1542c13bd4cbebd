using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.DHL.Model.ReturnsAPI
{
    /// <summary>
    /// Package weight with its unit. StringEnumConverter writes the EnumMember text, for example Kg
    /// as "kg", not 2. Uom is not nullable, so its default is 0, which matches neither G (1) nor Kg
    /// (2). With EmitDefaultValue=false that 0 is left out of output.
    /// </summary>
    [DataContract]
    public class Weight :  IEquatable<Weight>, IValidatableObject
    {

        /// <summary>
        /// Gets or Sets Uom
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum UomEnum
        {
            /// <summary>
            /// Enum G for value: g
            /// </summary>
            [EnumMember(Value = "g")]
            G = 1,
            /// <summary>
            /// Enum Kg for value: kg
            /// </summary>
            [EnumMember(Value = "kg")]
            Kg = 2        }

        /// <summary>
        /// Gets or Sets Uom
        /// </summary>
        [DataMember(Name="uom", EmitDefaultValue=false)]
        public UomEnum Uom { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="Weight" /> class.
        /// </summary>
        /// <param name="uom">uom.</param>
        /// <param name="value">value.</param>
        public Weight(UomEnum uom = default(UomEnum), decimal? value = default(decimal?))
        {
        }
        

        /// <summary>
        /// Gets or Sets Value
        /// </summary>
        [DataMember(Name="value", EmitDefaultValue=false)]
        public decimal? Value { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class Weight {\n");
            sb.Append("  Uom: ").Append(Uom).Append("\n");
            sb.Append("  Value: ").Append(Value).Append("\n");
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
            return this.Equals(input as Weight);
        }

        /// <summary>
        /// Returns true if Weight instances are equal
        /// </summary>
        /// <param name="input">Instance of Weight to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Weight input)
        {
            if (input == null)
                return false;

            return (this.Uom == input.Uom || (this.Uom != null && this.Uom.Equals(input.Uom)))
                && (this.Value == input.Value || (this.Value != null && this.Value.Equals(input.Value)));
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
                if (this.Uom != null)
                    hashCode = hashCode * 59 + this.Uom.GetHashCode();
                if (this.Value != null)
                    hashCode = hashCode * 59 + this.Value.GetHashCode();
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
            // Yields no results, so a zero, negative or null Value passes validation in either
            // unit.
            yield break;
        }
    }

}
