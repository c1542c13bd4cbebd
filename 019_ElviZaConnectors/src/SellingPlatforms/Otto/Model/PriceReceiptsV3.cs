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
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return true;
        }

        /// <summary>
        /// Returns true if PriceReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of PriceReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PriceReceiptsV3 input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default(int);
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
