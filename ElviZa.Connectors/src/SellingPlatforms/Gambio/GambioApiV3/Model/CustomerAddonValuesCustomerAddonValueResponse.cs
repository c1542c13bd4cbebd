using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// Reply holding a single customer extra field value under "data" and its document details
    /// under "_meta". Only members marked DataMember are serialized. Because EmitDefaultValue is
    /// false, a null Data or Meta is left out of the output entirely rather than written as null.
    /// On reading, a missing key leaves the property null, so callers must check both before use.
    /// The "_meta" name must match the interface's key exactly, or Meta stays null.
    /// </summary>
    [DataContract]
    public class CustomerAddonValuesCustomerAddonValueResponse : IEquatable<CustomerAddonValuesCustomerAddonValueResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAddonValuesCustomerAddonValueResponse" /> class.
        /// </summary>
        public CustomerAddonValuesCustomerAddonValueResponse(CustomerAddonValuesCustomerAddonValue data = default(CustomerAddonValuesCustomerAddonValue), CustomerAddonValuesDocumentMetaData meta = default(CustomerAddonValuesDocumentMetaData))
        {
            this.Data = data;
            this.Meta = meta;
        }
        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public CustomerAddonValuesCustomerAddonValue Data { get; set; }
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public CustomerAddonValuesDocumentMetaData Meta { get; set; }

        /// <summary>
        /// Returns the string representation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CustomerAddonValuesCustomerAddonValueResponse {\n");
            sb.Append("  Data: ").Append(Data).Append("\n");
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
            return this.Equals(input as CustomerAddonValuesCustomerAddonValueResponse);
        }

        /// <summary>
        /// Returns true if CustomerAddonValuesCustomerAddonValueResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerAddonValuesCustomerAddonValueResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CustomerAddonValuesCustomerAddonValueResponse input)
        {
            if (input == null)
                return false;

            return (this.Data == input.Data || (this.Data != null && this.Data.Equals(input.Data)))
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
                if (this.Data != null)
                    hashCode = hashCode * 59 + this.Data.GetHashCode();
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so validation through IValidatableObject reports no errors for
            // any instance, whatever Data and Meta hold.
            yield break;
        }
    }

}
