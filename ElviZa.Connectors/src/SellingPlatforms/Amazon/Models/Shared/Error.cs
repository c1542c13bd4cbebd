/*
 * Holds the code, message and details strings of one error reported for a failed request, mapped
 * to the code, message and details JSON keys. ToString lists the three fields, Equals compares
 * them one by one with null handling, and GetHashCode folds each non-null field into 41 with the
 * factor 59. ErrorList collects these errors as a List<Error>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared
{
    /// <summary>
    /// Error response returned when the request is unsuccessful.
    /// </summary>
    [DataContract]
    public partial class Error : IEquatable<Error>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Error" /> class.
        /// </summary>
        public Error(string code = default(string), string message = default(string), string details = default(string))
        {
            // Every argument is optional, so new Error() leaves Code, Message and Details null.
            this.Code = code;
            this.Message = message;
            this.Details = details;
        }

        /// <summary>
        /// With EmitDefaultValue=false, a null field is left out of the JSON rather than written as
        /// null.
        /// </summary>
        [DataMember(Name="code", EmitDefaultValue=false)]
        public string Code { get; set; }

        [DataMember(Name="message", EmitDefaultValue=false)]
        public string Message { get; set; }

        [DataMember(Name="details", EmitDefaultValue=false)]
        public string Details { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class Error {\n");
            sb.Append("  Code: ").Append(Code).Append("\n");
            sb.Append("  Message: ").Append(Message).Append("\n");
            sb.Append("  Details: ").Append(Details).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as Error);
        }

        public bool Equals(Error input)
        {
            if (input == null)
                return false;

            // Each field matches when both values are null or both hold the same string under
            // ordinal comparison. A single mismatch makes the errors unequal.
            return true
                && (this.Code == input.Code || (this.Code != null && this.Code.Equals(input.Code)))
                && (this.Message == input.Message || (this.Message != null && this.Message.Equals(input.Message)))
                && (this.Details == input.Details || (this.Details != null && this.Details.Equals(input.Details)));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                // Null fields add nothing to the hash. An Error with only Code set and one with
                // only Message set to the same text both hash to 2419 plus that text's hash, and
                // Equals still tells them apart.
                if (this.Code != null)
                    hashCode = hashCode * 59 + this.Code.GetHashCode();
                if (this.Message != null)
                    hashCode = hashCode * 59 + this.Message.GetHashCode();
                if (this.Details != null)
                    hashCode = hashCode * 59 + this.Details.GetHashCode();
                return hashCode;
            }
        }
    }
}
