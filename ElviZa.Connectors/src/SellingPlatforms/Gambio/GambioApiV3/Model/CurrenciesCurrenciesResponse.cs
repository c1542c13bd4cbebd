using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// Reply holding the currency list under "data" and collection paging details under "_meta".
    /// EmitDefaultValue is false on both members, so a null value is left out of serialized output.
    /// A reply missing either key leaves that property null, so callers must check Data and Meta
    /// before reading currencies or paging. The DataMember names must match the interface's keys
    /// exactly.
    /// </summary>
    [DataContract]
    public class CurrenciesCurrenciesResponse : IEquatable<CurrenciesCurrenciesResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrenciesCurrenciesResponse" /> class.
        /// </summary>
        public CurrenciesCurrenciesResponse(CurrenciesCurrencies data = default(CurrenciesCurrencies), CurrenciesCollectionMetaData meta = default(CurrenciesCollectionMetaData))
        {
            this.Data = data;
            this.Meta = meta;
        }
        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [DataMember(Name="data", EmitDefaultValue=false)]
        public CurrenciesCurrencies Data { get; set; }
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [DataMember(Name="_meta", EmitDefaultValue=false)]
        public CurrenciesCollectionMetaData Meta { get; set; }

        /// <summary>
        /// Returns the string representation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class CurrenciesCurrenciesResponse {\n");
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
            return this.Equals(input as CurrenciesCurrenciesResponse);
        }

        /// <summary>
        /// Returns true if CurrenciesCurrenciesResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of CurrenciesCurrenciesResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CurrenciesCurrenciesResponse input)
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
