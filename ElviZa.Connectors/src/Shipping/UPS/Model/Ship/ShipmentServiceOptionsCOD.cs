using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship 
{
    /// <summary>
    /// Model for the cash-on-delivery service option. The constructor rejects null for both values,
    /// but the setters accept null afterwards, so Equals, GetHashCode and ToString all tolerate
    /// null members.
    /// </summary>
    [DataContract]
    public class ShipmentServiceOptionsCOD : IEquatable<ShipmentServiceOptionsCOD>, IValidatableObject
    { 
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentServiceOptionsCOD" /> class.
        /// </summary>
        public ShipmentServiceOptionsCOD(string cODFundsCode = default(string), CODCODAmount cODAmount = default(CODCODAmount))
        {
            // to ensure "CODFundsCode" is required (not null)
            if (cODFundsCode == null)
            {
                // Thrown before any property is set, so a null funds code means no instance
                // exists; an empty string is still accepted.
                throw new InvalidDataException("CODFundsCode is a required property for ShipmentServiceOptionsCOD and cannot be null");
            }
            else
            {
                this.CODFundsCode = cODFundsCode;
            }
            // to ensure "CODAmount" is required (not null)
            if (cODAmount == null)
            {
                // Checked only after the funds code has been assigned; a null amount still throws
                // and no instance is returned.
                throw new InvalidDataException("CODAmount is a required property for ShipmentServiceOptionsCOD and cannot be null");
            }
            else
            {
                this.CODAmount = cODAmount;
            }
        }

        /// <summary>
        /// EmitDefaultValue=false drops this member from data-contract output when it is null, for
        /// example after a setter assigns null.
        /// </summary>
        [DataMember(Name="CODFundsCode", EmitDefaultValue=false)]
        public string CODFundsCode { get; set; }

        /// <summary>
        /// Gets or Sets CODAmount
        /// </summary>
        [DataMember(Name="CODAmount", EmitDefaultValue=false)]
        public CODCODAmount CODAmount { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShipmentServiceOptionsCOD {\n");
            sb.Append("  CODFundsCode: ").Append(CODFundsCode).Append("\n");
            // Appends CODAmount's own ToString output; a null amount appends nothing and leaves
            // the label empty.
            sb.Append("  CODAmount: ").Append(CODAmount).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft builds the JSON itself rather than going through the DataContract
            // attributes' EmitDefaultValue setting.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null or a different type becomes null through "as" and so compares as not equal.
            return this.Equals(input as ShipmentServiceOptionsCOD);
        }

        /// <summary>
        /// Returns true if ShipmentServiceOptionsCOD instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentServiceOptionsCOD to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentServiceOptionsCOD input)
        {
            if (input == null)
                return false;

            // Each member matches when both are the same reference or both are null; otherwise it
            // falls back to Equals. String comparison is ordinal and case-sensitive, so "A" and
            // "a" differ.
            return 
                (
                    this.CODFundsCode == input.CODFundsCode ||
                    (this.CODFundsCode != null &&
                    this.CODFundsCode.Equals(input.CODFundsCode))
                ) && 
                (
                    this.CODAmount == input.CODAmount ||
                    (this.CODAmount != null &&
                    this.CODAmount.Equals(input.CODAmount))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Wraparound is intended here; checked arithmetic could throw OverflowException on
            // long or unlucky inputs.
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                // A null member is skipped rather than hashed, so it leaves the running value
                // unchanged. This keeps hashing consistent with Equals treating two nulls as
                // equal.
                if (this.CODFundsCode != null)
                    hashCode = hashCode * 59 + this.CODFundsCode.GetHashCode();
                if (this.CODAmount != null)
                    hashCode = hashCode * 59 + this.CODAmount.GetHashCode();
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
            // No property-level rules are checked, so validation always succeeds; the required
            // checks exist only in the constructor.
            yield break;
        }
    }

}
