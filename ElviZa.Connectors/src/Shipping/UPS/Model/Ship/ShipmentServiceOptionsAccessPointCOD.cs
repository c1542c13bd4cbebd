using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// Access Point COD
    /// </summary>
    [DataContract]
    public class ShipmentServiceOptionsAccessPointCOD : IEquatable<ShipmentServiceOptionsAccessPointCOD>, IValidatableObject
    {
        /// <summary>
        /// Currency Code
        /// </summary>
        /// <value>Currency Code</value>
        [DataMember(Name="CurrencyCode", EmitDefaultValue=false)]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Monetary Value
        /// </summary>
        /// <value>Monetary Value</value>
        [DataMember(Name="MonetaryValue", EmitDefaultValue=false)]
        public string MonetaryValue { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentServiceOptionsAccessPointCOD" /> class.
        /// </summary>
        /// <param name="currencyCode">Currency Code.</param>
        /// <param name="monetaryValue">Monetary Value.</param>
        public ShipmentServiceOptionsAccessPointCOD(string currencyCode = null, string monetaryValue = null)
        {
            this.CurrencyCode = currencyCode;
            this.MonetaryValue = monetaryValue;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentServiceOptionsAccessPointCOD {\n");
            sb.Append("  CurrencyCode: ").Append(CurrencyCode).Append("\n");
            sb.Append("  MonetaryValue: ").Append(MonetaryValue).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Helper method to serialize the current object to JSON
        /// </summary>
        /// <returns>JSON string presentation of the current object</returns>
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
            return default;
        }

        /// <summary>
        /// Returns true if ShipmentServiceOptionsAccessPointCOD instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentServiceOptionsAccessPointCOD to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentServiceOptionsAccessPointCOD input)
        {
            return default;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
