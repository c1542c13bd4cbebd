using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using CsvHelper.Configuration.Attributes;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    /// <summary>
    /// LABELRECOVERYRequestWrapper
    /// </summary>
    [DataContract]
    public class LABELRECOVERYRequestWrapper : IEquatable<LABELRECOVERYRequestWrapper>, IValidatableObject
    { 
        /// <summary>
        /// This request is used to recover form or label images that have already been generated. This request expects only a subset of the data that was originally used to create the shipment identified by the shipment Identification number. 
        /// </summary>
        /// <value>This request is used to recover form or label images that have already been generated. This request expects only a subset of the data that was originally used to create the shipment identified by the shipment Identification number. </value>

        [DataMember(Name="LabelRecoveryRequest", EmitDefaultValue=false)]
        public LabelRecoveryRequest LabelRecoveryRequest { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="LABELRECOVERYRequestWrapper" /> class.
        /// </summary>
        public LABELRECOVERYRequestWrapper(LabelRecoveryRequest labelRecoveryRequest = default(LabelRecoveryRequest))
        {
            // The wrapper only holds the inner request under the wire name "LabelRecoveryRequest".
            // No copy is made, so later changes to the passed object are visible through this
            // property. If the argument is null, EmitDefaultValue=false omits the member and the
            // wrapper serializes as an empty object.
            this.LabelRecoveryRequest = labelRecoveryRequest;
        }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class LABELRECOVERYRequestWrapper {\n");
            sb.Append("  LabelRecoveryRequest: ").Append(LabelRecoveryRequest).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            return this.Equals(input as LABELRECOVERYRequestWrapper);
        }

        /// <summary>
        /// Returns true if LABELRECOVERYRequestWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of LABELRECOVERYRequestWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LABELRECOVERYRequestWrapper input) {
            if (input == null)
                return false;

            return (this.LabelRecoveryRequest == input.LabelRecoveryRequest || (this.LabelRecoveryRequest != null && this.LabelRecoveryRequest.Equals(input.LabelRecoveryRequest)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.LabelRecoveryRequest != null)
                    hashCode = hashCode * 59 + this.LabelRecoveryRequest.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) { 
// One element is always yielded and it is null. The inner LabelRecoveryRequest is not validated
// from here, so any checks on it have to be invoked on that object directly.
yield return default(ValidationResult);} }
}
