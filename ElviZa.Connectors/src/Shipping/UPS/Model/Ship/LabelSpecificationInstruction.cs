using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    /// <summary>
    /// Special Service Instruction Details
    /// </summary>
    [DataContract]
    public class LabelSpecificationInstruction :  IEquatable<LabelSpecificationInstruction>, IValidatableObject
    {
            
        /// <summary>
        /// Code and Description are free strings with no enforced length or value set.
        /// </summary>
        private string _code;
        private string _description;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelSpecificationInstruction" /> class.
        /// </summary>
        /// <param name="code">Instruction Code.</param>
        /// <param name="description">Description.</param>
        public LabelSpecificationInstruction(string code = default(string), string description = default(string))
        {
            // Both arguments optional; null members are omitted by the data contract serializer.
            this._code = code;
            this._description = description;
        }
        
        /// <summary>
        /// Instruction Code
        /// </summary>
        /// <value>Instruction Code</value>
        [DataMember(Name="Code", EmitDefaultValue=false)]
        public string Code { get => _code; set => _code = value; }
        
        /// <summary>
        /// Description
        /// </summary>
        /// <value>Description</value>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description { get => _description; set => _description = value; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null Code or Description appends nothing, leaving the label with an empty value.
            var sb = new StringBuilder();
            sb.Append("class LabelSpecificationInstruction {\n");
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
            // Indented JSON of both members for reading.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Non-matching types and null give false through the "as" cast.
            return this.Equals(input as LabelSpecificationInstruction);
        }

        /// <summary>
        /// Returns true if LabelSpecificationInstruction instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelSpecificationInstruction to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LabelSpecificationInstruction input)
        {
            if (input == null)
                return false;
            // String comparison is ordinal and case-sensitive, so codes differing only in case are
            // not equal.
            return 
                (
                    this.Code == input.Code ||
                    (this.Code != null &&
                    this.Code.Equals(input.Code))
                ) && 
                (
                    this.Description == input.Description ||
                    (this.Description != null &&
                    this.Description.Equals(input.Description))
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
                // For Code hash 5 and Description null the result is 41 * 59 + 5 = 2424.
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No validation rules; always returns an empty sequence.
            yield break;
        }
    }

}
