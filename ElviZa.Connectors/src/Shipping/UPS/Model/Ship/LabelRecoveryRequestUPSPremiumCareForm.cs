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
    /// Used to specify the UPS Premium Care Form.
    /// </summary>
    [DataContract]
    public class LabelRecoveryRequestUPSPremiumCareForm : IEquatable<LabelRecoveryRequestUPSPremiumCareForm>, IValidatableObject
    { 
        /// <summary>
        /// The size of the form page in either 8x11 or 6x4. .
        /// </summary>
        /// <value>The size of the form page in either 8x11 or 6x4. </value>

        [DataMember(Name="PageSize", EmitDefaultValue=false)]
        public string PageSize { get; set; }
        /// <summary>
        /// The type of form that is requested (U for Universal, L for Letter). .
        /// </summary>
        /// <value>The type of form that is requested (U for Universal, L for Letter). </value>

        [DataMember(Name="PrintType", EmitDefaultValue=false)]
        public string PrintType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryRequestUPSPremiumCareForm" /> class.
        /// </summary>
        public LabelRecoveryRequestUPSPremiumCareForm(string pageSize = default(string), string printType = default(string))
        {
            // PageSize is a free string, so values outside the two sizes named in its summary are
            // accepted and stored unchanged. When left null, EmitDefaultValue=false drops the
            // PageSize member from the serialized form instead of sending an empty value.
            this.PageSize = pageSize;
            // PrintType is likewise unchecked, and a value other than U or L passes through as is.
            // Because both members are optional and omitted when null, a form built with no
            // arguments serializes to an empty object. It is still present as a member of its
            // parent if the parent holds a non-null reference to it.
            this.PrintType = printType;
        }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class LabelRecoveryRequestUPSPremiumCareForm {\n");
            sb.Append("  PageSize: ").Append(PageSize).Append("\n");
            sb.Append("  PrintType: ").Append(PrintType).Append("\n");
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
            return this.Equals(input as LabelRecoveryRequestUPSPremiumCareForm);
        }

        /// <summary>
        /// Returns true if LabelRecoveryRequestUPSPremiumCareForm instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryRequestUPSPremiumCareForm to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LabelRecoveryRequestUPSPremiumCareForm input) {
            if (input == null)
                return false;

            return (this.PageSize == input.PageSize || (this.PageSize != null && this.PageSize.Equals(input.PageSize)))
                && (this.PrintType == input.PrintType || (this.PrintType != null && this.PrintType.Equals(input.PrintType)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.PageSize != null)
                    hashCode = hashCode * 59 + this.PageSize.GetHashCode();
                if (this.PrintType != null)
                    hashCode = hashCode * 59 + this.PrintType.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) { 
// The validation iterator yields one null element regardless of PageSize or PrintType. Callers
// must handle that single null entry rather than treat an empty sequence as the only passing
// outcome.
yield return default(ValidationResult);} }
}
