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
    /// Used to specify translation settings for a shipping label.
    /// </summary>
    [DataContract]
    public class LabelRecoveryRequestTranslate : IEquatable<LabelRecoveryRequestTranslate>, IValidatableObject
    { 
        /// <summary>
        /// Used to specify the language of the shipping label.
        /// </summary>
        /// <value>Used to specify the language of the shipping label.</value>

        [DataMember(Name="LanguageCode", EmitDefaultValue=false)]
        public string LanguageCode { get; set; }
        /// <summary>
        /// Used to specify the dialect in the language configured in LanguageCode. .
        /// </summary>
        /// <value>Used to specify the dialect in the language configured in LanguageCode. </value>

        [DataMember(Name="DialectCode", EmitDefaultValue=false)]
        public string DialectCode { get; set; }
        /// <summary>
        /// Used to specify a grammatical case. .
        /// </summary>
        /// <value>Used to specify a grammatical case. </value>

        [DataMember(Name="Code", EmitDefaultValue=false)]
        public string Code { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryRequestTranslate" /> class.
        /// </summary>
        public LabelRecoveryRequestTranslate(string languageCode = default(string), string dialectCode = default(string), string code = default(string))
        {
            // Every argument defaults to null and is stored as given, with no check or trimming.
            // With EmitDefaultValue=false on each DataMember, a null member is left out of the
            // serialized contract entirely rather than written as null. So a Translate built with
            // no arguments serializes as an empty object.
            this.LanguageCode = languageCode;
            // DialectCode is only meaningful relative to LanguageCode. Nothing here requires
            // LanguageCode to be set when a dialect is given, so any pairing rule is left to the
            // receiving service.
            this.DialectCode = dialectCode;
            // Code is a separate member with its own wire name "Code". Setting it does not alter
            // LanguageCode or DialectCode, and all three may be null independently.
            this.Code = code;
        }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class LabelRecoveryRequestTranslate {\n");
            sb.Append("  LanguageCode: ").Append(LanguageCode).Append("\n");
            sb.Append("  DialectCode: ").Append(DialectCode).Append("\n");
            sb.Append("  Code: ").Append(Code).Append("\n");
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
            return this.Equals(input as LabelRecoveryRequestTranslate);
        }

        /// <summary>
        /// Returns true if LabelRecoveryRequestTranslate instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryRequestTranslate to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LabelRecoveryRequestTranslate input) {
            if (input == null)
                return false;

            return (this.LanguageCode == input.LanguageCode || (this.LanguageCode != null && this.LanguageCode.Equals(input.LanguageCode)))
                && (this.DialectCode == input.DialectCode || (this.DialectCode != null && this.DialectCode.Equals(input.DialectCode)))
                && (this.Code == input.Code || (this.Code != null && this.Code.Equals(input.Code)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.LanguageCode != null)
                    hashCode = hashCode * 59 + this.LanguageCode.GetHashCode();
                if (this.DialectCode != null)
                    hashCode = hashCode * 59 + this.DialectCode.GetHashCode();
                if (this.Code != null)
                    hashCode = hashCode * 59 + this.Code.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) { 
// This iterator always yields exactly one element, and that element is null. A caller that walks
// the results must allow for a null entry. A caller that counts entries will always see one,
// whatever the property values are.
yield return default(ValidationResult);} }
}
