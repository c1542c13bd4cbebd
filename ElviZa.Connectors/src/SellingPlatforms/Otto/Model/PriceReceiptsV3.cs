using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// PriceReceiptsV3
    /// </summary>
    [DataContract]
    public class PriceReceiptsV3 :  IEquatable<PriceReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets TaxType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TaxTypeEnum
        {
            
            /// <summary>
            /// Enum VAT for value: VAT
            /// </summary>
            [EnumMember(Value = "VAT")]
            VAT = 1,
            
            /// <summary>
            /// Enum INSURANCE for value: INSURANCE
            /// </summary>
            [EnumMember(Value = "INSURANCE")]
            INSURANCE = 2
        }

        /// <summary>
        /// Gets or Sets TaxType
        /// </summary>
        [DataMember(Name="taxType", EmitDefaultValue=false)]
        public TaxTypeEnum TaxType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceReceiptsV3" /> class.
        /// </summary>
        /// <param name="TaxType">TaxType.</param>
        /// <param name="TaxRate">TaxRate.</param>
        /// <param name="Gross">Gross.</param>
        /// <param name="Net">Net.</param>
        /// <param name="Tax">Tax.</param>
        public PriceReceiptsV3(TaxTypeEnum taxType = default, string taxRate = default, AllOfPriceReceiptsV3Gross gross = default, AllOfPriceReceiptsV3Net net = default, AllOfPriceReceiptsV3Tax tax = default)
        {
            this.TaxType = taxType;
            this.TaxRate = taxRate;
            this.Gross = gross;
            this.Net = net;
            this.Tax = tax;
        }
        
        /// <summary>
        /// Gets or Sets TaxRate
        /// </summary>
        [DataMember(Name="taxRate", EmitDefaultValue=false)]
        public string TaxRate { get; set; }
        
        /// <summary>
        /// Gets or Sets Gross
        /// </summary>
        [DataMember(Name="gross", EmitDefaultValue=false)]
        public AllOfPriceReceiptsV3Gross Gross { get; set; }
        
        /// <summary>
        /// Gets or Sets Net
        /// </summary>
        [DataMember(Name="net", EmitDefaultValue=false)]
        public AllOfPriceReceiptsV3Net Net { get; set; }
        
        /// <summary>
        /// Gets or Sets Tax
        /// </summary>
        [DataMember(Name="tax", EmitDefaultValue=false)]
        public AllOfPriceReceiptsV3Tax Tax { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class PriceReceiptsV3 {\n");
            sb.Append("  TaxType: ").Append(TaxType).Append("\n");
            sb.Append("  TaxRate: ").Append(TaxRate).Append("\n");
            sb.Append("  Gross: ").Append(Gross).Append("\n");
            sb.Append("  Net: ").Append(Net).Append("\n");
            sb.Append("  Tax: ").Append(Tax).Append("\n");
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
            return this.Equals(input as PriceReceiptsV3);
        }

        /// <summary>
        /// Returns true if PriceReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of PriceReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PriceReceiptsV3 input)
        {
            if (input == null)
                return false;

            return (this.TaxType == input.TaxType || (this.TaxType != null && this.TaxType.Equals(input.TaxType)))
                && (this.TaxRate == input.TaxRate || (this.TaxRate != null && this.TaxRate.Equals(input.TaxRate)))
                && (this.Gross == input.Gross || (this.Gross != null && this.Gross.Equals(input.Gross)))
                && (this.Net == input.Net || (this.Net != null && this.Net.Equals(input.Net)))
                && (this.Tax == input.Tax || (this.Tax != null && this.Tax.Equals(input.Tax)));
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
                if (this.TaxType != null)
                    hashCode = hashCode * 59 + this.TaxType.GetHashCode();
                if (this.TaxRate != null)
                    hashCode = hashCode * 59 + this.TaxRate.GetHashCode();
                if (this.Gross != null)
                    hashCode = hashCode * 59 + this.Gross.GetHashCode();
                if (this.Net != null)
                    hashCode = hashCode * 59 + this.Net.GetHashCode();
                if (this.Tax != null)
                    hashCode = hashCode * 59 + this.Tax.GetHashCode();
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
            // No property rules are checked here, so validating any instance yields no results;
            // TaxRate is a string and is not checked for any number format.
            yield break;
        }
    }
}
