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
    /// Model for the delivery-confirmation service option, holding a type and a number. Both are
    /// required in the constructor only; the setters later accept null, and the other members
    /// handle that case.
    /// </summary>
    [DataContract]
    public class ShipmentServiceOptionsDeliveryConfirmation : IEquatable<ShipmentServiceOptionsDeliveryConfirmation>, IValidatableObject
    { 
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentServiceOptionsDeliveryConfirmation" /> class.
        /// </summary>
        public ShipmentServiceOptionsDeliveryConfirmation(string dCISType = default(string), string dCISNumber = default(string))
        {
            // to ensure "DCISType" is required (not null)
            if (dCISType == null)
            {
                // Nothing is assigned before this throw, so a null type never yields a partial
                // object. An empty string passes the check.
                throw new InvalidDataException("DCISType is a required property for ShipmentServiceOptionsDeliveryConfirmation and cannot be null");
            }
            else
            {
                this.DCISType = dCISType;
            }
            // to ensure "DCISNumber" is required (not null)
            if (dCISNumber == null)
            {
                // Reached only after the type has been stored; a null number still aborts
                // construction.
                throw new InvalidDataException("DCISNumber is a required property for ShipmentServiceOptionsDeliveryConfirmation and cannot be null");
            }
            else
            {
                this.DCISNumber = dCISNumber;
            }
        }

        /// <summary>
        /// Omitted from data-contract output when null, so a null type that was set afterwards is
        /// not written out.
        /// </summary>
        [DataMember(Name="DCISType", EmitDefaultValue=false)]
        public string DCISType { get; set; }

        /// <summary>
        /// A null number is likewise left out of data-contract output rather than written as null.
        /// </summary>
        [DataMember(Name="DCISNumber", EmitDefaultValue=false)]
        public string DCISNumber { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShipmentServiceOptionsDeliveryConfirmation {\n");
            sb.Append("  DCISType: ").Append(DCISType).Append("\n");
            // Null members print as an empty value after the label.
            sb.Append("  DCISNumber: ").Append(DCISNumber).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Uses Newtonsoft's default settings, so null members appear as null in this JSON,
            // unlike data-contract output.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any non-matching type or null is turned into null by "as" and yields false.
            return this.Equals(input as ShipmentServiceOptionsDeliveryConfirmation);
        }

        /// <summary>
        /// Returns true if ShipmentServiceOptionsDeliveryConfirmation instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentServiceOptionsDeliveryConfirmation to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentServiceOptionsDeliveryConfirmation input)
        {
            if (input == null)
                return false;

            // Two null members count as equal. Strings are compared ordinally, so case and culture
            // both matter.
            return 
                (
                    this.DCISType == input.DCISType ||
                    (this.DCISType != null &&
                    this.DCISType.Equals(input.DCISType))
                ) && 
                (
                    this.DCISNumber == input.DCISNumber ||
                    (this.DCISNumber != null &&
                    this.DCISNumber.Equals(input.DCISNumber))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Multiplying by 59 can exceed int range, and the wrapped result is still a valid
            // hash.
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                // Null members are skipped rather than hashed; for example, both null returns the
                // seed value 41.
                if (this.DCISType != null)
                    hashCode = hashCode * 59 + this.DCISType.GetHashCode();
                if (this.DCISNumber != null)
                    hashCode = hashCode * 59 + this.DCISNumber.GetHashCode();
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
            // Always yields no results; null and format rules are not checked here.
            yield break;
        }
    }

}
