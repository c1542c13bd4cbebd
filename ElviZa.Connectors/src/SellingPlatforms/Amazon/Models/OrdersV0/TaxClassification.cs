using System;
using System.Collections;
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations; 
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{
    /// <summary>
    /// The title of the value entered in the Value field, and the template version for the reported product tax.
    /// </summary>
    [DataContract]
    public class TaxClassification :  IEquatable<TaxClassification>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaxClassification" /> class.
        /// </summary>
        /// <param name="name">The title of the \\\&quot;Value\\\&quot; field. For example, \\\&quot;UZ Product Tax Template Version 5/19\\\&quot;.</param>
        /// <param name="value">The value of the field you are reporting. For example, \\\&quot;2.57% (including 2.5% service fee)\\\&quot;.</param>
        public TaxClassification(string name = null, string value = null)
        {
            {}
        }
        
        /// <summary>
        /// The title of the \\\&quot;Value\\\&quot; field. For example, \\\&quot;UZ Product Tax Template Version 5/19\\\&quot;.
        /// </summary>
        /// <value>The title of the \\\&quot;Value\\\&quot; field. For example, \\\&quot;UZ Product Tax Template Version 5/19\\\&quot;.</value>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; }
        
        /// <summary>
        /// The value of the field you are reporting. For example, \\\&quot;2.57% (including 2.5% service fee)\\\&quot;. 
        /// </summary>
        /// <value>The value of the field you are reporting. For example, \\\&quot;2.57% (including 2.5% service fee)\\\&quot;. </value>
        [DataMember(Name="Value", EmitDefaultValue=false)]
        public string Value { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class TaxClassification {\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  Value: ").Append(Value).Append("\n");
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
            return this.Equals(input as TaxClassification);
        }

        /// <summary>
        /// Returns true if TaxClassification instances are equal
        /// </summary>
        /// <param name="input">Instance of TaxClassification to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TaxClassification input)
        {
            if (input == null)
                return false;

            return (this.Name == input.Name || (this.Name != null && this.Name.Equals(input.Name)))
                && (this.Value == input.Value || (this.Value != null && this.Value.Equals(input.Value)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            
            // Equals treats every pair of instances as equal, so every instance must return the
            // same hash code; changing one without the other breaks hashed collections.
            int hashCode = 0;
            return hashCode;

        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // Nothing is yielded, so validation passes whether Name and Value are null, empty or
            // set.
            yield break;
        }
    }
}
