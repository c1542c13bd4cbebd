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
    /// Amount
    /// </summary>
    [DataContract]
    public class CODCODAmount : IEquatable<CODCODAmount>, IValidatableObject
    {
        /// <summary>
        /// Both the currency and the amount are strings, so the amount is never parsed or rounded
        /// here; "10.50" and "10.5" count as different values.
        /// </summary>
        private string _currencyCode;
        private string _monetaryValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="CODCODAmount" /> class.
        /// </summary>
        /// <param name="currencyCode">CODCODAmountCurrencyCode.</param>
        /// <param name="monetaryValue">CODCODAmountMonetaryValue.</param>
        public CODCODAmount(string currencyCode = default(string), string monetaryValue = default(string))
        {
            // Both arguments default to null, and values are stored unchanged, with no length or
            // format check.
            this.CurrencyCode = currencyCode;
            this.MonetaryValue = monetaryValue;
        }
        
        /// <summary>
        /// Specifies the Currency Code of the COD charge that will be added.
        /// </summary>
        /// <value>Specifies the Currency Code of the COD charge that will be added.</value>
        [DataMember(Name="CurrencyCode", EmitDefaultValue=false)]
        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { _currencyCode = value; }
        }

        /// <summary>
        /// The monetary value of the amount in ASCII data, variable length with a maximum of 10 alpha/numeric characters; up to 128 digits including decimals, with the decimal (.) being the only allowable non-numeric(international)
        /// </summary>
        /// <value>The monetary value of the amount in ASCII data, variable length with a maximum of 10 alpha/numeric characters; up to 128 digits including decimals, with the decimal (.) being the only allowable non-numeric(international)</value>
        [DataMember(Name="MonetaryValue", EmitDefaultValue=false)]
        public string MonetaryValue
        {
            get { return _monetaryValue; }
            set { _monetaryValue = value; }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CODCODAmount {\n");
            sb.Append("  CurrencyCode: ").Append(CurrencyCode).Append("\n");
            sb.Append("  MonetaryValue: ").Append(MonetaryValue).Append("\n");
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
            return this.Equals(input as CODCODAmount);
        }

        /// <summary>
        /// Returns true if CODCODAmount instances are equal
        /// </summary>
        /// <param name="input">Instance of CODCODAmount to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CODCODAmount input)
        {
            if (input == null)
                return false;

            // Value equality on both strings, compared ordinally and case-sensitively by string
            // equality, so "usd" and "USD" differ.
            return
                object.Equals(this.CurrencyCode, input.CurrencyCode) &&
                object.Equals(this.MonetaryValue, input.MonetaryValue);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps silently instead of throwing.
            unchecked
            {
                // Starts at 41 and folds each non-null field as hash * 59 + field hash; with
                // neither set the result is 41.
                int hashCode = 41;
                if (this.CurrencyCode != null)
                    hashCode = hashCode * 59 + this.CurrencyCode.GetHashCode();
                if (this.MonetaryValue != null)
                    hashCode = hashCode * 59 + this.MonetaryValue.GetHashCode();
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
            // Nothing is validated, including the amount's length or the characters it may hold.
            yield break;
        }
    }
}
