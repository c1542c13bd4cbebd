using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// OneOfinlineResponse422ErrorsResponse
    /// </summary>
    [DataContract]
    public class OneOfinlineResponse422ErrorsResponse :  IEquatable<OneOfinlineResponse422ErrorsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OneOfinlineResponse422ErrorsResponse" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        /// <param name="meta">meta.</param>
        public OneOfinlineResponse422ErrorsResponse(OneOfinlineResponse422Errors errors = default(OneOfinlineResponse422Errors), Object meta = default(Object))
        {
            this.Errors = errors;
            this.Meta = meta;
        }
        
        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public OneOfinlineResponse422Errors Errors { get; set; }
  
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public Object Meta { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class OneOfinlineResponse422ErrorsResponse {\n");
            sb.Append("  Errors: ").Append(Errors).Append("\n");
            sb.Append("  Meta: ").Append(Meta).Append("\n");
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
            return this.Equals(input as OneOfinlineResponse422ErrorsResponse);
        }

        /// <summary>
        /// Returns true if OneOfinlineResponse422ErrorsResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of OneOfinlineResponse422ErrorsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OneOfinlineResponse422ErrorsResponse input)
        {
            if (input == null)
                return false;

            return (this.Errors == input.Errors || (this.Errors != null && this.Errors.Equals(input.Errors)))
                && (this.Meta == input.Meta || (this.Meta != null && this.Meta.Equals(input.Meta)));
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
                if (this.Errors != null)
                    hashCode = hashCode * 59 + this.Errors.GetHashCode();
                if (this.Meta != null)
                    hashCode = hashCode * 59 + this.Meta.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // No property of this type carries a constraint, so validation yields no results and
            // every instance passes, whatever Errors and Meta hold.
            yield break;
        }
    }

}
