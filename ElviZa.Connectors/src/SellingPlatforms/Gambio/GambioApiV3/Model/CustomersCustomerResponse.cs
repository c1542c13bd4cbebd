using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// Reply holding one customer under "data" and document details under "_meta", as opposed to
    /// the list reply that carries collection paging details. EmitDefaultValue is false on both
    /// members, so null values are omitted when serialized. A missing key leaves the property null
    /// on reading, so callers must check Data and Meta first. The DataMember names must match the
    /// interface's keys exactly.
    /// </summary>
    [DataContract]
    public class CustomersCustomerResponse : IEquatable<CustomersCustomerResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomersCustomerResponse" /> class.
        /// </summary>
        public CustomersCustomerResponse(CustomersCustomer data = default(CustomersCustomer), CustomersDocumentMetaData meta = default(CustomersDocumentMetaData))
        {
            this.Data = data;
            this.Meta = meta;
        }
        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public CustomersCustomer Data { get; set; }
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public CustomersDocumentMetaData Meta { get; set; }

        /// <summary>
        /// Returns the string representation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CustomersCustomerResponse {\n");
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
            return this.Equals(input as CustomersCustomerResponse);
        }

        /// <summary>
        /// Returns true if CustomersCustomerResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomersCustomerResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CustomersCustomerResponse input)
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
