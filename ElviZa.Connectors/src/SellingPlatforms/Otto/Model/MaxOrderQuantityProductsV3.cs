using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// MaxOrderQuantityProductsV3
    /// </summary>
    [DataContract]
    public class MaxOrderQuantityProductsV3 :  IEquatable<MaxOrderQuantityProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaxOrderQuantityProductsV3" /> class.
        /// </summary>
        /// <param name="quantity">quantity.</param>
        /// <param name="periodInDays">periodInDays.</param>
        public MaxOrderQuantityProductsV3(int? quantity = default(int?), int? periodInDays = default(int?))
        {
            // Both values are nullable so that a missing value (null) stays distinct from zero.
            // Only null is omitted from output; an explicit 0 is written, since EmitDefaultValue
            // only drops the default of int?, which is null.
            this.Quantity = quantity;
            // The quantity and the period are set independently, and nothing here requires both or
            // checks the range of either. For example, quantity 2 with periodInDays 30 is stored
            // as given, as is a negative value.
            this.PeriodInDays = periodInDays;
        }
        
        /// <summary>
        /// Gets or Sets Quantity
        /// </summary>
        [DataMember(Name="quantity", EmitDefaultValue=false)]
        public int? Quantity { get; set; }

        /// <summary>
        /// Gets or Sets PeriodInDays
        /// </summary>
        [DataMember(Name="periodInDays", EmitDefaultValue=false)]
        public int? PeriodInDays { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MaxOrderQuantityProductsV3 {\n");
            sb.Append("  Quantity: ").Append(Quantity).Append("\n");
            sb.Append("  PeriodInDays: ").Append(PeriodInDays).Append("\n");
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
            return this.Equals(input as MaxOrderQuantityProductsV3);
        }

        /// <summary>
        /// Returns true if MaxOrderQuantityProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of MaxOrderQuantityProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MaxOrderQuantityProductsV3 input)
        {
            if (input == null)
                return false;

            return (this.Quantity == input.Quantity || (this.Quantity != null && this.Quantity.Equals(input.Quantity)))
                && (this.PeriodInDays == input.PeriodInDays || (this.PeriodInDays != null && this.PeriodInDays.Equals(input.PeriodInDays)));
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
                if (this.Quantity != null)
                    hashCode = hashCode * 59 + this.Quantity.GetHashCode();
                if (this.PeriodInDays != null)
                    hashCode = hashCode * 59 + this.PeriodInDays.GetHashCode();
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
            yield break;
        }
    }
}
