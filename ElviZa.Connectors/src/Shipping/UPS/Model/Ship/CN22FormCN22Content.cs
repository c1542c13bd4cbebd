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
    /// Specifies the information about goods in CN22 form.
    /// </summary>
    [DataContract]
    public class CN22FormCN22Content : IEquatable<CN22FormCN22Content>, IValidatableObject
    {
        /// <summary>
        /// All seven fields are strings or a nested model, so an unset value stays null rather than
        /// a zero or empty default, and the null checks in equality, hashing and serialization rely
        /// on that.
        /// </summary>
        private string _cN22ContentQuantity;
        private string _cN22ContentDescription;
        private CN22ContentCN22ContentWeight _cN22ContentWeight;
        private string _cN22ContentTotalValue;
        private string _cN22ContentCurrencyCode;
        private string _cN22ContentCountryOfOrigin;
        private string _cN22ContentTariffNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="CN22FormCN22Content" /> class.
        /// </summary>
        /// <param name="cN22ContentQuantity">CN22FormCN22ContentCN22ContentQuantity.</param>
        /// <param name="cN22ContentDescription">CN22FormCN22ContentCN22ContentDescription.</param>
        /// <param name="cN22ContentWeight">cN22ContentWeight.</param>
        /// <param name="cN22ContentTotalValue">CN22FormCN22ContentCN22ContentTotalValue.</param>
        /// <param name="cN22ContentCurrencyCode">CN22FormCN22ContentCN22ContentCurrencyCode.</param>
        /// <param name="cN22ContentCountryOfOrigin">CN22FormCN22ContentCN22ContentCountryOfOrigin.</param>
        /// <param name="cN22ContentTariffNumber">CN22FormCN22ContentCN22ContentTariffNumber.</param>
        public CN22FormCN22Content(string cN22ContentQuantity = default(string), string cN22ContentDescription = default(string), CN22ContentCN22ContentWeight cN22ContentWeight = default(CN22ContentCN22ContentWeight), string cN22ContentTotalValue = default(string), string cN22ContentCurrencyCode = default(string), string cN22ContentCountryOfOrigin = default(string), string cN22ContentTariffNumber = default(string))
        {
            // Every argument defaults to null, so a bare constructor call gives an object with
            // nothing set; values are stored as given, with no trimming or checking.
            this.CN22ContentQuantity = cN22ContentQuantity;
            this.CN22ContentDescription = cN22ContentDescription;
            this.CN22ContentWeight = cN22ContentWeight;
            this.CN22ContentTotalValue = cN22ContentTotalValue;
            this.CN22ContentCurrencyCode = cN22ContentCurrencyCode;
            this.CN22ContentCountryOfOrigin = cN22ContentCountryOfOrigin;
            this.CN22ContentTariffNumber = cN22ContentTariffNumber;
        }
        
        /// <summary>
        /// Specifies the units of the commodity for CN22.
        /// </summary>
        /// <value>Specifies the units of the commodity for CN22.</value>
        [DataMember(Name="CN22ContentQuantity", EmitDefaultValue=false)]
        public string CN22ContentQuantity
        {
            get { return _cN22ContentQuantity; }
            set { _cN22ContentQuantity = value; }
        }

        /// <summary>
        /// Specifies the commodity description for CN22.
        /// </summary>
        /// <value>Specifies the commodity description for CN22.</value>
        [DataMember(Name="CN22ContentDescription", EmitDefaultValue=false)]
        public string CN22ContentDescription
        {
            get { return _cN22ContentDescription; }
            set { _cN22ContentDescription = value; }
        }

        /// <summary>
        /// Gets or Sets CN22ContentWeight
        /// </summary>
        [DataMember(Name="CN22ContentWeight", EmitDefaultValue=false)]
        public CN22ContentCN22ContentWeight CN22ContentWeight
        {
            get { return _cN22ContentWeight; }
            set { _cN22ContentWeight = value; }
        }

        /// <summary>
        /// Specifies the total value for all units of the commodity.
        /// </summary>
        /// <value>Specifies the total value for all units of the commodity.</value>
        [DataMember(Name="CN22ContentTotalValue", EmitDefaultValue=false)]
        public string CN22ContentTotalValue
        {
            get { return _cN22ContentTotalValue; }
            set { _cN22ContentTotalValue = value; }
        }

        /// <summary>
        /// Specifies the currency used to declare the value of the commodity.
        /// </summary>
        /// <value>Specifies the currency used to declare the value of the commodity.</value>
        [DataMember(Name="CN22ContentCurrencyCode", EmitDefaultValue=false)]
        public string CN22ContentCurrencyCode
        {
            get { return _cN22ContentCurrencyCode; }
            set { _cN22ContentCurrencyCode = value; }
        }

        /// <summary>
        /// Specifies the Country Of Origin for this commodity.
        /// </summary>
        /// <value>Specifies the Country Of Origin for this commodity.</value>
        [DataMember(Name="CN22ContentCountryOfOrigin", EmitDefaultValue=false)]
        public string CN22ContentCountryOfOrigin
        {
            get { return _cN22ContentCountryOfOrigin; }
            set { _cN22ContentCountryOfOrigin = value; }
        }

        /// <summary>
        /// Specifies the HS tariff code used as classification information for this commodity.
        /// </summary>
        /// <value>Specifies the HS tariff code used as classification information for this commodity.</value>
        [DataMember(Name="CN22ContentTariffNumber", EmitDefaultValue=false)]
        public string CN22ContentTariffNumber
        {
            get { return _cN22ContentTariffNumber; }
            set { _cN22ContentTariffNumber = value; }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Null properties print as an empty value after the label, since StringBuilder.Append
            // of a null string adds nothing.
            var sb = new StringBuilder();
            sb.Append("class CN22FormCN22Content {\n");
            sb.Append("  CN22ContentQuantity: ").Append(CN22ContentQuantity).Append("\n");
            sb.Append("  CN22ContentDescription: ").Append(CN22ContentDescription).Append("\n");
            sb.Append("  CN22ContentWeight: ").Append(CN22ContentWeight).Append("\n");
            sb.Append("  CN22ContentTotalValue: ").Append(CN22ContentTotalValue).Append("\n");
            sb.Append("  CN22ContentCurrencyCode: ").Append(CN22ContentCurrencyCode).Append("\n");
            sb.Append("  CN22ContentCountryOfOrigin: ").Append(CN22ContentCountryOfOrigin).Append("\n");
            sb.Append("  CN22ContentTariffNumber: ").Append(CN22ContentTariffNumber).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serialization uses the DataMember names; with EmitDefaultValue false, null
            // properties are left out of the JSON entirely rather than written as null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as CN22FormCN22Content);
        }

        /// <summary>
        /// Returns true if CN22FormCN22Content instances are equal
        /// </summary>
        /// <param name="input">Instance of CN22FormCN22Content to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CN22FormCN22Content input)
        {
            if (input == null)
                return false;

            // Equality is by value across all seven properties; object.Equals treats two nulls as
            // equal, so two empty instances compare equal, and the weight is compared through its
            // own Equals.
            return
                object.Equals(this.CN22ContentQuantity, input.CN22ContentQuantity) &&
                object.Equals(this.CN22ContentDescription, input.CN22ContentDescription) &&
                object.Equals(this.CN22ContentWeight, input.CN22ContentWeight) &&
                object.Equals(this.CN22ContentTotalValue, input.CN22ContentTotalValue) &&
                object.Equals(this.CN22ContentCurrencyCode, input.CN22ContentCurrencyCode) &&
                object.Equals(this.CN22ContentCountryOfOrigin, input.CN22ContentCountryOfOrigin) &&
                object.Equals(this.CN22ContentTariffNumber, input.CN22ContentTariffNumber);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Arithmetic wraps on overflow here instead of throwing, which a running
            // multiply-and-add can reach after a few fields.
            unchecked
            {
                // Each set property folds in as hash * 59 + field hash, starting at 41; with no
                // properties set the result is 41, and with only one set it is 41 * 59 + that
                // field's hash, 2419 plus the field hash.
                int hashCode = 41;
                // Null properties are skipped rather than hashed, so an instance where one field
                // is null and the next is set can hash the same as one where only the order of set
                // values differs in position; equality still tells them apart.
                if (this.CN22ContentQuantity != null)
                    hashCode = hashCode * 59 + this.CN22ContentQuantity.GetHashCode();
                if (this.CN22ContentDescription != null)
                    hashCode = hashCode * 59 + this.CN22ContentDescription.GetHashCode();
                // The weight contributes its own GetHashCode, so changing how that model hashes
                // changes this one too; keep it consistent with its Equals.
                if (this.CN22ContentWeight != null)
                    hashCode = hashCode * 59 + this.CN22ContentWeight.GetHashCode();
                if (this.CN22ContentTotalValue != null)
                    hashCode = hashCode * 59 + this.CN22ContentTotalValue.GetHashCode();
                if (this.CN22ContentCurrencyCode != null)
                    hashCode = hashCode * 59 + this.CN22ContentCurrencyCode.GetHashCode();
                if (this.CN22ContentCountryOfOrigin != null)
                    hashCode = hashCode * 59 + this.CN22ContentCountryOfOrigin.GetHashCode();
                if (this.CN22ContentTariffNumber != null)
                    hashCode = hashCode * 59 + this.CN22ContentTariffNumber.GetHashCode();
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
            // No rules are checked, so validation always succeeds whatever the quantities, values
            // or codes hold.
            yield break;
        }
    }
}
