using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Normalised price data for a product: a base amount and unit, plus the amount and unit the
    /// product is sold in. All four fields are optional.
    /// </summary>
    [DataContract]
    public class NormPriceInfoProductsV3 :  IEquatable<NormPriceInfoProductsV3>, IValidatableObject
    {
        /// <summary>
        /// This enum has no StringEnumConverter, so it is written as a plain JSON number (1, 100 or
        /// 1000). Its values equal those numbers, so the number read back maps to the same member.
        /// </summary>
        public enum NormAmountEnum
        {

            /// <summary>
            /// Enum NUMBER_1 for value: 1
            /// </summary>
            NUMBER_1 = 1,

            /// <summary>
            /// Enum NUMBER_100 for value: 100
            /// </summary>
            NUMBER_100 = 100,

            /// <summary>
            /// Enum NUMBER_1000 for value: 1000
            /// </summary>
            NUMBER_1000 = 1000        }

        /// <summary>
        /// Gets or Sets NormAmount
        /// </summary>
        [DataMember(Name="normAmount", EmitDefaultValue=false)]
        public NormAmountEnum? NormAmount { get; set; }
        /// <summary>
        /// Written as its EnumMember text. The case matters: "Stk" and "Paar" are capitalised,
        /// "qm", "kg" and "dm3" are not, and the API text must match exactly.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum NormUnitEnum
        {
            /// <summary>
            /// Enum Stk for value: Stk
            /// </summary>
            [EnumMember(Value = "Stk")]
            Stk = 1,

            /// <summary>
            /// Enum Qm for value: qm
            /// </summary>
            [EnumMember(Value = "qm")]
            Qm = 2,

            /// <summary>
            /// Enum Kg for value: kg
            /// </summary>
            [EnumMember(Value = "kg")]
            Kg = 3,

            /// <summary>
            /// Enum L for value: l
            /// </summary>
            [EnumMember(Value = "l")]
            L = 4,

            /// <summary>
            /// Enum M for value: m
            /// </summary>
            [EnumMember(Value = "m")]
            M = 5,

            /// <summary>
            /// Enum Ml for value: ml
            /// </summary>
            [EnumMember(Value = "ml")]
            Ml = 6,

            /// <summary>
            /// Enum G for value: g
            /// </summary>
            [EnumMember(Value = "g")]
            G = 7,

            /// <summary>
            /// Enum Paar for value: Paar
            /// </summary>
            [EnumMember(Value = "Paar")]
            Paar = 8,

            /// <summary>
            /// Enum RM for value: RM
            /// </summary>
            [EnumMember(Value = "RM")]
            RM = 9,

            /// <summary>
            /// Enum Dm3 for value: dm3
            /// </summary>
            [EnumMember(Value = "dm3")]
            Dm3 = 10        }

        /// <summary>
        /// Gets or Sets NormUnit
        /// </summary>
        [DataMember(Name="normUnit", EmitDefaultValue=false)]
        public NormUnitEnum? NormUnit { get; set; }
        /// <summary>
        /// Same unit list as NormUnitEnum but a separate type. A change to one list must be made in
        /// the other as well, or the two units can no longer hold the same values.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum SalesUnitEnum
        {
            /// <summary>
            /// Enum Stk for value: Stk
            /// </summary>
            [EnumMember(Value = "Stk")]
            Stk = 1,

            /// <summary>
            /// Enum Qm for value: qm
            /// </summary>
            [EnumMember(Value = "qm")]
            Qm = 2,

            /// <summary>
            /// Enum Kg for value: kg
            /// </summary>
            [EnumMember(Value = "kg")]
            Kg = 3,

            /// <summary>
            /// Enum L for value: l
            /// </summary>
            [EnumMember(Value = "l")]
            L = 4,

            /// <summary>
            /// Enum M for value: m
            /// </summary>
            [EnumMember(Value = "m")]
            M = 5,

            /// <summary>
            /// Enum Ml for value: ml
            /// </summary>
            [EnumMember(Value = "ml")]
            Ml = 6,

            /// <summary>
            /// Enum G for value: g
            /// </summary>
            [EnumMember(Value = "g")]
            G = 7,

            /// <summary>
            /// Enum Paar for value: Paar
            /// </summary>
            [EnumMember(Value = "Paar")]
            Paar = 8,

            /// <summary>
            /// Enum RM for value: RM
            /// </summary>
            [EnumMember(Value = "RM")]
            RM = 9,

            /// <summary>
            /// Enum Dm3 for value: dm3
            /// </summary>
            [EnumMember(Value = "dm3")]
            Dm3 = 10        }

        /// <summary>
        /// Gets or Sets SalesUnit
        /// </summary>
        [DataMember(Name="salesUnit", EmitDefaultValue=false)]
        public SalesUnitEnum? SalesUnit { get; set; }
        /// <summary>
        /// Every argument defaults to null. Null fields are left out of the JSON because
        /// EmitDefaultValue=false.
        /// </summary>
        public NormPriceInfoProductsV3(NormAmountEnum? normAmount = default, NormUnitEnum? normUnit = default, decimal? salesAmount = default, SalesUnitEnum? salesUnit = default)
        {
            this.NormAmount = normAmount;
            this.NormUnit = normUnit;
            this.SalesAmount = salesAmount;
            this.SalesUnit = salesUnit;
        }

        /// <summary>
        /// decimal keeps exact base-10 amounts, such as 0.75, without binary rounding. A null
        /// amount is left out of the output.
        /// </summary>
        [DataMember(Name="salesAmount", EmitDefaultValue=false)]
        public decimal? SalesAmount { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Null fields print as empty text after the label, because
            // StringBuilder.Append(object) appends nothing for null.
            StringBuilder sb = new StringBuilder();
            sb.Append("class NormPriceInfoProductsV3 {\n");
            sb.Append("  NormAmount: ").Append(NormAmount).Append("\n");
            sb.Append("  NormUnit: ").Append(NormUnit).Append("\n");
            sb.Append("  SalesAmount: ").Append(SalesAmount).Append("\n");
            sb.Append("  SalesUnit: ").Append(SalesUnit).Append("\n");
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
            // A null or non-matching type gives false through the typed overload.
            return this.Equals(input as NormPriceInfoProductsV3);
        }

        /// <summary>
        /// Returns true if NormPriceInfoProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of NormPriceInfoProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(NormPriceInfoProductsV3 input)
        {
            if (input == null)
                return false;

            // All four fields must match. A pair of nulls counts as equal, and a null against a
            // value does not. Decimals compare by value, so 1.0 equals 1.00.
            return 
                (
                    this.NormAmount == input.NormAmount ||
                    (this.NormAmount != null &&
                    this.NormAmount.Equals(input.NormAmount))
                ) && 
                (
                    this.NormUnit == input.NormUnit ||
                    (this.NormUnit != null &&
                    this.NormUnit.Equals(input.NormUnit))
                ) && 
                (
                    this.SalesAmount == input.SalesAmount ||
                    (this.SalesAmount != null &&
                    this.SalesAmount.Equals(input.SalesAmount))
                ) && 
                (
                    this.SalesUnit == input.SalesUnit ||
                    (this.SalesUnit != null &&
                    this.SalesUnit.Equals(input.SalesUnit))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Wrapping on overflow keeps the hash from throwing in checked builds.
            unchecked // Overflow is fine, just wrap
            {
                // Null fields add nothing. Example: with only NormAmount = NUMBER_100, the hash is
                // 41*59 + 100 = 2519. With all fields null it stays 41.
                int hashCode = 41;
                if (this.NormAmount != null)
                    hashCode = hashCode * 59 + this.NormAmount.GetHashCode();
                if (this.NormUnit != null)
                    hashCode = hashCode * 59 + this.NormUnit.GetHashCode();
                if (this.SalesAmount != null)
                    hashCode = hashCode * 59 + this.SalesAmount.GetHashCode();
                if (this.SalesUnit != null)
                    hashCode = hashCode * 59 + this.SalesUnit.GetHashCode();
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
            // There are no property rules, so the result is always empty.
            yield break;
        }
    }
}
