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
using System.ComponentModel;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// Gets or Sets ShipmentResultsImageImageFormat
    /// </summary>
    [DataContract]
    public partial class ShipmentResultsImageImageFormat :  IEquatable<ShipmentResultsImageImageFormat>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentResultsImageImageFormat" /> class.
        /// </summary>
        /// <param name="code">Code.</param>
        /// <param name="description">Description.</param>
        public ShipmentResultsImageImageFormat(string code = default(string), string description = default(string))
        {
            // Code and Description are stored as given. Null, empty or unknown codes are accepted
            // without checks.
            this.Code = code;
            this.Description = description;
        }
        
        /// <summary>
        /// Gets or Sets Code
        /// </summary>
        [DataMember(Name="Code", EmitDefaultValue=false)]
        public string Code { get; set; }
        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShipmentResultsImageImageFormat {\n");
            // Null Code or Description appends nothing, leaving only the label on that line.
            sb.Append("  Code: ").Append(Code).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft uses the DataMember names "Code" and "Description" and skips either one
            // when it is null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Casting with as turns a foreign type or null into null, so the comparison returns
            // false.
            return this.Equals(input as ShipmentResultsImageImageFormat);
        }

        /// <summary>
        /// Returns true if ShipmentResultsImageImageFormat instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResultsImageImageFormat to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentResultsImageImageFormat input)
        {
            if (input == null)
                return false;

            // Strings compare by ordinal value and case-sensitively, so codes differing only in
            // letter case are unequal. A null on both sides counts as equal.
            return object.Equals(this.Code, input.Code) &&
                   object.Equals(this.Description, input.Description);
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
                if (this.Code != null)
                    hashCode = hashCode * 59 + this.Code.GetHashCode();
                if (this.Description != null)
                    hashCode = hashCode * 59 + this.Description.GetHashCode();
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
            // Validation never reports a problem, whatever the code or description holds.
            yield break;
        }
    }
}
