#pragma warning disable CS8032
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Serialization;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship { 
    /// <summary>
    /// ImageFormat
    /// </summary>
    [DataContract]
    public class CODTurnInPageImageImageFormat : IEquatable<CODTurnInPageImageImageFormat>, IValidatableObject
    {
        /// <summary>
        /// Code and description are free strings; nothing here limits the code to the listed
        /// formats.
        /// </summary>
        private string _code;
        private string _description;

        /// <summary>
        /// Initializes a new instance of the <see cref="CODTurnInPageImageImageFormat" /> class.
        /// </summary>
        /// <param name="code">CODTurnInPageImageImageFormatCode.</param>
        /// <param name="description">CODTurnInPageImageImageFormatDescription.</param>
        public CODTurnInPageImageImageFormat(string code = default(string), string description = default(string))
        {
            // Both default to null and are stored as given, without case folding.
            this.Code = code;
            this.Description = description;
        }
        
        /// <summary>
        /// Specifies the valid format type codes for the COD Turn-in Page image.  Valid values are GIF, PNG, or JPG..
        /// </summary>
        /// <value>Specifies the valid format type codes for the COD Turn-in Page image.  Valid values are GIF, PNG, or JPG.</value>
        [DataMember(Name="Code", EmitDefaultValue=false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Specifies the image type description for the COD Turn-in Page.
        /// </summary>
        /// <value>Specifies the image type description for the COD Turn-in Page.</value>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CODTurnInPageImageImageFormat {\n");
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
            // Null properties are omitted from the JSON because EmitDefaultValue is false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as CODTurnInPageImageImageFormat);
        }

        /// <summary>
        /// Returns true if CODTurnInPageImageImageFormat instances are equal
        /// </summary>
        /// <param name="input">Instance of CODTurnInPageImageImageFormat to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CODTurnInPageImageImageFormat input)
        {
            if (input == null)
                return false;

            // Compares both code and description, so two formats with the same code but different
            // descriptions are not equal.
            return
                object.Equals(this.Code, input.Code) &&
                object.Equals(this.Description, input.Description);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps instead of throwing.
            unchecked
            {
                // Starts at 41 and folds each non-null field as hash * 59 + field hash; an empty
                // instance hashes to 41.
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
            // Always succeeds, so a code outside the listed formats is not caught here.
            yield break;
        }
    }
}
