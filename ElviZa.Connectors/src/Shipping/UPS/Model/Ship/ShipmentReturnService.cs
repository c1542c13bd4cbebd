using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// Indicates the returns services to be used.
    /// </summary>
    [DataContract]
    public class ShipmentReturnService : IEquatable<ShipmentReturnService>, IValidatableObject
    {
        /// <summary>
        /// <para>Where multiple Return Service codes are permissible, a particular code must be submitted in the Return Service input code field.</para><para>&lt;b&gt;Code | Description &lt;/b&gt;</para><para>2 | Print return label </para><para>3 | Electronic Return Label (Deprecated)</para><para>5 | Pack</para><para>8 | UPS Store Return Service</para><para>9 | Exchange at Access Point Return Service</para>
        /// </summary>
        /// <value>
        /// <para>Where multiple Return Service codes are permissible, a particular code must be submitted in the Return Service input code field.</para><para>&lt;b&gt;Code | Description &lt;/b&gt;</para><para>2 | Print return label </para><para>3 | Electronic Return Label (Deprecated)</para><para>5 | Pack</para><para>8 | UPS Store Return Service</para><para>9 | Exchange at Access Point Return Service</para>
        /// </value>
        [DataMember(Name="Code", EmitDefaultValue=false)]
        public string Code { get; set; }

        /// <summary>
        /// Description of the Return Service
        /// </summary>
        /// <value>Description of the Return Service</value>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentReturnService" /> class.
        /// </summary>
        /// <param name="code">&lt;para&gt;Where multiple Return Service codes are permissible, a particular code must be submitted in the Return Service input code field.&lt;/para&gt;&lt;para&gt;&amp;lt;b&amp;gt;Code | Description &amp;lt;/b&amp;gt;&lt;/para&gt;&lt;para&gt;2 | Print return label &lt;/para&gt;&lt;para&gt;3 | Electronic Return Label (Deprecated)&lt;/para&gt;&lt;para&gt;5 | Pack&lt;/para&gt;&lt;para&gt;8 | UPS Store Return Service&lt;/para&gt;&lt;para&gt;9 | Exchange at Access Point Return Service&lt;/para&gt;.</param>
        /// <param name="description">Description of the Return Service.</param>
        public ShipmentReturnService(string code = null, string description = null)
        {
            this.Code = code;
            this.Description = description;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentReturnService {\n");
            sb.Append("  Code: ").Append(Code).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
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
        /// Returns true if ShipmentReturnService instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentReturnService to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentReturnService input)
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
