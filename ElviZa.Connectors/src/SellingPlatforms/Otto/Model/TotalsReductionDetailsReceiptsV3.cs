using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// Gets or Sets TotalsReductionDetailsReceiptsV3
    /// </summary>
    [DataContract]
    public class TotalsReductionDetailsReceiptsV3 :  IEquatable<TotalsReductionDetailsReceiptsV3>, IValidatableObject
    { 
        /// <remarks>
        /// Initializes a new instance of the <see cref="TotalsReductionDetailsReceiptsV3" /> class.
        /// </remarks>
        /// <param name="voucherCode">voucherCode.</param>
        public TotalsReductionDetailsReceiptsV3(string voucherCode = null)
        {
            this.VoucherCode = voucherCode;
        }
        
        /// <summary>
        /// Gets or Sets VoucherCode
        /// </summary>
        [DataMember(Name = "voucherCode", EmitDefaultValue = false)]
        public string VoucherCode { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class TotalsReductionDetailsReceiptsV3 {\n");
            sb.Append("  VoucherCode: ").Append(VoucherCode).Append("\n");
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
            return this.Equals(input as TotalsReductionDetailsReceiptsV3);
        }

        /// <summary>
        /// Returns true if TotalsReductionDetailsReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of TotalsReductionDetailsReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TotalsReductionDetailsReceiptsV3 input)
        {
            if (input == null)
                return false;

            return (this.VoucherCode == input.VoucherCode || (this.VoucherCode != null && this.VoucherCode.Equals(input.VoucherCode)));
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
                if (this.VoucherCode != null)
                    hashCode = hashCode * 59 + this.VoucherCode.GetHashCode();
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
            // Yields no results, so validation always passes, including for a null or empty
            // VoucherCode.
            yield break;
        }
    }
}
